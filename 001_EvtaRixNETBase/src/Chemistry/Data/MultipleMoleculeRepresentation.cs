namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class MultipleMoleculeRepresentation : List<Enum>, IMultipleMoleculeRepresentation
    {
    }
}
