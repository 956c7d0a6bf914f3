/*
 * Callbacks that LoginEvents implements for the login screen: lifecycle, scanning or clearing an
 * employee, and the login buttons.
 */
namespace NorreRio.EventInterfaces
{
    public interface ILoginEvents
    {
        void OnActivate();
        void OnBackToMainMenu();
        void OnButtonLoginPressed();
        void OnClearEmployee();
        void OnEmployeeIDScanned(string employeeID);
        /// <summary>
        /// Force an employee's terminal login.
        /// </summary>
        void OnForceButtonLoginPressed();
        void OnLoad();
        void OnUnload();
    }
}
