using System.Web;

public partial class AdhocReporting : System.Web.UI.Page
{
}
