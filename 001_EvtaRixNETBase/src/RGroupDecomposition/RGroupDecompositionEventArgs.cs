/*
 * Carries the progress of a decomposition run as an immutable event payload: an estimated molecule
 * total and the index of the molecule now being processed, both fixed at construction.
 */
namespace EvtaRix.NET.Base.RGroupDecomposition
{
    using System;

    [Serializable]
    public class RGroupDecompositionEventArgs : EventArgs
    {
        private readonly int estimatedMoleculeCount;
        private readonly int currentMoleculeIndex;

        /// <summary>
        /// Both values are stored as given, and nothing checks that the index lies within the
        /// estimated count.
        /// </summary>
        public RGroupDecompositionEventArgs(int estimatedMoleculeCount, int currentMoleculeIndex)
        {
            this.estimatedMoleculeCount = estimatedMoleculeCount;
            this.currentMoleculeIndex = currentMoleculeIndex;
        }

        public int EstimatedMoleculeCount { get { return estimatedMoleculeCount; } }
        public int CurrentMoleculeIndex { get { return currentMoleculeIndex; } }
    }
}
