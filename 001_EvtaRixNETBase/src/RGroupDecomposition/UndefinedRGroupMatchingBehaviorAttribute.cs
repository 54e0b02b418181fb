/*
 * Tags an enum field with an integer search constant through a field-only attribute, which is read
 * back through SearchConstant by code that works with IUndefinedRGroupMatchingBehavior.
 */
namespace EvtaRix.NET.Base.RGroupDecomposition
{
    using System;
    using Attributes;

    [Serializable]
    [AttributeUsage(System.AttributeTargets.Field)]
    public class UndefinedRGroupMatchingBehaviorAttribute : EldetorAttribute, IUndefinedRGroupMatchingBehavior
    {
        /// <summary>
        /// Fixed at construction.
        /// </summary>
        private readonly int searchConstant;

        public UndefinedRGroupMatchingBehaviorAttribute(int searchConstant)
        {
            this.searchConstant = searchConstant;
        }

        public int SearchConstant
        {
            get { return this.searchConstant; }
        }
    }
}
