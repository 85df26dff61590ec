/*
 * Checks each web service base class end to end. A test subclass is hosted in a WCF ServiceHost
 * over BasicHttpBinding on a free loopback port, and a channel built from the same contract calls
 * it. Each test then checks either the arguments that reached the override or the XML the base
 * class built from the subclass's objects. Void hooks report through static string fields, because
 * ServiceHost(Type) creates the service instance itself and the test holds no reference to it.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using Melravik.Directa.Sdk.V1.WebServices.Approval;
using Melravik.Directa.Sdk.V1.WebServices.Assets;
using Melravik.Directa.Sdk.V1.WebServices.Catalog;
using Melravik.Directa.Sdk.V1.WebServices.FlexiField;
using Melravik.Directa.Sdk.V1.WebServices.Fulfillment;
using Melravik.Directa.Sdk.V1.WebServices.Request;
using Xunit;

namespace Melravik.Directa.Sdk.V1.Tests
{
    /// <summary>Each base subclassed, hosted in a ServiceHost and called through its own contract.</summary>
    public class WebServiceTests
    {
        /// <summary>
        /// Hosts one service type and opens a client channel to it. Host and factory use the same
        /// URL and a default BasicHttpBinding, so their settings must stay matched for calls to go
        /// through.
        /// </summary>
        sealed class Hosted<TContract> : IDisposable
        {
            readonly ServiceHost host;
            readonly ChannelFactory<TContract> factory;
            public readonly TContract Channel;

            public Hosted(Type service)
            {
                // The service type name becomes the path, so each hosted type gets its own
                // endpoint on its own port.
                var url = "http://127.0.0.1:" + StandIn.FreePort() + "/" + service.Name;
                host = new ServiceHost(service);
                host.AddServiceEndpoint(typeof(TContract), new BasicHttpBinding(), url);
                host.Open();
                factory = new ChannelFactory<TContract>(new BasicHttpBinding(), url);
                Channel = factory.CreateChannel();
            }

            public void Dispose()
            {
                factory.Close();
                host.Close();
            }
        }

        /// <summary>
        /// Written by the hosted Approval instance and read by the test. xUnit runs the tests of
        /// one class one at a time, so each such field has a single writer per test.
        /// </summary>
        static string received;

        class Approval : WebServiceApprovalHookBase_V71
        {
            protected override void ProcessApprovalHook(int requestId, string clientIdentifier, string directaAPIUrl, int approvalMemberId)
            {
                // Joining with "|" lets one string comparison check all four arguments and their
                // order.
                received = string.Join("|", requestId, clientIdentifier, directaAPIUrl, approvalMemberId);
            }
        }

        [Fact]
        public void ApprovalHookReachesTheSubclass()
        {
            using (var hosted = new Hosted<IWebServiceApprovalHook_V71>(typeof(Approval)))
                hosted.Channel.ApprovalHook(1001, "erp", "http://api/DirectaApi.asmx", 12);
            // The assert runs after the using block, so the host has closed; WCF's Close waits for
            // calls still in progress.
            Assert.Equal("1001|erp|http://api/DirectaApi.asmx|12", received);
        }

        static string exported;

        class Export : WebServiceRequestExportHookBase_V71
        {
            protected override void ProcessRequestExport(int requestId, string clientIdentifier, string directaAPIUrl)
            {
                exported = string.Join("|", requestId, clientIdentifier, directaAPIUrl);
            }
        }

        [Fact]
        public void RequestExportHookReachesTheSubclass()
        {
            using (var hosted = new Hosted<IWebServiceRequestExportHook_V71>(typeof(Export)))
                hosted.Channel.RequestExport(1002, "erp", "http://api");
            Assert.Equal("1002|erp|http://api", exported);
        }

        static string updated;

        class Update : WebServiceRequestUpdateHookBase_V71
        {
            protected override void ProcessUpdateHook(int requestId, string clientIdentifier, string directaAPIUrl)
            {
                updated = string.Join("|", requestId, clientIdentifier, directaAPIUrl);
            }
        }

        [Fact]
        public void UpdateHookReachesTheSubclass()
        {
            using (var hosted = new Hosted<IWebServiceRequestUpdateHook_V71>(typeof(Update)))
                hosted.Channel.UpdateHook(1003, "crm", "http://api");
            Assert.Equal("1003|crm|http://api", updated);
        }

        /// <summary>
        /// Unlike the void hooks, the fulfilment hook returns its string to the caller, so the test
        /// compares the call's return value directly.
        /// </summary>
        class Fulfilment : WebServiceFulfillmentHookBase_V610
        {
            protected override string ProcessFulfillment(int activeTaskId, int directaRequestId, string directaUrl, string connectaUrl, string requestXml)
            {
                return string.Join("|", activeTaskId, directaRequestId, directaUrl, connectaUrl, requestXml);
            }
        }

        [Fact]
        public void FulfilmentHookReturnsTheSubclassMessage()
        {
            using (var hosted = new Hosted<IWebServiceFulfillmentHook_V610>(typeof(Fulfilment)))
                Assert.Equal("5|1001|http://d|http://c|<bXML />", hosted.Channel.Execute(5, 1001, "http://d", "http://c", "<bXML />"));
        }

        class Assets : WebServiceAssetBase_V51
        {
            /// <summary>
            /// totalRecords is 40 plus the page number, so page 2 in the test gives 42, showing
            /// that pageNo arrived and the out value went back.
            /// </summary>
            public override AssetList GetAssetList(string userID, string userEmailAddress, string externalSystemID, string clientID, int pageSize, int pageNo, string stringFilterValue, string listFilterValue1, string listFilterValue2, bool isFirstRequest, string isoLanguageCode, out int totalRecords)
            {
                totalRecords = 40 + pageNo;
                // The identifier joins userID and stringFilterValue, and the attribute value
                // echoes listFilterValue1, so the reply shows those arguments reached the
                // override.
                var asset = new Asset { AssetIdentifier = userID + "-" + stringFilterValue, Name = "Laptop", SerialNumber = "SN1" };
                asset.Add(new AssetAttribute { Name = "RAM", Value = listFilterValue1 });
                var type = new AssetListFilter { Caption = "Type" };
                type.Add(new AssetListItem { Caption = "Laptops", Value = "L", Selected = true });
                type.Add(new AssetListItem { Caption = "Phones", Value = "P" });
                var site = new AssetListFilter { Caption = "Site" };
                site.Add(new AssetListItem { Caption = "Oslo", Value = "OSL" });
                // The second asset sets only its identifier, and the Phones item leaves Selected
                // unset, so default values are checked too.
                return new AssetList(asset, new Asset { AssetIdentifier = "A-2" })
                {
                    Filters = new AssetFilters { StringFilter = new AssetStringFilter { Caption = "Search", Value = stringFilterValue }, ListFilter1 = type, ListFilter2 = site }
                };
            }
        }

        [Fact]
        public void AssetListPageComesBackAsBXmlAndReadsBack()
        {
            XmlElement page;
            int totalRecords;
            using (var hosted = new Hosted<IWebServiceAssets_V51>(typeof(Assets)))
                page = hosted.Channel.GetListPage("jdoe", "j@example.com", "ext", "7", 20, 2, "lap", "16GB", null, true, "en", out totalRecords);

            Assert.Equal(42, totalRecords);
            Assert.Equal("bXML", page.Name);
            var list = AssetList.CreateFromXml(page.OuterXml);
            Assert.Equal(new[] { "jdoe-lap", "A-2" }, list.Assets.Select(a => a.AssetIdentifier));
            Assert.Equal("SN1", list.Assets[0].SerialNumber);
            Assert.Equal("16GB", list.Assets[0].Attributes.Single().Value);
            // An asset with no attributes reads back with an empty collection, not null.
            Assert.Empty(list.Assets[1].Attributes);
            Assert.Equal("lap", list.Filters.StringFilter.Value);
            Assert.Equal(new[] { true, false }, list.Filters.ListFilter1.ListItems.Select(i => i.Selected));
            Assert.Equal("OSL", list.Filters.ListFilter2.ListItems.Single().Value);
            // Without a Filters element, Filters reads back as null.
            Assert.Null(AssetList.CreateFromXml("<bXML><Assets /></bXML>").Filters);
        }

        class Catalog : WebServiceCatalogImportBase_V1
        {
            protected override CatalogData CreateCatalog(string parameters, ref bool theresMore, ref string optionalState)
            {
                // theresMore is true only when no state came in, and the state becomes "after-"
                // plus parameters. The test passes a null state and "page1", so it expects true
                // and "after-page1" back through the ref parameters.
                theresMore = optionalState == null;
                optionalState = "after-" + parameters;
                // The second product has a Description2 of one space and sets no category, to
                // check how blank and unset values are written.
                return new CatalogData(
                    new ProductData { PartNumber = "LAP-14", Description1 = "Laptop", Category1 = "IT", NetPrice = 1150m, PriceEditable = PriceEditableType.OnlyWithRole },
                    new ProductData { PartNumber = "DOCK-1", Description1 = "Dock", Description2 = " " });
            }
        }

        [Fact]
        public void CatalogueComesBackWithPagingState()
        {
            bool theresMore = false;
            string optionalState = null;
            string xml;
            using (var hosted = new Hosted<IWebServiceCatalogImport_V1>(typeof(Catalog)))
                xml = hosted.Channel.GetCatalog("page1", ref theresMore, ref optionalState);

            Assert.True(theresMore);
            Assert.Equal("after-page1", optionalState);
            XNamespace b = "http://www.melravik.com/Schemas";
            // Products are read as direct children of the root in the schema namespace; PartNumber
            // is written as a ProductNumber element.
            var products = XDocument.Parse(xml).Root.Elements(b + "Product").ToList();
            Assert.Equal(new[] { "LAP-14", "DOCK-1" }, products.Select(p => (string)p.Element(b + "ProductNumber")));
            // 1150m is written without decimals and PriceEditable as its enum member name, while
            // the one-space Description2 is dropped entirely.
            Assert.Equal("1150", (string)products[0].Element(b + "NetPrice"));
            Assert.Equal("OnlyWithRole", (string)products[0].Element(b + "PriceEditable"));
            Assert.Null(products[1].Element(b + "Description2"));
        }

        class FlexiField : WebServiceFlexiFieldBase_V71
        {
            public override FlexiFieldConfiguration GetFlexiFieldConfiguration(FlexiFieldSettings settings)
            {
                // The Code column carries one localization, giving it a heading of its own for
                // culture nb-NO.
                var code = new FlexiFieldColumn { Name = "Code", Width = 80 };
                code.Add(new FlexiFieldColumnLocalization { CultureCode = "nb-NO", Column = new FlexiFieldLocalizedColumn { Name = "Code", Heading = "Kode" } });
                // The test expects the KeyColumnName attribute to come back as Code, the first
                // column added, even though Label is set as the display column. The Label heading
                // is built from settings.FieldCode and the current user's name, which shows the
                // request parameters were parsed.
                return new FlexiFieldConfiguration().EnablePaging().SetDisplayColumnName("Label")
                    .Add(code).Add(new FlexiFieldColumn { Name = "Label", Heading = settings.FieldCode + " for " + settings.CurrentUser.Name });
            }

            public override FlexiFieldUserFilters GetFlexiFieldUserFilters(FlexiFieldSettings settings)
            {
                // DefaultValue takes the request's culture code, which the test expects in the
                // defaultValue attribute.
                return new FlexiFieldUserFilters().Add(new FlexiFieldUserFilter { Id = "site", Label = "Site", DefaultValue = settings.CultureCode }
                    .Add(new FlexiFieldFilterOption { DisplayName = "Oslo", Value = "OSL" }));
            }

            public override FlexiFieldData GetFlexiFieldData(FlexiFieldSettings settings)
            {
                // Single throws unless exactly one user filter has Id "site". The sample request
                // supplies one, and its text OSL becomes the Code value.
                var row = new FlexiFieldRow()
                    .Add(new FlexiFieldColumnData { Name = "Code", Value = settings.UserFilters.Single(f => f.Id == "site").Value })
                    .Add(new FlexiFieldColumnData { Name = "Label", Value = settings.FieldContainerLevel + " " + settings.RequestId + "/" + settings.BundleId + " page " + settings.Paging.PageRequired + " of " + settings.Paging.RecordsPerPage });
                // The Label value traces as Item, 1001, "/", then an empty BundleId since the
                // request has none, giving "Item 1001/ page 2 of 10". TotalRows 31 comes back as
                // an attribute.
                return new FlexiFieldData { TotalRows = 31 }.Add(row);
            }
        }

        /// <summary>
        /// One request document is sent to all three FlexiField operations. It supplies culture,
        /// current user, field code, request id, container level, one user filter and paging, but
        /// no bundle id.
        /// </summary>
        const string FlexiRequest = @"<bXML xmlns='http://www.melravik.com/Schemas'><Header>
<To><Credentials Domain='Test'><Identity>Test</Identity></Credentials></To><From><Credentials Domain='Domain1'><Identity>Directa</Identity></Credentials></From>
<Sender><Credentials Domain='Domain1'><Identity>Directa</Identity></Credentials></Sender>
<MessageInfo><Version>7.1</Version><CreatedDateTime>2026-12-13T10:00:00Z</CreatedDateTime><DocumentType>ExternalListboxOutbound</DocumentType></MessageInfo></Header><Parameters>
<CultureCode>nb-NO</CultureCode><CurrentUser><ID>jdoe</ID><Name>Jane Doe</Name></CurrentUser>
<FieldCode>COSTCODE</FieldCode><RequestId>1001</RequestId><FieldContainerLevel>Item</FieldContainerLevel>
<UserFilters><Filter id='site'>OSL</Filter></UserFilters><Paging><PageRequired>2</PageRequired><RecordsPerPage>10</RecordsPerPage></Paging>
</Parameters></bXML>";

        [Fact]
        public void FlexiFieldReadsTheRequestAndAnswersInBXml()
        {
            XNamespace b = "http://www.melravik.com/Schemas";
            XElement configuration, filters, rows;
            using (var hosted = new Hosted<IWebServiceFlexiField_V71>(typeof(FlexiField)))
            {
                // Each operation returns bXML text whose root holds one result element:
                // Configuration, UserFields or Rows.
                configuration = XDocument.Parse(hosted.Channel.GetFlexiFieldConfiguration(FlexiRequest)).Root.Element(b + "Configuration");
                filters = XDocument.Parse(hosted.Channel.GetFlexiFieldUserFilters(FlexiRequest)).Root.Element(b + "UserFilters");
                rows = XDocument.Parse(hosted.Channel.GetFlexiFieldData(FlexiRequest)).Root.Element(b + "Rows");
            }

            Assert.True((bool)configuration.Element(b + "PagingEnabled"));
            var columns = configuration.Element(b + "Columns");
            Assert.Equal("Code", (string)columns.Attribute("KeyColumnName"));
            Assert.Equal("COSTCODE for Jane Doe", (string)columns.Elements(b + "Column").Last().Element(b + "Heading"));
            // Localized columns are written under a Language element, each holding its own Column
            // with the translated Heading.
            Assert.Equal("Kode", (string)columns.Descendants(b + "Language").Single().Element(b + "Column").Element(b + "Heading"));
            var filter = filters.Element(b + "Filter");
            Assert.Equal("nb-NO", (string)filter.Attribute("defaultValue"));
            Assert.Equal("OSL", (string)filter.Element(b + "Option"));
            Assert.Equal("31", (string)rows.Attribute("TotalRows"));
            Assert.Equal("OSL", (string)rows.Element(b + "Row").Element(b + "Code"));
            Assert.Equal("Item 1001/ page 2 of 10", (string)rows.Element(b + "Row").Element(b + "Label"));
        }
    }
}
