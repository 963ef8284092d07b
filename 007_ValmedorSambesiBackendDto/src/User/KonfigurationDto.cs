/*
 * Client settings sent with the user info; ClientTimeout is 120 unless it is set.
 */
namespace Valmedor.SambesiBackend.Dto.User
{
    public class KonfigurationDto : BaseDto
    {
        public bool IsSambesiApiLizenziert { get; set; }
        public int ClientTimeout { get; set; } = 120;
        public string? SupportTelNr { get; set; }
        public string? SupportUrl { get; set; }
    }
}
