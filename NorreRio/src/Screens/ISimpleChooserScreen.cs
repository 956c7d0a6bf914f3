/*
 * Generic chooser. One call supplies the item list, the item focused at first and the
 * SimpleChooserKind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface ISimpleChooserScreen : IBXMWScreenBase
    {
        void SetDefaults(IList dataSource, object focusedItem, NorreRio.SimpleChooserKind kind);
    }
}
