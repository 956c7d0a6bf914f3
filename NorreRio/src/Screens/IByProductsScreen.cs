/*
 * The by-product list view. A caller binds a JobProduct list, shows the job details, selects or
 * refreshes single products, clears or focuses the code and quantity inputs, and can lock
 * everything for view-only mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IByProductsScreen : IBXMWScreenBase
    {
        void DisableControlsInViewMode();
        void SetListDataSource(List<JobProduct> byProducts);
        void SetInformationTextBoxes(Job job);
        void ClearProductCodeField();
        void FocusOnProductCodeField();
        void ClearQuantityField();
        void RefreshByProductQuantity(JobProduct product);
        void UpdateProductsOnScreen();
        void SelectProduct(JobProduct product);
        void CloseScreen();
    }
}
