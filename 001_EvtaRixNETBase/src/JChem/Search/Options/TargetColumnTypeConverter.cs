/*
 * Two type converters that offer the target column names of the current structure search options
 * as a dropdown in a property grid. TargetColumnTypeConverter reaches the options through a
 * SearchPropertyGridViewModel being edited. SearchModelTargetColumnTypeConverter instead looks for
 * a SearchModel among the items of a UnionCustomTypeDescriptor. Both hand over the options'
 * TargetColumnsForSelectedTable list.
 */
using System.ComponentModel;

using EvtaRix.NET.Base.JChem.Search.Options;
using EvtaRix.NET.Base.JChem.Search;
using System.Collections.Generic;
using EvtaRix.NET.Base.ComponentModel;
using System.Linq;
using System;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public class TargetColumnTypeConverter : ArrayConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            SearchPropertyGridViewModel viewModel = context.Instance as SearchPropertyGridViewModel;
            // Every link from the view model to the list must be non-null; otherwise
            // ArrayConverter's own standard values are returned.
            if (viewModel != null && viewModel.Model != null
                    && viewModel.Model.StructureSearchOptions != null
                    && viewModel.Model.StructureSearchOptions.TargetColumnsForSelectedTable != null)
            {
                return new StandardValuesCollection(viewModel.Model.StructureSearchOptions.TargetColumnsForSelectedTable);
            }
            return base.GetStandardValues(context);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Always true, so the grid offers a list even when the fallback above is used.
            return true;
        }
    }

    public class SearchModelTargetColumnTypeConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            EvtaRix.NET.Base.ComponentModel.UnionCustomTypeDescriptor customTypeDescriptor = context.Instance as EvtaRix.NET.Base.ComponentModel.UnionCustomTypeDescriptor;

            if (customTypeDescriptor == null)
            {
                // Returning null here and in the checks below means no list of values is offered.
                return null;
            }

            // Uses exact type equality, so an item whose type only derives from SearchModel is not
            // picked.
            Object instance = customTypeDescriptor.Items.FirstOrDefault(x => x.GetType().Equals(typeof(SearchModel)));
            if (instance == null)
            {
                return null;
            }

            SearchModel instanceModel = (SearchModel)instance;
            AbstractStructureSearchOptions options = instanceModel.StructureSearchOptions;
            if (options == null)
            {
                return null;
            }
            // There is no null check on values here, unlike TargetColumnTypeConverter.
            List<String> values = options.TargetColumnsForSelectedTable;
            return new StandardValuesCollection(values);
        }
    }
}
