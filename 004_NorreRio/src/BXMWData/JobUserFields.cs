using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BXMWData
{
    // The real name of this type is unknown; it is the type of Job.UserFields.
    public class JobUserFields
    {
        public List<string> Names { get; set; }
        public List<object> Values { get; set; }
    }
}
