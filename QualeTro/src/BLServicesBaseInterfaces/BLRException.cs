/*
 * An exception that carries a BLResponseInfo, whose ErrorText becomes the message. The info is
 * written under the "ErrorInfo" key and read back from that same key, so it survives
 * serialization, and the two key names must stay equal.
 */
using System;
using System.Runtime.Serialization;

namespace BLServicesBaseInterfaces
{
    /// <summary>
    /// An error the server reports, with its code and text.
    /// </summary>
    [Serializable]
    public class BLRException : Exception
    {
        public BLRException() { }

        /// <summary>
        /// A null info passes a null message, so the base Exception supplies its default text and
        /// ErrorInfo stays null.
        /// </summary>
        public BLRException(BLResponseInfo errorInfo) : base(errorInfo == null ? null : errorInfo.ErrorText)
        {
            ErrorInfo = errorInfo;
        }

        protected BLRException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            ErrorInfo = (BLResponseInfo)info.GetValue("ErrorInfo", typeof(BLResponseInfo));
        }

        public BLResponseInfo ErrorInfo { get; set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrorInfo", ErrorInfo);
        }
    }
}
