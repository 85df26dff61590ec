/*
 * Runs DirectaApi end to end over SOAP against a StandIn server, with each test creating its own
 * StandIn. Most checks read values back through the API itself. Some look at the server side
 * directly through standIn.Server or standIn.Log. Together the tests cover reading requests,
 * authentication, single and bulk field updates, status calls, service levels, added parts,
 * approval, attachments and integration settings.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Melravik.Directa.Sdk.V1.Request;
using Melravik.Directa.Sdk.V1.Services;
using Xunit;

namespace Melravik.Directa.Sdk.V1.Tests
{
    public class ClientTests
    {
        [Fact]
        public void ReadsARequestWithoutSignIn()
        {
            using (var standIn = new StandIn())
            using (var api = DirectaApi.CreateUsingAnonymousAuthentication(standIn.Url))
            {
                // The assertions expect request 1001 to have a client, one single-value header
                // field, one supplier with one field, and two item lines.
                var request = api.GetRequest(1001);

                Assert.Equal("REQ-1001", request.RequestNumber);
                Assert.Equal("Jane Doe", request.RequestedBy.Name);
                Assert.Equal(7, request.Client.Id);
                Assert.Equal("Onboarding", request.UserFields.AsSingleValueUserFieldsOnly().Single().Value);
                Assert.Equal("30", request.Suppliers.Single().SingleValueUserFields.Single().Value);
                Assert.Equal(new[] { "LAP-14", "DOCK-1" }, request.RequestItems.Select(i => i.PartNumber));
                Assert.Equal(1150m, request.RequestItems[0].ItemPrice.Value);
                // An unknown id must come back as a SOAP fault, which surfaces as FaultException.
                using (var plain = new DirectaApi(standIn.Url))
                    Assert.Throws<FaultException>(() => plain.GetRequest(999));
            }
        }

        [Fact]
        public void BasicAuthenticationNeedsTheServersUserAndPassword()
        {
            // This StandIn is created with a user and password, so a call without those exact
            // basic credentials is refused.
            using (var standIn = new StandIn("integration", "s3cret"))
            {
                using (var api = DirectaApi.CreateUsingBasicAuthentication(standIn.Url, "integration", "s3cret"))
                    Assert.Equal("REQ-1002", api.GetRequest(1002).RequestNumber);
                using (var api = DirectaApi.CreateUsingBasicAuthentication(standIn.Url, "integration", "wrong"))
                    Assert.Contains("401", Assert.ThrowsAny<Exception>(() => api.GetRequest(1002)).Message);
                using (var api = DirectaApi.CreateUsingAnonymousAuthentication(standIn.Url))
                    Assert.Contains("401", Assert.ThrowsAny<Exception>(() => api.GetRequest(1002)).Message);
            }
        }

        [Fact]
        public void SingleFieldValuesAreSetAndReadBack()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                // Codes are written in one case and read in another, so field and supplier code
                // lookups must ignore case.
                api.SetRequestHeaderFieldValue(1001, "project", "Relocation");
                api.SetRequestSupplierFieldValue(1001, "techco", "terms", "60");
                api.SetRequestItemFieldValue(1001, 2, "GLCODE", "6300");

                Assert.Equal("Relocation", api.GetRequestHeaderFieldValue(1001, "PROJECT"));
                Assert.Equal("60", api.GetRequestSupplierFieldValue(1001, "TECHCO", "TERMS"));
                Assert.Equal("6300", api.GetRequestItemFieldValue(1001, 2, "glcode"));
                Assert.Equal("6100", api.GetRequestItemFieldValue(1001, 1, "glcode"));
                var request = api.GetRequest(1001);
                Assert.Equal("Relocation", request.UserFields.AsSingleValueUserFieldsOnly().Single().Value);
                Assert.Equal("60", request.Suppliers.Single().SingleValueUserFields.Single().Value);
                Assert.Equal("6300", request.RequestItems.FindByLineNumber(2).SingleValueUserFields.Single().Value);
                Assert.Throws<FaultException>(() => api.GetRequestHeaderFieldValue(1001, "NOPE"));
                Assert.Throws<FaultException>(() => api.SetRequestItemFieldValue(1001, 9, "GLCODE", "1"));
            }
        }

        [Fact]
        public void UpdateRequestFieldValuesChangesHeaderSupplierAndItems()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                var values = new RequestFieldValues()
                    .AddHeaderFieldValue("PROJECT", "Relocation")
                    .AddSupplierFieldValue("TECHCO", "TERMS", "45")
                    .AddItemFieldValue(1, "GLCODE", "7000")
                    .AddItemFieldValue(2, "MISSING", "x");

                // With throwIfFieldNotfound true, one missing field fails the whole batch. None of
                // the other values are applied either, as the unchanged PROJECT value shows.
                Assert.Throws<FaultException>(() => api.UpdateRequestFieldValues(1001, values, true));
                Assert.Equal("Onboarding", api.GetRequestHeaderFieldValue(1001, "PROJECT"));

                api.UpdateRequestFieldValues(1001, values, false);
                var request = api.GetRequest(1001);
                Assert.Equal("Relocation", request.UserFields.AsSingleValueUserFieldsOnly().Single().Value);
                Assert.Equal("45", request.Suppliers.Single().SingleValueUserFields.Single().Value);
                Assert.Equal("7000", request.RequestItems.FindByLineNumber(1).SingleValueUserFields.Single().Value);
                Assert.Equal("6200", request.RequestItems.FindByLineNumber(2).SingleValueUserFields.Single().Value);
            }
        }

        [Fact]
        public void RequestStatusFollowsTheRequest()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                // Request 1001 starts out waiting for approval. Request 1002 has no client, so its
                // client id is null.
                Assert.Equal(RequestState.ApprovalPending, api.GetRequestStatus(1001));
                Assert.True(api.IsRequestForAClient(1001));
                Assert.Equal(7, api.GetRequestClientId(1001));
                Assert.False(api.IsRequestForAClient(1002));
                Assert.Null(api.GetRequestClientId(1002));

                api.SetRequestStatusDescription(1001, "Waiting for stock");
                api.SetRequestStatusExpectedCompletionDate(1001, new DateTime(2027, 1, 15));
                api.AppendRequestStatusComment(1001, "jdoe", "Chased the supplier");
                api.AddAuditForRequest(1001, "Exported to ERP");
                api.CompleteRequestFulfilmentActivity(1001, 77);
                // The test reads the server's record for 1001 directly to see what the preceding
                // calls stored.
                var record = standIn.Server.Request(1001);
                Assert.Equal("Waiting for stock", record.StatusDescription);
                Assert.Equal(new DateTime(2027, 1, 15), record.ExpectedCompletionDate);
                Assert.Equal("jdoe: Chased the supplier", record.Comments.Single());
                Assert.Equal("Exported to ERP", record.Audit.Single());
                Assert.Equal(77, record.CompletedActivities.Single());

                // After these two calls the expected completion date is gone and the status reads
                // Completed; an unknown id must fault.
                api.ClearRequestStatusExpectedCompletionDate(1001);
                api.CompleteRequest(1001);
                Assert.Null(record.ExpectedCompletionDate);
                Assert.Equal(RequestState.Completed, api.GetRequestStatus(1001));
                Assert.Throws<FaultException>(() => api.GetRequestStatus(999));
            }
        }

        [Fact]
        public void ServiceLevelsGiveEveryResult()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                // The sequence covers every open and close result: closing before any open,
                // opening twice, closing twice, and opening a closed level, which reports
                // IsAlreadyClosed instead of reopening it. Levels are kept per request, so 1002
                // opens its own Delivery level while 1001's is still open.
                Assert.Equal(SLACloseResult.HasNotBeenOpened, api.CloseSLA(1001, "Delivery"));
                Assert.Equal(SLAOpenResult.OpenedSuccessfully, api.OpenSLA(1001, "Delivery"));
                Assert.Equal(SLAOpenResult.IsAlreadyOpen, api.OpenSLA(1001, "Delivery"));
                Assert.Equal(SLAOpenResult.OpenedSuccessfully, api.OpenSLA(1002, "Delivery"));
                Assert.Equal(SLACloseResult.ClosedSuccessfully, api.CloseSLA(1001, "Delivery"));
                Assert.Equal(SLACloseResult.IsAlreadyClosed, api.CloseSLA(1001, "Delivery"));
                Assert.Equal(SLAOpenResult.IsAlreadyClosed, api.OpenSLA(1001, "Delivery"));
            }
        }

        [Fact]
        public void AddedPartsShowInTheRequest()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                Assert.Equal(3, api.AddPart(1001, "TECHCO", "BAG-2", 2));
                Assert.Equal(4, api.AddOffCataloguePart(1001, "LOCAL", "X-9", "Cable ties", 10, 3.75m));
                Assert.Equal(1, api.AddPart(1002, "OFFICE", "CHAIR", 1));

                var items = api.GetRequest(1001).RequestItems;
                var part = items.FindByLineNumber(3);
                Assert.Equal("BAG-2", part.PartNumber);
                Assert.Equal(2, part.Quantity);
                Assert.False(part.IsOffCatalogue);
                var offCatalogue = items.FindByLineNumber(4);
                Assert.True(offCatalogue.IsOffCatalogue);
                Assert.Equal("Cable ties", offCatalogue.PartDescription);
                Assert.Equal(3.75m, offCatalogue.ItemPrice.Value);
                // The off-catalogue price carries the request's currency code. The expected unique
                // item id 504 depends on the ids already present in request 1001.
                Assert.Equal("EUR", offCatalogue.ItemPrice.CurrencyCode);
                Assert.Equal(504, offCatalogue.UniqueItemID);
                Assert.Equal("CHAIR", api.GetRequest(1002).RequestItems.Single().PartNumber);
            }
        }

        [Fact]
        public void ApprovalMovesTheRequestOnOnce()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                // Approving moves 1001 to InFulfilment and declining moves 1002 to
                // ApprovalDeclined. A second decision on either request must fault, because
                // neither is waiting for approval any more.
                api.Approve(1001, 12, "Within budget");
                api.Decline(1002, 12, "Not needed");

                Assert.Equal(RequestState.InFulfilment, api.GetRequestStatus(1001));
                Assert.Equal(RequestState.ApprovalDeclined, api.GetRequestStatus(1002));
                // The audit text is compared exactly, including member id and comment.
                Assert.Equal("approved by member 12: Within budget", standIn.Server.Request(1001).Audit.Single());
                Assert.Throws<FaultException>(() => api.Approve(1001, 12, "again"));
                Assert.Throws<FaultException>(() => api.Decline(1002, 12, "again"));
            }
        }

        [Fact]
        public void AttachmentsReadWholeAndInChunks()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                // The expected bytes come from 1_quote.txt in the test's data folder.
                var file = System.IO.File.ReadAllBytes(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "attachments", "1_quote.txt"));

                Assert.Equal("quote.txt", api.GetAttachmentName(1));
                Assert.Equal("Quote from TechCo", api.GetAttachmentComments(1));
                Assert.Equal(file.Length, api.GetAttachmentSize(1));
                Assert.Equal(file, api.GetAttachmentData(1));

                var chunks = new System.Collections.Generic.List<byte>();
                // The loop steps by 3 from 0 up to the length. A 10-byte file, for example, is
                // fetched at 0, 3, 6 and 9 in chunks of 3, 3, 3 and 1 bytes, and the chunks joined
                // together must equal the file.
                for (int position = 0; position < file.Length; position += 3)
                {
                    var chunk = api.GetAttachmentDataChunk(1, position, 3);
                    Assert.InRange(chunk.Length, 1, 3);
                    chunks.AddRange(chunk);
                }
                Assert.Equal(file, chunks);
                // A chunk starting exactly at the end must be empty; a null reply is accepted and
                // treated as empty.
                Assert.Empty(api.GetAttachmentDataChunk(1, file.Length, 3) ?? new byte[0]);
                // Attachment 2 must not exist, so asking for its name must fault.
                Assert.Throws<FaultException>(() => api.GetAttachmentName(2));
            }
        }

        [Fact]
        public void ClientSettingOverridesTheGeneralOneUntilReset()
        {
            using (var standIn = new StandIn())
            using (var api = new DirectaApi(standIn.Url))
            {
                // Before the setting is created it does not exist, and reading it faults.
                Assert.False(api.DoesIntegrationSettingExist("Erp", "Url"));
                Assert.Throws<FaultException>(() => api.GetIntegrationSettingValue("Erp", "Url"));
                api.CreateIntegrationSettingAsText("Erp", "Url");
                api.CreateIntegrationSettingAsPassword("Erp", "Password");
                // Section and setting names match without regard to case, both for lookups and for
                // the duplicate check on creation.
                Assert.True(api.DoesIntegrationSettingExist("ERP", "url"));
                Assert.Throws<FaultException>(() => api.CreateIntegrationSettingAsText("erp", "URL"));

                api.SetIntegrationSettingValue("Erp", "Url", "http://erp.local");
                api.SetIntegrationSettingValue("Erp", "Password", "hunter2");
                // The value for client 7 applies only to that client. Client 8 falls back to the
                // general value, and resetting client 7 brings the fallback back for it too.
                api.SetIntegrationSettingValueForClient(7, "Erp", "Url", "http://acme.erp.local");

                Assert.Equal("http://erp.local", api.GetIntegrationSettingValue("Erp", "Url"));
                Assert.Equal("hunter2", api.GetIntegrationSettingValue("Erp", "Password"));
                Assert.Equal("http://acme.erp.local", api.GetIntegrationSettingValueForClient(7, "Erp", "Url"));
                Assert.Equal("http://erp.local", api.GetIntegrationSettingValueForClient(8, "Erp", "Url"));
                api.SetIntegrationSettingValueForClientToDefault(7, "Erp", "Url");
                Assert.Equal("http://erp.local", api.GetIntegrationSettingValueForClient(7, "Erp", "Url"));
                // The password setting's value must not appear in the server's log.
                Assert.DoesNotContain("hunter2", standIn.Log.ToString());
            }
        }
    }
}
