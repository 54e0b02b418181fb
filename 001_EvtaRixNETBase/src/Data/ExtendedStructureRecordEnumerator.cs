namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Describes the common behaviour of the <see cref="StructureRecord"/> enumerator objects with extra columns.
    /// It encapsulates a table-like data structure with the ability to iterate through their rows and cells.
    /// It returns the <see cref="StructureRecord"/> objects of the table and has a Current property which returns
    /// the current position. It contains the necessary informations about the DataTable which has to be enumerated.
    /// </summary>
    /// <remarks>If you want to create a new enumerator descends from this class, then you have to implement its interface correctly into .NET Remoting in Marvin.Applet and Marvin.Applet7. <seealso cref="EvtaRix.NET.Marvin.IStructureRecordEnumerator"/>
    /// There isn't any limitation the enumerator can contain extra columns besides the structures and data columns.</remarks>
    public abstract class ExtendedStructureRecordEnumerator : AbstractStructureRecordEnumerator
    {
        protected ExtendedStructureRecordEnumerator()
            : base()
        {
        }

        public override StructureColumn[] StructureColumns
        {
            get
            {
                return base.StructureColumns;
            }
            set
            {
                // The base field is set first so SetStructureColumnIndexes sees the new columns.
                base.StructureColumns = value;
                SetStructureColumnIndexes();
            }
        }

        /// <summary>
        /// Runs on every StructureColumns assignment, null included.
        /// </summary>
        public abstract void SetStructureColumnIndexes();
    }
}
