// Stand-in for Telerik.Web.UI's AJAX containers (Telerik UI for ASP.NET AJAX can't be had here):
// RadCodeBlock renders its children (code blocks included), RadAjaxPanel is a Panel, and
// RadAjaxManager renders nothing (pages post back normally).
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadCodeBlock : Control
    {
    }

    public class RadAjaxPanel : Panel
    {
    }

    [ParseChildren(true), PersistChildren(false)]
    public class RadAjaxManager : Control
    {
    }
}
