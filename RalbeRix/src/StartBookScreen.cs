/*
 * A WinForms screen for starting a booking: the worker chooses a production order resource, then,
 * for machine or labor resources, an asset, and presses Book Hours. Typed text, a scanned ID set
 * through ScannedResourceID, and chooser picks are all forwarded to the events object obtained
 * from the application logic. The public Fill, Enable, Focus and Set methods implement
 * IStartBookScreen and write results back into the controls. Lifecycle overrides from the screen
 * base are passed straight through to that same events object.
 */
using System;
using System.Windows.Forms;
using NorreRio;
using NorreRio.Screens;
using NorreRio.EventInterfaces;
using NorreRio.Events;
using BXMWData;
using BXMWServices;

namespace RalbeRix.Screens
{
    public class StartBookScreen : QualeTro.UI.ScreenBase, IStartBookScreen
    {
        /// <summary>
        /// The only resource box that accepts input. Its text is sent as a resource scan, while the
        /// details and order boxes beside it are static and filled by FillResourceField.
        /// </summary>
        private QualeTro.Controls.BxLabelledTextBox TextResource;
        private QualeTro.Controls.BxLabelledStaticTextBox TextResourceDetails;
        private QualeTro.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private QualeTro.Controls.BxLabelledTextBox TextAsset;
        private QualeTro.Controls.BxLabelledStaticTextBox TextAssetDetails;
        private QualeTro.Controls.BxButton ButtonBookHours;
        private QualeTro.Controls.BxButton ButtonLogout;
        private QualeTro.Controls.BxLabelledStaticTextBox TextComment;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set once in the constructor and used by every handler. It is built from this screen, so
        /// it holds a reference back to the screen's interface.
        /// </summary>
        private IStartBookEvents ScreenEvents { get; set; }

        public StartBookScreen()
        {
            // Controls must exist before the events object is created, because its handlers act on
            // this screen's fields.
            InitializeComponent();
            ScreenEvents = NorreRio.AppLogic.Me.GetStartBookEvents(this);
        }

        /// <summary>
        /// Holds a pending ID until the next activation. OnScreenActivate consumes it and sets it
        /// back to null.
        /// </summary>
        public string ScannedResourceID { get; set; }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            // A resource ID set before activation is applied once. It is cleared afterwards so a
            // later reactivation does not scan it again.
            if (string.IsNullOrEmpty(ScannedResourceID) == false)
            {
                // The field is filled first, then the ID takes the same OnResourceIDScanned path
                // as a typed entry.
                TextResource.Value = ScannedResourceID;
                ScreenEvents.OnResourceIDScanned(ScannedResourceID);
                ScannedResourceID = null;
            }
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }
        public void SetCancelButtonCaption(bool comesFromRunningJobsScreen)
        {
            // When false, the caption is left as it was, "Logout" by default. This method never
            // turns it back.
            if (comesFromRunningJobsScreen)
                ButtonLogout.Text = "Cancel";
        }

        public void CloseScreen()
        {
            this.Close();
        }

        public void FocusOnResourceField()
        {
            TextResource.Focus();
        }

        public void ClearEmployeeOnLogout()
        {
            // Clears the employee name shown by the screen base when the worker logs out.
            base.SetEmployeeName(null);
        }

        public void FocusOnAssetField()
        {
            TextAsset.Focus();
        }

        public void FillResourceField(ProductionOrderResource resource)
        {
            // A null resource clears all three resource fields.
            if (resource == null)
            {
                TextResource.Text = "";
                TextResourceDetails.Text = "";
                TextProductionOrder.Text = "";
            }
            else
            {
                // An ActivityCode of zero or less leaves off the suffix, so the field shows "R1"
                // instead of "R1-0". A code of 5 shows "R1-5".
                if (resource.ActivityCode > 0)
                    TextResource.Text = resource.ID + "-" + resource.ActivityCode;
                else
                    TextResource.Text = resource.ID;

                // For example, Code "M01" and Name "Press" show as "M01 - Press".
                TextResourceDetails.Text = resource.Code + " - " + resource.Name;

                // For example, DocNum 120, main product "P1" and name "Bolt" show as "#120: P1 -
                // Bolt".
                TextProductionOrder.Text = String.Format("#{0}: {1} - {2}", resource.ProductionOrderDocNum, resource.MainProductCode, resource.MainProductName);
            }
        }

