using System;
using System.Runtime.Serialization;

namespace BLServicesBaseInterfaces
{
    /// <summary>
    /// The server cannot be reached or does not fit this client.
    /// </summary>
    [Serializable]
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message) { }
        protected ServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
