using System;

namespace BXMWData
{
    /// <summary>
    /// An operation (resource line) of a production order that jobs are booked on.
    /// </summary>
    [Serializable]
    public class ProductionOrderResource
    {
        public string ID { get; set; }
        public int ActivityCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string MainProductCode { get; set; }
        public string MainProductName { get; set; }
        public int ProductionOrderDocEntry { get; set; }
        public int ProductionOrderDocNum { get; set; }
        public int LineNum { get; set; }
        public string MachineCode { get; set; }
        public int LaborEmpNum { get; set; }
        public int TimePerResUnit { get; set; }
        public int ResUnitPerTime { get; set; }
        public string UoM { get; set; }
        public bool IsJobBookingEnabled { get; set; }
        public string Notes { get; set; }
        public ResourceTypes ResourceType { get; set; }
        public decimal SetupPlannedQuantity { get; set; }
        public decimal JobPlannedQuantity { get; set; }
        public decimal BaseQuantity { get; set; }
        /// <summary>
        /// The operation's own planned quantity, in its UoM, as the screens show it beside BaseQuantity.
        /// </summary>
        public decimal PlannedQuantity { get; set; }
        public JobTypes LastJobType { get; set; }
        public DateTime LastJobDate { get; set; }
        public TimeSpan LastJobTime { get; set; }
    }
}
