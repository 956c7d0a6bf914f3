/*
 * Builds a dialog of tab pages holding a parent screen's custom fields and hands their edited
 * values back to that parent. InitializeScreenFromParent must run first: it resets the parent's
 * ExternalScreenFields, adds each matching field with its default value, groups the fields into
 * tabs by folder, then raises the parent's or the repeater's custom event. On unload, the current
 * value of every control whose name is a key in that dictionary is copied back into it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BxServiceCommon.Data;
using QualeTro.Controls;

namespace QualeTro.UI
{
	public class CustomExternalDataScreen : ScreenBase
	{
		/// <summary>
		/// Next vertical position for each tab page name: it starts at 16 and is replaced by
		/// whatever the base AddCustomField returns after each field is placed.
		/// </summary>
		private Dictionary<string, int> myCurrentControlVerticalCoordinate;
		private Dictionary<string, TabPage> myTabPages;

		private ScreenBase ParentScreen { get; set; }

		private BxDataRepeater DataRepeater { get; set; }

		public override bool IsCustomizable
		{
			get
			{
				return false;
			}
		}

		public void InitializeScreenFromParent(ScreenBase parentScreen, BxDataRepeater dataRepeater)
		{
			ParentScreen = parentScreen;
			ParentScreen.ExternalScreenFields = new Dictionary<string, object>();
			DataRepeater = dataRepeater;

			CustomFields = new Dictionary<Control, CustomScreenField>();
			myTabPages = new Dictionary<string, TabPage>();
			myCurrentControlVerticalCoordinate = new Dictionary<string, int>();

			foreach(var cF in parentScreen.PageCustomizationInfo.CustomFields)
			{
				// With no repeater, only visible fields that have no repeater of their own are
				// taken. With a repeater, every field bound to its name is taken, whether visible
				// or not. Adding a duplicate FieldName to the dictionary throws.
				if ((cF.Visible && DataRepeater == null && string.IsNullOrEmpty(cF.DataRepeater))
					|| (DataRepeater != null && cF.DataRepeater == DataRepeater.Name))
				{
					AddCustomField(cF);
					ParentScreen.ExternalScreenFields.Add(cF.FieldName, cF.DefaultValue);
				}
			}

			if (DataRepeater == null)
				ParentScreen.CustomEvent_ExtraScreen(this);
			else
				DataRepeater.CustomEvent_ExternalScreenLoad(this);
		}

		private void AddCustomField(CustomScreenField fi)
		{
			// A field with no folder lands on a "General" tab, which is created on first use like
			// any other folder's tab.
			var folderName = fi.FolderName ?? "General";
			if (!myTabPages.ContainsKey(folderName))
				InitializeNewTabPage(folderName);

			myCurrentControlVerticalCoordinate[folderName] = AddCustomField(myTabPages[folderName],
															myCurrentControlVerticalCoordinate[folderName], fi, false);
		}

		private void InitializeNewTabPage(string tabPageName)
		{
			var newTabPage = new TabPage();
			newTabPage.BackColor = ControlDefaults.WindowBackground;
			newTabPage.Name = tabPageName;
			newTabPage.Text = tabPageName;
			newTabPage.TabIndex = TabPages.TabPages.Count;
			TabPages.TabPages.Add(newTabPage);
			myTabPages.Add(tabPageName, newTabPage);
			myCurrentControlVerticalCoordinate.Add(tabPageName, 16);
		}

		public CustomExternalDataScreen()
		{
			InitializeComponent();
		}

		#region ScreenBase events

		public override void OnScreenLoad()
		{
		}

		public override void OnScreenUnload()
		{
			UpdateFieldValues();
		}

		#endregion

		private void ButtonDone_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void UpdateFieldValues()
		{
			// The search is recursive because the field controls sit inside tab pages, not
			// directly in this screen's Controls.
			foreach (Control c in GetControlsRecursive(Controls))
			{
				if (ParentScreen.ExternalScreenFields.ContainsKey(c.Name))
				{
					ParentScreen.ExternalScreenFields[c.Name] = Customization_GetFieldValue(c.Name);
				}
			}
		}

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ButtonDone = new QualeTro.Controls.BxButton();
			this.TabPages = new System.Windows.Forms.TabControl();
			this.SuspendLayout();
			// 
			// ButtonDone
			// 
			this.ButtonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonDone.CustomEventHandler = null;
			this.ButtonDone.HotKey = System.Windows.Forms.Keys.Escape;
			this.ButtonDone.Location = new System.Drawing.Point(16, 430);
			this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonDone.Name = "ButtonDone";
			this.ButtonDone.Size = new System.Drawing.Size(200, 50);
			this.ButtonDone.TabIndex = 2;
			this.ButtonDone.Text = "Done";
			this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
			// 
			// TabPages
			// 
			this.TabPages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TabPages.Location = new System.Drawing.Point(16, 19);
			this.TabPages.Name = "TabPages";
			this.TabPages.SelectedIndex = 0;
			this.TabPages.Size = new System.Drawing.Size(765, 392);
			this.TabPages.TabIndex = 3;
			// 
			// CustomExternalDataScreen
			// 
			this.AcceptButton = this.ButtonDone;
			this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TabPages);
			this.Controls.Add(this.ButtonDone);
			this.Name = "CustomizationExtraScreen";
			this.ScreenMode = AppLogicBaseInterfaces.ScreenMode.Dialog;
			this.ResumeLayout(false);
		}

		private QualeTro.Controls.BxButton ButtonDone;
		private System.Windows.Forms.TabControl TabPages;
	}
}
