/*
 * Drives a generic list chooser. OnSetup hands it the parent, the items, the focused item, a kind
 * and an ID, and the screen is given these on load and again on each activation. Selecting a
 * non-null item returns it to the parent under that ID and closes the chooser.
 */
using System;
using System.Collections;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    public class SimpleChooserEvents : EventsBase, ISimpleChooserEvents
    {
        #region Properties
        
        private string ChooserID { get; set; }
        private object FocusedItem { get; set; }
        private IList DataSource { get; set; }
        private SimpleChooserKind ChooserKind { get; set; }
        private IChooserParent ParentScreen { get; set; }

        protected ISimpleChooserScreen Screen
        {
            get { return (ISimpleChooserScreen)base.Screen; }
        }

        #endregion


        #region Constructor

        public SimpleChooserEvents(ISimpleChooserScreen simpleChooserScreen)
            : base(simpleChooserScreen)
        {
        }

        #endregion


        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                // Uses the values from OnSetup, so OnSetup must run before the screen loads;
                // otherwise all of them are null or default.
                Screen.SetDefaults(DataSource, FocusedItem, ChooserKind);
                base.OnLoad();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnActivate()
        {
            try
            {
                Screen.SetDefaults(DataSource, FocusedItem, ChooserKind);
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public override void OnTimeOut()
        {
            try
            {
                base.OnTimeOut();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        #endregion

        #region ISimpleChooserEvents methods

        /// <summary>
        /// Closes without notifying the parent, and without an exception handler.
        /// </summary>
        public void OnCancelPressed()
        {
            Screen.Close();
        }

        public void OnDataSelect(object item)
        {
            try
            {
                // A null selection keeps the chooser open and shows an error.
                if (item == null)
                {
                    ShowErrorMessage("YouShouldPickAnItemFirst");
                    return;
                }

                // The ID from OnSetup is returned with the item so the parent can tell which
                // chooser answered.
                ParentScreen.OnItemReceivedFromChooser(ChooserID, item);
                Screen.Close();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnSearchTextChanged(string text)
        {
        }

        public void OnSetup(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id)
        {
            ParentScreen = parentScreen;
            DataSource = dataSource;
            FocusedItem = focusedItem;
            ChooserKind = kind;
            ChooserID = id;
        }

        #endregion
    }
}
