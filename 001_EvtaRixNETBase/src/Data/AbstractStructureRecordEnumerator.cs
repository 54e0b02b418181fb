using System.Collections.Generic;
using System.Linq;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Describes the common behaviour of the <see cref="StructureRecord"/> enumerator objects.
    /// It encapsulates a table-like data structure with the ability to enumerate through their rows and cells.
    /// It returns the <see cref="StructureRecord"/> objects of the table and has a Current property which returns
    /// the current position. It contains the necessary informations about the DataTable, which has to be enumerated.
    /// </summary>
    /// <remarks>If you want to create a new enumerator descends from this class, you have to implement its interface correctly into .NET Remoting in Marvin.Applet and Marvin.Applet7. <seealso cref="EvtaRix.NET.Marvin.IStructureRecordEnumerator"/>
    /// There is a limitation the enumerator cannot contain extra relevant columns besides the structures and data columns.</remarks>
    public abstract class AbstractStructureRecordEnumerator : IStructureRecordEnumerator
    {
        /// <summary>
        /// Readonly, but callers add and remove messages through the returned list.
        /// </summary>
        readonly List<string> errorMessages;
        StructureColumn[] structureColumns;

        protected AbstractStructureRecordEnumerator()
        {
            errorMessages = new List<string>();
            // Starts as an empty array so OneBasedStructureColumnIndexes works before any index is
            // set.
            ZeroBasedStructureColumnIndexes = new int[0];
        }

        public List<string> ErrorMessages
        {
            get { return errorMessages; }
        }
        public abstract IEnumerable<StructureRecord> GetRecords();


        public virtual StructureColumn[] StructureColumns
        {
            get
            {
                return structureColumns;
            }
            set
            {
                structureColumns = value;
            }
        }

        /// <summary>
        /// Make sure that the current item is valid
        /// </summary>
        public abstract int Current { get; protected set; }

        public int[] ZeroBasedStructureColumnIndexes { get; set; }

        public int[] OneBasedStructureColumnIndexes
        {
            // A new array on every read, each index plus one: {0, 3} gives {1, 4}. Assigning null
            // to ZeroBasedStructureColumnIndexes makes this throw.
            get { return ZeroBasedStructureColumnIndexes.Select(x => x + 1).ToArray(); }
        }

        public abstract int Maximum { get; }

        public virtual bool IsEndReached
        {
            get
            {
                // With Maximum 0, the end counts as reached before any step.
                if (Current >= Maximum)
                    return true;
                return false;
            }
        }

        public virtual int ColumnCount { get; set; }

        public abstract string[] GetColumnNames();

        public abstract bool HasStructureColumn { get; }

        public abstract bool HasDataColumn { get; }

        /// <summary>
        /// By default every column counts as selected.
        /// </summary>
        public virtual int SelectedColumnCount
        {
            get
            {
                return ColumnCount;
            }
        }

        public abstract bool HasSelectedStructureColumn { get; }

        public abstract bool HasSelectedDataColumn { get; }
    }
}
