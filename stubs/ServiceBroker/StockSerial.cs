// Stand-in for the Service Broker: a serial number in stock.
namespace ServiceBroker
{
    public class StockSerial
    {
        public string ItemCode;
        public string Number;
        public string Warehouse;
        public int SystemSerial;
    }
}
