using System;

namespace BXMWData
{
    /// <summary>
    /// The kind of a booking. Callers test the names (ToString().Contains("Setup")), so keep them.
    /// </summary>
    [Serializable]
    public enum JobTypes { None, Start, Setup, StopSetup, PartialJob, Job, Labor }
}
