/*
 * Shows one screen's customization data in two read-only grids on separate tabs: parameters with
 * their type and value, and custom events with an Exists check box. Callers set the title with
 * SetScreenID and fill the grids with SetParameters and SetEvents. Neither fill clears earlier
 * rows, so each is meant to be called once. SetParameters groups the keys and writes rows through
 * AddToGrid, tagging each row with a ParameterRowType. The collapse column's click handler reads
 * that tag to show or hide a header's sub rows. Clicking a cell in either grid attaches the shared
 * context menu and records that grid, and Copy reads from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QualeTro.UI
{
    /// <summary>
    /// Debug dialog for one screen: its parameters grouped by the key prefix before the first '.',
    /// and its custom events with an "Exists" check box.
    /// </summary>
    public class CustomizationDebugInfoDialog : FormBase
    {
        /// <summary>
        /// Stored in each parameter row's Tag. HeaderRow groups the SubRows that directly follow
        /// it; SingleRow stands alone.
        /// </summary>
        public enum ParameterRowType
        {
            SingleRow,
            HeaderRow,
            SubRow
        };

        /// <summary>
        /// Holds the dictionary exactly as passed to SetParameters. The grid is built only during
        /// that call, so later changes to the dictionary do not reach the grid.
        /// </summary>
        protected Dictionary<string, object> myParameters;
        protected List<string> myCustomEvents;
        /// <summary>
        /// Stays null until a cell click in either grid finds a selection, and then names the grid
        /// that was clicked last.
        /// </summary>
        protected DataGridView myGridForCopyPaste;

        public CustomizationDebugInfoDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the title set in InitializeComponent, so "Main" gives "Customization Info of
        /// Main".
        /// </summary>
        public void SetScreenID(string screenID)
        {
            Text = "Customization Info of " + screenID;
        }

        /// <summary>
        /// A null dictionary throws at the Count check, and an empty one adds no rows. Dictionary
        /// keys are unique and each key keeps its full name inside its group, so the inner Add
        /// never meets a duplicate.
        /// </summary>
        public void SetParameters(Dictionary<string, object> vals)
        {
            myParameters = vals;
            if (vals.Count > 0)
            {
                // SortedList keeps groups, and keys within a group, in sorted order. Example:
                // "Order.Id", "Order.Date" and "Customer" give group "Customer" with one key and
                // group "Order" with two.
                var valGroups = new SortedList<string, SortedList<string, BxServiceCommon.Data.UserQueryNamedParameter>>();
                foreach (var kv in vals)
                {
                    // Only the first dot splits the key, so "a.b.c" goes to group "a" and is still
                    // stored under "a.b.c".
                    int index = kv.Key.IndexOf('.');
                    string mainKeyName = (index == -1) ? kv.Key : kv.Key.Substring(0, index);
                    if (!valGroups.ContainsKey(mainKeyName))
                        valGroups.Add(mainKeyName, new SortedList<string, BxServiceCommon.Data.UserQueryNamedParameter>());
                    // The group name and raw value go to Serialize, and the Type and Value of its
                    // result become the row's Type and Current Value cells.
                    valGroups[mainKeyName].Add(kv.Key, BxServiceCommon.Data.UserQueryNamedParameterUtil.Serialize(mainKeyName, kv.Value));
                }

                foreach (var valGroup in valGroups)
                {
                    // A one-key group is shown flat under its full key, so a lone "Order.Id" gets
                    // no header.
                    if (valGroup.Value.Count == 1)
                        AddToGrid(valGroup.Value.Keys[0], valGroup.Value.Values[0].Type, valGroup.Value.Values[0].Value,
                            ParameterRowType.SingleRow);
                    else
                    {
                        // Sub rows must be added right after their header, because the expand
                        // toggle walks the following rows until it meets a row that is not a
                        // SubRow.
                        AddToGrid(valGroup.Key, "Object", "", ParameterRowType.HeaderRow);
                        foreach (var parameterKV in valGroup.Value)
                        {
                            AddToGrid(parameterKV.Key, parameterKV.Value.Type, parameterKV.Value.Value,
                                ParameterRowType.SubRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one row at the end of the grid. The cell indices 0 to 3 follow the column order
        /// set in InitializeComponent: collapse, Parameter, Type, Current Value.
        /// </summary>
        private void AddToGrid(string key, string type, string value, ParameterRowType rowType)
        {
            int index = GridParameters.Rows.Add(1);
            string collapseStatus = "";
            // Non-header keys are shown as $[key]. Headers start with "4" in the collapse column,
            // which the click handler treats as collapsed.
            if (rowType != ParameterRowType.HeaderRow)
                key = "$[" + key + "]";
            else
                collapseStatus = "4";
            GridParameters.Rows[index].Cells[0].Value = collapseStatus;
            GridParameters.Rows[index].Cells[1].Value = key;
            GridParameters.Rows[index].Cells[2].Value = type;
            GridParameters.Rows[index].Cells[3].Value = value;
            // The click handler depends on this Tag both to recognize a header and to find where
            // its sub rows end.
            GridParameters.Rows[index].Tag = rowType;

            if (rowType == ParameterRowType.SubRow)
            {
                GridParameters.Rows[index].DefaultCellStyle.BackColor = Color.FromArgb(215, 215, 215);
                // Sub rows start hidden to match their header's collapsed state.
                GridParameters.Rows[index].Visible = false;
            }
        }

        /// <summary>
        /// Fills rows from index 0, so the grid is expected to be empty. An event is marked as
        /// existing when customizedEvents holds the same name, ignoring case.
        /// </summary>
        public void SetEvents(List<string> customEvents, List<string> customizedEvents)
        {
            // The list is stored, not copied. A null customizedEvents throws only when
            // customEvents has items, because it is read only inside the loop.
            myCustomEvents = customEvents;
            if (myCustomEvents.Count > 0)
            {
                // Adds all rows at once. The loop then writes to them by position starting at 0,
                // which assumes the grid had no rows before.
                GridEvents.Rows.Add(myCustomEvents.Count);
                for (int row = 0; row < myCustomEvents.Count; row++)
                {
                    var eventName = myCustomEvents[row];
                    GridEvents.Rows[row].Cells[0].Value = eventName;
                    // Matching ignores case, so "OnLoad" in customizedEvents checks the box for
                    // "onload". Rows without a match leave the cell unset rather than writing
                    // false. Each event scans the whole customizedEvents list.
                    if (customizedEvents.Where(x => string.Compare(x, eventName, true) == 0).FirstOrDefault() != null)
                    {
                        GridEvents.Rows[row].Cells[1].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// The OK button and the title-bar X both just close the dialog.
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GridParameters_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (GridParameters.SelectedCells.Count > 0)
            {
                // The context menu is attached only once a cell is selected. It also records which
                // grid Copy reads from.
                GridParameters.ContextMenuStrip = GridContextMenu;
                myGridForCopyPaste = GridParameters;
            }
        }

        private void GridEvents_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (GridEvents.SelectedCells.Count > 0)
            {
                // Mirrors the parameters grid handler, so Copy reads whichever grid was clicked
                // last.
                GridEvents.ContextMenuStrip = GridContextMenu;
                myGridForCopyPaste = GridEvents;
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        /// <summary>
        /// The Copy menu item is reachable only after a click handler has attached the menu, and
        /// that same step sets myGridForCopyPaste.
        /// </summary>
        private void CopyToClipboard()
        {
            // GetClipboardContent returns null when nothing is selected, so the clipboard is left
            // unchanged.
            DataObject dataObj = myGridForCopyPaste.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        private void TitleClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GridParameters_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the collapse column toggles. RowIndex -1 is the column header.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Every row gets a Tag in AddToGrid, so this cast holds for any row.
                if ((ParameterRowType)GridParameters.Rows[e.RowIndex].Tag == ParameterRowType.HeaderRow)
                {
                    // Starts from the collapse values, which are used whenever the current cell
                    // holds anything other than "4".
                    bool newStatus = false;
                    string newStatusCode = "4";
                    // "4" (collapsed) switches to "6" and shows the sub rows; any other value
                    // switches back to "4" and hides them.
                    if ((string)GridParameters.Rows[e.RowIndex].Cells[0].Value == "4")
                    {
                        newStatus = true;
                        newStatusCode = "6";
                    }
                    GridParameters.Rows[e.RowIndex].Cells[0].Value = newStatusCode;
                    // The walk stops at the first row that is not a SubRow, or at the end of the
                    // grid. Example: for a header at row 2 with sub rows 3 and 4 and a single row
                    // at 5, only rows 3 and 4 change.
                    int row = e.RowIndex + 1;
                    while (row < GridParameters.Rows.Count && (ParameterRowType)GridParameters.Rows[row].Tag == ParameterRowType.SubRow)
                    {
                        GridParameters.Rows[row].Visible = newStatus;
                        row++;
                    }
                }
            }
        }

        /// <summary>
        /// The context menu is created with this container, so disposing it in Dispose also
        /// disposes the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tabs, grids, columns and context menu and wires every event handler. The
        /// order in which columns are added here fixes the cell indices used by AddToGrid,
        /// SetEvents and the click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridParameters = new System.Windows.Forms.DataGridView();
            this.ColumnCollapse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCurrentValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridEvents = new System.Windows.Forms.DataGridView();
            this.ColumnEventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExists = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonClose = new QualeTro.Controls.BxButton();
            this.TabPages = new System.Windows.Forms.TabControl();
            this.TabParameters = new System.Windows.Forms.TabPage();
            this.PanelParameters = new System.Windows.Forms.Panel();
            this.TabEvents = new System.Windows.Forms.TabPage();
            this.PanelEvents = new System.Windows.Forms.Panel();
            this.TitleClose = new QualeTro.Controls.BxTitleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEvents)).BeginInit();
            this.GridContextMenu.SuspendLayout();
            this.TabPages.SuspendLayout();
            this.TabParameters.SuspendLayout();
            this.PanelParameters.SuspendLayout();
            this.TabEvents.SuspendLayout();
            this.PanelEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridParameters
            // 
            this.GridParameters.AllowUserToAddRows = false;
            this.GridParameters.AllowUserToDeleteRows = false;
            this.GridParameters.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.GridParameters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridParameters.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 12.36068F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(221)))), ((int)(((byte)(130)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridParameters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCollapse,
            this.Parameter,
            this.ColumnType,
            this.ColumnCurrentValue});
            this.GridParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridParameters.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(185)))), ((int)(((byte)(186)))));
            this.GridParameters.Location = new System.Drawing.Point(1, 1);
            this.GridParameters.MultiSelect = false;
            this.GridParameters.Name = "GridParameters";
            this.GridParameters.ReadOnly = true;
            this.GridParameters.RowHeadersVisible = false;
            this.GridParameters.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(210)))), ((int)(((byte)(178)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.GridParameters.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.GridParameters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridParameters.Size = new System.Drawing.Size(769, 421);
            this.GridParameters.TabIndex = 1;
            this.GridParameters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridParameters_CellClick);
            this.GridParameters.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridParameters_CellMouseClick);
            // 
            // ColumnCollapse
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Webdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.ColumnCollapse.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnCollapse.HeaderText = "";
            this.ColumnCollapse.Name = "ColumnCollapse";
            this.ColumnCollapse.ReadOnly = true;
            this.ColumnCollapse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCollapse.Width = 30;
            // 
            // Parameter
            // 
            this.Parameter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Parameter.FillWeight = 70F;
            this.Parameter.HeaderText = "Parameter";
            this.Parameter.Name = "Parameter";
            this.Parameter.ReadOnly = true;
            this.Parameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            this.ColumnType.Width = 75;
            // 
            // ColumnCurrentValue
            // 
            this.ColumnCurrentValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnCurrentValue.FillWeight = 30F;
            this.ColumnCurrentValue.HeaderText = "Current Value";
            this.ColumnCurrentValue.Name = "ColumnCurrentValue";
            this.ColumnCurrentValue.ReadOnly = true;
            this.ColumnCurrentValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GridEvents
            // 
            this.GridEvents.AllowUserToAddRows = false;
            this.GridEvents.AllowUserToDeleteRows = false;
            this.GridEvents.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.GridEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridEvents.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.GridEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEventName,
            this.ColumnExists});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 12.36068F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridEvents.DefaultCellStyle = dataGridViewCellStyle4;
            this.GridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEvents.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(185)))), ((int)(((byte)(186)))));
            this.GridEvents.Location = new System.Drawing.Point(1, 1);
            this.GridEvents.Name = "GridEvents";
            this.GridEvents.ReadOnly = true;
            this.GridEvents.RowHeadersVisible = false;
            this.GridEvents.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(210)))), ((int)(((byte)(178)))));
            this.GridEvents.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.GridEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridEvents.Size = new System.Drawing.Size(769, 421);
            this.GridEvents.TabIndex = 2;
            this.GridEvents.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridEvents_CellMouseClick);
            // 
            // ColumnEventName
            // 
            this.ColumnEventName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnEventName.FillWeight = 70F;
            this.ColumnEventName.HeaderText = "Event name";
            this.ColumnEventName.Name = "ColumnEventName";
            this.ColumnEventName.ReadOnly = true;
            this.ColumnEventName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnExists
            // 
            this.ColumnExists.HeaderText = "Exists";
            this.ColumnExists.Name = "ColumnExists";
            this.ColumnExists.ReadOnly = true;
            this.ColumnExists.Width = 60;
            // 
            // GridContextMenu
            // 
            this.GridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCopy});
            this.GridContextMenu.Name = "contextMenuStrip1";
            this.GridContextMenu.Size = new System.Drawing.Size(103, 26);
            // 
            // MenuCopy
            // 
            this.MenuCopy.Name = "MenuCopy";
            this.MenuCopy.Size = new System.Drawing.Size(102, 22);
            this.MenuCopy.Text = "&Copy";
            this.MenuCopy.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonClose.CustomEventHandler = null;
            this.ButtonClose.Location = new System.Drawing.Point(15, 545);
            this.ButtonClose.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(140, 29);
            this.ButtonClose.TabIndex = 0;
            this.ButtonClose.Text = "OK";
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // TabPages
            // 
            this.TabPages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TabPages.Controls.Add(this.TabParameters);
            this.TabPages.Controls.Add(this.TabEvents);
            this.TabPages.Location = new System.Drawing.Point(16, 49);
            this.TabPages.Multiline = true;
            this.TabPages.Name = "TabPages";
            this.TabPages.SelectedIndex = 0;
            this.TabPages.Size = new System.Drawing.Size(801, 477);
            this.TabPages.TabIndex = 5;
            // 
            // TabParameters
            // 
            this.TabParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.TabParameters.Controls.Add(this.PanelParameters);
            this.TabParameters.Location = new System.Drawing.Point(4, 28);
            this.TabParameters.Name = "TabParameters";
            this.TabParameters.Padding = new System.Windows.Forms.Padding(8);
            this.TabParameters.Size = new System.Drawing.Size(793, 445);
            this.TabParameters.TabIndex = 0;
            this.TabParameters.Text = "Parameters";
            // 
            // PanelParameters
            // 
            this.PanelParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(185)))), ((int)(((byte)(186)))));
            this.PanelParameters.Controls.Add(this.GridParameters);
            this.PanelParameters.Location = new System.Drawing.Point(11, 11);
            this.PanelParameters.Name = "PanelParameters";
            this.PanelParameters.Padding = new System.Windows.Forms.Padding(1);
            this.PanelParameters.Size = new System.Drawing.Size(771, 423);
            this.PanelParameters.TabIndex = 1;
            // 
            // TabEvents
            // 
            this.TabEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.TabEvents.Controls.Add(this.PanelEvents);
            this.TabEvents.Location = new System.Drawing.Point(4, 28);
            this.TabEvents.Name = "TabEvents";
            this.TabEvents.Padding = new System.Windows.Forms.Padding(8);
            this.TabEvents.Size = new System.Drawing.Size(793, 445);
            this.TabEvents.TabIndex = 1;
            this.TabEvents.Text = "Events";
            // 
            // PanelEvents
            // 
            this.PanelEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(185)))), ((int)(((byte)(186)))));
            this.PanelEvents.Controls.Add(this.GridEvents);
            this.PanelEvents.Location = new System.Drawing.Point(11, 11);
            this.PanelEvents.Name = "PanelEvents";
            this.PanelEvents.Padding = new System.Windows.Forms.Padding(1);
            this.PanelEvents.Size = new System.Drawing.Size(771, 423);
            this.PanelEvents.TabIndex = 0;
            // 
            // TitleClose
            // 
            this.TitleClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleClose.BackColor = System.Drawing.Color.DarkRed;
            this.TitleClose.CausesValidation = false;
            this.TitleClose.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TitleClose.ForeColor = System.Drawing.Color.White;
            this.TitleClose.Location = new System.Drawing.Point(784, 4);
            this.TitleClose.Name = "TitleClose";
            this.TitleClose.Size = new System.Drawing.Size(50, 20);
            this.TitleClose.TabIndex = 35;
            this.TitleClose.TabStop = false;
            this.TitleClose.Text = "X";
            this.TitleClose.TextOffset = new System.Drawing.Point(0, 0);
            this.TitleClose.Click += new System.EventHandler(this.TitleClose_Click);
            // 
            // CustomizationDebugInfoDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 587);
            this.Controls.Add(this.TitleClose);
            this.Controls.Add(this.TabPages);
            this.Controls.Add(this.ButtonClose);
            this.LargeHeader = false;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CustomizationDebugInfoDialog";
            this.ShowFooter = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customization Info";
            ((System.ComponentModel.ISupportInitialize)(this.GridParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEvents)).EndInit();
            this.GridContextMenu.ResumeLayout(false);
            this.TabPages.ResumeLayout(false);
            this.TabParameters.ResumeLayout(false);
            this.PanelParameters.ResumeLayout(false);
            this.TabEvents.ResumeLayout(false);
            this.PanelEvents.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These controls exist only after the constructor has run InitializeComponent, which must
        /// happen before any Set method touches the grids.
        /// </summary>
        private QualeTro.Controls.BxButton ButtonClose;
        private System.Windows.Forms.DataGridView GridParameters;
        private System.Windows.Forms.DataGridView GridEvents;
        private System.Windows.Forms.ContextMenuStrip GridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuCopy;
        private System.Windows.Forms.TabControl TabPages;
        private System.Windows.Forms.TabPage TabParameters;
        private System.Windows.Forms.Panel PanelParameters;
        private System.Windows.Forms.TabPage TabEvents;
        private System.Windows.Forms.Panel PanelEvents;
        private QualeTro.Controls.BxTitleButton TitleClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEventName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnExists;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCollapse;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurrentValue;
    }
}
