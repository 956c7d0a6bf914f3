// Stand-in for the Service Broker: where a job stands.
namespace ServiceBroker
{
    public enum JobStatus { Precreated, Running, Closed }
}
