/*
 * Resource picker view. A caller sets its three filter flags and binds the ProductionOrderResource
 * list to show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IResourcePickerScreen : IBXMWScreenBase
    {
        void SetFilters(bool today, bool myStartedJobs, bool myTasks);
        void SetListDataSource(List<ProductionOrderResource> items);
    }
}
