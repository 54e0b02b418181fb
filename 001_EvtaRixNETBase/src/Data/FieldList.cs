using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Data.OracleClient;

using EvtaRix.NET.Base.Data;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Collection for the import options
    /// </summary>
    [XmlRoot("FieldList")]
    public class FieldList : BindingList<FieldOption>
    {
        /// <summary>
        /// Implemetns the contructor for the FieldList
        /// </summary>
        public FieldList()
        {
            // Uniqueness is enforced on every item change, which needs FieldOption to raise
            // property change notifications.
            this.ListChanged += new ListChangedEventHandler(CheckUniqueProperties);
        }

        /// <summary>
        /// Makes sure there will be exactly one identity column, and only one formula column in the MultipleMoleculeTable 
        /// that is created of the columns from this FieldList.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void CheckUniqueProperties(object sender, ListChangedEventArgs e)
        {
            // Only ItemChanged is handled; adding an item that is already identity or formula does
            // not clear the others.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // NewIndex points at the changed item, which becomes the single holder of the
                // flag.
                FieldOption fieldOption = this.Items[e.NewIndex];

                if (fieldOption.IsIdentity)
                {
                    SetIdentityUnique(fieldOption);
                }

                if (fieldOption.IsFormula)
                {
                    SetFormulaUnique(fieldOption);
                }
            }
        }
        
        /// <summary>
        /// Makes sure there is only one formula column.
        /// </summary>
        /// <param name="option">The option that has to be formula.</param>
        private void SetFormulaUnique(FieldOption option)
        {
            foreach (FieldOption opt in this.Items)
            {
                if (!Object.ReferenceEquals(opt, option))
                {
                    if (opt.IsFormula)
                    {
                        // Clearing the flag raises ItemChanged again for opt; that re-entrant call
                        // does nothing because the flag is now false.
                        opt.IsFormula = false;
                    }
                }
            }
        }

        /// <summary>
        /// Makes sure there is only one identity column.
        /// </summary>
        /// <param name="option">The option that has to be identity.</param>
        private void SetIdentityUnique(FieldOption option)
        {
            foreach (FieldOption opt in this.Items)
            {
                if (!Object.ReferenceEquals(opt, option))
                {
                    if (opt.IsIdentity)
                    {
                        // Clearing the flag raises ItemChanged again for opt, with no further
                        // effect because IsIdentity is now false.
                        opt.IsIdentity = false;
                    }
                }
            }
        }

        /// <summary>
        /// Evaluates wether there at least one fieldoption in the collection 
        /// that meets the criteria in the FieldList.ConditionDelegate
        /// </summary>
        /// <remarks>Uses the Delegate mechanism.</remarks>
        /// <example>
        /// <code>
        /// FieldList ImportTemplate;
        /// testHasIdentity = ImportTemplate.Exist(fo => fo.IsIdentity).
        /// </code>
        /// </example>
        /// <param name="pCondition">A lambda expression describing a condition.</param>
        /// <returns>True if there is a fieldoption item that meets the 
        /// criteria in the FieldList.ConditionDelegate. False if there is no
        /// fieldOption that meets the criteria, or the FieldList is empty.</returns>
        public bool Exist(ConditionDelegate pCondition)
        {
            // A null condition yields false, the same result as an empty list.
            bool retVal = false;
            //If we have a condition at all
            if (pCondition != null)
            {
                //Iterate through all elements of the list
                foreach (FieldOption fieldOption in this.Items)
                {
                    //If there is an item that suits the condition
                    if (pCondition(fieldOption))
                    {
                        //We have what we were looking for
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Condition delegate to be used with lambda expressions in the Exist method.
        /// </summary>
        /// <param name="pFieldOption">A field option to be used for checking whether it has a 
        /// property meet a specified criteria.
        /// </param>
        /// <returns>True if field option placed in a field list meets the 
        /// criteria. False otherwise.</returns>
        public delegate bool ConditionDelegate(FieldOption pFieldOption);
    }
}
