/*
 * Holds the signed-in user's name, culture, policy names, start module and client configuration.
 * Every setter goes through the base class's SetProperty. Most fields start as empty strings or
 * new instances, so readers get values before anything is assigned. _fullname has no initializer,
 * so Fullname stays null until it is set.
 */
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
namespace Valmedor.SambesiBackend.Dto.User
{
    public class UserInfoDto : BindableBaseDto
    {
        private string _username = string.Empty;
        private string _fullname;
        private string _kuerzelWithName = string.Empty;
        private string _culture = string.Empty;
        /// <summary>
        /// A HashSet drops duplicate policy names and gives fast membership checks by name.
        /// </summary>
        private HashSet<string> _policies = new();
        private EKonfigurationModule _startModulId;
        /// <summary>
        /// Starts as a new instance, so Konfiguration.ClientTimeout reads 120 until a server value
        /// replaces the object.
        /// </summary>
        private KonfigurationDto _konfiguration = new();
        public HashSet<string> Policies
        {
            get => _policies;
            set => SetProperty(ref _policies, value);
        }
        public string Username
        {
            get => _username;
            set => SetProperty(ref _username, value);
        }
        public string Fullname
        {
            get => _fullname;
            set => SetProperty(ref _fullname, value);
        }
        public string KuerzelWithName
        {
            get => _kuerzelWithName;
            set => SetProperty(ref _kuerzelWithName, value);
        }
        public string Culture
        {
            get => _culture;
            set => SetProperty(ref _culture, value);
        }
        public EKonfigurationModule StartModulId
        {
            get => _startModulId;
            set => SetProperty(ref _startModulId, value);
        }

        public KonfigurationDto Konfiguration
        {
            get => _konfiguration;
            set => SetProperty(ref _konfiguration, value);
        }
    }
}
