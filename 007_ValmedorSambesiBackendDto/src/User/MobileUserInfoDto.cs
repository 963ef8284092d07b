namespace Valmedor.SambesiBackend.Dto.User
{
    public class MobileUserInfoDto : BaseDto
    {
        //Benutzerrolle ist nicht enum sondern ID, weil es näher ist um die Benutzerrolle in der Mobile App aufzulisten
        public int BenutzerRolleId { get; set; }

        /// <summary>
        /// A plain int here, while UserInfoDto types the start module as an enum.
        /// </summary>
        public int StartModulId { get; set; }

        //Sichtbare Module, weil es näher ist um die Module in der Mobile App aufzulisten
        public IList<int> SichtbareModule { get; set; }

        //Modulübersicht Statt Icons auf dem Dashboard sind Sichtbare Module sind als Buttons anzuzeigen.
        public bool IsModuluebersichtOnMobileActive { get; set; }

        /// <summary>
        /// Teilgebiet ID. das im mobile primär geladen wird Quelle Konfiguration
        /// </summary>
        public int? StartTeilgebietId { get; set; }
    }
}
