using System;

namespace BXMWData
{
    /// <summary>
    /// An employee, as the login and the labor chooser see it.
    /// </summary>
    [Serializable]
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
