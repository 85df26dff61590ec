/*
 * One data row as an ordered list of columns that FlexiFieldData.ToXml writes in this order. Add
 * appends a column or a sequence of columns and returns the same row for chaining.
 */
using System;
using System.Collections.Generic;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldRow
    {
        public FlexiFieldRow()
        {
            Columns = new List<FlexiFieldColumnData>();
        }

        public List<FlexiFieldColumnData> Columns
        {
            get;
            set;
        }

        /// <summary>
        /// If Columns was set to null it is recreated first, so Add always has a list to append to.
        /// </summary>
        public FlexiFieldRow Add(FlexiFieldColumnData column)
        {
            if (this.Columns == null)
            {
                this.Columns = new List<FlexiFieldColumnData>();
            }

            this.Columns.Add(column);

            return this;
        }

        public FlexiFieldRow Add(IEnumerable<FlexiFieldColumnData> columns)
        {
            if (this.Columns == null)
            {
                this.Columns = new List<FlexiFieldColumnData>();
            }

            this.Columns.AddRange(columns);

            return this;
        }
    }
}
