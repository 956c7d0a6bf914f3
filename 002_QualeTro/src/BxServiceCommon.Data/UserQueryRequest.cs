using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BxServiceCommon.Data
{
    public class UserQueryRequest { }
}
