/*
 * Turns LINQ to XML elements of a request document into request model objects, with each extension
 * mapping one element's namespaced children onto one type. Composite builders hand child elements
 * to smaller ones: request items use the purchase type, UNSPSC, currency value, asset and user
 * field builders; assets use the attribute builder; user fields use the asset, address and user
 * builders. List builders return an empty list for a null element and object builders return null,
 * so a missing optional child leaves an empty list or a null property. Children read with explicit
 * int, decimal or bool casts are required and throw when absent, string casts yield null, and
 * default-valued reads yield an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Melravik.Directa.Sdk.V1.Request
{
    internal static class RequestXmlDeserializeHelper
    {
        public static UNSPSC CreateUNSPSC(this XElement element)
        {
            // unSegment is required: its int cast throws when the element is missing, and text
            // that is not an integer throws FormatException. The other three levels become null
            // when absent.
            if (element == null) return null;
            return new UNSPSC
            {
                UnSegment = (byte)(int)element.BXmlElement("unSegment"),
                UnFamily = element.BXmlElementValue<byte?>("unFamily", null, e => (byte?)(int?)e),
                UnClass = element.BXmlElementValue<byte?>("unClass", null, e => (byte?)(int?)e),
                UnCommodity = element.BXmlElementValue<byte?>("unCommodity", null, e => (byte?)(int?)e)
            };
        }
        public static PurchaseType CreatePurchaseType(this XElement element)
        {
            // A missing Code is left null, while a missing Name becomes an empty string.
            if (element == null) return null;
            return new PurchaseType
            {
                Code = (string)element.BXmlElement("Code"),
                Name = element.BXmlElementValue("Name", string.Empty)
            };
        }
        public static CurrencyValue CreateCurrencyValue(this XElement element)
        {
            // Value must be present and hold decimal text, or the cast throws; a missing
            // CurrencyCode is left null.
            if (element == null) return null;
            return new CurrencyValue()
            {
                CurrencyCode = (string)element.BXmlElement("CurrencyCode"),
                Value = (decimal)element.BXmlElement("Value")
            };
        }
        public static List<RequestItem> CreateRequestItems(this XElement element)
        {
            // Each direct RequestItem child becomes one item in document order. ToList runs the
            // mapping at once, so a missing required child throws here rather than on later
            // enumeration.
            if (element == null) return new List<RequestItem>();
            // RequestItemID, UniqueItemID, Quantity and IsOffCatalogue are required casts. Missing
            // PurchaseType, UNSPSC, ItemPrice or OriginalPrice children give null properties,
            // while missing Assets or UserFields give empty lists.
            var items = element.BXmlElements("RequestItem")
                               .Select(requestItemElm =>
                                   new RequestItem
                                   {
                                       RequestItemID = (int)requestItemElm.BXmlElement("RequestItemID"),
                                       UniqueItemID = (int)requestItemElm.BXmlElement("UniqueItemID"),
                                       RequiredByDate = requestItemElm.BXmlElementValue("RequiredByDate", null as DateTime?),
                                       ManufacturerName = requestItemElm.BXmlElementValue("ManufacturerName", string.Empty),
                                       SupplierCode = (string)requestItemElm.BXmlElement("SupplierCode"),
                                       PartNumber = (string)requestItemElm.BXmlElement("PartNumber"),
                                       SupplierPartNumber = requestItemElm.BXmlElementValue("SupplierPartNumber", string.Empty),
                                       PartDescription = (string)requestItemElm.BXmlElement("PartDescription"),
                                       ManufacturerPartNumber = requestItemElm.BXmlElementValue("UPCNumber", string.Empty),
                                       PurchaseType = requestItemElm.BXmlElement("PurchaseType").CreatePurchaseType(),
                                       CategoryCode = requestItemElm.BXmlElementValue("CategoryCode", string.Empty),
                                       UNSPSC = requestItemElm.BXmlElement("UNSPSC").CreateUNSPSC(),
                                       Quantity = (int)requestItemElm.BXmlElement("Quantity"),
                                       ItemPrice = requestItemElm.BXmlElement("ItemPrice").CreateCurrencyValue(),
                                       IsOffCatalogue = (bool)requestItemElm.BXmlElement("IsOffCatalogue"),
                                       OriginalSupplier = (string)requestItemElm.BXmlElement("OriginalSupplier"),
                                       OriginalPartNumber = (string)requestItemElm.BXmlElement("OriginalPartNumber"),
                                       OriginalPrice = requestItemElm.BXmlElement("OriginalPrice").CreateCurrencyValue(),
                                       Assets = requestItemElm.BXmlElement("Assets").CreateAssets(),
                                       UserFields = requestItemElm.BXmlElement("UserFields").CreateUserFields()
                                   }).ToList();

            return items;
        }
        public static List<UserField> CreateUserFields(this XElement element)
        {
            // A UserField child with none of the recognised payload elements maps to a null entry,
            // so the returned list can contain nulls.
            if (element == null) return new List<UserField>();
            return element.BXmlElements("UserField")
                .Select(@field => CreateUserField(@field)).ToList();
        }
        public static UserField CreateUserField(this XElement element)
        {
            if (element == null) return null;
            // The four probes run in sequence and each match overwrites userField, so when several
            // payload elements are present the last one checked wins; for example, Assets plus
            // SingleValueType yields a SingleValueUserField.
            UserField userField = null;
            element.BXmlElementIfExists("Assets", elm => userField = new AssetUserField
            {
                Assets = elm.CreateAssets()
            });
            element.BXmlElementIfExists("Address", elm => userField = new AddressUserField
            {
                Address = elm.CreateAddress()
            });
            element.BXmlElementIfExists("User", elm => userField = new UserUserField
            {
                User = elm.CreateUser()
            });
            // Enum.Parse is called without ignoreCase, so the Type text must match a UserFieldType
            // name including its case; a missing Type element passes null and throws.
            element.BXmlElementIfExists("SingleValueType", elm => userField = new SingleValueUserField
            {
                FieldType = (UserFieldType)Enum.Parse(typeof(UserFieldType), (string)elm.BXmlElement("Type")),
                Value = (string)elm.BXmlElement("Value")
            });

            // The shared code, name and parent code are filled only once a subtype was chosen. A
            // missing FieldCode or FieldName leaves null, and a missing ParentFieldCode leaves an
            // empty string.
            if (userField != null)
            {
                userField.Code = (string)element.BXmlElement("FieldCode");
                userField.Name = (string)element.BXmlElement("FieldName");
                userField.ParentFieldCode = element.BXmlElementValue("ParentFieldCode", string.Empty);
            }
            return userField;
        }
        public static List<Asset> CreateAssets(this XElement element)
        {
            // RequestAssetID is required. AssetIdentifier is null when missing, every other text
            // property is an empty string, and Attributes is an empty list when the Attributes
            // child is absent.
            if (element == null) return new List<Asset>();
            return element.BXmlElements("Asset")
                           .Select(assetElm => new Asset
                           {
                               RequestAssetID = (int)assetElm.BXmlElement("RequestAssetID"),
                               AssetIdentifier = (string)assetElm.BXmlElement("AssetIdentifier"),
                               Tag = assetElm.BXmlElementValue("Tag", string.Empty),
                               Type = assetElm.BXmlElementValue("Type", string.Empty),
                               Name = assetElm.BXmlElementValue("Name", string.Empty),
                               Owner = assetElm.BXmlElementValue("Owner", string.Empty),
                               SerialNumber = assetElm.BXmlElementValue("SerialNumber", string.Empty),
                               ModelNumber = assetElm.BXmlElementValue("ModelNumber", string.Empty),
                               Url = assetElm.BXmlElementValue("Url", string.Empty),
                               Attributes = assetElm.BXmlElement("Attributes").CreateAssetsAttributes(),
                           }).ToList();
        }
        public static List<AssetAttribute> CreateAssetsAttributes(this XElement element)
        {
            // RequestAssetAttributeID is required for each Attribute child, while Name and Value
            // default to empty strings.
            if (element == null) return new List<AssetAttribute>();
            return element.BXmlElements("Attribute")
                          .Select(attributeElm => new AssetAttribute
                          {
                              RequestAssetAttributeID = (int)attributeElm.BXmlElement("RequestAssetAttributeID"),
                              Name = attributeElm.BXmlElementValue("Name", string.Empty),
                              Value = attributeElm.BXmlElementValue("Value", string.Empty)
                          }).ToList();
        }
        public static Address CreateAddress(this XElement element)
        {
            if (element == null) return null;
            // An element with no child elements, such as an empty Address tag, yields null rather
            // than an all-empty Address. Any child element counts, even one outside the expected
            // namespace, and then every property is a non-null string.
            if (!element.HasElements) return null;
            return new Address
            {
                AddressCode = element.BXmlElementValue("AddressCode", string.Empty),
                AddressName = element.BXmlElementValue("AddressName", string.Empty),
                AddressLine1 = element.BXmlElementValue("AddressLine1", string.Empty),
                AddressLine2 = element.BXmlElementValue("AddressLine2", string.Empty),
                AddressLine3 = element.BXmlElementValue("AddressLine3", string.Empty),
                AddressLine4 = element.BXmlElementValue("AddressLine4", string.Empty),
                AddressLine5 = element.BXmlElementValue("AddressLine5", string.Empty),
                AddressPostCode = element.BXmlElementValue("AddressPostCode", string.Empty),
                CountryCode = element.BXmlElementValue("CountryCode", string.Empty)
            };
        }
        public static Division CreateDivision(this XElement element)
        {
            // Like the other single-object builders below, this gives null for an absent or
            // childless element, and a present element with a missing DivisionCode or DivisionName
            // gives null properties.
            if (element == null || !element.HasElements) return null;
            return new Division
            {
                Code = (string)element.BXmlElement("DivisionCode"),
                Name = (string)element.BXmlElement("DivisionName")
            };
        }
        public static User CreateUser(this XElement element)
        {
            // A childless User element makes this return null, so CreateUserField then produces a
            // UserUserField whose User is null.
            if (element == null || !element.HasElements) return null;
            return new User
            {
                Id = (string)element.BXmlElement("ID"),
                Name = (string)element.BXmlElement("Name"),
                EmailAddress = (string)element.BXmlElement("EmailAddress")
            };
        }
        public static RequestType CreateRequestType(this XElement element)
        {
            if (element == null || !element.HasElements) return null;
            return new RequestType
            {
                Code = (string)element.BXmlElement("Code"),
                Name = (string)element.BXmlElement("Name")
            };
        }
        public static Client CreateClient(this XElement element)
        {
            // ClientId is required: once the element has any children, a missing or non-integer
            // ClientId throws, unlike the two string properties.
            if (element == null || !element.HasElements) return null;
            return new Client
            {
                Id = (int)element.BXmlElement("ClientId"),
                Code = (string)element.BXmlElement("ClientCode"),
                Name = (string)element.BXmlElement("ClientName")
            };
        }
        public static CostCentre CreateCostCentre(this XElement element)
        {
            if (element == null || !element.HasElements) return null;
            return new CostCentre
            {
                Code = (string)element.BXmlElement("CostCentreCode"),
                Name = (string)element.BXmlElement("CostCentreName")
            };
        }
    }
}
