// Stand-in for Syncfusion's Syncfusion.Licensing.SyncfusionLicenseProvider: it accepts no licence key and
// reports the product as unlicensed. No key is made, checked or decoded here.
using System.Diagnostics;

namespace Syncfusion.Licensing;

public static class SyncfusionLicenseProvider
{
    /// <summary>
    /// The key is not accepted: the stand-in has no licence check to pass, so it keeps nothing and reports
    /// the product as unlicensed.
    /// </summary>
    public static void RegisterLicense(string licenseKey)
    {
        Debug.WriteLine("Syncfusion stand-in: no licence key is accepted; the product runs unlicensed.");
    }
}
