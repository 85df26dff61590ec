/*
 * Parses the arguments, opens an anonymously authenticated DirectaApi for the given URL, and
 * prints the request's number, label, requester and item lines. In the four-argument form it then
 * sends one header field value and reads the field back, so the output shows what the service
 * stored. The using block disposes the connection on every path after it opens.
 */
using System;
using Melravik.Directa.Sdk.V1.Request;
using Melravik.Directa.Sdk.V1.Services;

// Reads a request from the platform's API and, given a header field and a value, updates it.
//   mono Example.exe <url> <request id> [<header field code> <value>]
class Program
{
    static int Main(string[] args)
    {
        // Only the two-argument and four-argument forms are valid; exit code 2 marks a usage
        // error, and 0 marks success.
        if (args.Length != 2 && args.Length != 4)
        {
            Console.Error.WriteLine("usage: Example.exe <url> <request id> [<header field code> <value>]");
            return 2;
        }
        // int.Parse throws on a non-numeric id, so a bad id ends the program with an unhandled
        // exception instead of the usage message.
        int requestId = int.Parse(args[1]);
        using (var api = DirectaApi.CreateUsingAnonymousAuthentication(args[0]))
        {
            DirectaRequest request = api.GetRequest(requestId);
            Console.WriteLine("{0}: {1}", request.RequestNumber, request.RequestLabel);
            Console.WriteLine("requested by {0}", request.RequestedBy == null ? "-" : request.RequestedBy.Name);
            foreach (RequestItem item in request.AllRequestItems)
                Console.WriteLine("  line {0}: {1} x {2} {3} from {4}", item.LineNumber, item.Quantity, item.PartNumber, item.PartDescription, item.SupplierCode);

            if (args.Length == 4)
            {
                // The field is read back right after the update so the printed value is the one
                // the service holds.
                api.UpdateRequestFieldValues(requestId, new RequestFieldValues().AddHeaderFieldValue(args[2], args[3]), true);
                Console.WriteLine("{0} is now {1}", args[2], api.GetRequestHeaderFieldValue(requestId, args[2]));
            }
        }
        return 0;
    }
}
