    /*
     * Shows the business library's build version and build time, plus the web site's version and
     * build date, in two labels on every page load.
     */
    using System;
using System.Web;
using System.Web.UI.WebControls;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business.Utilities;

public class SystemCheck : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected Label LabelBuildVersion;
    protected Label LabelWebSiteVersion;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        RegistriesCommonManager mgr = new RegistriesCommonManager();
        string version = mgr.GetBuildVersion();
        // The build time is taken from the assembly that defines RegistriesCommonManager, not from
        // the web site.
        string dt = AssemblyTime.Get(typeof(RegistriesCommonManager)).ToString();
        LabelBuildVersion.Text = String.Format("Common Build Version: {0}" + "<br />Common Build Date Time: {1}", version, dt);
        LabelWebSiteVersion.Text = String.Format("Web Site Version: {0}" + "<br />Web Site Build Date Time: {1}", WebSiteVersion.Value, WebSiteVersion.BuildDate);
    }
}
