/*
 * Wraps RestSharp GET, POST, PUT and DELETE calls to a configured server, and each call returns
 * the raw response body. Settings live in static properties that every call shares, and they must
 * be set first. Every request carries a client header and an HMAC-SHA1 signature over the current
 * UTC minute and the client identifier, keyed with the password given in URL-safe Base64.
 * CheckStatusCode turns each error status into an exception, so callers only get content from OK
 * or Accepted replies.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using RestSharp;
using RestSharp.Authenticators;

namespace Demo_API_TalraLor
{
    class RESTHandler
    {
        /// <summary>
        /// The id forms the client identifier, the password is the signing key in URL-safe Base64,
        /// and the address is the base URL for every RestClient.
        /// </summary>
        public static long UserAccessId { get; set; }
        public static string Password { get; set; }
        public static string ServerAddress { get; set; }

        /// <summary>
        /// Verifies that the password and address are set, then sends a signed GET with url taken
        /// relative to ServerAddress.
        /// </summary>
        public static string GetResult(string url)
        {
            if(string.IsNullOrEmpty(Password))
            {
                throw new Exception("Password must be set");
            }

            if (string.IsNullOrEmpty(ServerAddress))
            {
                throw new Exception("ServerAddress must be set");
            }

            RestClient client = new RestClient(ServerAddress);
            RestRequest request = new RestRequest(url, Method.GET);
            AddHeaders(request);
            IRestResponse response = client.Execute(request);

            CheckStatusCode(response);

            return response.Content;
        }

        public static string PostObject(string url, object json)
        {
            RestClient client = new RestClient(ServerAddress);
            RestRequest request = new RestRequest(url, Method.POST);
            AddHeaders(request);
            request.RequestFormat = DataFormat.Json;
            request.AddBody(json);
            IRestResponse response = client.Execute(request);

            CheckStatusCode(response);

            return response.Content;
        }

        public static string PutObject(string url, long id, object json)
        {
            RestClient client = new RestClient(ServerAddress);
            // Ensures exactly one slash before the id: "orders" and "orders/" with id 42 both
            // become "orders/42".
            url += url.EndsWith("/") ? "" : "/";
            RestRequest request = new RestRequest(url + id, Method.PUT);

            AddHeaders(request);
            request.RequestFormat = DataFormat.Json;
            request.AddBody(json);
            IRestResponse response = client.Execute(request);

            CheckStatusCode(response);

            return response.Content;
        }

        public static string DeleteObject(string url, long id)
        {
            RestClient client = new RestClient(ServerAddress);
            url += url.EndsWith("/") ? "" : "/";
            RestRequest request = new RestRequest(url + id, Method.DELETE);
            AddHeaders(request);
            IRestResponse response = client.Execute(request);

            CheckStatusCode(response);

            return response.Content;
        }

        private static void AddHeaders(RestRequest request)
        {
            // Computed for each request, since the signature changes with the UTC minute.
            string signature = GetApiSignature();

            //give the client information
            request.AddHeader("x-talralor-client", $"kgua-{UserAccessId}");
            //authenticate the reqest
            request.AddHeader("x-talralor-signature", signature);
        }

        /// <summary>
        /// Builds the message as a 12-digit yyyyMMddHHmm UTC stamp followed by the client
        /// identifier. It hashes the message with HMAC-SHA1 keyed by the decoded password, then
        /// Base64-encodes the result with + and / swapped for - and _. The 20-byte hash always
        /// yields 28 characters ending in one = pad. Requests made in the same minute share a
        /// signature.
        /// </summary>
        private static string GetApiSignature()
        {
            //get timestamp in UTC (minute precison is enough)
            string timestamp = DateTime.UtcNow.ToString("yyyyMMddHHmm");
            //client identifier
            string client = $"kgua-{UserAccessId}";

            //Encoder.. DO YOU EVEN ENCODE? (accepts only ASCII except for extended)
            ASCIIEncoding encoder = new ASCIIEncoding();

            byte[] key;
            // A password that is not valid Base64 after the character swap is reported as an
            // invalid key.
            try
            {
                //transform base64 url-safe to base64 normal
                key = Convert.FromBase64String(Password.Replace("-", "+").Replace("_", "/"));
            }
            catch (Exception)
            {
                throw new Exception("The key is not valid");
            }

            //prepare message to hash
            byte[] message = encoder.GetBytes(timestamp + client);

            //initialize signature hasher with key
            HMACSHA1 hasher = new HMACSHA1(key);

            //compute the hash of the message (minutestamp + client identifier)
            byte[] hash = hasher.ComputeHash(message);

            //transform back to base64 (step one, to get a safe URL string

            string signature = Convert.ToBase64String(hash).Replace("+", "-").Replace("/", "_");

            return signature;
        }

        /// <summary>
        /// Maps status codes to exceptions: Forbidden gives UnauthorizedAccessException, BadRequest
        /// passes the server's body as the message, and the others get fixed texts.
        /// </summary>
        private static void CheckStatusCode(IRestResponse response)
        {
            switch(response.StatusCode)
            {
                case HttpStatusCode.Forbidden:
                    throw new UnauthorizedAccessException("The server was not able to authenticate your API access");
                // A status of zero means RestSharp got no HTTP response at all, as when the host
                // cannot be reached.
                case 0:
                    throw new Exception("The server is not responding. Make sure the URL is correct.");
                case HttpStatusCode.BadRequest:
                    throw new Exception(response.Content);
                case HttpStatusCode.Conflict:
                    throw new Exception("Another entry already uses the same values.");
                case HttpStatusCode.InternalServerError:
                    throw new Exception("An error has occured on the server. Please contact the administrator.");
                case HttpStatusCode.Unauthorized:
                    throw new Exception("Access denied");
                case HttpStatusCode.NotFound:
                    throw new Exception("The service is down. Please contact the administrator for informations.");
                default:
                    // Any other code except OK and Accepted, such as Created or NoContent, also
                    // throws, with the body attached.
                    if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.Accepted)
                    {
                        throw new Exception("Unknown error: " + response.Content);
                    }
                    return;
            }
        }
        
    }
}
