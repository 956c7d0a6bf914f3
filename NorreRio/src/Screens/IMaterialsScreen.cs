/*
 * The job materials view. A caller binds JobMaterial rows and shows the job, toggles the
 * serial/batch button, can disable item picking or all editing, and refreshes either the whole
 * view or one material's fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IMaterialsScreen : IBXMWScreenBase
    {
        void DisableControlsInViewMode();
        void SetListDataSource(List<JobMaterial> materials);
        void SetInformationTextBoxes(Job job);
        void SetSerialBatchButtonEnabled(bool enabled);
        void DisableItemPicking();
        void RefreshUIFields();
        void RefreshUIFieldsOfMaterial(JobMaterial material);
        void UpdateMaterialOnScreen();
        void SelectItem(JobMaterial material);
        void ClearItemCodeField();
        void FocusOnItemCodeField();
        void ClearQuantityField();
        void CloseScreen();
    }
}
