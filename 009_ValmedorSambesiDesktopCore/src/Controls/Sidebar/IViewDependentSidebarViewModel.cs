/*
 * A contract that lets a sidebar view model be activated for a given view type.
 */
using System;

namespace Valmedor.SambesiDesktop.Core.Controls.Sidebar
{
    public interface IViewDependentSidebarViewModel
    {
        void ActivateSidebarForView(Type view);
    }
}
