using System;

namespace BXMWData
{
    /// <summary>
    /// The kind of resource an operation runs on. StartBookEvents says FixedAsset and None for
    /// what StartJobEvents calls MachineCenter and General: they are the same values.
    /// </summary>
    [Serializable]
    public enum ResourceTypes { General, Labor, MachineCenter, FixedAsset = MachineCenter, None = General }
}