        public void FillAssetField(object asset)
        {
            // Null falls through to the last branch and clears both fields. Any other type leaves
            // the fields as they were.
            if (asset is Item)
            {
                TextAsset.Text = (asset as Item).Code;
                TextAssetDetails.Text = (asset as Item).Name;
            }
            else if (asset is Employee)
            {
                // The display uses UICode and UIName, while a chooser pick of an employee sends
                // EmpNumber instead, so the shown and sent codes come from different properties.
                TextAsset.Text = (asset as Employee).UICode;
                TextAssetDetails.Text = (asset as Employee).UIName;
            }
            else if (asset == null)
            {
                TextAsset.Text = "";
                TextAssetDetails.Text = "";
            }
        }

        public void EnableAssetField(BXMWData.ResourceTypes resType)
        {
            // The asset row takes the hidden comment's place, and sits below the comment when it shows.
            TextAsset.Top = this.TextComment.Visible == false ? TextComment.Top : TextComment.Bottom + TextComment.Margin.Bottom;
            // The details box copies the asset box's top, so the two stay on one row wherever the
            // asset box is moved.
            TextAssetDetails.Top = TextAsset.Top;

            // Only machine and employee resources show the asset field, with a caption to match.
            // General resources and unknown types hide it.
            switch (resType)
            {
                case ResourceTypes.MachineCenter:
                    TextAsset.Visible = true;
                    TextAssetDetails.Visible = true;
                    TextAsset.Caption = ElmeBex.L.Machine;
                    break;
                case ResourceTypes.Labor:
                    TextAsset.Visible = true;
                    TextAssetDetails.Visible = true;
                    TextAsset.Caption = ElmeBex.L.Labor;
                    break;
                case ResourceTypes.General:
                default:
                    TextAsset.Visible = false;
                    TextAssetDetails.Visible = false;
                    break;
            }            
        }

        public void DisableResourcePicking()
        {
            // Only the chooser button is turned off. Nothing on this screen turns it back on, and
            // the text box itself stays editable.
            TextResource.CFLButtonEnabled = false;
        }

        /// <summary>
        /// Chooser results arrive here. A "Resource" id is turned into the same dash-joined key a
        /// scan produces, DocEntry-LineNum-ActivityCode (for example 120-3-0), so both paths go
        /// through OnResourceIDScanned.
        /// </summary>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            if (id == ResourcePickerEvents.CHOOSER_ID)
            {
                ScreenEvents.OnResourceIDScanned(
                    (item as BXMWData.ProductionOrderResource).ProductionOrderDocEntry + "-" +
                    (item as BXMWData.ProductionOrderResource).LineNum + "-" +
                    (item as BXMWData.ProductionOrderResource).ActivityCode);
            }

            // Item and Employee are checked separately from the "Resource" id, so any chooser
            // result of those types is sent on as an asset code. A machine sends its Code and an
            // employee sends its EmpNumber.
            if (item is Item )
                ScreenEvents.OnAssetCodeScanned((item as Item).Code);

