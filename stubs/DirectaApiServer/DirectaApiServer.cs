// Stand-in for the platform's API web service (DirectaApi.asmx), which can't be had here: a small
// working replacement that answers the SOAP operations DirectaApiSoap names, so that DirectaApi can
// be run and tested. It is not the platform. It loads a data folder (requests/<id>.xml bXML request
// documents; attachments/<id>_<name>, with comments in <id>_<name>.comments), keeps everything in
// memory, changes its copy as the operations ask, and writes one line for every call and change.
//
//   mono DirectaApiServer.exe <url> <data folder> [<user> <password>]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Melravik.Directa.Sdk.V1.Request;

namespace Stubs
{
    [ServiceContract]
    public interface IDirectaApiStandIn
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Process(Message request);
    }

    /// <summary>What the stand-in holds for one request besides its document.</summary>
    public class RequestRecord
    {
        public XDocument Document;
        public string Status = "ApprovalPending";
        public string StatusDescription;
        public DateTime? ExpectedCompletionDate;
        public List<string> Comments = new List<string>();
        public List<string> Audit = new List<string>();
        public List<int> CompletedActivities = new List<int>();
        public Dictionary<string, bool> OpenSlas = new Dictionary<string, bool>();
    }

    class Attachment
    {
        public string Name, Comments;
        public byte[] Data;
    }

    class Setting
    {
        public bool IsPassword;
        public string Value;
        public Dictionary<int, string> ClientValues = new Dictionary<int, string>();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class DirectaApiServer : IDirectaApiStandIn, IDisposable
    {
        static readonly XNamespace Api = "http://directa.melravik.com/DirectaApi/";
        static readonly XNamespace B = "http://www.melravik.com/Schemas";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly object NoResult = new object();

        readonly Dictionary<int, RequestRecord> requests = new Dictionary<int, RequestRecord>();
        readonly Dictionary<int, Attachment> attachments = new Dictionary<int, Attachment>();
        readonly Dictionary<string, Setting> settings = new Dictionary<string, Setting>(StringComparer.OrdinalIgnoreCase);
        readonly string expectedAuthorization;
        readonly TextWriter log;
        ServiceHost host;

        public DirectaApiServer(string dataFolder, string user = null, string password = null, TextWriter log = null)
        {
            this.log = log ?? Console.Out;
            if (user != null)
                expectedAuthorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            foreach (var file in Directory.GetFiles(Path.Combine(dataFolder, "requests"), "*.xml"))
                requests[int.Parse(Path.GetFileNameWithoutExtension(file))] = new RequestRecord { Document = XDocument.Load(file) };
            var attachmentFolder = Path.Combine(dataFolder, "attachments");
            if (Directory.Exists(attachmentFolder))
                foreach (var file in Directory.GetFiles(attachmentFolder).Where(f => !f.EndsWith(".comments")))
                {
                    var fileName = Path.GetFileName(file);
                    int separator = fileName.IndexOf('_');
                    attachments[int.Parse(fileName.Substring(0, separator))] = new Attachment
                    {
                        Name = fileName.Substring(separator + 1),
                        Data = File.ReadAllBytes(file),
                        Comments = File.Exists(file + ".comments") ? File.ReadAllText(file + ".comments") : null
                    };
                }
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2 && args.Length != 4)
            {
                Console.Error.WriteLine("usage: DirectaApiServer.exe <url> <data folder> [<user> <password>]");
                Environment.Exit(2);
            }
            var server = new DirectaApiServer(args[1], args.Length == 4 ? args[2] : null, args.Length == 4 ? args[3] : null);
            server.Start(args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(string url)
        {
            host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IDirectaApiStandIn), new BasicHttpBinding(), new Uri(url));
            host.Open();
            Log("listening on {0} with {1} requests and {2} attachments{3}", url, requests.Count, attachments.Count,
                expectedAuthorization == null ? "" : ", basic authentication required");
        }

        public void Dispose()
        {
            if (host != null)
                host.Close();
        }

        public RequestRecord Request(int requestId)
        {
            RequestRecord record;
            if (!requests.TryGetValue(requestId, out record))
                throw new FaultException("Request " + requestId + " does not exist");
            return record;
        }

        public Message Process(Message request)
        {
            if (expectedAuthorization != null && !Authorized(request))
            {
                Log("refused a call without matching basic credentials");
                var reply = Message.CreateMessage(request.Version, (string)null);
                var http = new HttpResponseMessageProperty { StatusCode = HttpStatusCode.Unauthorized, SuppressEntityBody = true };
                http.Headers[HttpResponseHeader.WwwAuthenticate] = "Basic realm=\"DirectaApi\"";
                reply.Properties[HttpResponseMessageProperty.Name] = http;
                return reply;
            }
            XElement call;
            using (var reader = request.GetReaderAtBodyContents())
            {
                reader.MoveToContent();
                call = (XElement)XNode.ReadFrom(reader);
            }
            string operation = call.Name.LocalName;
            Log("call {0}({1})", operation, string.Join(", ", call.Elements()
                .Where(e => e.Name.LocalName != "value" && e.Name.LocalName != "updateRequestXml")
                .Select(e => e.Name.LocalName + "=" + e.Value)));
            object result;
            try
            {
                result = Invoke(operation, name => (string)call.Element(Api + name));
            }
            catch (FaultException e)
            {
                Log("fault {0}: {1}", operation, e.Message);
                throw;
            }
            var response = new XElement(Api + operation + "Response");
            if (result == null)
                response.Add(new XElement(Api + operation + "Result", new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XAttribute(Xsi + "nil", true)));
            else if (result != NoResult)
                response.Add(new XElement(Api + operation + "Result", Format(result)));
            return Message.CreateMessage(request.Version, request.Headers.Action + "Response", response.CreateReader());
        }

        bool Authorized(Message request)
        {
            object property;
            if (!request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                return false;
            return ((HttpRequestMessageProperty)property).Headers[HttpRequestHeader.Authorization] == expectedAuthorization;
        }

        static string Format(object value)
        {
            if (value is bool) return XmlConvert.ToString((bool)value);
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        object Invoke(string operation, Func<string, string> arg)
        {
            Func<string, int> intArg = name => int.Parse(arg(name), CultureInfo.InvariantCulture);
            int requestId = arg("requestId") == null ? 0 : intArg("requestId");
            switch (operation)
            {
                case "GetRequestXmlAsString":
                    return Request(requestId).Document.ToString();
                case "GetRequestHeaderFieldValue":
                    return (string)Field(requestId, Header(requestId), arg("fieldCode")).Element(B + "Value");
                case "SetRequestHeaderFieldValue":
                    SetField(requestId, "header", Field(requestId, Header(requestId), arg("fieldCode")), arg("fieldCode"), arg("fieldValue"));
                    return NoResult;
                case "GetRequestSupplierFieldValue":
                    return (string)Field(requestId, Supplier(requestId, arg("supplierCode")), arg("fieldCode")).Element(B + "Value");
                case "SetRequestSupplierFieldValue":
                    SetField(requestId, "supplier " + arg("supplierCode"), Field(requestId, Supplier(requestId, arg("supplierCode")), arg("fieldCode")), arg("fieldCode"), arg("fieldValue"));
                    return NoResult;
                case "GetRequestItemFieldValue":
                    return (string)Field(requestId, Item(requestId, intArg("lineNumber")), arg("fieldCode")).Element(B + "Value");
                case "SetRequestItemFieldValue":
                    SetField(requestId, "item " + arg("lineNumber"), Field(requestId, Item(requestId, intArg("lineNumber")), arg("fieldCode")), arg("fieldCode"), arg("fieldValue"));
                    return NoResult;
                case "UpdateRequestFieldValues":
                    UpdateFields(requestId, RequestFieldValues.FromXml(arg("updateRequestXml")), XmlConvert.ToBoolean(arg("throwIfFieldNotfound")));
                    return NoResult;
                case "GetRequestStatus":
                    return Request(requestId).Status;
                case "IsRequestForAClient":
                    return ClientId(requestId) != null;
                case "GetRequestClientId":
                    return ClientId(requestId);
                case "SetRequestStatusDescription":
                    Request(requestId).StatusDescription = arg("statusDescription");
                    return Changed(requestId, "status description = " + arg("statusDescription"));
                case "SetRequestStatusExpectedCompletionDate":
                    Request(requestId).ExpectedCompletionDate = XmlConvert.ToDateTime(arg("expectedCompletionDate"), XmlDateTimeSerializationMode.RoundtripKind);
                    return Changed(requestId, "expected completion date = " + arg("expectedCompletionDate"));
                case "ClearRequestStatusExpectedCompletionDate":
                    Request(requestId).ExpectedCompletionDate = null;
                    return Changed(requestId, "expected completion date cleared");
                case "AppendRequestStatusComment":
                    Request(requestId).Comments.Add(arg("userName") + ": " + arg("comment"));
                    return Changed(requestId, "comment by " + arg("userName") + ": " + arg("comment"));
                case "AddAuditForRequest":
                    Request(requestId).Audit.Add(arg("auditText"));
                    return Changed(requestId, "audit: " + arg("auditText"));
                case "CompleteRequestFulfilmentActivity":
                    Request(requestId).CompletedActivities.Add(intArg("activityInstanceId"));
                    return Changed(requestId, "fulfilment activity " + arg("activityInstanceId") + " completed");
                case "CompleteRequest":
                    Request(requestId).Status = "Completed";
                    return Changed(requestId, "status = Completed");
                case "Approve":
                case "Decline":
                    return Decide(requestId, operation == "Approve", arg("approvalMemberId"), arg("comment"));
                case "OpenSLA":
                    return OpenSla(requestId, arg("name"));
                case "CloseSLA":
                    return CloseSla(requestId, arg("name"));
                case "AddPart":
                    return AddItem(requestId, arg("supplierCode"), arg("partNumber"), intArg("quantity"), null, null);
                case "AddOffCataloguePart":
                    return AddItem(requestId, arg("supplierCode"), arg("partNumber"), intArg("quantity"), arg("partDescription"), arg("price"));
                case "GetAttachmentName":
                    return Attachment(intArg("attachmentId")).Name;
                case "GetAttachmentComments":
                    return Attachment(intArg("attachmentId")).Comments;
                case "GetAttachmentSize":
                    return Attachment(intArg("attachmentId")).Data.Length;
                case "GetAttachmentData":
                    return Attachment(intArg("attachmentId")).Data;
                case "GetAttachmentDataChunk":
                    var data = Attachment(intArg("attachmentId")).Data;
                    int start = Math.Min(Math.Max(intArg("chunkStartPosition"), 0), data.Length);
                    return data.Skip(start).Take(Math.Max(intArg("maxChunkSize"), 0)).ToArray();
                case "DoesIntegrationSettingExist":
                    return settings.ContainsKey(SettingKey(arg));
                case "CreateIntegrationSettingAsText":
                case "CreateIntegrationSettingAsPassword":
                    if (settings.ContainsKey(SettingKey(arg)))
                        throw new FaultException("Integration setting " + SettingKey(arg) + " already exists");
                    settings[SettingKey(arg)] = new Setting { IsPassword = operation.EndsWith("Password") };
                    Log("setting {0} created as {1}", SettingKey(arg), operation.EndsWith("Password") ? "password" : "text");
                    return NoResult;
                case "GetIntegrationSettingValue":
                    return ExistingSetting(arg).Value;
                case "SetIntegrationSettingValue":
                    ExistingSetting(arg).Value = arg("value");
                    return SettingChanged(arg, "");
                case "GetIntegrationSettingValueForClient":
                    string clientValue;
                    return ExistingSetting(arg).ClientValues.TryGetValue(intArg("clientId"), out clientValue) ? clientValue : ExistingSetting(arg).Value;
                case "SetIntegrationSettingValueForClient":
                    ExistingSetting(arg).ClientValues[intArg("clientId")] = arg("value");
                    return SettingChanged(arg, " for client " + arg("clientId"));
                case "SetIntegrationSettingValueForClientToDefault":
                    ExistingSetting(arg).ClientValues.Remove(intArg("clientId"));
                    Log("setting {0} for client {1} back to default", SettingKey(arg), arg("clientId"));
                    return NoResult;
                default:
                    throw new FaultException("The stand-in does not know the operation " + operation);
            }
        }

        object Changed(int requestId, string change)
        {
            Log("request {0}: {1}", requestId, change);
            return NoResult;
        }

        int? ClientId(int requestId)
        {
            var client = Header(requestId).Element(B + "Client");
            return client == null ? null : (int?)client.Element(B + "ClientId");
        }

        object Decide(int requestId, bool approve, string approvalMemberId, string comment)
        {
            var record = Request(requestId);
            if (record.Status != "ApprovalPending")
                throw new FaultException("Request " + requestId + " is " + record.Status + ", not waiting for approval");
            record.Status = approve ? "InFulfilment" : "ApprovalDeclined";
            record.Audit.Add((approve ? "approved" : "declined") + " by member " + approvalMemberId + ": " + comment);
            return Changed(requestId, record.Audit.Last() + ", status = " + record.Status);
        }

        string OpenSla(int requestId, string name)
        {
            var record = Request(requestId);
            bool open;
            if (record.OpenSlas.TryGetValue(name, out open))
                return open ? "IsAlreadyOpen" : "IsAlreadyClosed";
            record.OpenSlas[name] = true;
            Changed(requestId, "SLA " + name + " opened");
            return "OpenedSuccessfully";
        }

        string CloseSla(int requestId, string name)
        {
            var record = Request(requestId);
            bool open;
            if (!record.OpenSlas.TryGetValue(name, out open))
                return "HasNotBeenOpened";
            if (!open)
                return "IsAlreadyClosed";
            record.OpenSlas[name] = false;
            Changed(requestId, "SLA " + name + " closed");
            return "ClosedSuccessfully";
        }

        int AddItem(int requestId, string supplierCode, string partNumber, int quantity, string partDescription, string price)
        {
            var request = Request(requestId).Document.Root.Element(B + "Request");
            var allItems = request.Descendants(B + "RequestItem").ToList();
            int lineNumber = allItems.Select(i => (int)i.Element(B + "RequestItemID")).DefaultIfEmpty().Max() + 1;
            var item = new XElement(B + "RequestItem",
                new XElement(B + "RequestItemID", lineNumber),
                new XElement(B + "UniqueItemID", allItems.Select(i => (int)i.Element(B + "UniqueItemID")).DefaultIfEmpty().Max() + 1),
                new XElement(B + "SupplierCode", supplierCode),
                new XElement(B + "PartNumber", partNumber),
                new XElement(B + "Quantity", quantity),
                new XElement(B + "IsOffCatalogue", price != null));
            if (price != null)
                item.Add(new XElement(B + "PartDescription", partDescription),
                    new XElement(B + "ItemPrice", Header(requestId).Elements(B + "RequestValue").Elements(B + "CurrencyCode"), new XElement(B + "Value", price)));
            if (request.Element(B + "RequestItems") == null)
                request.Add(new XElement(B + "RequestItems"));
            request.Element(B + "RequestItems").Add(item);
            Changed(requestId, "line " + lineNumber + " added: " + quantity + " x " + partNumber + " from " + supplierCode + (price == null ? "" : " off catalogue at " + price));
            return lineNumber;
        }

        Attachment Attachment(int attachmentId)
        {
            Attachment attachment;
            if (!attachments.TryGetValue(attachmentId, out attachment))
                throw new FaultException("Attachment " + attachmentId + " does not exist");
            return attachment;
        }

        static string SettingKey(Func<string, string> arg)
        {
            return arg("sectionName") + "/" + arg("settingName");
        }

        Setting ExistingSetting(Func<string, string> arg)
        {
            Setting setting;
            if (!settings.TryGetValue(SettingKey(arg), out setting))
                throw new FaultException("Integration setting " + SettingKey(arg) + " does not exist");
            return setting;
        }

        object SettingChanged(Func<string, string> arg, string scope)
        {
            Log("setting {0}{1} = {2}", SettingKey(arg), scope, ExistingSetting(arg).IsPassword ? "********" : arg("value"));
            return NoResult;
        }

        XElement Header(int requestId)
        {
            return Request(requestId).Document.Root.Element(B + "Request").Element(B + "RequestHeader");
        }

        XElement Supplier(int requestId, string supplierCode)
        {
            return Request(requestId).Document.Descendants(B + "Supplier")
                .FirstOrDefault(s => string.Equals((string)s.Element(B + "SupplierCode"), supplierCode, StringComparison.OrdinalIgnoreCase));
        }

        XElement Item(int requestId, int lineNumber)
        {
            return Request(requestId).Document.Descendants(B + "RequestItem").FirstOrDefault(i => (int)i.Element(B + "RequestItemID") == lineNumber);
        }

        /// <summary>The SingleValueType element of the owner's user field with that code, or null.</summary>
        static XElement FindField(XElement owner, string fieldCode)
        {
            if (owner == null || owner.Element(B + "UserFields") == null)
                return null;
            return owner.Element(B + "UserFields").Elements(B + "UserField")
                .Where(f => string.Equals((string)f.Element(B + "FieldCode"), fieldCode, StringComparison.OrdinalIgnoreCase))
                .Select(f => f.Element(B + "SingleValueType")).FirstOrDefault(v => v != null);
        }

        static XElement Field(int requestId, XElement owner, string fieldCode)
        {
            var field = FindField(owner, fieldCode);
            if (field == null)
                throw new FaultException("Request " + requestId + " has no field " + fieldCode + " there");
            return field;
        }

        void SetField(int requestId, string where, XElement field, string fieldCode, string value)
        {
            field.SetElementValue(B + "Value", value ?? "");
            Log("request {0}: {1} field {2} = {3}", requestId, where, fieldCode, value);
        }

        void UpdateFields(int requestId, RequestFieldValues values, bool throwIfFieldNotfound)
        {
            var changes = new List<Action>();
            foreach (var value in values)
            {
                XElement owner;
                string where;
                if (value is ItemFieldValue)
                {
                    owner = Item(requestId, ((ItemFieldValue)value).LineNumber);
                    where = "item " + ((ItemFieldValue)value).LineNumber;
                }
                else if (value is SupplierFieldValue)
                {
                    owner = Supplier(requestId, ((SupplierFieldValue)value).SupplierCode);
                    where = "supplier " + ((SupplierFieldValue)value).SupplierCode;
                }
                else
                {
                    owner = Header(requestId);
                    where = "header";
                }
                var field = FindField(owner, value.FieldCode);
                if (field == null && throwIfFieldNotfound)
                    throw new FaultException("Request " + requestId + " has no field " + value.FieldCode + " in " + where);
                if (field != null)
                    changes.Add(() => SetField(requestId, where, field, value.FieldCode, value.Value));
            }
            changes.ForEach(change => change());
        }

        void Log(string format, params object[] args)
        {
            log.WriteLine(format, args);
            log.Flush();
        }
    }
}
