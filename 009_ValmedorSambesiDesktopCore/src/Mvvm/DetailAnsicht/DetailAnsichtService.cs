/*
 * Turns requests to open add, edit, multi-edit, list and nested detail views into calls on the
 * injected navigation service. The data each view needs is packed into Prism NavigationParameters
 * under fixed string keys. Generic overloads go through OpenDetail, which resolves the view with
 * typeof(TView); overloads taking a Type pass it straight to the navigation service. The receiving
 * view model must read the same key names that are written here.
 */
using Valmedor.SambesiDesktop.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht
{
    /// <summary>
    /// Provides services for opening detail views in a navigation region.
    /// </summary>
    public class DetailAnsichtService : IDetailAnsichtService
    {
        /// <summary>
        /// The only collaborator; every public method ends in a NavigateTo call on it, either
        /// directly or through OpenDetail.
        /// </summary>
        private readonly INavigationService _navigationService;

        public DetailAnsichtService(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }
        public void OpenAddDetail<TView>(string regionName)
        {
            // A fresh, empty parameter set is passed, so the add view receives no IdForEdit key.
            OpenDetail<TView>(regionName, new Prism.Regions.NavigationParameters());
        }

        public void OpenAddDetail(string regionName, Type view)
        {          
            _navigationService.NavigateTo(regionName, view);
        }

        public void OpenAddDetail<TView>(string regionName, Prism.Regions.NavigationParameters navigationParameters)
        {
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenAddDetail(string regionName, Type view, Prism.Regions.NavigationParameters navigationParameters)
        {
            _navigationService.NavigateTo(regionName, view, navigationParameters);
        }

        public void OpenEditDetail<TView>(string regionName, int id)
        {
            // The id is stored under "IdForEdit"; an edit view must read this exact key to load
            // the record.
            OpenDetail<TView>(regionName, new Prism.Regions.NavigationParameters()
            {
                { "IdForEdit", id }
            });
        }

        public void OpenEditDetail(string regionName, int id, Type view)
        {
            _navigationService.NavigateTo(regionName, view, new Prism.Regions.NavigationParameters()
            {
                { "IdForEdit", id }
            });
        }

        public void OpenEditDetail<TView>(string regionName, int id, Prism.Regions.NavigationParameters navigationParameters)
        {
            // The caller's parameter object is modified in place, so the added key is still
            // present if that instance is reused for another navigation. A null argument throws
            // here before any navigation happens.
            navigationParameters.Add("IdForEdit", id);
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenEditDetail(string regionName, int id, Type view, Prism.Regions.NavigationParameters navigationParameters)
        {
            navigationParameters.Add("IdForEdit", id);
            _navigationService.NavigateTo(regionName, view, navigationParameters);
        }

        public void OpenMultiEditDetail<TView>(string regionName, List<int> ids)
        {
            // The id list is stored under "IdsForMultiEdit", which is a different key from the
            // "IdsForEdit" used by OpenListDetail.
            OpenDetail<TView>(regionName, new Prism.Regions.NavigationParameters()
            {
                { "IdsForMultiEdit", ids }
            });
        }

        public void OpenListDetail<TView>(string regionName, List<int> ids, Prism.Regions.NavigationParameters navigationParameters)
        {
            // The list is stored under "IdsForEdit", which is not the "IdForEdit" key used for a
            // single id.
            navigationParameters.Add("IdsForEdit", ids);
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenEditNestedDetail<TView, TViewModel>(string regionName, int id, Prism.Regions.NavigationParameters navigationParameters)
        {
            navigationParameters.Add("IdForEdit", id);
            // Here ToNestedDetail holds a string, the simple type name of the view model (for
            // example "OrderViewModel"), rather than the boolean true used by the other nested
            // overloads. A receiver must therefore handle both value types.
            navigationParameters.Add("ToNestedDetail", typeof(TViewModel).Name);
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenSelectionNestedDetail<TView, TResult>(string regionName, Action<IEnumerable<TResult>> callBackAction)
        {
            // Delegates to the overload below with a new parameter set, so only CallbackAction and
            // ToNestedDetail are sent.
            OpenSelectionNestedDetail<TView, TResult>(regionName, new Prism.Regions.NavigationParameters(), callBackAction);
        }

        public void OpenSelectionNestedDetail<TView, TResult>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action<IEnumerable<TResult>> callBackAction)
        {
            // The delegate is passed by reference inside the parameters; the nested view invokes
            // it with the selected items of type TResult.
            navigationParameters.Add("CallbackAction", callBackAction);
            navigationParameters.Add("ToNestedDetail", true);
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenSelectionNestedDetail<TView, TResult, TViewModel>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action<IEnumerable<TResult>> callBackAction)
        {
            navigationParameters.Add("CallbackAction", callBackAction);
            // This is the selection variant of the view-model-name form, which combines a result
            // callback with the type name.
            navigationParameters.Add("ToNestedDetail", typeof(TViewModel).Name);
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenNestedDetailWithResult<TView, TResult>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action<TResult> callBackAction)
        {
            // The callback takes a single TResult, while the selection overloads take an
            // IEnumerable<TResult>. The key name is the same, so the receiver must cast the value
            // to the matching delegate type.
            navigationParameters.Add("CallbackAction", callBackAction);
            navigationParameters.Add("ToNestedDetail", true);
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenAddNestedDetail<TView>(string regionName, Prism.Regions.NavigationParameters navigationParameters, Action callBackAction)
        {
            // An add view opened as nested gets a parameterless Action, which only signals
            // completion.
            navigationParameters.Add("CallbackAction", callBackAction);
            navigationParameters.Add("ToNestedDetail", true);
            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenAddNestedDetail(string regionName, Type view, Prism.Regions.NavigationParameters navigationParameters, Action callBackAction)
        {
            navigationParameters.Add("CallbackAction", callBackAction);
            navigationParameters.Add("ToNestedDetail", true);
            _navigationService.NavigateTo(regionName, view, navigationParameters);
        }

        public void OpenEditNestedDetail<TView>(string regionName, int id, Action callBackAction)
        {
            // All three keys go into a newly built set. The caller passes no parameters, so
            // nothing outside this method is modified.
            var navigationParameters = new Prism.Regions.NavigationParameters()
            {
                { "CallbackAction", callBackAction },
                { "ToNestedDetail", true },
                { "IdForEdit", id }
            };

            OpenDetail<TView>(regionName, navigationParameters);
        }

        public void OpenEditNestedDetail(string regionName, int id, Type view, Action callBackAction)
        {
            var navigationParameters = new Prism.Regions.NavigationParameters()
            {
                { "CallbackAction", callBackAction },
                { "ToNestedDetail", true },
                { "IdForEdit", id }
            };

            _navigationService.NavigateTo(regionName, view, navigationParameters);
        }

        /// <summary>
        /// This is the shared end point of every generic overload. It only converts the type
        /// argument to a Type, so TView is not constrained or checked to be a view.
        /// </summary>
        private void OpenDetail<TView>(string regionName, Prism.Regions.NavigationParameters navigationParameters)
        {
            var view = typeof(TView);

            _navigationService.NavigateTo(regionName, view, navigationParameters);
        }      
    }
}
