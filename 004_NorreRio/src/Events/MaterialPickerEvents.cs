using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorreRio.Screens;

namespace NorreRio.Events
{
    public class MaterialPickerEvents : EventsBase, NorreRio.EventInterfaces.IMaterialPickerEvents
    {
        public MaterialPickerEvents(IMaterialPickerScreen screen) : base(screen) { }
        public void OnTextWarehouseScanned(string whCode) { }
        public void OnWarehouseCFLClicked() { }
        public void OnCancelPressed() { }
        public void OnAddPressed(string itemCode) { }
        public void OnMaterialSelect(BXMWData.Item material) { }
    }
}
