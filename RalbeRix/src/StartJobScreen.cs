/*
 * Runs a Windows Forms screen where the operator enters a production-order resource and, for
 * machine or labor resources, an asset before pressing Start Setup or Start Job. Each user action
 * is forwarded to an IStartJobEvents object: button clicks, field validation, chooser button
 * clicks and chooser results. That object then calls back the public methods here to fill fields,
 * show or hide the asset and comment fields, and move focus. A resource scanned before the screen
 * opens is handed over through ScannedResourceID and sent to the events on the next activation.
 * Typed, scanned and chooser-picked values all end in OnResourceIDScanned or OnAssetCodeScanned,
 * so they are handled the same way.
 */
using System;
using System.Windows.Forms;
using AppLogicBaseInterfaces;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Events;
using NorreRio.Screens;
using BXMWData;
using ElmeBex;
using QualeTro.Controls;
using QualeTro.UI;

namespace RalbeRix.Screens
{
	public class StartJobScreen : ScreenBase, IStartJobScreen
	{
		private BxButton ButtonStartSetup;
		private BxButton ButtonStartJob;
		private BxButton ButtonLogout;
		private BxLabelledTextBox TextResource;
		private BxLabelledStaticTextBox TextResourceDetails;
		private BxLabelledStaticTextBox TextProductionOrder;
		private BxLabelledTextBox TextAsset;
		private BxLabelledStaticTextBox TextAssetDetails;
		private BxLabelledStaticTextBox TextComment;

		/// <summary>
		/// Получение отсканированного ресурсного штрих кода
		/// </summary>
		public string ScannedResourceID { get; set; }

		/// <summary>
		/// Assigned once in the constructor; the lifecycle overrides and every control handler call
		/// into it.
		/// </summary>
		private IStartJobEvents ScreenEvents { get; set; }

		private System.ComponentModel.IContainer components = null;

		public StartJobScreen()
		{
			InitializeComponent();
			// InitializeComponent runs first so the controls exist before this screen is passed to
			// GetStartJobEvents.
			ScreenEvents = AppLogic.Me.GetStartJobEvents(this);
		}

		public override void OnScreenLoad()
		{
			ScreenEvents.OnLoad();
		}

		public override void OnScreenUnload()
		{
			ScreenEvents.OnUnload();
		}


		public override void OnScreenActivate()
		{
			// Runs only when a resource was scanned before this screen was activated.
			if (!string.IsNullOrEmpty(ScannedResourceID))
			{
				// Заполняем поля в соотв. со значениями тек. объекта
				TextResource.Value = ScannedResourceID;
				ScreenEvents.OnResourceIDScanned(ScannedResourceID);
				// Cleared after one use, so a later activation with no new scan does not resend
				// the same resource ID to the events.
				ScannedResourceID = null; // использован, теряет актуальность
			}
		}

		public void SetCancelButtonCaption(bool comesFromRunningJobsScreen)
		{
			// The caption is only ever changed to "Cancel"; passing false does not restore
			// "Logout".
			if (comesFromRunningJobsScreen)
				ButtonLogout.Text = "Cancel";
		}

		/// <summary>
		/// The Escape hotkey also lands here, and even when SetCancelButtonCaption has relabelled
		/// the button "Cancel", the events still receive OnLogout.
		/// </summary>
		private void ButtonLogout_Click(Object sender, EventArgs e)
		{
			ScreenEvents.OnLogout();
		}

		public override void OnTimeOut()
		{
			ScreenEvents.OnTimeOut();
		}

		public void CloseScreen()
		{
			Close();
		}

		private void TextResource_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Fires on every validation of the field, including after a value was set from the
			// chooser.
			ScreenEvents.OnResourceIDScanned(TextResource.Text);
		}

		public void FocusOnResourceField()
		{
			TextResource.Focus();
		}

		public void FocusOnAssetField()
		{
			TextAsset.Focus();
		}

		private void ButtonStartSetup_Click(object sender, EventArgs e)
		{
			ScreenEvents.OnStartSetupPressed();
		}

		private void ButtonStartJob_Click(object sender, EventArgs e)
		{
			ScreenEvents.OnStartJobPressed();
		}

		public void FillResourceField(ProductionOrderResource resource)
		{
			// A null resource clears the three resource fields.
			if (resource == null)
			{
				TextResource.Text = "";
				TextResourceDetails.Text = "";
				TextProductionOrder.Text = "";
			}
			else
			{
				// The activity code is appended only when positive; e.g. ID "1250" with code 2
				// shows "1250-2", with code 0 just "1250".
				if (resource.ActivityCode > 0)
					TextResource.Text = resource.ID + "-" + resource.ActivityCode;
				else
					TextResource.Text = resource.ID;
				TextResourceDetails.Text = resource.Code + " - " + resource.Name;
				TextProductionOrder.Text = string.Format("#{0}: {1} - {2}", resource.ProductionOrderDocNum, resource.MainProductCode, resource.MainProductName);
			}
		}

