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
    public interface IProductBatchNumbersEvents : IScreenEventsCommon
    {
        void OnBatchNumberScanned(string batchNumber); void OnAddPressed(decimal quantity); void OnUpdatePressed(decimal quantity);
        void OnAutopickPressed(); void OnDonePressed(); void OnSetSelectedItem(JobSerialBatch item); void OnCancelPressed();
        void OnDeletePressed(); void OnUpdateBatchQty(int button);
    }
}
