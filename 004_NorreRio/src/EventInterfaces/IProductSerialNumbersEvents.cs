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
    public interface IProductSerialNumbersEvents : IScreenEventsCommon
    {
        void OnSerialNumberScanned(string serialNumber); void OnSelectedSerialNumberChanged(JobSerialBatch serialItem);
        void OnDeletePressed(); void OnDonePressed(); void OnCancelPressed(); void OnUpdateSerialQty(int button);
    }
}
