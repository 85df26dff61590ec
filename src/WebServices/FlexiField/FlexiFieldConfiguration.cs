/*
 * Holds list settings: paging, searching and user-filtering flags, key and display column names,
 * and column definitions with per-culture localizations. Callers configure it through the chaining
 * setters and Add methods, then call ToXml. ToXml requires at least one column and wraps a
 * Configuration body in an XBXmlDocument with a fixed header. It then appends the Localisations
 * element that CreateLocalizations builds from all columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Melravik.Directa.Sdk.V1.Xml;


namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField {
    [Serializable]
    public class FlexiFieldConfiguration {

        /// <summary>
        /// Columns starts empty, so ToXml throws until at least one column is added.
        /// </summary>
        public FlexiFieldConfiguration() {
            this.Columns = new List<FlexiFieldColumn>();
        }

        public bool PagingEnabled { get; set; }

        public bool SearchingEnabled { get; set; }

        public bool UserFilteringEnabled { get; set; }

        /// <summary>
        /// When this is null or blank, ToXml uses the first column's Name instead.
        /// </summary>
        public string KeyColumnName { get; set; }

        public string DisplayColumnName { get; set; }

        public List<FlexiFieldColumn> Columns { get; set; }

        #region Builder methods

        /// <summary>
        /// Each builder method changes this instance and returns it, so calls chain. Later calls
        /// override earlier ones: EnablePaging().DisablePaging() leaves PagingEnabled false.
        /// </summary>
        public FlexiFieldConfiguration SetKeyColumnName(string keyColumnName) {
            this.KeyColumnName = keyColumnName;
            return this;
        }

        public FlexiFieldConfiguration SetDisplayColumnName(string displayColumnName) {
            this.DisplayColumnName = displayColumnName;
            return this;
        }

        public FlexiFieldConfiguration EnablePaging() {
            this.PagingEnabled = true;
            return this;
        }

        public FlexiFieldConfiguration DisablePaging() {
            this.PagingEnabled = false;
            return this;
        }

        public FlexiFieldConfiguration EnableSearching() {
            this.SearchingEnabled = true;
            return this;
        }

        public FlexiFieldConfiguration DisableSearching() {
            this.SearchingEnabled = false;
            return this;
        }

        public FlexiFieldConfiguration EnableUserFiltering() {
            this.UserFilteringEnabled = true;
            return this;
        }

        public FlexiFieldConfiguration DisableUserFiltering() {
            this.UserFilteringEnabled = false;
            return this;
        }

        public FlexiFieldConfiguration Add(FlexiFieldColumn flexiFieldColumn) {
            if(this.Columns == null) {
                this.Columns = new List<FlexiFieldColumn>();
            }

            this.Columns.Add(flexiFieldColumn);
            return this;
        }

        /// <summary>
        /// A null sequence makes List.AddRange throw ArgumentNullException.
        /// </summary>
        public FlexiFieldConfiguration Add(IEnumerable<FlexiFieldColumn> flexiFieldColumns) {
            if(this.Columns == null) {
                this.Columns = new List<FlexiFieldColumn>();
            }

            this.Columns.AddRange(flexiFieldColumns);
            return this;
        }
        #endregion


        /// <summary>
        /// The check runs before any XML is built. A null or empty Columns list fails with
        /// InvalidOperationException and produces no partial document.
        /// </summary>
        public string ToXml() {
            if(this.Columns == null || this.Columns.Count == 0) {
                throw new InvalidOperationException("Columns collection can not be Null or an empty collection");
            }

            // The header values are fixed literals, identical for every instance. None of the
            // configuration's properties feed into them.
            var theMelravikXmlDocument = new XBXmlDocument(
                new BXmlMessageHeader {
                    DocumentType = "ExternalListboxInbound",
                    Version = "7.1",
                    ToDomain = "Domain1",
                    ToIdentity = "Directa",
                    ToPassword = "password",
                    FromDomain = "Test",
                    FromIdentity = "Test",
                    FromPassword = "password",
                    SenderDomain = "Test",
                    SenderIdentity = "Test",
                    SenderPassword = "password",
                    SequenceNumber = "1",
                });

            // Falls back to the first column. With no KeyColumnName set and columns named Id then
            // Title, the attribute becomes Id. If that Name is also null, the ?? below writes an
            // empty attribute.
            string keyColumnName = this.KeyColumnName;
            if(this.KeyColumnName.IsTrimmedNullOrEmpty()) {
                keyColumnName = this.Columns[0].Name;
            }

            // The body holds three boolean flags, then a Columns element. Columns carries the
            // KeyColumnName attribute, an optional DisplayColumnName attribute, one Column per
            // entry in list order, and finally the Localisations element. Type is written as the
            // enum's ToString name.
            theMelravikXmlDocument
                .AddBXmlBody(new XBXmlElement("Configuration",
                    new XBXmlElement("PagingEnabled", this.PagingEnabled),
                    new XBXmlElement("SearchingEnabled", this.SearchingEnabled),
                    new XBXmlElement("UserFilteringEnabled", this.UserFilteringEnabled),
                    new XBXmlElement("Columns",
                        new XAttribute("KeyColumnName", keyColumnName ?? string.Empty),
                        XBXmlElement.CreateIf(!this.DisplayColumnName.IsTrimmedNullOrEmpty(),
                            () => new XAttribute("DisplayColumnName", this.DisplayColumnName)),
                        from c in this.Columns
                        select new XBXmlElement("Column",
                            new XBXmlElement("Name", c.Name ?? string.Empty),
                            XBXmlElement.CreateIf("Heading", !c.Heading.IsTrimmedNullOrEmpty(), () => c.Heading),
                            new XBXmlElement("Width", c.Width),
                            new XBXmlElement("Type", c.ColumnType.ToString())
                        ),
                        this.CreateLocalizations()
                    )
                ));

            return theMelravikXmlDocument.ToString();
        }

        /// <summary>
        /// Flattens all columns' Localizations and groups them by CultureCode in first-seen order.
        /// If column A has fr and de entries and column B has fr, the result is Language fr with
        /// two Column children, then de with one. Each entry needs a non-null Column and
        /// CultureCode, because both are dereferenced and XAttribute rejects a null value.
        /// </summary>
        private XBXmlElement CreateLocalizations() {
            var locals = this.Columns.SelectMany(c => c.Localizations).GroupBy(cl => cl.CultureCode);

            // When no column has any localization, this returns null instead of an empty
            // Localisations element, and ToXml passes that null on as content.
            if(locals.Count() == 0) {
                return null;
            }

            // Each Column here uses the localized column's own Name, an optional Heading, and a
            // Width written only when the nullable Width HasValue. The anonymous pair built by let
            // is read only through lc.
            var result = new XBXmlElement("Localisations",
                from l in locals
                select new XBXmlElement("Language",
                    new XAttribute("code", l.Key),
                    from lc in l
                    let a = new {
                        lc,
                        lc.Column
                    }
                    select new XBXmlElement("Column",
                        new XBXmlElement("Name", a.lc.Column.Name ?? string.Empty),
                        XBXmlElement.CreateIf("Heading", !a.lc.Column.Heading.IsTrimmedNullOrEmpty(), () => a.lc.Column.Heading),
                        XBXmlElement.CreateIf("Width", a.lc.Column.Width.HasValue, () => a.lc.Column.Width.Value)
                    )
                ));

            return result;
        }
    }
}
