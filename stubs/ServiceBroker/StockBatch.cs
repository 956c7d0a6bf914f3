// Stand-in for the Service Broker: a batch in stock.
namespace ServiceBroker
{
    public class StockBatch
    {
        public string ItemCode;
        public string Number;
        public string Warehouse;
        public decimal Quantity;
    }
}
