// Stand-in for Windows (integrated) sign-in, which can't be had under Mono here.
// Takes the user name from HTTP Basic credentials and marks the request authenticated as DOMAIN\name;
// it checks no password. Without credentials the request stays anonymous.
using System;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace WindowsSignIn
{
    public class WindowsSignInModule : IHttpModule
    {
        public const string Domain = "DOMAIN";

        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += OnAuthenticateRequest;
        }

        private static void OnAuthenticateRequest(object sender, EventArgs e)
        {
            HttpContext context = ((HttpApplication)sender).Context;
            string header = context.Request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return;
            string credentials;
            try
            {
                credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return;
            }
            string name = credentials.Split(':')[0];
            if (name.Length == 0)
                return;
            if (name.IndexOf('\\') < 0)
                name = Domain + "\\" + name;
            context.User = new GenericPrincipal(new GenericIdentity(name, "Negotiate"), new string[0]);
        }

        public void Dispose()
        {
        }
    }
}
