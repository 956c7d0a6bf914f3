/*
 * Base screen contract that adds Close to the IMScreenServices members; most screen interfaces
 * here derive from it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IBXMWScreenBase : AppLogicBaseInterfaces.IMScreenServices
    {
        void Close();
    }
}
