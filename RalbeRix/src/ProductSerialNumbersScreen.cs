using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class ProductSerialNumbersScreen : ScreenBase, IProductSerialNumbersScreen
    {
        #region Private fields

        private IProductSerialNumbersEvents ScreenEvents { get; set; }

        /// <summary>
        /// Index of the focused row, kept so that focus can move on after the row is gone.
        /// </summary>
        private int LastFocusedIndex { get; set; }

        #endregion

        #region Constructors

        public ProductSerialNumbersScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetProductSerialNumbersEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            DataSerials.Visualizer = PanelVisualizer;
            DataSerials.DefaultImage = Properties.Resources.PickerSerialnumber;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #endregion

        #region Public methods required by UILogic

        /// <summary>
        /// The list stays browsable and Done and Cancel stay usable in view mode.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextSerial.Enabled = false;
            ButtonDelete.Enabled = false;
        }

        public void SetListDataSource(List<JobSerialBatch> serials)
        {
            DataSerials.DataSource = serials;
        }

        public void SetInformationTextBoxes(Job job)
        {
            TextProductionOrder.Text = "#" + Utility.ToUIString(job.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(job.ProductCode, job.ProductName);
            TextResource.Text = Utility.AddDetailsToText(job.ResourceCode, job.ResourceName);
        }

        public void SelectSerialBatchItem(JobSerialBatch item)
        {
            DataSerials.FocusedItem = item;
        }

        /// <summary>
        /// The events add the serial to the product's list first; when the repeater shows that
        /// same list, the new row only needs the focus.
        /// </summary>
        public void AddSerialNumberItem(JobSerialBatch item)
        {
            if (!DataSerials.DataSource.Contains(item))
                DataSerials.AddItem(item);
            else
                DataSerials.FocusedItem = item;
        }

        /// <summary>
        /// Focus moves to the row that took the removed one's place, or to the new last row; an
        /// empty list leaves nothing focused, so the events see no selection.
        /// </summary>
        public void RemoveSerialNumberItem(JobSerialBatch item)
        {
            if (DataSerials.DataSource.Contains(item))
            {
                DataSerials.RemoveItem(item);
                if (DataSerials.DataSource.Count > 0) return;
            }
            int count = DataSerials.DataSource.Count;
            DataSerials.FocusedItem = count == 0 ? null : DataSerials.DataSource[Math.Min(LastFocusedIndex, count - 1)];
            DataSerials.Invalidate(true);
        }

        public void UpdateQuantityFields(int selectedCount, int totalQuantity, string uom)
        {
            TextQuantity.Value = selectedCount;
            TextTotalQuantity.Value = totalQuantity;
            TextQuantity.UoM = uom;
            TextTotalQuantity.UoM = uom;
        }

        public void ClearSerialNumberField()
        {
            TextSerial.Text = string.Empty;
        }

        public void FocusOnSerialNumberField()
        {
            TextSerial.Focus();
        }

        public void CloseScreen()
        {
            Close();
        }

        /// <summary>
        /// The only question this screen asks is the quantity mismatch on Done.
        /// </summary>
        public void SetMessageBoxAnswer(int button, string msgBoxID)
        {
            ScreenEvents.OnUpdateSerialQty(button);
        }

        #endregion

        #region Events

        private void TextSerial_TextBoxValidating(object sender, CancelEventArgs e)
        {
            ScreenEvents.OnSerialNumberScanned(TextSerial.Text);
        }

        private void DataSerials_FocusedChanged(object sender, EventArgs e)
        {
            if (DataSerials.FocusedIndex >= 0) LastFocusedIndex = DataSerials.FocusedIndex;
            ScreenEvents.OnSelectedSerialNumberChanged(DataSerials.FocusedItem as JobSerialBatch);
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        #endregion
    }
}
