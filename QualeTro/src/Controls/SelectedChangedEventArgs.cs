using System;

namespace QualeTro.Controls
{
    /// <summary>
    /// Raised by BxDataRepeater when an item's tick changes: the item, its index in the data source
    /// and whether it is now ticked.
    /// </summary>
    public class SelectedChangedEventArgs : EventArgs
    {
        public object Item { get; private set; }
        public int Index { get; private set; }
        public bool Selected { get; private set; }

        public SelectedChangedEventArgs(object item, int index, bool selected)
        {
            Item = item;
            Index = index;
            Selected = selected;
        }
    }
}