            // This runs even after the "Resource" branch above, so one result can trigger both a
            // resource scan and an asset code.
            if (item is Employee)
                ScreenEvents.OnAssetCodeScanned((item as Employee).EmpNumber.ToString());
        }

        private void TextResource_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnResourceCFLClicked();
        }

        /// <summary>
        /// Leaving the asset box sends its typed text as an asset code, so typing and picking are
        /// handled alike.
        /// </summary>
        private void TextAsset_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every validation, whether or not the text changed, so an empty box sends an
            // empty string as the asset code.
            ScreenEvents.OnAssetCodeScanned(TextAsset.Text);
        }

        private void ButtonLogout_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnLogout();
        }

        /// <summary>
        /// Leaving the resource box sends its text as a scan, the same path a hardware scan takes.
        /// </summary>
        private void TextResource_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ScreenEvents.OnResourceIDScanned(TextResource.Text);
        }

        private void TextAsset_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnAssetCFLClicked();
        }

        private void ButtonBookHours_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnBookHoursPressed();
        }

        public void EnableCommentField(bool enabled)
        {
            // This only sets visibility. EnableAssetField reads TextComment.Visible to place the
            // asset row, so call this method before EnableAssetField, or the row stays where it
            // was.
            if (enabled)
                TextComment.Visible = true;
            else
                TextComment.Visible = false;
        }

        /// <summary>
        /// An empty or null comment leaves the previous text in place, so a comment from an earlier
        /// resource can stay visible.
        /// </summary>
        public void FillCommentField(string comment)
        {
            if (string.IsNullOrEmpty(comment) == false)
                TextComment.Text = comment;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal does any work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the eight controls, sets their layout and tab order, and wires their events. The
        /// asset, asset details and comment boxes start hidden. The comment sits at y 94, between
        /// the production order row (55) and the asset row (133). That is the slot EnableAssetField
        /// moves the asset row into when the comment is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            TextResource = new QualeTro.Controls.BxLabelledTextBox();
            TextResourceDetails = new QualeTro.Controls.BxLabelledStaticTextBox();
            TextProductionOrder = new QualeTro.Controls.BxLabelledStaticTextBox();
            TextAsset = new QualeTro.Controls.BxLabelledTextBox();
            TextAssetDetails = new QualeTro.Controls.BxLabelledStaticTextBox();
            ButtonBookHours = new QualeTro.Controls.BxButton();
            ButtonLogout = new QualeTro.Controls.BxButton();
            TextComment = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.SuspendLayout();
            // 
            // TextResource
            // 
            TextResource.AutoClickButtonOnTabPress = null;
            TextResource.Caption = "Resource";
            TextResource.CFLButtonEnabled = true;
            TextResource.CustomEventHandler = null;
            TextResource.CustomValue = null;
            TextResource.IsCustomControl = false;
            TextResource.LabelWidth = 300;
            TextResource.Location = new System.Drawing.Point(16, 16);
            TextResource.Margin = new Padding(0, 0, 16, 4);
            TextResource.MaxLength = 32767;
            TextResource.Name = "TextResource";
            TextResource.PasswordChar = '\0';
            TextResource.ReadOnly = false;
            TextResource.Size = new System.Drawing.Size(565, 35);
            TextResource.TabIndex = 1;
            TextResource.TextAlign = HorizontalAlignment.Left;
            TextResource.UoM = null;
            TextResource.Value = null;
            TextResource.CFLClick += new EventHandler(TextResource_CFLClick);
            TextResource.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextResource_TextBoxValidating);
            // 
            // TextResourceDetails
            // 
            TextResourceDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextResourceDetails.Caption = "Resource details";
            TextResourceDetails.CustomValue = null;
            TextResourceDetails.IsCustomControl = false;
            TextResourceDetails.LabelWidth = 0;
            TextResourceDetails.Location = new System.Drawing.Point(597, 16);
            TextResourceDetails.Margin = new Padding(0, 0, 16, 4);
            TextResourceDetails.Name = "TextResourceDetails";
            TextResourceDetails.Size = new System.Drawing.Size(323, 35);
            TextResourceDetails.TabIndex = 2;
            TextResourceDetails.TabStop = false;
            TextResourceDetails.TextAlign = HorizontalAlignment.Left;
            TextResourceDetails.UoM = null;
            TextResourceDetails.Value = null;
            // 
            // TextProductionOrder
            // 
            TextProductionOrder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextProductionOrder.Caption = "Production Order";
            TextProductionOrder.CustomValue = null;
            TextProductionOrder.IsCustomControl = false;
            TextProductionOrder.LabelWidth = 300;
            TextProductionOrder.Location = new System.Drawing.Point(16, 55);
            TextProductionOrder.Margin = new Padding(0, 0, 16, 4);
            TextProductionOrder.Name = "TextProductionOrder";
            TextProductionOrder.Size = new System.Drawing.Size(904, 35);
            TextProductionOrder.TabIndex = 3;
            TextProductionOrder.TabStop = false;
            TextProductionOrder.TextAlign = HorizontalAlignment.Left;
            TextProductionOrder.UoM = null;
            TextProductionOrder.Value = null;
            // 
            // TextAsset
            // 
            TextAsset.AutoClickButtonOnTabPress = null;
            TextAsset.Caption = "Asset";
            TextAsset.CFLButtonEnabled = true;
            TextAsset.CustomEventHandler = null;
            TextAsset.CustomValue = null;
            TextAsset.IsCustomControl = false;
            TextAsset.LabelWidth = 300;
            TextAsset.Location = new System.Drawing.Point(16, 133);
            TextAsset.Margin = new Padding(0, 0, 16, 4);
            TextAsset.MaxLength = 32767;
            TextAsset.Name = "TextAsset";
            TextAsset.PasswordChar = '\0';
            TextAsset.ReadOnly = false;
            TextAsset.Size = new System.Drawing.Size(565, 35);
            TextAsset.TabIndex = 5;
            TextAsset.TextAlign = HorizontalAlignment.Left;
            TextAsset.UoM = null;
            TextAsset.Value = null;
            TextAsset.Visible = false;
            TextAsset.CFLClick += new EventHandler(TextAsset_CFLClick);
            TextAsset.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextAsset_TextBoxValidating);
            // 
            // TextAssetDetails
            // 
            TextAssetDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextAssetDetails.Caption = "Resource details";
            TextAssetDetails.CustomValue = null;
            TextAssetDetails.IsCustomControl = false;
            TextAssetDetails.LabelWidth = 0;
            TextAssetDetails.Location = new System.Drawing.Point(597, 133);
            TextAssetDetails.Margin = new Padding(0, 0, 16, 4);
            TextAssetDetails.Name = "TextAssetDetails";
            TextAssetDetails.Size = new System.Drawing.Size(323, 35);
            TextAssetDetails.TabIndex = 6;
            TextAssetDetails.TabStop = false;
            TextAssetDetails.TextAlign = HorizontalAlignment.Left;
            TextAssetDetails.UoM = null;
            TextAssetDetails.Value = null;
            TextAssetDetails.Visible = false;
            // 
            // ButtonBookHours
            // 
            ButtonBookHours.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonBookHours.CustomEventHandler = null;
            ButtonBookHours.HotKey = Keys.F2;
            ButtonBookHours.Location = new System.Drawing.Point(16, 361);
            ButtonBookHours.Margin = new Padding(0, 16, 16, 4);
            ButtonBookHours.Name = "ButtonBookHours";
            ButtonBookHours.Size = new System.Drawing.Size(200, 50);
            ButtonBookHours.TabIndex = 7;
            ButtonBookHours.Text = "Book Hours";
            ButtonBookHours.Click += new EventHandler(ButtonBookHours_Click);
            // 
            // ButtonLogout
            // 
            ButtonLogout.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonLogout.CustomEventHandler = null;
            ButtonLogout.HotKey = Keys.Escape;
            ButtonLogout.Location = new System.Drawing.Point(232, 361);
            ButtonLogout.Margin = new Padding(0, 16, 16, 4);
            ButtonLogout.Name = "ButtonLogout";
            ButtonLogout.Size = new System.Drawing.Size(200, 50);
            ButtonLogout.TabIndex = 8;
            ButtonLogout.Text = "Logout";
            ButtonLogout.Click += new EventHandler(ButtonLogout_Click);
            // 
            // TextComment
            // 
            TextComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextComment.Caption = "Comment";
            TextComment.CustomValue = null;
            TextComment.IsCustomControl = false;
            TextComment.LabelWidth = 300;
            TextComment.Location = new System.Drawing.Point(16, 94);
            TextComment.Margin = new Padding(0, 0, 16, 4);
            TextComment.Name = "TextComment";
            TextComment.Size = new System.Drawing.Size(904, 35);
            TextComment.TabIndex = 4;
            TextComment.TabStop = false;
            TextComment.TextAlign = HorizontalAlignment.Left;
            TextComment.UoM = null;
            TextComment.Value = null;
            TextComment.Visible = false;
            // 
            // StartBookScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Caption = "Start Booking";
            this.Controls.Add(TextComment);
            this.Controls.Add(ButtonLogout);
            this.Controls.Add(ButtonBookHours);
            this.Controls.Add(TextAssetDetails);
            this.Controls.Add(TextAsset);
            this.Controls.Add(TextProductionOrder);
            this.Controls.Add(TextResourceDetails);
            this.Controls.Add(TextResource);
            this.Name = "StartBookScreen";
            this.Size = new System.Drawing.Size(952, 431);
            this.ResumeLayout(false);
        }
    }
}
