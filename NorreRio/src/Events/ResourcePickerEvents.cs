/*
 * Runs a chooser for production order resources. OnSetup must come first: it stores the parent to
 * notify, a preselected resource and a filter text. On load and on refresh, the resources are
 * fetched from the service through a named extra query. A text filter then narrows them by
 * matching against every property value. Choosing a resource, through OnResourceSelect or the
 * select button, hands it to the parent under CHOOSER_ID and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using AppLogicBaseCustomization;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using BxServiceCommon.Data;

namespace NorreRio.Events
{
    public class ResourcePickerEvents : EventsBase, IResourcePickerEvents
    {
        #region Properties

        /// <summary>
        /// The parent receives this ID together with each resource sent back.
        /// </summary>
        public const string CHOOSER_ID = "Resource";
        /// <summary>
        /// Name of the extra user query used to build the resource request.
        /// </summary>
        public const string QUERY_FILTERED_RESOURCES = "FilteredResources";

        protected IResourcePickerScreen Screen
        {
            get { return (IResourcePickerScreen)base.Screen; }
        }

        protected IChooserParent ParentScreen { get; set; }
        protected string FilterString { get; set; }
        protected List<ProductionOrderResource> AvailableResources { get; set; }

        [CustomExposedProperty("SelectedResource")]
        protected ProductionOrderResource SelectedResource { get; set; }

        #endregion


        #region Constructor

        public ResourcePickerEvents(IResourcePickerScreen screen) : base(screen)
        {
        }

        #endregion


        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                Screen.SetFilters(AL.FilterToday, AL.FilterMyOpenJobs, AL.FilterMyTasks);
                // Loads the list unfiltered; the filter text given to OnSetup is first applied by
                // OnFindText or OnRefreshPressed.
                RefreshResources(false);
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        #endregion

        #region Utility

        // Retrieves an updated set of ProductionOrderResource from Service
        // and refreshes the entire UI
        private void RefreshResources(bool applyFilter)
        {
            using (var service = new MWService())
            {
                var request = GetRequestForExtraUserQuery(QUERY_FILTERED_RESOURCES);
                // The fetched list replaces AvailableResources and is bound in full. The optional
                // filter then rebinds a narrowed copy.
                AvailableResources = service.Instance.QueryResourcesByManyParameters(BLRequestCtx, request);
                Screen.SetListDataSource(AvailableResources);
            }

            if (applyFilter)
                FilterResources();
        }

        private void FilterResources()
        {
            var filteredList = new List<ProductionOrderResource>();

            if (AvailableResources != null && AvailableResources.Count > 0)
            {
                foreach (var resource in AvailableResources)
                {
                    // Both sides are lowercased with the invariant culture, so matching ignores
                    // case: a filter of "m01" keeps a resource with any property value "M01-A". An
                    // empty filter keeps every resource, and an empty or missing list binds an
                    // empty one.
                    if (string.IsNullOrEmpty(FilterString) ||
                        GetProductionOrderResourceString(resource).ToLowerInvariant().Contains(FilterString))
                    {
                        filteredList.Add(resource);
                    }
                }
            }
            Screen.SetListDataSource(filteredList);
        }

        /// <summary>
        /// Joins every non-null public property value, each with the separator in front. The
        /// separator keeps one value's end and the next value's start from joining into a false
        /// match.
        /// </summary>
        private string GetProductionOrderResourceString(ProductionOrderResource resource)
        {
            PropertyInfo[] properties = resource.GetType().GetProperties();
            string separator = "@@@";
            string text = "";
            foreach ( PropertyInfo property in properties)
            {
                // Properties whose value is null add nothing, not even a separator.
                if (property.GetValue(resource, null) != null)
                {
                    text += separator + property.GetValue(resource, null).ToString();
                }
            }
            return text;
        }

        private void SaveFilters(bool today, bool myJobs, bool myTasks)
        {
            // Stored in AL, which OnLoad reads to set the filter checkboxes the next time the
            // chooser opens.
            AL.FilterToday = today;
            AL.FilterMyOpenJobs = myJobs;
            AL.FilterMyTasks = myTasks;
        }

        #endregion

        #region IResourcePickerEvents methods

        public void OnCancelPressed()
        {
            try
            {
                Screen.Close();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public void OnSelectPressed()
        {
            try
            {
                // Sends SelectedResource, which is the preselection from OnSetup until
                // OnSelectedResourceChanged replaces it; it may be null.
                ParentScreen.OnItemReceivedFromChooser(CHOOSER_ID, SelectedResource);
                Screen.Close();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public void OnSetup(IChooserParent parentScreen, ProductionOrderResource selectedResource, string filterString)
        {
            ParentScreen = parentScreen;
            SelectedResource = selectedResource;
            // Lowercased once here because FilterResources compares against lowercased property
            // text.
            FilterString = filterString.ToLowerInvariant();
        }

        public void OnFindText(string filterString)
        {
            try
            {
                FilterString = filterString.ToLowerInvariant();
                FilterResources();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public void OnResourceSelect(ProductionOrderResource resource)
        {
            try
            {
                // Sends the given resource directly, without going through SelectedResource.
                ParentScreen.OnItemReceivedFromChooser(CHOOSER_ID, resource);
                Screen.Close();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public void OnRefreshPressed(bool today, bool myJobs, bool myTasks, string filterString)
        {
            try
            {
                FilterString = filterString.ToLowerInvariant();
                SaveFilters(today, myJobs, myTasks);
                RefreshResources(true);
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public void OnSelectedResourceChanged(ProductionOrderResource resource)
        {
            try
            {
                SelectedResource = resource;
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        #endregion
    }
}
