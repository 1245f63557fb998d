// Stand-in for Telerik.Web.UI (Telerik UI for ASP.NET AJAX can't be had here): base of the Telerik controls
// below that the project treats as RadDataBoundControl (the compiled DataEntryTabular page sets Skin through it).
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public abstract class RadDataBoundControl : WebControl
    {
        /// <summary>Name of the Telerik skin; kept, but the stand-in draws no skins.</summary>
        public string Skin
        {
            get { return (string)ViewState["Skin"] ?? string.Empty; }
            set { ViewState["Skin"] = value; }
        }
    }

    /// <summary>An item of a tab strip or panel bar, with its caption.</summary>
    public abstract class ControlItem : WebControl
    {
        public string Text
        {
            get { return (string)ViewState["Text"] ?? string.Empty; }
            set { ViewState["Text"] = value; }
        }
    }
}
