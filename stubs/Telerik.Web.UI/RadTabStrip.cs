// Stand-in for Telerik.Web.UI's RadTabStrip, RadTab, RadMultiPage and RadPageView (Telerik UI for ASP.NET AJAX
// can't be had here). Plain WebControls: the multi page shows all its page views one below the other (so every
// field is on the form and posts back), and the tab strip is a list of in-page links to them.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTab : ControlItem
    {
        public bool Selected
        {
            get { return (bool?)ViewState["Selected"] ?? false; }
            set { ViewState["Selected"] = value; }
        }
    }

    public class RadTabCollection : Collection<RadTab>
    {
    }

    [ParseChildren(true), PersistChildren(false)]
    public class RadTabStrip : RadDataBoundControl
    {
        private readonly RadTabCollection _tabs = new RadTabCollection();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadTabCollection Tabs
        {
            get { return _tabs; }
        }

        /// <summary>ID of the RadMultiPage whose page views the tabs stand for.</summary>
        public string MultiPageID
        {
            get { return (string)ViewState["MultiPageID"] ?? string.Empty; }
            set { ViewState["MultiPageID"] = value; }
        }

        public int SelectedIndex
        {
            get { return (int?)ViewState["SelectedIndex"] ?? -1; }
            set { ViewState["SelectedIndex"] = value; }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadTabStrip");
            base.AddAttributesToRender(writer);
        }

        /// <summary>
        /// Here each tab is only an in-page link to a page view, and every page view is always
        /// shown; in Telerik, clicking a tab switches which RadPageView of the linked RadMultiPage
        /// is visible.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            RadMultiPage multiPage = string.IsNullOrEmpty(MultiPageID) || NamingContainer == null
                ? null : NamingContainer.FindControl(MultiPageID) as RadMultiPage;
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            for (int i = 0; i < _tabs.Count; i++)
            {
                RadTab tab = _tabs[i];
                if (!tab.Visible)
                    continue;
                if (tab.Selected || i == SelectedIndex)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtsSelected");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                Control pageView = multiPage == null ? null : multiPage.GetPageView(i);
                if (pageView != null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, "#" + pageView.ClientID);
                if (!string.IsNullOrEmpty(tab.ToolTip))
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, tab.ToolTip);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(tab.Text);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }

    /// <summary>Holds RadPageViews; all of them are shown.</summary>
    [ParseChildren(false), PersistChildren(true)]
    public class RadMultiPage : WebControl
    {
        /// <summary>
        /// Stored but ignored in this stub, which renders every page view; Telerik's RadMultiPage
        /// shows only the selected view.
        /// </summary>
        public int SelectedIndex
        {
            get { return (int?)ViewState["SelectedIndex"] ?? -1; }
            set { ViewState["SelectedIndex"] = value; }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        internal Control GetPageView(int index)
        {
            int n = 0;
            foreach (Control child in Controls)
            {
                if (child is RadPageView && n++ == index)
                    return child;
            }
            return null;
        }
    }

    public class RadPageView : Panel
    {
    }
}
