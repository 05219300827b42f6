/*
 * Hashes a string with SHA-256 and returns the digest as lowercase hex.
 */
using System.Security.Cryptography;
using System.Text;

namespace Domain;

public class Encrypt
{
    public static string GetSHA256(string str)
    {
        SHA256 sha256 = SHA256.Create();
        ASCIIEncoding encoding = new ASCIIEncoding();
        StringBuilder sb = new StringBuilder();
        // ASCIIEncoding turns each non-ASCII character into '?' before hashing, and a null input
        // throws.
        byte[] hash = sha256.ComputeHash(encoding.GetBytes(str));
        for (int i = 0; i < hash.Length; i++)
        {
            // "x2" writes each byte as two lowercase hex digits, so the 32-byte digest becomes 64
            // characters, for example 10 becomes "0a".
            sb.AppendFormat("{0:x2}", hash[i]);
        }
        return sb.ToString();
    }
}
