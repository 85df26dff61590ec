/*
 * One user filter: an id, a label key, an optional default value and its options. Add appends one
 * option or many, recreating Options if it was set to null, and returns the filter for chaining.
 */
using System;
using System.Collections.Generic;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldUserFilter
    {
        public FlexiFieldUserFilter()
        {
            // Options starts empty, so a filter with no options is serialized with no Option
            // elements.
            Options = new List<FlexiFieldFilterOption>();
        }

        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Key value that shold be used to lookup a label for the user filter.
        /// </summary>
        public string Label
        {
            get;
            set;
        }

        /// <summary>
        /// FlexiFieldUserFilters writes no defaultValue attribute when this value is null, empty or
        /// blank.
        /// </summary>
        public string DefaultValue
        {
            get;
            set;
        }

        public List<FlexiFieldFilterOption> Options
        {
            get;
            set;
        }

        /// <summary>
        /// Returns this, so filter.Add(a).Add(b) leaves two options in order.
        /// </summary>
        public FlexiFieldUserFilter Add(FlexiFieldFilterOption option)
        {
            if (this.Options == null)
            {
                this.Options = new List<FlexiFieldFilterOption>();
            }

            this.Options.Add(option);

            return this;
        }

        public FlexiFieldUserFilter Add(IEnumerable<FlexiFieldFilterOption> options)
        {
            if (this.Options == null)
            {
                this.Options = new List<FlexiFieldFilterOption>();
            }

            this.Options.AddRange(options);

            return this;
        }
    }
}
