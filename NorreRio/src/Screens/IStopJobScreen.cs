/*
 * Stop-job view that also receives message-box answers. A caller sets the caption, the resource
 * and job with total minutes, today's minutes, the comment and the product and resource
 * quantities, and can hide, disable or lock inputs for view mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IStopJobScreen : IBXMWScreenBase, IMessageBoxParent
    {
        void HideProductQtyField();
        void SetCaption(string captionID);
        void SetInformationFields(ProductionOrderResource resource, Job job, int totalMinutes);
        void SetCommentField(string comment);
        void SetThisDayField(int minutes);
        void SetProductQty(decimal quantity);
        void SetResourceQty(decimal quantity);
        void DisableResourceQtyField();
        void DisableControlsInViewMode();
        void CloseScreen();
    }
}
