/*
 * Shows a settings dialog that loads the caller's ClientConfiguration into its controls when it is
 * built, and copies the edited values back into that same object only when OK is pressed. Each
 * database lookup is tied to the server URL. Typing a URL, picking a discovered server or opening
 * the dialog all run GetDatabases, which rebuilds the database list and refocuses the name held in
 * SelectedDatabase. Server discovery runs on a BackgroundWorker, and its completion handler
 * applies the chosen address on the UI thread. Only the constructor that takes a configuration and
 * translator type prepares the dialog for use.
 */
using System;
using System.Windows.Forms;
using BxServiceBroker.Admin.Data;
using System.Collections.Generic;
using QualeTro.Controls;
using QualeTro.Properties;
using System.Drawing;

namespace QualeTro.UI
{
	public class FormConfiguration : FormBase
	{
		#region Controls

		private BxTitleButton TitleClose;
		private Panel PanelContent;
		private BxLabelledTextBox TextServerURL;
		private BxButton ButtonCancel;
		private BxButton ButtonOK;
		private BxLabelledTextBox TextDefaultUserID;
		private BxSizeGrip SizeGrip;

		private BxVScrollBar ScrollBar;
		/// <summary>
		/// Lists one FontSize row per LayoutSize value, and its focused row decides the stored font
		/// size on OK.
		/// </summary>
		private BxDataRepeater DataFontSize;
		private BxLabelledStaticTextBox LabelFontSize;
		private Panel PanelDatabaseVisualizer;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement2;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement3;

		private BxVScrollBar bxVScrollBar1;
		/// <summary>
		/// Lists Database rows for the current server URL, and SetSelectedDatabase reads its
		/// focused row.
		/// </summary>
		private BxDataRepeater DataDatabases;
		private BxLabelledStaticTextBox TextDatabase;
		private BxLabelledTextBox TextPassword;
		private TabControl TabPages;
		private TabPage TabGeneral;
		private TabPage TabAppearance;
		private Panel PanelFontVisualizer;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
		private BxLabelledCheckBox ChkDesktopMode;
		/// <summary>
		/// Runs server discovery off the UI thread, with DoWork and RunWorkerCompleted wired in
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorkerScan;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement4;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement6;
		private BxLabelledCheckBox ChkCustomization;
		private TabPage TabLanguage;
		private Panel PanelLanguageVisualizer;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement7;
		private BxDataRepeaterValueElement bxDataRepeaterValueElement9;
		private BxLabelledStaticTextBox LabelLanguage;
		/// <summary>
		/// Lists the fixed Language rows, and its focused row's Code is stored on OK.
		/// </summary>
		private BxDataRepeater DataLanguages;
		private BxVScrollBar bxVScrollBar2;
		private BxLabelledTextBox TextCompanyLogo;
		private BxLabelledCheckBox ChkTesterMode;

		#endregion

		#region Fields

		/// <summary>
		/// Values the dialog reads on open and writes back only on OK. DefaultFontSize holds a
		/// LayoutSize name, and Language holds a culture code, with an empty code meaning the
		/// company default.
		/// </summary>
		public class ClientConfiguration
		{
			public string ServerURL { get; set; }
			public string DefaultUserID { get; set; }
			public string DefaultFontSize { get; set; }
			public string Database { get; set; }
			public string Password { get; set; }
			public string Language { get; set; }
			public bool DesktopMode { get; set; }
			public bool CustomizationAssist { get; set; }
			public string CompanyLogo { get; set; }
			public bool TesterMode { get; set; }
		}

		/// <summary>
		/// Stays false from construction until OK is pressed. The caller reads it after the dialog
		/// closes to decide whether to persist Configuration.
		/// </summary>
		public bool SaveSettings { get; set; }
		/// <summary>
		/// Holds the caller's object, which ButtonOK_Click edits in place.
		/// </summary>
		private ClientConfiguration Configuration { get; set; }
		/// <summary>
		/// Carries the chosen database name across list reloads. It is null only before the first
		/// GetDatabases, and empty when nothing is focused.
		/// </summary>
		private string SelectedDatabase { get; set; }
		/// <summary>
		/// Written by DoWork on the worker thread and read only in RunWorkerCompleted, after the
		/// worker has finished.
		/// </summary>
		protected List<BxServiceClientLib.DiscoveryClient.ServerInfo> myServers;

		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// Row type for the font size list. Name and Description come from translation keys built
		/// from the LayoutSize name.
		/// </summary>
		public class FontSize
		{
			public LayoutSize LayoutSize { get; set; }
			public string Name { get; set; }
			public string Description { get; set; }
		}

		/// <summary>
		/// Row type for the database list. The visualizer elements bind to CompanyName and
		/// DatabaseName by the DataField strings set in InitializeComponent, so renaming a property
		/// breaks that display.
		/// </summary>
		public class Database
		{
			public string CompanyName { get; set; }
			public string DatabaseName { get; set; }
		}

		/// <summary>
		/// Row type for the language list. The visualizer binds Flag and Name through DataField
		/// strings.
		/// </summary>
		public class Language
		{
			public string Code { get; set; }
			public string Name { get; set; }
			public Bitmap Flag { get; set; }
		}

		public FormConfiguration()
		{
			// Below InitializeComponent is needed by VS designer only, do not use it!
			this.InitializeComponent();
		}

