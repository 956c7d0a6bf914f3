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
    public interface IMaterialsEvents : IScreenEventsCommon
    {
        void OnActivate(); void OnAddSelectedItem(decimal quantity); void OnUpdateSelectedItem(decimal quantity);
        void OnFocusedMaterialChanged(JobMaterial material); void OnCancelPressed(); void OnSerialBatchPressed();
        void OnDonePressed(); void OnItemCFLClicked(); void OnTextItemScanned(string itemCodeOrBarcode);
    }
}
