using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class RunningJobsScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            TextResource = new BxLabelledTextBox();
            HeaderJobs = new BxDataRepeaterHeader();
            DataJobs = new BxDataRepeater();
            ScrollBar = new BxVScrollBar();
            PanelVisualizer = new Panel();
            ElementImage = new BxDataRepeaterValueElement();
            ElementResource = new BxDataRepeaterValueElement();
            ElementJobType = new BxDataRepeaterValueElement();
            ElementProduct = new BxDataRepeaterValueElement();
            ElementStartTime = new BxDataRepeaterValueElement();
            ButtonStart = new BxButton();
            ButtonStop = new BxButton();
            ButtonPartial = new BxButton();
            ButtonLogout = new BxButton();
            PanelVisualizer.SuspendLayout();
            SuspendLayout();
            // 
            // TextResource
            // 
            TextResource.AutoClickButtonOnTabPress = null;
            TextResource.Caption = "Resource";
            TextResource.CustomEventHandler = null;
            TextResource.CustomValue = null;
            TextResource.IsCustomControl = false;
            TextResource.LabelWidth = 300;
            TextResource.Location = new Point(16, 16);
            TextResource.Margin = new Padding(0, 0, 16, 4);
            TextResource.MaxLength = 32767;
            TextResource.Name = "TextResource";
            TextResource.PasswordChar = '\0';
            TextResource.ReadOnly = false;
            TextResource.Size = new Size(565, 35);
            TextResource.TabIndex = 0;
            TextResource.TextAlign = HorizontalAlignment.Left;
            TextResource.UoM = null;
            TextResource.Value = null;
            TextResource.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextResource_TextBoxValidating);
            // 
            // HeaderJobs
            // 
            HeaderJobs.BackColor = Color.FromArgb(246, 246, 246);
            HeaderJobs.DataRepeater = DataJobs;
            HeaderJobs.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            HeaderJobs.Location = new Point(16, 55);
            HeaderJobs.Name = "HeaderJobs";
            HeaderJobs.Size = new Size(956, 35);
            HeaderJobs.TabIndex = 1;
            // 
            // DataJobs
            // 
            DataJobs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataJobs.BackColor = Color.FromArgb(231, 231, 231);
            DataJobs.CustomEventHandler = null;
            DataJobs.CustomInternalDataEventHandler = null;
            DataJobs.CustomValue = null;
            DataJobs.DataSource = null;
            DataJobs.DefaultImage = null;
            DataJobs.FocusedIndex = -1;
            DataJobs.FocusedItem = null;
            DataJobs.ForeColor = Color.FromArgb(0, 0, 0);
            DataJobs.HasCustomExternalScreen = false;
            DataJobs.Header = HeaderJobs;
            DataJobs.IsCustomControl = false;
            DataJobs.Location = new Point(16, 90);
            DataJobs.Name = "DataJobs";
            DataJobs.ScrollBar = ScrollBar;
            DataJobs.SelectedSortingMethod = null;
            DataJobs.SelectedSortingMethodIsAscending = false;
            DataJobs.Size = new Size(956, 320);
            DataJobs.SortingMethods = null;
            DataJobs.TabIndex = 2;
            DataJobs.Text = "bxDataRepeater";
            DataJobs.Visualizer = null;
            DataJobs.FocusedChanged += new System.EventHandler(DataJobs_FocusedChanged);
            // 
            // ScrollBar
            // 
            ScrollBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ScrollBar.Location = new Point(972, 90);
            ScrollBar.Maximum = 1;
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new Size(35, 320);
            ScrollBar.SmallChange = 22;
            ScrollBar.TabIndex = 3;
            ScrollBar.TabStop = false;
            ScrollBar.Text = "ScrollBar";
            ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(ElementStartTime);
            PanelVisualizer.Controls.Add(ElementProduct);
            PanelVisualizer.Controls.Add(ElementJobType);
            PanelVisualizer.Controls.Add(ElementResource);
            PanelVisualizer.Controls.Add(ElementImage);
            PanelVisualizer.Location = new Point(19, 160);
            PanelVisualizer.Name = "PanelVisualizer";
            PanelVisualizer.Size = new Size(953, 100);
            PanelVisualizer.TabIndex = 9;
            PanelVisualizer.Visible = false;
            // 
            // ElementImage
            // 
            ElementImage.Location = new Point(3, 3);
            ElementImage.Name = "ElementImage";
            ElementImage.Size = new Size(64, 64);
            ElementImage.TabIndex = 0;
            ElementImage.Text = "ElementImage";
            ElementImage.UoM = null;
            ElementImage.ValueType = Types.Image;
            // 
            // ElementResource
            // 
            ElementResource.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementResource.DataField = "ResourceInfo";
            ElementResource.Location = new Point(73, 3);
            ElementResource.Name = "ElementResource";
            ElementResource.Size = new Size(719, 35);
            ElementResource.TabIndex = 1;
            ElementResource.Text = "ElementResource";
            ElementResource.UoM = null;
            // 
            // ElementJobType
            // 
            ElementJobType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ElementJobType.DataField = "JobTypeInfo";
            ElementJobType.Font = new Font("Tahoma", 13F);
            ElementJobType.Location = new Point(806, 15);
            ElementJobType.Name = "ElementJobType";
            ElementJobType.Size = new Size(144, 23);
            ElementJobType.TabIndex = 2;
            ElementJobType.Text = "ElementJobType";
            ElementJobType.UoM = null;
            // 
            // ElementProduct
            // 
            ElementProduct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementProduct.DataField = "ProductInfo";
            ElementProduct.Font = new Font("Tahoma", 13F);
            ElementProduct.Location = new Point(73, 44);
            ElementProduct.Name = "ElementProduct";
            ElementProduct.Size = new Size(877, 23);
            ElementProduct.TabIndex = 3;
            ElementProduct.Text = "ElementProduct";
            ElementProduct.UoM = null;
            // 
            // ElementStartTime
            // 
            ElementStartTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementStartTime.DataField = "StartTimeInfo";
            ElementStartTime.Font = new Font("Tahoma", 13F);
            ElementStartTime.Location = new Point(73, 73);
            ElementStartTime.Name = "ElementStartTime";
            ElementStartTime.Size = new Size(877, 23);
            ElementStartTime.TabIndex = 4;
            ElementStartTime.Text = "ElementStartTime";
            ElementStartTime.UoM = null;
            // 
            // ButtonStart
            // 
            ButtonStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonStart.CustomEventHandler = null;
            ButtonStart.HotKey = Keys.F1;
            ButtonStart.Location = new Point(16, 430);
            ButtonStart.Margin = new Padding(0, 16, 16, 4);
            ButtonStart.Name = "ButtonStart";
            ButtonStart.Size = new Size(200, 50);
            ButtonStart.TabIndex = 4;
            ButtonStart.Text = "Start";
            ButtonStart.Click += new System.EventHandler(ButtonStart_Click);
            // 
            // ButtonStop
            // 
            ButtonStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonStop.CustomEventHandler = null;
            ButtonStop.HotKey = Keys.F2;
            ButtonStop.Location = new Point(232, 430);
            ButtonStop.Margin = new Padding(0, 16, 16, 4);
            ButtonStop.Name = "ButtonStop";
            ButtonStop.Size = new Size(200, 50);
            ButtonStop.TabIndex = 5;
            ButtonStop.Text = "Stop";
            ButtonStop.Click += new System.EventHandler(ButtonStop_Click);
            // 
            // ButtonPartial
            // 
            ButtonPartial.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonPartial.CustomEventHandler = null;
            ButtonPartial.HotKey = Keys.F3;
            ButtonPartial.Location = new Point(448, 430);
            ButtonPartial.Margin = new Padding(0, 16, 16, 4);
            ButtonPartial.Name = "ButtonPartial";
            ButtonPartial.Size = new Size(200, 50);
            ButtonPartial.TabIndex = 6;
            ButtonPartial.Text = "Partial";
            ButtonPartial.Click += new System.EventHandler(ButtonPartial_Click);
            // 
            // ButtonLogout
            // 
            ButtonLogout.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonLogout.CustomEventHandler = null;
            ButtonLogout.HotKey = Keys.Escape;
            ButtonLogout.Location = new Point(664, 430);
            ButtonLogout.Margin = new Padding(0, 16, 16, 4);
            ButtonLogout.Name = "ButtonLogout";
            ButtonLogout.Size = new Size(200, 50);
            ButtonLogout.TabIndex = 7;
            ButtonLogout.Text = "Logout";
            ButtonLogout.Click += new System.EventHandler(ButtonLogout_Click);
            // 
            // RunningJobsScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Running Jobs";
            Controls.Add(PanelVisualizer);
            Controls.Add(ButtonLogout);
            Controls.Add(ButtonPartial);
            Controls.Add(ButtonStop);
            Controls.Add(ButtonStart);
            Controls.Add(ScrollBar);
            Controls.Add(DataJobs);
            Controls.Add(HeaderJobs);
            Controls.Add(TextResource);
            FocusedControlOnActivate = TextResource;
            Name = "RunningJobsScreen";
            Size = new Size(1023, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledTextBox TextResource;
        private BxDataRepeaterHeader HeaderJobs;
        private BxDataRepeater DataJobs;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement ElementImage;
        private BxDataRepeaterValueElement ElementResource;
        private BxDataRepeaterValueElement ElementJobType;
        private BxDataRepeaterValueElement ElementProduct;
        private BxDataRepeaterValueElement ElementStartTime;
        private BxButton ButtonStart;
        private BxButton ButtonStop;
        private BxButton ButtonPartial;
        private BxButton ButtonLogout;
    }
}
