using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BXMWData
{
    // Names matter: JobConfirmationEvents.cs:58,64 test JobType.ToString().Contains("Setup").
    public enum JobTypes { None, Start, Setup, StopSetup, PartialJob, Job, Labor }
}
