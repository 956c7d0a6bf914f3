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
    public interface ISimpleChooserEvents : IScreenEventsCommon
    {
        void OnActivate(); void OnCancelPressed(); void OnDataSelect(object item); void OnSearchTextChanged(string text);
        void OnSetup(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id);
    }
}
