using BXMWData;
using NorreRio.Screens;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the resource picker. OnSetup must be called before the picker loads.
    /// </summary>
    public interface IResourcePickerEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnCancelPressed();
        void OnSelectPressed();
        void OnSetup(IChooserParent parentScreen, ProductionOrderResource selectedResource, string filterString);
        void OnFindText(string filterString);
        void OnResourceSelect(ProductionOrderResource resource);
        void OnRefreshPressed(bool today, bool myJobs, bool myTasks, string filterString);
        void OnSelectedResourceChanged(ProductionOrderResource resource);
    }
}
