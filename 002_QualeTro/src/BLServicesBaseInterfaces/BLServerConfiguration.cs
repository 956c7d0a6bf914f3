using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BLServicesBaseInterfaces
{
    public class BLServerConfiguration
    {
        public string ServerURL { get; set; }
        public string AccessToken { get; set; }
        public string ServiceContext { get; set; }
        public string ContextUser { get; set; }
        public string ContextPassword { get; set; }
        public string LanguageISO { get; set; }
    }
}
