/*
 * Declares how views open detail screens in a named region: add, edit by id, editing or listing
 * several ids, and nested variants that report back through callbacks. The view is given either as
 * a type argument or as a Type object. Many operations have an overload that takes Prism
 * navigation parameters.
 */
using System;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// Opens detail views in a navigation region (implemented by DetailAnsichtService).
    /// </summary>
    public interface IDetailAnsichtService
    {
        /// <summary>
        /// Opens the view TView in add mode; there is no id because no record exists yet.
        /// </summary>
        void OpenAddDetail<TView>(string regionName);
        void OpenAddDetail(string regionName, Type view);
        void OpenAddDetail<TView>(string regionName, Prism.Regions.NavigationParameters navigationParameters);
        void OpenAddDetail(string regionName, Type view, Prism.Regions.NavigationParameters navigationParameters);
        /// <summary>
        /// Opens the view in edit mode for the record with this id.
        /// </summary>
        void OpenEditDetail<TView>(string regionName, int id);
        void OpenEditDetail(string regionName, int id, Type view);
        void OpenEditDetail<TView>(string regionName, int id, Prism.Regions.NavigationParameters navigationParameters);
        void OpenEditDetail(string regionName, int id, Type view, Prism.Regions.NavigationParameters navigationParameters);
        /// <summary>
        /// Takes a list of ids, so one view can work on several records.
        /// </summary>
        void OpenMultiEditDetail<TView>(string regionName, List<int> ids);
        void OpenListDetail<TView>(string regionName, List<int> ids, Prism.Regions.NavigationParameters navigationParameters);
        /// <summary>
        /// Also names the view model type, in addition to the view.
        /// </summary>
        void OpenEditNestedDetail<TView, TViewModel>(string regionName, int id, Prism.Regions.NavigationParameters navigationParameters);
        /// <summary>
        /// The callback gets a collection, so a selection view can hand back several TResult items.
        /// </summary>
        void OpenSelectionNestedDetail<TView, TResult>(string regionName, Action<IEnumerable<TResult>> callBackAction);
        void OpenSelectionNestedDetail<TView, TResult>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action<IEnumerable<TResult>> callBackAction);
        void OpenSelectionNestedDetail<TView, TResult, TViewModel>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action<IEnumerable<TResult>> callBackAction);
        /// <summary>
        /// Unlike the selection variants, the callback receives a single TResult.
        /// </summary>
        void OpenNestedDetailWithResult<TView, TResult>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action<TResult> callBackAction);
        /// <summary>
        /// This callback takes no arguments, so it carries no data back to the caller.
        /// </summary>
        void OpenAddNestedDetail<TView>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action callBackAction);
        void OpenAddNestedDetail(string regionName, Type view, Prism.Regions.NavigationParameters navigationParameters, Action callBackAction);
        void OpenEditNestedDetail<TView>(string regionName, int id, Action callBackAction);
        void OpenEditNestedDetail(string regionName, int id, Type view, Action callBackAction);
    }
}
