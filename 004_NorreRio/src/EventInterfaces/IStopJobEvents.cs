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
    public interface IStopJobEvents : IScreenEventsCommon
    {
        void OnProductQtyValidating(decimal productQty); void OnCancelPressed();
        void OnDoneClick(decimal resourceQuantity, decimal productQuantity, decimal completion, bool isFinished, string comment);
        void OnCancelAnswered(int button);
    }
}