		public void FillAssetField(object asset)
		{
			// Any other non-null type matches no branch and leaves both fields unchanged.
			if (asset is Item)
			{
				// Item is tested before Employee, and an Employee is shown by its UICode and
				// UIName.
				TextAsset.Text = (asset as Item).Code;
				TextAssetDetails.Text = (asset as Item).Name;
			}
			else if (asset is Employee)
			{
				TextAsset.Text = (asset as Employee).UICode;
				TextAssetDetails.Text = (asset as Employee).UIName;
			}
			else if (asset == null)
			{
				TextAsset.Text = "";
				TextAssetDetails.Text = "";
			}
		}

		private void TextAsset_CFLClick(object sender, EventArgs e)
		{
			ScreenEvents.OnAssetCFLClicked();
		}

		/// <summary>
		/// Results are routed by chooser id and by item type. An Employee is reported by its
		/// EmpNumber, not by the UICode that FillAssetField displays.
		/// </summary>
		public void OnItemReceivedFromChooser(string id, object item)
		{
			if (id == ResourcePickerEvents.CHOOSER_ID)
			{
				// The chooser result is turned into the scanned form
				// "DocEntry-LineNum-ActivityCode", e.g. 1250-3-2, so picking and scanning take the
				// same path. The cast assumes a "Resource" chooser always returns a
				// ProductionOrderResource.
				ScreenEvents.OnResourceIDScanned( (item as ProductionOrderResource).ProductionOrderDocEntry
												+ "-" + (item as ProductionOrderResource).LineNum
												+ "-" + (item as ProductionOrderResource).ActivityCode);
			}
			// These checks run even after the "Resource" branch, so they depend on the item type
			// alone.
			if (item is Item)
				ScreenEvents.OnAssetCodeScanned((item as Item).Code);
			if (item is Employee)
				ScreenEvents.OnAssetCodeScanned((item as Employee).EmpNumber.ToString());
		}

