// Stand-in for the Service Broker: a material or by-product of an operation.
namespace ServiceBroker
{
    public class OperationLine
    {
        public string ItemCode;
        /// <summary>Quantity per unit of the main product; for a setup line, the quantity per setup.</summary>
        public decimal PerUnit;
        public string Warehouse;
        /// <summary>Used by setups only, not by jobs.</summary>
        public bool ForSetup;
    }
}
