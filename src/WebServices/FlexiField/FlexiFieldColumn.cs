/*
 * Defines one list column (name, heading, width and type) plus its per-culture overrides.
 * FlexiFieldConfiguration.ToXml always writes Name, Width and Type, and writes Heading only when
 * it is non-blank. CreateLocalizations gathers each column's Localizations entries and groups them
 * by culture across all columns.
 */
using System;
using System.Collections.Generic;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldColumn
    {
        public FlexiFieldColumn()
        {
            this.Localizations = new List<FlexiFieldColumnLocalization>();
        }

        public string Name { get; set; }
        public string Heading { get; set; }

        public int Width { get; set; }

        public FlexiFieldColumnType ColumnType { get; set; }

        /// <summary>
        /// The constructor starts this list empty. CreateLocalizations enumerates it for every
        /// column, so it must not be null when ToXml runs.
        /// </summary>
        public List<FlexiFieldColumnLocalization> Localizations { get; set; }

        public FlexiFieldColumn Add(FlexiFieldColumnLocalization flexiFieldColumnLocalization)
        {
            if (this.Localizations == null)
            {
                this.Localizations = new List<FlexiFieldColumnLocalization>();
            }

            this.Localizations.Add(flexiFieldColumnLocalization);
            return this;
        }

        public FlexiFieldColumn Add(IEnumerable<FlexiFieldColumnLocalization> flexiFieldColumnLocalizations)
        {
            if (this.Localizations == null)
            {
                this.Localizations = new List<FlexiFieldColumnLocalization>();
            }

            this.Localizations.AddRange(flexiFieldColumnLocalizations);
            return this;
        }
    }
}