		/// <summary>
		/// Typed asset text goes to the same event as a chooser-picked code, on every validation of
		/// the field.
		/// </summary>
		private void TextAsset_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ScreenEvents.OnAssetCodeScanned(TextAsset.Text);
		}

		public void ClearEmployeeOnLogout()
		{
			SetEmployeeName(null);
		}

		/// <summary>
		/// Shows the asset field pair only for machine-center and labor resources, and sets the
		/// entry caption to L.Machine or L.Labor to match.
		/// </summary>
		public void EnableAssetField(ResourceTypes resType)
		{
			switch (resType)
			{
				case ResourceTypes.MachineCenter:
					TextAsset.Visible = true;
					TextAssetDetails.Visible = true;
					TextAsset.Caption = L.Machine;
					break;
				case ResourceTypes.Labor:
					TextAsset.Visible = true;
					TextAssetDetails.Visible = true;
					TextAsset.Caption = L.Labor;
					break;
				// Any other resource type hides both asset fields, so no machine or employee can
				// be entered for it.
				default:
					TextAsset.Visible = false;
					TextAssetDetails.Visible = false;
					break;
			}
		}

		private void TextResource_CFLClick(object sender, EventArgs e)
		{
			ScreenEvents.OnResourceCFLClicked();
		}

		public void DisableResourcePicking()
		{
			// Only the chooser button is disabled; the field still accepts typed or scanned input.
			TextResource.CFLButtonEnabled = false;
		}
		/// <summary>
		/// Changes only visibility; the comment text is set separately through FillCommentField.
		/// </summary>
		public void EnableCommentField(bool enabled)
		{
			TextComment.Visible = enabled;
		}

		public void FillCommentField(string note)
		{
			// An empty or null note keeps the previous comment text; this method never clears the
			// field.
			if (!string.IsNullOrEmpty(note))
				TextComment.Text = note;
		}

		/// <summary>
		/// The component container is disposed only on an explicit Dispose, not during
		/// finalization; the base class then releases the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The asset pair and the comment start hidden until EnableAssetField
		/// and EnableCommentField show them. The buttons get hotkeys F1, F2 and Escape. The static
		/// text boxes are skipped by Tab, so focus moves from resource to asset to the three
		/// buttons.
		/// </summary>
		private void InitializeComponent()
		{
			ButtonStartSetup = new BxButton();
			ButtonStartJob = new BxButton();
			ButtonLogout = new BxButton();
			TextResource = new BxLabelledTextBox();
			TextResourceDetails = new BxLabelledStaticTextBox();
			TextProductionOrder = new BxLabelledStaticTextBox();
			TextAsset = new BxLabelledTextBox();
			TextAssetDetails = new BxLabelledStaticTextBox();
			TextComment = new BxLabelledStaticTextBox();
			SuspendLayout();
			// 
			// ButtonStartSetup
			// 
			ButtonStartSetup.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			ButtonStartSetup.CustomEventHandler = null;
			ButtonStartSetup.HotKey = Keys.F1;
			ButtonStartSetup.Location = new System.Drawing.Point(16, 430);
			ButtonStartSetup.Margin = new Padding(0, 16, 16, 4);
			ButtonStartSetup.Name = "ButtonStartSetup";
			ButtonStartSetup.Size = new System.Drawing.Size(200, 50);
			ButtonStartSetup.TabIndex = 7;
			ButtonStartSetup.Text = "Start Setup";
			ButtonStartSetup.Click += new EventHandler(ButtonStartSetup_Click);
			// 
			// ButtonStartJob
			// 
			ButtonStartJob.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			ButtonStartJob.CustomEventHandler = null;
			ButtonStartJob.HotKey = Keys.F2;
			ButtonStartJob.Location = new System.Drawing.Point(232, 430);
			ButtonStartJob.Margin = new Padding(0, 16, 16, 4);
			ButtonStartJob.Name = "ButtonStartJob";
			ButtonStartJob.Size = new System.Drawing.Size(200, 50);
			ButtonStartJob.TabIndex = 8;
			ButtonStartJob.Text = "Start Job";
			ButtonStartJob.Click += new EventHandler(ButtonStartJob_Click);
			// 
			// ButtonLogout
			// 
			ButtonLogout.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			ButtonLogout.CustomEventHandler = null;
			ButtonLogout.HotKey = Keys.Escape;
			ButtonLogout.Location = new System.Drawing.Point(448, 430);
			ButtonLogout.Margin = new Padding(0, 16, 16, 4);
			ButtonLogout.Name = "ButtonLogout";
			ButtonLogout.Size = new System.Drawing.Size(200, 50);
			ButtonLogout.TabIndex = 9;
			ButtonLogout.Text = "Logout";
			ButtonLogout.Click += new EventHandler(ButtonLogout_Click);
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
			TextResource.Location = new System.Drawing.Point(15, 16);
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
			TextResourceDetails.Location = new System.Drawing.Point(596, 16);
			TextResourceDetails.Margin = new Padding(0, 0, 16, 4);
			TextResourceDetails.Name = "TextResourceDetails";
			TextResourceDetails.Size = new System.Drawing.Size(484, 35);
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
			TextProductionOrder.Location = new System.Drawing.Point(15, 55);
			TextProductionOrder.Margin = new Padding(0, 0, 16, 4);
			TextProductionOrder.Name = "TextProductionOrder";
			TextProductionOrder.Size = new System.Drawing.Size(1065, 35);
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
			TextAssetDetails.Location = new System.Drawing.Point(596, 133);
			TextAssetDetails.Margin = new Padding(0, 0, 16, 4);
			TextAssetDetails.Name = "TextAssetDetails";
			TextAssetDetails.Size = new System.Drawing.Size(484, 35);
			TextAssetDetails.TabIndex = 6;
			TextAssetDetails.TabStop = false;
			TextAssetDetails.TextAlign = HorizontalAlignment.Left;
			TextAssetDetails.UoM = null;
			TextAssetDetails.Value = null;
			TextAssetDetails.Visible = false;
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
			TextComment.Size = new System.Drawing.Size(1064, 35);
			TextComment.TabIndex = 4;
			TextComment.TabStop = false;
			TextComment.TextAlign = HorizontalAlignment.Left;
			TextComment.UoM = null;
			TextComment.Value = null;
			TextComment.Visible = false;
			// 
			// StartJobScreen
			// 
			AutoScaleMode = AutoScaleMode.None;
			Caption = "Start Job";
			Controls.Add(TextComment);
			Controls.Add(TextAssetDetails);
			Controls.Add(TextAsset);
			Controls.Add(TextProductionOrder);
			Controls.Add(TextResourceDetails);
			Controls.Add(TextResource);
			Controls.Add(ButtonLogout);
			Controls.Add(ButtonStartJob);
			Controls.Add(ButtonStartSetup);
			FocusedControlOnActivate = TextResource;
			Name = "StartJobScreen";
			Size = new System.Drawing.Size(1098, 500);
			ResumeLayout(false);
		}

	}
}
