using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using BXMWData;
using NorreRio.Screens;

namespace NorreRio.EventInterfaces
{
    public interface IResourcePickerEvents : IScreenEventsCommon
    {
        void OnCancelPressed(); void OnSelectPressed();
        void OnSetup(IChooserParent parentScreen, ProductionOrderResource selectedResource, string filterString);
        void OnFindText(string filterString); void OnResourceSelect(ProductionOrderResource resource);
        void OnRefreshPressed(bool today, bool myJobs, bool myTasks, string filterString);
        void OnSelectedResourceChanged(ProductionOrderResource resource);
    }
}
