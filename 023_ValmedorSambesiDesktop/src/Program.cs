/*
 * Entry point: it checks the XAML process requirements, initializes COM wrappers and starts WinUI.
 */
using Microsoft.UI.Dispatching;

using System;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.UI.Xaml;
using WinRT;

namespace Valmedor.SambesiDesktop
{
    public static class Program
    {
        [DllImport("Microsoft.ui.xaml.dll")]
        private static extern void XamlCheckProcessRequirements();

        [STAThread]
        private static void Main(string[] args)
        {
            XamlCheckProcessRequirements();

            ComWrappersSupport.InitializeComWrappers();

            Application.Start((p) =>
            {
                // On the UI thread a dispatcher-queue synchronization context is installed before
                // App is created.
                var context = new DispatcherQueueSynchronizationContext(
                    DispatcherQueue.GetForCurrentThread());
                SynchronizationContext.SetSynchronizationContext(context);
                var _ = new App();
            });
        }
    }
}
