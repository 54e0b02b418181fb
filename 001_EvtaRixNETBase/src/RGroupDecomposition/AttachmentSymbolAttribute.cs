/*
 * Marks an enum field with an integer through a field-only attribute, which is read back through
 * RGroupDecomposition by code that works with IAttachmentSymbol.
 */
namespace EvtaRix.NET.Base.RGroupDecomposition
{
    using System;
    using Attributes;

    [Serializable]
    [AttributeUsage(System.AttributeTargets.Field)]
    public class AttachmentSymbolAttribute : EldetorAttribute, IAttachmentSymbol
    {
        /// <summary>
        /// Set once in the constructor, and any int is accepted.
        /// </summary>
        private readonly int rgroupDecomposition;

        public AttachmentSymbolAttribute(int rgroupDecomposition)
        {
            this.rgroupDecomposition = rgroupDecomposition;
        }

        public int RGroupDecomposition
        {
            get { return this.rgroupDecomposition; }
        }
    }
}
