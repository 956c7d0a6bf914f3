// Stand-in for the Service Broker: the contents of one database file (Data/<database>.xml).
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using BXMWData;
using BxServiceCommon.Data;

namespace ServiceBroker
{
    [XmlRoot("Plant")]
    public class PlantData
    {
        public AdminInfo AdminInfo;
        public Configuration Configuration;
        public CustomizationData Customization;
        public List<UserQuery> UserQueries = new List<UserQuery>();
        public List<Employee> Employees = new List<Employee>();
        public List<Warehouse> Warehouses = new List<Warehouse>();
        public List<Item> Items = new List<Item>();
        public List<Item> FixedAssets = new List<Item>();
        public List<Operation> Operations = new List<Operation>();
        public List<JobRecord> Jobs = new List<JobRecord>();
        public List<StockSerial> Serials = new List<StockSerial>();
        public List<StockBatch> Batches = new List<StockBatch>();
        /// <summary>Where the batches that QueryBatchNumbersAutomatically proposes go, and their largest size.</summary>
        public string ProductionWarehouse;
        public decimal AutoBatchSize = 100;

        public static PlantData Load(string file)
        {
            using (var stream = File.OpenRead(file))
                return (PlantData)new XmlSerializer(typeof(PlantData)).Deserialize(stream);
        }
    }
}