		public FormConfiguration(ClientConfiguration configuration, Type translatorType)
		{
			this.Configuration = configuration;
			this.Text = "Configuration";

			// The translator must be set up before any GetTranslatedText call below, so the dialog
			// appears in the stored language.
			ControlDefaults.InitializeTranslatorEngine(translatorType, configuration.Language);
			// The dialog itself is always laid out at Small, whatever font size is stored. This
			// must be set before the default font and layout ratio below are read.
			ControlDefaults.LayoutSize = LayoutSize.Small;
			
			this.SaveSettings = false;
			// Runs after LayoutSize is forced to Small, so the designer layout is created before
			// the scaling below adjusts it.
			this.InitializeComponent();

			this.PanelContent.Font = ControlDefaults.GetDefaultFont(this);

			// Scales the whole window by the layout ratio. For example, a width of 900 with a
			// ratio of 0.75 becomes 675.
			float ratio = ControlDefaults.GetLayoutRatio();
			this.Width = Convert.ToInt32(this.Width * ratio);
			this.Height = Convert.ToInt32(this.Height * ratio);

			// Hands only PanelContent's controls to ControlDefaults, so TitleClose, which sits
			// directly on the form, is not included.
			ControlDefaults.PerformLayoutChangeOnControlCollection(this.PanelContent.Controls);
			
			List<FontSize> fontSizes = new List<FontSize>();
			FontSize defaultFontSize = null;

			// Each tab caption's designer text is used as the translation key.
			this.TabAppearance.Text = ControlDefaults.GetTranslatedText(this.TabAppearance.Text);
			this.TabGeneral.Text = ControlDefaults.GetTranslatedText(this.TabGeneral.Text);
			this.TabLanguage.Text = ControlDefaults.GetTranslatedText(this.TabLanguage.Text);
			this.Text = ControlDefaults.GetTranslatedText(this.Text);

			// Rows follow the declaration order of LayoutSize.
			foreach (LayoutSize layoutSize in Enum.GetValues(typeof(LayoutSize)))
			{
				FontSize fontSize = new FontSize();
				fontSize.LayoutSize = layoutSize;
				// For Small, the keys are "SmallFontName" and "SmallFontDescription".
				fontSize.Name = ControlDefaults.GetTranslatedText(layoutSize.ToString() + "FontName");
				fontSize.Description = ControlDefaults.GetTranslatedText(layoutSize.ToString() + "FontDescription");

				// The stored font size wins wherever it falls in the enum order, and Normal is
				// used only while nothing has matched yet. An unknown or null stored name
				// therefore falls back to Normal.
				if ((fontSize.LayoutSize.ToString() == Configuration.DefaultFontSize) || ((fontSize.LayoutSize == LayoutSize.Normal) && (defaultFontSize == null)))
					defaultFontSize = fontSize;

				fontSizes.Add(fontSize);
			}

			this.DataFontSize.Visualizer = this.PanelFontVisualizer;
			this.DataFontSize.DataSource = fontSizes;
			// Focuses the very row object placed in the list, or stays null only if LayoutSize has
			// no Normal value and nothing matched.
			this.DataFontSize.FocusedItem = defaultFontSize;

			this.DataDatabases.Visualizer = this.PanelDatabaseVisualizer;

			List<Language> languages = new List<Language>();
			// The company default row uses an empty Code, which is also what ButtonOK_Click stores
			// when it is chosen.
			languages.Add(new Language() { Name = ControlDefaults.GetTranslatedText("LanguageCompanyDefault"), Code = "", Flag = Resources.FlagCompany });
			languages.Add(new Language() { Name = ControlDefaults.GetTranslatedText("LanguageEnglish"), Code = "en-US", Flag = Resources.FlagEn });
			languages.Add(new Language() { Name = ControlDefaults.GetTranslatedText("LanguageHungarian"), Code = "hu-HU", Flag = Resources.FlagHu });
			languages.Add(new Language() { Name = ControlDefaults.GetTranslatedText("LanguageGerman"), Code = "de-DE", Flag = Resources.FlagDe });
			languages.Add(new Language() { Name = ControlDefaults.GetTranslatedText("LanguageCzech"), Code = "cs-CZ", Flag = Resources.FlagCz });
			languages.Add(new Language() { Name = ControlDefaults.GetTranslatedText("LanguageFrench"), Code = "fr-FR", Flag = Resources.FlagFr });

			// A null or unknown language code falls back to the first entry.
			Language focusedLanguage = languages[0];
			foreach (Language lang in languages)
			{
				// For a stored "de-DE", the loop stops at the German row.
				if (lang.Code == configuration.Language)
				{
					focusedLanguage = lang;
					break;
				}
			}

			this.DataLanguages.Visualizer = PanelLanguageVisualizer;
			this.DataLanguages.DataSource = languages;
			this.DataLanguages.FocusedItem = focusedLanguage;

			// Stored values are loaded through Value, but ButtonOK_Click reads the text boxes back
			// through Text.
			this.TextServerURL.Value = this.Configuration.ServerURL;
			this.TextDefaultUserID.Value = this.Configuration.DefaultUserID;
			this.TextPassword.Value = this.Configuration.Password;
			// This must be set before GetDatabases so that the stored database is refocused in the
			// fetched list.
			this.SelectedDatabase = this.Configuration.Database;
			this.ChkDesktopMode.Value = this.Configuration.DesktopMode;
			this.ChkCustomization.Value = this.Configuration.CustomizationAssist;
			this.TextCompanyLogo.Value = this.Configuration.CompanyLogo;
			this.ChkTesterMode.Value = this.Configuration.TesterMode;

			// Runs before the form is shown. A lookup error therefore shows its message box before
			// the dialog appears.
			this.GetDatabases();

			// Centers after the window has been scaled, so the scaled size is used.
			CenterToScreen();
		}

		#endregion

		#region Discover

		/// <summary>
		/// Starts a scan from OnShown or from the server URL field's button.
		/// </summary>
		protected void DiscoverAndChoose()
		{
			// The cursor is reset in RunWorkerCompleted. A scan still running is left to end.
			if (this.backgroundWorkerScan.IsBusy) return;
			this.Cursor = Cursors.WaitCursor;
			this.backgroundWorkerScan.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on a worker thread, so it only stores the result and touches no control.
		/// RunWorkerCompleted runs back on the thread that started the worker.
		/// </summary>
		private void backgroundWorkerScan_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// DiscoverServers blocks this worker thread, and any exception it throws reaches
			// RunWorkerCompleted as e.Error.
			BxServiceClientLib.DiscoveryClient discoveryClient = new BxServiceClientLib.DiscoveryClient();
			this.myServers = discoveryClient.DiscoverServers();
		}

		/// <summary>
		/// Runs on the UI thread once DoWork ends. It either reports an error, reports that no
		/// servers were found, or applies one server.
		/// </summary>
		private void backgroundWorkerScan_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			this.Cursor = Cursors.Arrow;

