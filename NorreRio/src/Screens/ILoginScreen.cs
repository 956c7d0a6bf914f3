/*
 * The login view. A caller fills or focuses the employee, switches the prompt to password mode,
 * reports a finished login and closes the screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface ILoginScreen : IBXMWScreenBase
    {
        void SetLoginTextToPasswordProtected();
        void FillEmployee(Employee employee);
        void FocusOnEmployeeID();
        void EmployeeLoggedIn(Employee employee);
        void CloseScreen();
    }
}
