/*
 * Represents one node of a function tree: a named Category holding its own Function list, child
 * Categories and a settable parent link, with one static main Category shared by every instance.
 * Both lists are created on first access, and the constructor passes the new instance to
 * InitializeCategory.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.JChemExcel.Base.Functions
{
    /// <summary>
    /// A container class of Functions.
    /// Its children can be either other structured Categories, 
    /// or simple Function lists.
    /// </summary>
    [Serializable]
    public partial class Category
    {
        private string _name;
        private List<Category> _subCategories;
        private List<Function> _functions;
        private Category _parentCategory;
        /// <summary>
        /// Static, so every Category reads and writes the same main Category; only the MainCategory
        /// setter assigns it.
        /// </summary>
        private static Category _mainCategory;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public List<Category> SubCategories
        {
            get
            {
                // The first get creates an empty list and later gets return that same list, so
                // callers can add children without a null check.
                if (_subCategories == null)
                {
                    _subCategories = new List<Category>();
                }
                return _subCategories;
            }
        }

        public List<Function> Functions
        {
            get
            {
                if (_functions == null)
                {
                    _functions = new List<Function>();
                }
                return _functions;
            }
        }

        /// <summary>
        /// Adding a child to SubCategories does not set the child's ParentCategory; that link is
        /// assigned separately.
        /// </summary>
        public Category ParentCategory
        {
            get
            {
                return _parentCategory;
            }
            set
            {
                _parentCategory = value;
            }
        }

        public static Category MainCategory
        {
            get
            {
                return _mainCategory;
            }
            set
            {
                _mainCategory = value;
            }
        }

        public Category()
        {
            InitializeCategory(this);
        }
    }
}
