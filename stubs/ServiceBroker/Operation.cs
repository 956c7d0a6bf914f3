// Stand-in for the Service Broker: a production-order operation with what it needs and gives.
using System.Collections.Generic;
using BXMWData;

namespace ServiceBroker
{
    public class Operation
    {
        /// <summary>The operation as the program sees it; Resource.ID is "DocEntry-LineNum".</summary>
        public ProductionOrderResource Resource;
        /// <summary>Planned day, counted from today (0 = today), for the "Today" filter.</summary>
        public int PlannedDay;
        public string ProductWarehouse;
        /// <summary>Employees who may work as its labor (Labor operations).</summary>
        public List<int> Labors = new List<int>();
        /// <summary>Codes of its fixed assets (machine operations).</summary>
        public List<string> Assets = new List<string>();
        /// <summary>Employees it is assigned to ("My tasks").</summary>
        public List<int> AssignedTo = new List<int>();
        public List<OperationLine> Materials = new List<OperationLine>();
        public List<OperationLine> ByProducts = new List<OperationLine>();
    }
}
