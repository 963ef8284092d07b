namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung
{
    /// <summary>
    /// ContainerBenutzerverwaltung
    /// </summary>
    public sealed partial class ContainerBenutzerverwaltung : global::Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung.ContainerBenutzerverwaltungBase
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public ContainerBenutzerverwaltung(global::Prism.Regions.IRegionManager regionManager, global::Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung.ContainerBenutzerverwaltungVm viewModel) : base(regionManager, viewModel)
        {
            InitializeComponent();
        }
    }
}