			// A failed scan shows its error, not a list.
			if (e.Error != null)
				MessageBox.Show(e.Error.Message);
			else if (this.myServers == null || this.myServers.Count == 0)
			{
				MessageBox.Show(ControlDefaults.GetTranslatedText("No servers found"));
			}
			else
			{
				// Remains null if the chooser is cancelled, in which case the URL and database
				// list stay unchanged.
				QualeTro.UI.DiscoveredServerChooser.ServerInfo selectedServer = null;

				// A single discovered server is taken without asking the user.
				if (this.myServers.Count == 1)
				{
					// Wraps the library's ServerInfo in the chooser's own ServerInfo type, so a
					// single server follows the same path as a chosen one.
					selectedServer = new QualeTro.UI.DiscoveredServerChooser.ServerInfo(this.myServers[0]);
				}
				else
				{
					// The using block disposes the chooser once its choice has been read.
					using (QualeTro.UI.DiscoveredServerChooser discoveredServerChooser = new QualeTro.UI.DiscoveredServerChooser(this.myServers))
					{
						if (discoveredServerChooser.ShowDialog(this) == DialogResult.OK)
						{
							selectedServer = discoveredServerChooser.SelectedServer;
						}
					}

				}

				if (selectedServer != null)
				{
					// Setting the text in code does not raise the validating event, so the
					// database list is refreshed explicitly.
					this.TextServerURL.Text = selectedServer.Address;

					// SelectedDatabase is left untouched here, so a database of the same name on
					// the new server is refocused.
					this.GetDatabases();
				}
			}
		}

