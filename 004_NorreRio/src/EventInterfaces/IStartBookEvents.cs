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
    public interface IStartBookEvents : IScreenEventsCommon
    {
        void OnLogout(); void OnResourceIDScanned(string operationID); void OnAssetCFLClicked(); void OnAssetCodeScanned(string assetCode);
        void OnResourceCFLClicked(); void OnBookHoursPressed();
    }
}
