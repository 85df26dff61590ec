/*
 * Parses one sample request document into a DirectaRequest and checks each section, the exact text
 * round trip and a binary serialization round trip. It then checks that RequestFieldValues merges
 * entries by case-insensitive code and survives its own XML round trip. Each test runs from one
 * parse or one builder chain, so the first failing assertion stops the rest of that test.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Melravik.Directa.Sdk.V1.Request;
using Xunit;

namespace Melravik.Directa.Sdk.V1.Tests
{
    public class RequestTests
    {
        /// <summary>
        /// Holds one of each part the parser reads: header fields, the four kinds of user field, a
        /// supplier with its own user field, a bundle with one item, and two top-level items.
        /// RequiredByDate, RequestNotes and PONumber are left out and InvoiceAddress is empty, so
        /// the asserts below pin how absent and empty parts come back.
        /// </summary>
        const string Xml = @"<bXML xmlns='http://www.melravik.com/Schemas'><Request>
<RequestHeader>
  <RequestID>42</RequestID>
  <RequestType><Code>STD</Code><Name>Standard</Name></RequestType>
  <RequestValue><CurrencyCode>EUR</CurrencyCode><Value>12.50</Value></RequestValue>
  <Client><ClientId>7</ClientId><ClientCode>ACME</ClientCode><ClientName>Acme</ClientName></Client>
  <RequestedByUser><ID>u1</ID><Name>Ann</Name><EmailAddress>ann@example.com</EmailAddress></RequestedByUser>
  <RequestedForUser><ID>u2</ID><Name>Bob</Name><EmailAddress>bob@example.com</EmailAddress></RequestedForUser>
  <Division><DivisionCode>D1</DivisionCode><DivisionName>North</DivisionName></Division>
  <CostCentre><CostCentreCode>CC1</CostCentreCode><CostCentreName>IT</CostCentreName></CostCentre>
  <CreatedDateTime>2026-01-02T03:04:05</CreatedDateTime>
  <RequestNumber>R-42</RequestNumber>
  <RequestLabel>Laptops</RequestLabel>
  <DeliveryAddress><AddressCode>HQ</AddressCode><AddressLine1>1 Main St</AddressLine1></DeliveryAddress>
  <InvoiceAddress />
  <Assets><Asset><RequestAssetID>1</RequestAssetID><AssetIdentifier>A-1</AssetIdentifier><Tag>T1</Tag>
    <Attributes><Attribute><RequestAssetAttributeID>2</RequestAssetAttributeID><Name>RAM</Name><Value>16</Value></Attribute></Attributes></Asset></Assets>
  <UserFields>
    <UserField><FieldCode>PROJ</FieldCode><FieldName>Project</FieldName><SingleValueType><Type>Text</Type><Value>P1</Value></SingleValueType></UserField>
    <UserField><FieldCode>SHIP</FieldCode><FieldName>Ship to</FieldName><Address><AddressCode>S1</AddressCode></Address></UserField>
    <UserField><FieldCode>MGR</FieldCode><FieldName>Manager</FieldName><User><ID>u3</ID><Name>Cy</Name></User></UserField>
    <UserField><FieldCode>KIT</FieldCode><FieldName>Kit</FieldName><Assets><Asset><RequestAssetID>3</RequestAssetID><AssetIdentifier>A-3</AssetIdentifier></Asset></Assets></UserField>
  </UserFields>
</RequestHeader>
<Suppliers><Supplier><SupplierCode>SUP1</SupplierCode><SupplierName>First</SupplierName>
  <UserFields><UserField><FieldCode>TERMS</FieldCode><FieldName>Terms</FieldName><SingleValueType><Type>Number</Type><Value>30</Value></SingleValueType></UserField></UserFields></Supplier></Suppliers>
<Bundles><Bundle><BundleID>5</BundleID><RequestBundleID>6</RequestBundleID><Name>Kit</Name><RequestItems>
  <RequestItem><RequestItemID>3</RequestItemID><UniqueItemID>13</UniqueItemID><SupplierCode>SUP2</SupplierCode><PartNumber>P1</PartNumber><Quantity>1</Quantity><IsOffCatalogue>false</IsOffCatalogue></RequestItem>
</RequestItems></Bundle></Bundles>
<RequestItems>
  <RequestItem><RequestItemID>1</RequestItemID><UniqueItemID>11</UniqueItemID><SupplierCode>SUP1</SupplierCode><PartNumber>P2</PartNumber><PartDescription>Dock</PartDescription>
    <UNSPSC><unSegment>43</unSegment><unFamily>21</unFamily></UNSPSC><Quantity>2</Quantity><ItemPrice><CurrencyCode>EUR</CurrencyCode><Value>4.25</Value></ItemPrice><IsOffCatalogue>true</IsOffCatalogue>
    <UserFields><UserField><FieldCode>GL</FieldCode><FieldName>GL code</FieldName><SingleValueType><Type>List</Type><Value>6100</Value></SingleValueType></UserField></UserFields></RequestItem>
  <RequestItem><RequestItemID>2</RequestItemID><UniqueItemID>12</UniqueItemID><SupplierCode>SUP1</SupplierCode><PartNumber>P1</PartNumber><Quantity>1</Quantity><IsOffCatalogue>false</IsOffCatalogue></RequestItem>
</RequestItems>
</Request></bXML>";

        [Fact]
        public void CreateFromXmlReadsEveryPart()
        {
            var request = DirectaRequest.CreateFromXml(Xml);

            Assert.Equal(42, request.RequestId);
            Assert.Equal("Standard", request.RequestType.Name);
            Assert.Equal(12.50m, request.RequestValue.Value);
            Assert.Equal(7, request.Client.Id);
            Assert.Equal("ann@example.com", request.RequestedBy.EmailAddress);
            Assert.Equal("Bob", request.RequestedFor.Name);
            Assert.Equal("North", request.Division.Name);
            Assert.Equal("CC1", request.CostCentre.Code);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), request.CreatedDateTime);
            // An absent date element reads as null, while the absent RequestNotes text below reads
            // as an empty string, not null.
            Assert.Null(request.RequiredByDate);
            Assert.Equal("R-42", request.RequestNumber);
            Assert.Equal("", request.RequestNotes);
            Assert.Equal("1 Main St", request.DeliveryAddress.AddressLine1);
            // The InvoiceAddress element is present but has no children, and still yields null
            // rather than an empty address.
            Assert.Null(request.InvoiceAddress);
            Assert.Equal("16", request.Assets.Single().Attributes.Single().Value);

            // Each As...Only filter returns just the header user fields of one kind. The header
            // holds one field of each of the four kinds, so Single fails if a field of another
            // kind leaks in.
            Assert.Equal("P1", request.UserFields.AsSingleValueUserFieldsOnly().Single().Value);
            Assert.Equal("S1", request.UserFields.AsAddressFieldsOnly().Single().Address.AddressCode);
            Assert.Equal("Cy", request.UserFields.AsUserUserFieldsOnly().Single().User.Name);
            Assert.Equal("A-3", request.UserFields.AsAssetFieldsOnly().Single().Assets.Single().AssetIdentifier);
            // Field code lookup ignores case: lower-case "proj" finds the PROJ field.
            Assert.Equal("Project", request.UserFields.FindByFieldCode("proj").Name);

            var supplier = request.Suppliers.FindBySupplierCode("sup1");
            Assert.Equal("", supplier.PONumber);
            // The Type text "Number" maps to the enum member of that name.
            Assert.Equal(UserFieldType.Number, supplier.SingleValueUserFields.Single().FieldType);

            // Reads RequestBundleID (6), which differs from BundleID (5) in the sample.
            Assert.Equal(6, request.Bundles.Single().RequestBundleID);
            var item = request.RequestItems.FindByLineNumber(1);
            // UNSPSC levels come back as nullable bytes: the two present levels parse to 43 and
            // 21, and the absent class level is null.
            Assert.Equal((byte)43, item.UNSPSC.UnSegment);
            Assert.Equal((byte)21, item.UNSPSC.UnFamily);
            Assert.Null(item.UNSPSC.UnClass);
            Assert.Equal(4.25m, item.ItemPrice.Value);
            Assert.True(item.IsOffCatalogue);
            Assert.Equal("6100", item.SingleValueUserFields.Single().Value);

            // AllRequestItems includes the bundle item (3) as well as the two top-level items.
            // They come back in the order 2, 1, 3, which is neither document order (3, 1, 2) nor
            // numeric order.
            Assert.Equal(new[] { 2, 1, 3 }, request.AllRequestItems.Select(i => i.LineNumber));
            // ToString must give back the input text character for character, whitespace and quote
            // style included.
            Assert.Equal(Xml, request.ToString());
            // Whitespace-only input yields null instead of throwing.
            Assert.Null(DirectaRequest.CreateFromXml(" \n "));

            // BinaryFormatter needs every type reachable from DirectaRequest to be serializable.
            // The copy is checked for item order and for a nested user field value.
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, request);
                stream.Position = 0;
                var copy = (DirectaRequest)new BinaryFormatter().Deserialize(stream);
                Assert.Equal(new[] { 2, 1, 3 }, copy.AllRequestItems.Select(i => i.LineNumber));
                Assert.Equal("Cy", copy.UserFields.AsUserUserFieldsOnly().Single().User.Name);
            }
        }

        [Fact]
        public void FieldValuesMergeByCodeAndRoundTripThroughXml()
        {
            // Trace: "cost" and "COST" merge into one header entry whose value ends as "5", and
            // "gone" is removed. The two supplier adds merge into one entry holding "60", and the
            // two item adds differ by line number. That leaves four entries.
            var values = new RequestFieldValues()
                .AddHeaderFieldValue("cost", "3")
                .AddHeaderFieldValue("COST", "5")
                .AddHeaderFieldValue("gone", "x")
                .AddSupplierFieldValue("sup1", "terms", "30")
                .AddSupplierFieldValue("SUP1", "TERMS", "60")
                .AddItemFieldValue(1, "gl", "6100")
                .AddItemFieldValue(2, "gl", "6200")
                .RemoveHeaderFieldValue("GONE");

            Assert.Equal(4, values.Count);
            // After a merge, the first spelling of the field code is kept while the value is the
            // last one written.
            Assert.Equal("cost", values.FindHeaderFieldValue("Cost").FieldCode);
            Assert.Equal("5", values.FindHeaderFieldValue("Cost").Value);
            Assert.Equal("60", values.FindSupplierFieldValue("Sup1", "Terms").Value);

            // ToXml output fed to FromXml must rebuild all four entries with their codes and
            // values.
            var back = RequestFieldValues.FromXml(values.ToXml());

            Assert.Equal("5", back.FindHeaderFieldValue("cost").Value);
            Assert.Equal("60", back.FindSupplierFieldValue("sup1", "terms").Value);
            Assert.Equal("6100", back.FindItemFieldValue(1, "GL").Value);
            Assert.Equal("6200", back.FindItemFieldValue(2, "GL").Value);
            Assert.Equal(4, back.Count);
            // Empty text gives an empty collection rather than null, since Assert.Empty throws on
            // null.
            Assert.Empty(RequestFieldValues.FromXml(""));
        }
    }
}