		/// <summary>
		/// Calls the base first so the dialog is on screen before discovery starts.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			//Call DiscoverAndChoose() if there is no default value specified for server URL
			if (string.IsNullOrEmpty(this.TextServerURL.Text))
			{
				this.DiscoverAndChoose();
			}

		}

		#endregion

		#region Events

		/// <summary>
		/// The title button is created with CausesValidation false, so moving focus to it does not
		/// trigger validation of the server URL box.
		/// </summary>
		private void TitleClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Closes without touching Configuration, so SaveSettings stays false.
		/// </summary>
		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// This writes into the same ClientConfiguration object the caller passed in. SaveSettings
		/// tells the caller whether it was changed.
		/// </summary>
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// Set before the copying below.
			this.SaveSettings = true;

			this.Configuration.ServerURL = this.TextServerURL.Text;
			this.Configuration.DefaultUserID = this.TextDefaultUserID.Text;
			// DefaultFontSize stores the LayoutSize name, which the constructor compares against.
			this.Configuration.DefaultFontSize = (this.DataFontSize.FocusedItem as FontSize).LayoutSize.ToString();
			// Reads the current focus of the database list before it is copied.
			this.SetSelectedDatabase();
			this.Configuration.Database = this.SelectedDatabase;
			this.Configuration.Password = this.TextPassword.Text;
			this.Configuration.DesktopMode = this.ChkDesktopMode.Value;
			this.Configuration.CustomizationAssist = this.ChkCustomization.Value;
			// An empty Code is stored for the company default row.
			this.Configuration.Language = (this.DataLanguages.FocusedItem as Language).Code;
			this.Configuration.CompanyLogo = this.TextCompanyLogo.Text;
			this.Configuration.TesterMode = this.ChkTesterMode.Value;

			this.Close();
		}

		private void ButtonTest_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs when the server URL box validates.
		/// </summary>
		private void TextServerURL_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Keeps the current choice first, so that GetDatabases can refocus a database of the
			// same name on the new server.
			this.SetSelectedDatabase();
			this.GetDatabases();
		}

		/// <summary>
		/// Queries the server at TextServerURL.Text for its database entries, replaces the list,
		/// refocuses SelectedDatabase by name and then syncs SelectedDatabase back from the focus.
		/// It is called from the constructor, from URL validation and after discovery.
		/// </summary>
		private void GetDatabases()
		{
			try
			{
				// Set inside the try so the finally block resets it on every exit path.
				this.Cursor = Cursors.WaitCursor;

				// Returning here leaves the list as it was; the finally block still restores the
				// cursor.
				if (string.IsNullOrEmpty(this.TextServerURL.Text))
					return;

				// The client is built from the URL text, with fixed values for the other
				// arguments, and is used here only for GetDatabaseEntries.
				BxServiceClientLib.BxServiceClientBase bxServiceClientBase = new BxServiceClientLib.BxServiceClientBase(
						 new Uri(this.TextServerURL.Text), "?", "?", "?", "?", "en-US", null, null, null);
				
				List<Database> databases = new List<Database>();

				Database selectedDatabase = null;

				// Any failure from this call is caught below, like a bad address.
				foreach (BrokerDatabaseEntry db in bxServiceClientBase.GetDatabaseEntries())
				{
					Database database = new Database() { CompanyName = db.CompanyName, DatabaseName = db.DatabaseName };
					databases.Add(database);

					// Matching is by DatabaseName only. If the name appears twice, the last entry
					// is focused.
					if (database.DatabaseName == this.SelectedDatabase)
						selectedDatabase = database;
				}

				// Replaces the previous server's list outright.
				this.DataDatabases.DataSource = databases;

				// Falls back to the first entry. On an empty list nothing is focused, and
				// SelectedDatabase becomes an empty string.
				if (selectedDatabase != null)
					this.DataDatabases.FocusedItem = selectedDatabase;
				else if (this.DataDatabases.DataSource.Count > 0)
					this.DataDatabases.FocusedIndex = 0;

				// For example, if the stored "DB1" is not on the new server, the first entry's
				// name becomes SelectedDatabase, and later reloads refocus that name.
				this.SetSelectedDatabase();
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				// Clears the list so databases from the previous server are not kept after a
				// failed lookup. A malformed address also lands here, because the Uri constructor
				// throws.
				this.DataDatabases.DataSource = new List<Database>();
				// Resyncs SelectedDatabase with the emptied list.
				this.SetSelectedDatabase();
			}
			finally
			{
				// Restores the cursor after success, an early return or an error.
				this.Cursor = Cursors.Arrow;
			}

		}

		/// <summary>
		/// Shared by OK, URL validation and GetDatabases to read the focused row's name.
		/// </summary>
		private void SetSelectedDatabase()
		{
			// With no focused item this gives an empty string rather than null.
			this.SelectedDatabase = this.DataDatabases.FocusedItem == null ? "" : (this.DataDatabases.FocusedItem as Database).DatabaseName;
		}

		/// <summary>
		/// Raised by the button on the server URL field, and starts the same scan as OnShown.
		/// </summary>
		private void TextServerURL_CFLClick(object sender, EventArgs e)
		{
			this.DiscoverAndChoose();
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfiguration));
			this.PanelContent = new System.Windows.Forms.Panel();
			this.SizeGrip = new BxSizeGrip();
			this.TabPages = new System.Windows.Forms.TabControl();
			this.TabGeneral = new System.Windows.Forms.TabPage();
			this.TextDatabase = new BxLabelledStaticTextBox();
			this.bxVScrollBar1 = new BxVScrollBar();
			this.TextPassword = new BxLabelledTextBox();
			this.TextServerURL = new BxLabelledTextBox();
			this.PanelDatabaseVisualizer = new System.Windows.Forms.Panel();
			this.bxDataRepeaterValueElement4 = new BxDataRepeaterValueElement();
			this.bxDataRepeaterValueElement2 = new BxDataRepeaterValueElement();
			this.bxDataRepeaterValueElement3 = new BxDataRepeaterValueElement();
			this.TextDefaultUserID = new BxLabelledTextBox();
			this.DataDatabases = new BxDataRepeater();
			this.TabAppearance = new System.Windows.Forms.TabPage();
			this.ChkTesterMode = new BxLabelledCheckBox();
			this.TextCompanyLogo = new BxLabelledTextBox();
			this.ChkCustomization = new BxLabelledCheckBox();
			this.PanelFontVisualizer = new System.Windows.Forms.Panel();
			this.bxDataRepeaterValueElement6 = new BxDataRepeaterValueElement();
			this.bxDataRepeaterValueElement5 = new BxDataRepeaterValueElement();
			this.bxDataRepeaterValueElement1 = new BxDataRepeaterValueElement();
			this.ChkDesktopMode = new BxLabelledCheckBox();
			this.LabelFontSize = new BxLabelledStaticTextBox();
			this.ScrollBar = new BxVScrollBar();
			this.DataFontSize = new BxDataRepeater();
			this.TabLanguage = new System.Windows.Forms.TabPage();
			this.PanelLanguageVisualizer = new System.Windows.Forms.Panel();
			this.bxDataRepeaterValueElement7 = new BxDataRepeaterValueElement();
			this.bxDataRepeaterValueElement9 = new BxDataRepeaterValueElement();
			this.LabelLanguage = new BxLabelledStaticTextBox();
			this.DataLanguages = new BxDataRepeater();
			this.bxVScrollBar2 = new BxVScrollBar();
			this.ButtonCancel = new BxButton();
			this.ButtonOK = new BxButton();
			this.TitleClose = new BxTitleButton();
			this.backgroundWorkerScan = new System.ComponentModel.BackgroundWorker();
			this.PanelContent.SuspendLayout();
			this.TabPages.SuspendLayout();
			this.TabGeneral.SuspendLayout();
			this.PanelDatabaseVisualizer.SuspendLayout();
			this.TabAppearance.SuspendLayout();
			this.PanelFontVisualizer.SuspendLayout();
			this.TabLanguage.SuspendLayout();
			this.PanelLanguageVisualizer.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelContent
			// 
			this.PanelContent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PanelContent.Controls.Add(this.SizeGrip);
			this.PanelContent.Controls.Add(this.TabPages);
			this.PanelContent.Controls.Add(this.ButtonCancel);
			this.PanelContent.Controls.Add(this.ButtonOK);
			this.PanelContent.Font = new System.Drawing.Font("Tahoma", 20F);
			this.PanelContent.Location = new System.Drawing.Point(4, 38);
			this.PanelContent.Name = "PanelContent";
			this.PanelContent.Size = new System.Drawing.Size(901, 551);
			this.PanelContent.TabIndex = 44;
			// 
			// SizeGrip
			// 
			this.SizeGrip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SizeGrip.BackColor = System.Drawing.Color.Transparent;
			this.SizeGrip.Location = new System.Drawing.Point(712, 532);
			this.SizeGrip.MinHeight = 440;
			this.SizeGrip.MinWidth = 766;
			this.SizeGrip.Name = "SizeGrip";
			this.SizeGrip.Size = new System.Drawing.Size(189, 16);
			this.SizeGrip.TabIndex = 45;
			this.SizeGrip.TabStop = false;
			this.SizeGrip.Text = "bxSizeGrip1";
			// 
			// TabPages
			// 
			this.TabPages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TabPages.Controls.Add(this.TabGeneral);
			this.TabPages.Controls.Add(this.TabAppearance);
			this.TabPages.Controls.Add(this.TabLanguage);
			this.TabPages.Location = new System.Drawing.Point(0, 0);
			this.TabPages.Multiline = true;
			this.TabPages.Name = "TabPages";
			this.TabPages.SelectedIndex = 0;
			this.TabPages.Size = new System.Drawing.Size(901, 464);
			this.TabPages.TabIndex = 0;
			// 
			// TabGeneral
			// 
			this.TabGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.TabGeneral.Controls.Add(this.TextDatabase);
			this.TabGeneral.Controls.Add(this.bxVScrollBar1);
			this.TabGeneral.Controls.Add(this.TextPassword);
			this.TabGeneral.Controls.Add(this.TextServerURL);
			this.TabGeneral.Controls.Add(this.PanelDatabaseVisualizer);
			this.TabGeneral.Controls.Add(this.TextDefaultUserID);
			this.TabGeneral.Controls.Add(this.DataDatabases);
			this.TabGeneral.Location = new System.Drawing.Point(4, 42);
			this.TabGeneral.Name = "TabGeneral";
			this.TabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.TabGeneral.Size = new System.Drawing.Size(893, 418);
			this.TabGeneral.TabIndex = 0;
			this.TabGeneral.Text = "General";
			// 
			// TextDatabase
			// 
			this.TextDatabase.Caption = "Database";
			this.TextDatabase.CustomLabel = "Database";
			this.TextDatabase.CustomValue = null;
			this.TextDatabase.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TextDatabase.IsCustomControl = false;
			this.TextDatabase.LabelWidth = 300;
			this.TextDatabase.Location = new System.Drawing.Point(17, 53);
			this.TextDatabase.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextDatabase.Name = "TextDatabase";
			this.TextDatabase.Size = new System.Drawing.Size(299, 35);
			this.TextDatabase.TabIndex = 1;
			this.TextDatabase.TabStop = false;
			this.TextDatabase.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextDatabase.UoM = null;
			this.TextDatabase.Value = null;
			// 
			// bxVScrollBar1
			// 
			this.bxVScrollBar1.Location = new System.Drawing.Point(843, 53);
			this.bxVScrollBar1.Maximum = 1;
			this.bxVScrollBar1.Name = "bxVScrollBar1";
			this.bxVScrollBar1.Size = new System.Drawing.Size(35, 261);
			this.bxVScrollBar1.SmallChange = 22;
			this.bxVScrollBar1.TabIndex = 11;
			this.bxVScrollBar1.TabStop = false;
			this.bxVScrollBar1.Text = "bxVScrollBar1";
			this.bxVScrollBar1.Value = 0;
			// 
			// TextPassword
			// 
			this.TextPassword.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextPassword.AutoClickButtonOnTabPress = null;
			this.TextPassword.Caption = "Password";
			this.TextPassword.CustomEventHandler = null;
			this.TextPassword.CustomLabel = "Password";
			this.TextPassword.CustomValue = null;
			this.TextPassword.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TextPassword.IsCustomControl = false;
			this.TextPassword.LabelWidth = 300;
			this.TextPassword.Location = new System.Drawing.Point(17, 356);
			this.TextPassword.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextPassword.MaxLength = 32767;
			this.TextPassword.Name = "TextPassword";
			this.TextPassword.PasswordChar = '*';
			this.TextPassword.ReadOnly = false;
			this.TextPassword.Size = new System.Drawing.Size(861, 35);
			this.TextPassword.TabIndex = 3;
			this.TextPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextPassword.UoM = null;
			this.TextPassword.Value = null;
			// 
			// TextServerURL
			// 
			this.TextServerURL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextServerURL.AutoClickButtonOnTabPress = null;
			this.TextServerURL.Caption = "Server URL";
			this.TextServerURL.CFLButtonEnabled = true;
			this.TextServerURL.CustomEventHandler = null;
			this.TextServerURL.CustomLabel = "Server URL";
			this.TextServerURL.CustomValue = "";
			this.TextServerURL.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TextServerURL.IsCustomControl = false;
			this.TextServerURL.LabelWidth = 300;
			this.TextServerURL.Location = new System.Drawing.Point(17, 14);
			this.TextServerURL.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextServerURL.MaxLength = 32767;
			this.TextServerURL.Name = "TextServerURL";
			this.TextServerURL.PasswordChar = '\0';
			this.TextServerURL.ReadOnly = false;
			this.TextServerURL.Size = new System.Drawing.Size(861, 35);
			this.TextServerURL.TabIndex = 0;
			this.TextServerURL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextServerURL.UoM = null;
			this.TextServerURL.Value = "";
			this.TextServerURL.CFLClick += new System.EventHandler(this.TextServerURL_CFLClick);
			this.TextServerURL.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextServerURL_TextBoxValidating);
			// 
			// PanelDatabaseVisualizer
			// 
			this.PanelDatabaseVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
			this.PanelDatabaseVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
			this.PanelDatabaseVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
			this.PanelDatabaseVisualizer.Location = new System.Drawing.Point(341, 74);
			this.PanelDatabaseVisualizer.Name = "PanelDatabaseVisualizer";
			this.PanelDatabaseVisualizer.Size = new System.Drawing.Size(429, 64);
			this.PanelDatabaseVisualizer.TabIndex = 12;
			this.PanelDatabaseVisualizer.Visible = false;
			// 
			// bxDataRepeaterValueElement4
			// 
			this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(3, 2);
			this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
			this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(56, 56);
			this.bxDataRepeaterValueElement4.TabIndex = 9;
			this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
			this.bxDataRepeaterValueElement4.UoM = null;
			this.bxDataRepeaterValueElement4.ValueType = QualeTro.Utilities.Types.Image;
			// 
			// bxDataRepeaterValueElement2
			// 
			this.bxDataRepeaterValueElement2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.bxDataRepeaterValueElement2.DataField = "DatabaseName";
			this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
			this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(65, 37);
			this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
			this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(361, 22);
			this.bxDataRepeaterValueElement2.TabIndex = 7;
			this.bxDataRepeaterValueElement2.Text = "Warehouse";
			this.bxDataRepeaterValueElement2.UoM = null;
			// 
			// bxDataRepeaterValueElement3
			// 
			this.bxDataRepeaterValueElement3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.bxDataRepeaterValueElement3.DataField = "CompanyName";
			this.bxDataRepeaterValueElement3.Font = new System.Drawing.Font("Tahoma", 20F);
			this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(65, 2);
			this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
			this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(361, 33);
			this.bxDataRepeaterValueElement3.TabIndex = 6;
			this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
			this.bxDataRepeaterValueElement3.UoM = null;
			// 
			// TextDefaultUserID
			// 
			this.TextDefaultUserID.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextDefaultUserID.AutoClickButtonOnTabPress = null;
			this.TextDefaultUserID.Caption = "Default User";
			this.TextDefaultUserID.CustomEventHandler = null;
			this.TextDefaultUserID.CustomLabel = "Default User";
			this.TextDefaultUserID.CustomValue = null;
			this.TextDefaultUserID.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TextDefaultUserID.IsCustomControl = false;
			this.TextDefaultUserID.LabelWidth = 300;
			this.TextDefaultUserID.Location = new System.Drawing.Point(17, 317);
			this.TextDefaultUserID.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextDefaultUserID.MaxLength = 32767;
			this.TextDefaultUserID.Name = "TextDefaultUserID";
			this.TextDefaultUserID.PasswordChar = '\0';
			this.TextDefaultUserID.ReadOnly = false;
			this.TextDefaultUserID.Size = new System.Drawing.Size(861, 35);
			this.TextDefaultUserID.TabIndex = 2;
			this.TextDefaultUserID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextDefaultUserID.UoM = null;
			this.TextDefaultUserID.Value = null;
			// 
			// DataDatabases
			// 
			this.DataDatabases.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DataDatabases.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.DataDatabases.CustomEventHandler = null;
			this.DataDatabases.CustomInternalDataEventHandler = null;
			this.DataDatabases.CustomLabel = null;
			this.DataDatabases.CustomValue = null;
			this.DataDatabases.DataSource = null;
			this.DataDatabases.DefaultImage = global::QualeTro.Properties.Resources.PickerCompany;
			this.DataDatabases.FocusedIndex = -1;
			this.DataDatabases.FocusedItem = null;
			this.DataDatabases.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DataDatabases.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.DataDatabases.HasCustomExternalScreen = false;
			this.DataDatabases.Header = null;
			this.DataDatabases.IsCustomControl = false;
			this.DataDatabases.Location = new System.Drawing.Point(318, 53);
			this.DataDatabases.Name = "DataDatabases";
			this.DataDatabases.ScrollBar = this.bxVScrollBar1;
			this.DataDatabases.SelectedSortingMethod = null;
			this.DataDatabases.SelectedSortingMethodIsAscending = false;
			this.DataDatabases.ShowHeaderCaptions = false;
			this.DataDatabases.Size = new System.Drawing.Size(525, 261);
			this.DataDatabases.SortingMethods = null;
			this.DataDatabases.TabIndex = 1;
			this.DataDatabases.Text = "bxDataRepeater1";
			this.DataDatabases.Visualizer = null;
			// 
			// TabAppearance
			// 
			this.TabAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.TabAppearance.Controls.Add(this.ChkTesterMode);
			this.TabAppearance.Controls.Add(this.TextCompanyLogo);
			this.TabAppearance.Controls.Add(this.ChkCustomization);
			this.TabAppearance.Controls.Add(this.PanelFontVisualizer);
			this.TabAppearance.Controls.Add(this.ChkDesktopMode);
			this.TabAppearance.Controls.Add(this.LabelFontSize);
			this.TabAppearance.Controls.Add(this.ScrollBar);
			this.TabAppearance.Controls.Add(this.DataFontSize);
			this.TabAppearance.Location = new System.Drawing.Point(4, 42);
			this.TabAppearance.Name = "TabAppearance";
			this.TabAppearance.Padding = new System.Windows.Forms.Padding(3);
			this.TabAppearance.Size = new System.Drawing.Size(893, 418);
			this.TabAppearance.TabIndex = 1;
			this.TabAppearance.Text = "Appearance";
			// 
			// ChkTesterMode
			// 
			this.ChkTesterMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ChkTesterMode.Caption = "Tester Mode";
			this.ChkTesterMode.CustomLabel = "Tester Mode";
			this.ChkTesterMode.CustomValue = "N";
			this.ChkTesterMode.Font = new System.Drawing.Font("Tahoma", 20F);
			this.ChkTesterMode.IsCustomControl = false;
			this.ChkTesterMode.LabelWidth = 300;
			this.ChkTesterMode.Location = new System.Drawing.Point(17, 370);
			this.ChkTesterMode.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.ChkTesterMode.Name = "ChkTesterMode";
			this.ChkTesterMode.Size = new System.Drawing.Size(335, 35);
			this.ChkTesterMode.TabIndex = 12;
			this.ChkTesterMode.Value = false;
			// 
			// TextCompanyLogo
			// 
			this.TextCompanyLogo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextCompanyLogo.AutoClickButtonOnTabPress = null;
			this.TextCompanyLogo.Caption = "Company Logo";
			this.TextCompanyLogo.CFLButtonEnabled = true;
			this.TextCompanyLogo.CustomEventHandler = null;
			this.TextCompanyLogo.CustomLabel = "Company Logo";
			this.TextCompanyLogo.CustomValue = "";
			this.TextCompanyLogo.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TextCompanyLogo.IsCustomControl = false;
			this.TextCompanyLogo.LabelWidth = 300;
			this.TextCompanyLogo.Location = new System.Drawing.Point(16, 331);
			this.TextCompanyLogo.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextCompanyLogo.MaxLength = 32767;
			this.TextCompanyLogo.Name = "TextCompanyLogo";
			this.TextCompanyLogo.PasswordChar = '\0';
			this.TextCompanyLogo.ReadOnly = false;
			this.TextCompanyLogo.Size = new System.Drawing.Size(861, 35);
			this.TextCompanyLogo.TabIndex = 11;
			this.TextCompanyLogo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextCompanyLogo.UoM = null;
			this.TextCompanyLogo.Value = "";
			this.TextCompanyLogo.ValueType = QualeTro.Utilities.Types.FileName;
			// 
			// ChkCustomization
			// 
			this.ChkCustomization.Caption = "Customization assist";
			this.ChkCustomization.CustomLabel = "Customization assist";
			this.ChkCustomization.CustomValue = "N";
			this.ChkCustomization.Font = new System.Drawing.Font("Tahoma", 20F);
			this.ChkCustomization.IsCustomControl = false;
			this.ChkCustomization.LabelWidth = 300;
			this.ChkCustomization.Location = new System.Drawing.Point(14, 53);
			this.ChkCustomization.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.ChkCustomization.Name = "ChkCustomization";
			this.ChkCustomization.Size = new System.Drawing.Size(335, 35);
			this.ChkCustomization.TabIndex = 10;
			this.ChkCustomization.Value = false;
			// 
			// PanelFontVisualizer
			// 
			this.PanelFontVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
			this.PanelFontVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
			this.PanelFontVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
			this.PanelFontVisualizer.Location = new System.Drawing.Point(334, 110);
			this.PanelFontVisualizer.Name = "PanelFontVisualizer";
			this.PanelFontVisualizer.Size = new System.Drawing.Size(334, 64);
			this.PanelFontVisualizer.TabIndex = 9;
			this.PanelFontVisualizer.Visible = false;
			// 
			// bxDataRepeaterValueElement6
			// 
			this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(3, 2);
			this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
			this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(56, 56);
			this.bxDataRepeaterValueElement6.TabIndex = 9;
			this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
			this.bxDataRepeaterValueElement6.UoM = null;
			this.bxDataRepeaterValueElement6.ValueType = QualeTro.Utilities.Types.Image;
			// 
			// bxDataRepeaterValueElement5
			// 
			this.bxDataRepeaterValueElement5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.bxDataRepeaterValueElement5.DataField = "Description";
			this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
			this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(65, 37);
			this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
			this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(266, 22);
			this.bxDataRepeaterValueElement5.TabIndex = 7;
			this.bxDataRepeaterValueElement5.Text = "Warehouse";
			this.bxDataRepeaterValueElement5.UoM = null;
			// 
			// bxDataRepeaterValueElement1
			// 
			this.bxDataRepeaterValueElement1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.bxDataRepeaterValueElement1.DataField = "Name";
			this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 20F);
			this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(65, 2);
			this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
			this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(266, 33);
			this.bxDataRepeaterValueElement1.TabIndex = 6;
			this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
			this.bxDataRepeaterValueElement1.UoM = null;
			// 
			// ChkDesktopMode
			// 
			this.ChkDesktopMode.Caption = "Desktop Mode";
			this.ChkDesktopMode.CustomLabel = "Desktop Mode";
			this.ChkDesktopMode.CustomValue = "N";
			this.ChkDesktopMode.Font = new System.Drawing.Font("Tahoma", 20F);
			this.ChkDesktopMode.IsCustomControl = false;
			this.ChkDesktopMode.LabelWidth = 300;
			this.ChkDesktopMode.Location = new System.Drawing.Point(14, 14);
			this.ChkDesktopMode.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.ChkDesktopMode.Name = "ChkDesktopMode";
			this.ChkDesktopMode.Size = new System.Drawing.Size(335, 35);
			this.ChkDesktopMode.TabIndex = 0;
			this.ChkDesktopMode.Value = false;
			// 
			// LabelFontSize
			// 
			this.LabelFontSize.Caption = "Font Size";
			this.LabelFontSize.CustomLabel = "Font Size";
			this.LabelFontSize.CustomValue = null;
			this.LabelFontSize.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LabelFontSize.IsCustomControl = false;
			this.LabelFontSize.LabelWidth = 300;
			this.LabelFontSize.Location = new System.Drawing.Point(17, 92);
			this.LabelFontSize.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.LabelFontSize.Name = "LabelFontSize";
			this.LabelFontSize.Size = new System.Drawing.Size(298, 35);
			this.LabelFontSize.TabIndex = 1;
			this.LabelFontSize.TabStop = false;
			this.LabelFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.LabelFontSize.UoM = null;
			this.LabelFontSize.Value = null;
			// 
			// ScrollBar
			// 
			this.ScrollBar.Location = new System.Drawing.Point(842, 97);
			this.ScrollBar.Maximum = 1;
			this.ScrollBar.Name = "ScrollBar";
			this.ScrollBar.Size = new System.Drawing.Size(35, 231);
			this.ScrollBar.SmallChange = 22;
			this.ScrollBar.TabIndex = 6;
			this.ScrollBar.TabStop = false;
			this.ScrollBar.Text = "bxVScrollBar1";
			this.ScrollBar.Value = 0;
			// 
			// DataFontSize
			// 
			this.DataFontSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DataFontSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.DataFontSize.CustomEventHandler = null;
			this.DataFontSize.CustomInternalDataEventHandler = null;
			this.DataFontSize.CustomLabel = null;
			this.DataFontSize.CustomValue = null;
			this.DataFontSize.DataSource = null;
			this.DataFontSize.DefaultImage = global::QualeTro.Properties.Resources.PickerFont;
			this.DataFontSize.FocusedIndex = -1;
			this.DataFontSize.FocusedItem = null;
			this.DataFontSize.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DataFontSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.DataFontSize.HasCustomExternalScreen = false;
			this.DataFontSize.Header = null;
			this.DataFontSize.IsCustomControl = false;
			this.DataFontSize.Location = new System.Drawing.Point(316, 97);
			this.DataFontSize.Name = "DataFontSize";
			this.DataFontSize.ScrollBar = this.ScrollBar;
			this.DataFontSize.SelectedSortingMethod = null;
			this.DataFontSize.SelectedSortingMethodIsAscending = false;
			this.DataFontSize.ShowHeaderCaptions = false;
			this.DataFontSize.Size = new System.Drawing.Size(526, 231);
			this.DataFontSize.SortingMethods = null;
			this.DataFontSize.TabIndex = 1;
			this.DataFontSize.Text = "bxDataRepeater1";
			this.DataFontSize.Visualizer = null;
			// 
			// TabLanguage
			// 
			this.TabLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.TabLanguage.Controls.Add(this.PanelLanguageVisualizer);
			this.TabLanguage.Controls.Add(this.LabelLanguage);
			this.TabLanguage.Controls.Add(this.DataLanguages);
			this.TabLanguage.Controls.Add(this.bxVScrollBar2);
			this.TabLanguage.Location = new System.Drawing.Point(4, 42);
			this.TabLanguage.Name = "TabLanguage";
			this.TabLanguage.Padding = new System.Windows.Forms.Padding(3);
			this.TabLanguage.Size = new System.Drawing.Size(893, 418);
			this.TabLanguage.TabIndex = 2;
			this.TabLanguage.Text = "Language";
			// 
			// PanelLanguageVisualizer
			// 
			this.PanelLanguageVisualizer.Controls.Add(this.bxDataRepeaterValueElement7);
			this.PanelLanguageVisualizer.Controls.Add(this.bxDataRepeaterValueElement9);
			this.PanelLanguageVisualizer.Location = new System.Drawing.Point(333, 71);
			this.PanelLanguageVisualizer.Name = "PanelLanguageVisualizer";
			this.PanelLanguageVisualizer.Size = new System.Drawing.Size(334, 54);
			this.PanelLanguageVisualizer.TabIndex = 13;
			this.PanelLanguageVisualizer.Visible = false;
			// 
			// bxDataRepeaterValueElement7
			// 
			this.bxDataRepeaterValueElement7.DataField = "Flag";
			this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(3, 4);
			this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
			this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(70, 47);
			this.bxDataRepeaterValueElement7.TabIndex = 9;
			this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
			this.bxDataRepeaterValueElement7.UoM = null;
			this.bxDataRepeaterValueElement7.ValueType = QualeTro.Utilities.Types.Image;
			// 
			// bxDataRepeaterValueElement9
			// 
			this.bxDataRepeaterValueElement9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.bxDataRepeaterValueElement9.DataField = "Name";
			this.bxDataRepeaterValueElement9.Font = new System.Drawing.Font("Tahoma", 20F);
			this.bxDataRepeaterValueElement9.Location = new System.Drawing.Point(72, 20);
			this.bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
			this.bxDataRepeaterValueElement9.Size = new System.Drawing.Size(266, 33);
			this.bxDataRepeaterValueElement9.TabIndex = 6;
			this.bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
			this.bxDataRepeaterValueElement9.UoM = null;
			// 
			// LabelLanguage
			// 
			this.LabelLanguage.Caption = "Language";
			this.LabelLanguage.CustomLabel = "Language";
			this.LabelLanguage.CustomValue = null;
			this.LabelLanguage.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LabelLanguage.IsCustomControl = false;
			this.LabelLanguage.LabelWidth = 300;
			this.LabelLanguage.Location = new System.Drawing.Point(14, 14);
			this.LabelLanguage.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.LabelLanguage.Name = "LabelLanguage";
			this.LabelLanguage.Size = new System.Drawing.Size(298, 35);
			this.LabelLanguage.TabIndex = 11;
			this.LabelLanguage.TabStop = false;
			this.LabelLanguage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.LabelLanguage.UoM = null;
			this.LabelLanguage.Value = null;
			// 
			// DataLanguages
			// 
			this.DataLanguages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DataLanguages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.DataLanguages.CustomEventHandler = null;
			this.DataLanguages.CustomInternalDataEventHandler = null;
			this.DataLanguages.CustomLabel = null;
			this.DataLanguages.CustomValue = null;
			this.DataLanguages.DataSource = null;
			this.DataLanguages.DefaultImage = global::QualeTro.Properties.Resources.PickerFont;
			this.DataLanguages.FocusedIndex = -1;
			this.DataLanguages.FocusedItem = null;
			this.DataLanguages.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DataLanguages.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.DataLanguages.HasCustomExternalScreen = false;
			this.DataLanguages.Header = null;
			this.DataLanguages.IsCustomControl = false;
			this.DataLanguages.Location = new System.Drawing.Point(316, 14);
			this.DataLanguages.Name = "DataLanguages";
			this.DataLanguages.ScrollBar = this.bxVScrollBar2;
			this.DataLanguages.SelectedSortingMethod = null;
			this.DataLanguages.SelectedSortingMethodIsAscending = false;
			this.DataLanguages.ShowHeaderCaptions = false;
			this.DataLanguages.Size = new System.Drawing.Size(519, 359);
			this.DataLanguages.SortingMethods = null;
			this.DataLanguages.TabIndex = 10;
			this.DataLanguages.Text = "bxDataRepeater1";
			this.DataLanguages.Visualizer = null;
			// 
			// bxVScrollBar2
			// 
			this.bxVScrollBar2.Location = new System.Drawing.Point(835, 14);
			this.bxVScrollBar2.Maximum = 1;
			this.bxVScrollBar2.Name = "bxVScrollBar2";
			this.bxVScrollBar2.Size = new System.Drawing.Size(35, 359);
			this.bxVScrollBar2.SmallChange = 22;
			this.bxVScrollBar2.TabIndex = 12;
			this.bxVScrollBar2.TabStop = false;
			this.bxVScrollBar2.Text = "bxVScrollBar1";
			this.bxVScrollBar2.Value = 0;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ButtonCancel.CustomEventHandler = null;
			this.ButtonCancel.CustomLabel = "Cancel";
			this.ButtonCancel.CustomValue = null;
			this.ButtonCancel.IsCustomControl = false;
			this.ButtonCancel.Location = new System.Drawing.Point(232, 483);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
			this.ButtonCancel.TabIndex = 2;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ButtonOK.CustomEventHandler = null;
			this.ButtonOK.CustomLabel = "OK";
			this.ButtonOK.CustomValue = null;
			this.ButtonOK.IsCustomControl = false;
			this.ButtonOK.Location = new System.Drawing.Point(16, 483);
			this.ButtonOK.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(200, 50);
			this.ButtonOK.TabIndex = 1;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// TitleClose
			// 
			this.TitleClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.TitleClose.BackColor = System.Drawing.Color.DarkRed;
			this.TitleClose.CausesValidation = false;
			this.TitleClose.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TitleClose.ForeColor = System.Drawing.Color.White;
			this.TitleClose.Location = new System.Drawing.Point(855, 4);
			this.TitleClose.Name = "TitleClose";
			this.TitleClose.Size = new System.Drawing.Size(50, 20);
			this.TitleClose.TabIndex = 43;
			this.TitleClose.TabStop = false;
			this.TitleClose.Text = "X";
			this.TitleClose.TextOffset = new System.Drawing.Point(0, 0);
			this.TitleClose.Click += new System.EventHandler(this.TitleClose_Click);
			// 
			// backgroundWorkerScan
			// 
			this.backgroundWorkerScan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerScan_DoWork);
			this.backgroundWorkerScan.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerScan_RunWorkerCompleted);
			// 
			// FormConfiguration
			// 
			this.ClientSize = new System.Drawing.Size(909, 593);
			this.Controls.Add(this.PanelContent);
			this.Controls.Add(this.TitleClose);
			this.Font = new System.Drawing.Font("Verdana", 13F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.LargeHeader = false;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "FormConfiguration";
			this.ShowFooter = false;
			this.Text = "Configuration";
			this.PanelContent.ResumeLayout(false);
			this.TabPages.ResumeLayout(false);
			this.TabGeneral.ResumeLayout(false);
			this.PanelDatabaseVisualizer.ResumeLayout(false);
			this.TabAppearance.ResumeLayout(false);
			this.PanelFontVisualizer.ResumeLayout(false);
			this.TabLanguage.ResumeLayout(false);
			this.PanelLanguageVisualizer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
