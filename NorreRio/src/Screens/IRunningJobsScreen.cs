/*
 * The running jobs list. A caller binds ProductionOrderResource rows, selects or clears the
 * current resource, moves focus to it and clears the employee on logout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IRunningJobsScreen : IBXMWScreenBase
    {
        void ClearEmployeeOnLogout();
        void SetListDataSource(List<ProductionOrderResource> resources);
        void SelectResource(ProductionOrderResource resource);
        void ClearResource();
        void FocusOnResource();
    }
}
