/*
 * Runs a picker screen that lists items of one kind and reports which one the user chooses. Screen
 * lifecycle calls and user actions are forwarded to an events object that the constructor gets
 * from AppLogic.Me; the screen itself only fills and shows the list. SetDefaults must run before
 * Id means anything, because Id is built from the Kind it stores.
 */
using NorreRio;
using NorreRio.Screens;
using NorreRio.EventInterfaces;
using QualeTro.UI;
using QualeTro.Controls;
using System.Collections;

namespace RalbeRix.Screens
{
    public partial class SimpleChooserScreen : ScreenBase, ISimpleChooserScreen
    {
        private ISimpleChooserEvents ScreenEvents { get; set; }
        protected SimpleChooserKind Kind { get; set; }

        public SimpleChooserScreen()
            : base()
        {
            InitializeComponent();
            // The events object is created once per screen instance, and every handler below calls
            // into it.
            ScreenEvents = AppLogic.Me.GetSimpleChooserEvents(this);
        }

        #region Screen events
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
            ScreenEvents.OnActivate();
        }
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }
        #endregion

        #region Screen properties
        /// <summary>
        /// Example: with Kind set to Labor, Id is "LaborScreen".
        /// </summary>
        public override string Id { get { return Kind.ToString() + "Screen"; } }
        #endregion

        #region Screen methods
        public void SetDefaults(IList dataSource, object focusedItem, SimpleChooserKind kind)
        {
            // All four kinds use the same visualizer panel; only the caption and the default image
            // differ.
            switch (kind)
            {
                case SimpleChooserKind.Asset:
                    Caption = ElmeBex.L.AssetPicker;
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = RalbeRix.Properties.Resources.PickerWorkCenter;
                    break;
                case SimpleChooserKind.Labor:
                    Caption = ElmeBex.L.LaborPicker;
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = RalbeRix.Properties.Resources.PickerEmployee;
                    break;
                case SimpleChooserKind.Resource:
                    Caption = ElmeBex.L.ResourcePicker;
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = RalbeRix.Properties.Resources.PickerResource;
                    break;
                case SimpleChooserKind.Warehouse:
                    Caption = ElmeBex.L.WarehousePicker;
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = RalbeRix.Properties.Resources.PickerWarehouse;
                    break;
                default:
                    // Kind, data source and focus are assigned only after this switch, so an
                    // unknown kind throws before any of them change.
                    throw new System.Exception("Invalid Kind value: " + kind.ToString());
            }
            Kind = kind;
            DataItems.DataSource = dataSource;
            // A null focusedItem falls back to the first item, or to null for an empty list;
            // dataSource is read for its Count only in that case.
            DataItems.FocusedItem = focusedItem == null ? dataSource.Count > 0 ? dataSource[0] : null : focusedItem;
        }
        public void SetupEvent(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id)
        {
              ScreenEvents.OnSetup(parentScreen, dataSource, focusedItem, kind, id);
        }
        /// <summary>
        /// This screen offers no filtering, so callers always get NotSupportedException.
        /// </summary>
        public void SetFilteredList(IList dataSource, object focusedItem)
        {
            throw new System.NotSupportedException();
        }
        #endregion

        #region Screen event handlers
        /// <summary>
        /// Both the list's double-click and the Select button (also bound to the Enter hotkey) run
        /// this handler, so either one reports whichever item has focus, which may be null.
        /// </summary>
        private void DataItems_DoubleClick(object sender, System.EventArgs e)
        {
            ScreenEvents.OnDataSelect(DataItems.FocusedItem);
        }
        private void ButtonBack_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }
        #endregion

    }
}
