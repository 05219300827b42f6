/*
 * Builds numbers from the current local clock time.
 */
namespace Domain.Utils
{
    public static class GeneradorNumerosAleatorios
    {
        public static long GenerarNumeroAleatorio()
        {
            // Formats the local time as 14 digits, drops the first digit and parses the remaining
            // 13, so calls made within the same second return the same value.
            return long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss").Substring(1));
        }

        public static string GenerarNumeroPagos()
        {
            // Returns all 14 digits as a string, and it also repeats within the same second.
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}
