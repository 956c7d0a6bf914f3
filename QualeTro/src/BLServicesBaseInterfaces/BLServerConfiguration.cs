using System;

namespace BLServicesBaseInterfaces
{
    /// <summary>
    /// Where and as whom the server is reached: its address, the service context (the database),
    /// the user and the language.
    /// </summary>
    [Serializable]
    public class BLServerConfiguration
    {
        public string ServerURL { get; set; }
        public string AccessToken { get; set; }
        public string ServiceContext { get; set; }
        public string ContextUser { get; set; }
        public string ContextPassword { get; set; }
        public string LanguageISO { get; set; }
    }
}
