using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    // Info and Warning are used; Error and Question are placeholders. Not QualeTro.Utilities.MessageType.
    public enum MessageType { Info, Warning, Error, Question }
}
