/*
 * Serializable data carrier for one booking, passed to the service's CreateOrUpdateJob and
 * returned from it and from GetJobByCode. It has no behaviour of its own, and the material picker
 * appends entries to the Materials list of the current job.
 */
using System;
using System.Collections.Generic;

namespace BXMWData
{
    /// <summary>
    /// A booking on a production-order operation: times, quantities, products and materials.
    /// </summary>
    [Serializable]
    public class Job
    {
        public int ID { get; set; }
        public bool IsNew { get; set; }
        public JobTypes JobType { get; set; }
        public int EmployeeID { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan Time { get; set; }
        public DateTime DateFrom { get; set; }
        public TimeSpan TimeFrom { get; set; }
        public DateTime DateTo { get; set; }
        public TimeSpan TimeTo { get; set; }
        public decimal CompletedResourceQty { get; set; }
        public int MachineDuration { get; set; }
        public int PersonDuration { get; set; }
        public string ResourceCode { get; set; }
        public string ResourceName { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public int ProductionOrderDocEntry { get; set; }
        public int ProductionOrderDocNum { get; set; }
        public int ProductionOrderLineNum { get; set; }
        public string ProductionOrderResourceID { get; set; }
        public string MachineCode { get; set; }
        public int LaborEmpNum { get; set; }
        public int TimePerResource { get; set; }
        public int ResourcePerTime { get; set; }
        public string ResourceUoM { get; set; }
        public bool IsFinished { get; set; }
        public bool IsSimpleWorkTimeMode { get; set; }
        public decimal CompletionRatio { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned, unlike the three collections below.
        /// </summary>
        public JobProduct MainProduct { get; set; }
        public List<JobProduct> ByProducts { get; set; } = new List<JobProduct>();
        /// <summary>
        /// Starts empty on every new Job. The picker treats ItemCode plus WarehouseCode as the key
        /// here and refuses a second entry with the same pair.
        /// </summary>
        public List<JobMaterial> Materials { get; set; } = new List<JobMaterial>();
        /// <summary>
        /// Created eagerly, so a new Job never holds null here unless the setter assigns it.
        /// </summary>
        public JobUserFields UserFields { get; set; } = new JobUserFields();
    }
}
