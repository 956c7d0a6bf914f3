/*
 * Start-booking view that is also a chooser parent. A caller sets the cancel caption by where it
 * came from, fills and focuses the resource and asset fields, enables the asset field by
 * ResourceTypes and toggles or fills the comment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IStartBookScreen : IBXMWScreenBase, IChooserParent
    {
        void SetCancelButtonCaption(bool comesFromRunningJobsScreen);
        void DisableResourcePicking();
        void CloseScreen();
        void ClearEmployeeOnLogout();
        void FillResourceField(ProductionOrderResource resource);
        void FillAssetField(object asset);
        void FocusOnResourceField();
        void FocusOnAssetField();
        void EnableCommentField(bool enabled);
        void FillCommentField(string comment);
        void EnableAssetField(ResourceTypes resType);
    }
}
