// Stand-in for Syncfusion's Syncfusion.Core.WinUI.LicenseHelper that the first-commit controls (001, 024, 025, 026) call when
// loaded. The licence check stays in force: the Syncfusion.Licensing stand-in accepts no key, so every control is unlicensed.
using System.Diagnostics;
using Microsoft.UI.Xaml;

namespace Syncfusion.Core.WinUI
{
    public static class LicenseHelper
    {
        /// <summary>
        /// Reports the control as unlicensed (false); no key is accepted, checked or decoded.
        /// </summary>
        public static bool ValidateLicense(XamlRoot xamlRoot, bool isEditorsControl)
        {
            Debug.WriteLine("Syncfusion stand-in: no licence is registered; the control runs unlicensed.");
            return false;
        }
    }
}
