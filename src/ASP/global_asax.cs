/*
 * Logs the signed-in name when a session starts. After authentication, each request whose path and
 * query contain ".aspx" gets its user replaced by a UserAccountManager, which carries the roles.
 * That object is built from the user name without its domain prefix and from the "Registry"
 * configuration entry. Unauthenticated requests for such pages get a short message echoing the
 * HTML-encoded URL, and the response ends there.
 */
using System;
using System.Web;
using System.Security.Principal;
using System.Threading;
using IxdeNia.Registries.BusinessManager;
namespace ASP
{
public class global_asax : HttpApplication {
  void Application_Start(object sender, EventArgs e) {  }
  void Application_End(object sender, EventArgs e) {  }
  void Application_Error(object sender, EventArgs e) {  }
  void Session_Start(object sender, EventArgs e) {
      try
      {
          // Code that runs when a new session is started
          string sID = HttpContext.Current.User.Identity.Name;
          // Any exception here, including a missing user or a logging failure, is swallowed so
          // that session start never fails.
          Logging.WriteLogToFile("LOGON: " + sID);
      }
      catch (Exception)
      {
      }
  }
  void Session_End(object sender, EventArgs e) {  }
  void WindowsAuthentication_OnAuthenticate(Object Source, System.Web.Security.WindowsAuthenticationEventArgs e) {  }
  void Application_AuthenticateRequest(object sender, EventArgs e) {  }
  void Application_PostAuthenticateRequest(object sender, EventArgs e) {
      string urlPath = HttpContext.Current.Request.Url.PathAndQuery;
      // A match anywhere past the first character counts, including inside the query string.
      if (urlPath.IndexOf(".aspx", StringComparison.OrdinalIgnoreCase) > 0)
      {
          if (Context.Request.IsAuthenticated)
          {
              string sUserId = HttpContext.Current.User.Identity.Name;
              // With no backslash, IndexOf gives -1, so i is 0 and the whole name is kept;
              // "CORP\abc" gives i = 5 and "abc".
              int i = sUserId.IndexOf("\\") + 1;
              sUserId = sUserId.Substring(i, sUserId.Length - i);

              string registryDB = Helpers.GetConfigEntry("Registry");

              //Create Identity object and get Roles Info
              HttpContext.Current.User = new UserAccountManager(sUserId, registryDB);
              // Sets the thread principal too, so code that checks Thread.CurrentPrincipal sees
              // the same roles as HttpContext.
              Thread.CurrentPrincipal = HttpContext.Current.User;
          }
          else
          {
              Response.Write("Not authenticated.");
              Response.Write("<br>");
              Response.Write(HttpUtility.HtmlEncode(HttpContext.Current.Request.Url.PathAndQuery));
              Response.End();
          }

      }
  }
}
}
