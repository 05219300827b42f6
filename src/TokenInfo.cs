/*
 * Carries five optional string ids, each of which stays null until assigned.
 */
namespace Domain;

public class TokenInfo
{
    public string? IdUs { get; set; }
    public string? IdEm { get; set; }
    public string? IdSub { get; set; }
    public string? IdTipoU { get; set; }
    public string? IdTra { get; set; }
}
