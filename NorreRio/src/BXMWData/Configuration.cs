/*
 * Plain serializable settings with no logic of their own. An instance comes back from the
 * service's GetConfiguration call, and the material picker reads CanInsertNewMaterialsIntoPOs from
 * the current one before it adds any material.
 */
using System;

namespace BXMWData
{
    /// <summary>
    /// The terminal settings kept on the server: which screens are shown or skipped, prefills, timeouts and booking rules.
    /// </summary>
    [Serializable]
    public class Configuration
    {
        public bool SimpleWorkTimeMode { get; set; }
        public bool SkipProductSerialBatchQuantitiesScreen { get; set; }
        public bool SkipByProductQuantitiesScreen { get; set; }
        public bool SkipMaterialQuantitiesScreen { get; set; }
        public bool SkipMaterialSerialBatchQuantitiesScreen { get; set; }
        public bool PreFillPlannedMaterialQuantities { get; set; }
        public bool PreFillPlannedByProductQuantities { get; set; }
        public int GlobalIdleTimeout { get; set; }
        public int GlobalScreenTimeout { get; set; }
        public bool LoginIsPasswordProtected { get; set; }
        public bool ResourcePickingEnabled { get; set; }
        public bool SetupBookingsEnabled { get; set; }
        public bool LogoutAfterBooking { get; set; }
        public bool EnforcePlannedSetups { get; set; }
        public bool RFPForMainProduct { get; set; }
        /// <summary>
        /// When false, the picker's Add clears the item field and shows an error before any lookup,
        /// so no material can be appended to the current job.
        /// </summary>
        public bool CanInsertNewMaterialsIntoPOs { get; set; }
    }
}
