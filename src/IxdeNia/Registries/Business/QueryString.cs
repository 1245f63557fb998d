using System.Text;
using System.Web;
using System.Web.Security;

namespace IxdeNia.Registries.Business
{
    /// <summary>Query string values that pages hand each other protected (encrypted and signed with the machine key).</summary>
    public static class QueryString
    {
        private const string Purpose = "QueryString";

        /// <summary>The value protected, as a URL token; urlEncode URL-encodes the token as well.</summary>
        public static string Encrypt(string value, bool urlEncode)
        {
            string token = HttpServerUtility.UrlTokenEncode(MachineKey.Protect(Encoding.UTF8.GetBytes(value), Purpose));
            return urlEncode ? HttpUtility.UrlEncode(token) : token;
        }

        /// <summary>The value of a token made by Encrypt; throws when the token was not made by Encrypt.</summary>
        public static string Decrypt(string token)
        {
            return Encoding.UTF8.GetString(MachineKey.Unprotect(HttpServerUtility.UrlTokenDecode(token), Purpose));
        }
    }
}
