/*
 * Registers the Syncfusion license through a shared instance that is created on first access; its
 * flag skips registering again on later calls.
 */
using Syncfusion.Licensing;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class SyncfusionLicenseHelper
{
    private static SyncfusionLicenseHelper _instance;
    private bool _licenseRegistered = false;

    private SyncfusionLicenseHelper()
    {
    }

    public static SyncfusionLicenseHelper Instance => _instance ?? (_instance = new SyncfusionLicenseHelper());

    public void RegisterSyncfusionLicense()
    {
        if (!_licenseRegistered)
        {
            // Syncfusion Lizenz registrieren
            SyncfusionLicenseProvider.RegisterLicense(
                "YOUR_SYNCFUSION_LICENSE_KEY");
            // The flag is set only after RegisterLicense returns, so if registration throws, the
            // next call tries again.
            _licenseRegistered = true;
        }
    }
}
