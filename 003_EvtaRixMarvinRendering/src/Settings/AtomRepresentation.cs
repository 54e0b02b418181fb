using System;
using System.Resources;
using System.Runtime;

namespace EvtaRix.Marvin.Rendering.Settings
{
    /// <summary>
    /// <para>Represents possible ways of atom depictions. The different modes show varying amount of the explicit hydrogen atoms in the depictions.</para>
    /// </summary>
    /// <alpha_version/>
    [Serializable]
    public enum AtomRepresentation
    {
        /// <summary>
        /// Values follow declaration order from zero, so H_Off is the default; reordering members
        /// changes stored or serialized values.
        /// </summary>
        H_Off,
        H_On_Hetero,
        H_On_Hetero_And_Terminal,
        H_Off_Heavy,
        H_On
    }
}
