using System.Collections;
using NorreRio.Screens;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the simple chooser. OnSetup must be called before the chooser loads.
    /// </summary>
    public interface ISimpleChooserEvents
    {
        void OnLoad();
        void OnUnload();
        void OnActivate();
        void OnTimeOut();
        void OnCancelPressed();
        void OnDataSelect(object item);
        void OnSearchTextChanged(string text);
        void OnSetup(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id);
    }
}
