using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BXMWData
{
    public class Employee
    {
        public int EmpNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool CanUseMWTerminal { get; set; }
        public string UICode { get { return EmpNumber.ToString(); } }
        public string UIName { get { return (FirstName + " " + LastName).Trim(); } }
    }
}
