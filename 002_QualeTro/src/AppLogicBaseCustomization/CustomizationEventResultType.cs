using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    public enum CustomizationEventResultType { NoMessage, Information, Warning, Error, InformationMessageBox, WarningMessageBox, ErrorMessageBox, YesNoMessageBox }
}
