using System;

namespace BXMWData
{
    /// <summary>
    /// The kind of resource an operation runs on.
    /// </summary>
    [Serializable]
    public enum ResourceTypes { General, Labor, MachineCenter }
}
