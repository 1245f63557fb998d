// Stand-in for Telerik.Web.UI's RadPanelBar and RadPanelItem (Telerik UI for ASP.NET AJAX can't be had here).
// Plain WebControls: every item is shown as a heading and its content below it, expanded or not, so that
// every field is on the form and posts back. An item's ContentTemplate is instantiated into the item as soon as
// it is set (before Init); the controls in it are the page's own (single-instance template).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum PanelBarExpandMode
    {
        SingleExpandedItem,
        MultipleExpandedItems,
        FullExpandedItem
    }

    [ParseChildren(true), PersistChildren(false)]
    public class RadPanelBar : RadDataBoundControl
    {
        private RadPanelItemCollection _items;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadPanelItemCollection Items
        {
            get { return _items ?? (_items = new RadPanelItemCollection(this)); }
        }

        public PanelBarExpandMode ExpandMode
        {
            get { return (PanelBarExpandMode?)ViewState["ExpandMode"] ?? PanelBarExpandMode.SingleExpandedItem; }
            set { ViewState["ExpandMode"] = value; }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadPanelBar");
            base.AddAttributesToRender(writer);
        }
    }

    /// <summary>The items of a RadPanelBar; they are also the bar's child controls.</summary>
    public class RadPanelItemCollection : Collection<RadPanelItem>
    {
        private readonly Control _owner;

        internal RadPanelItemCollection(Control owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, RadPanelItem item)
        {
            base.InsertItem(index, item);
            _owner.Controls.AddAt(System.Math.Min(index, _owner.Controls.Count), item);
        }

        protected override void RemoveItem(int index)
        {
            _owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class RadPanelItem : ControlItem
    {
        private ITemplate _contentTemplate;

        public bool Expanded
        {
            get { return (bool?)ViewState["Expanded"] ?? false; }
            set { ViewState["Expanded"] = value; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(RadPanelItem)),
         TemplateInstance(TemplateInstance.Single), Browsable(false)]
        public ITemplate ContentTemplate
        {
            get { return _contentTemplate; }
            set
            {
                _contentTemplate = value;
                Controls.Clear();
                if (value != null)
                    value.InstantiateIn(this);
            }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, Expanded ? "rpItem rpExpanded" : "rpItem");
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rpHeader");
            writer.RenderBeginTag(HtmlTextWriterTag.H3);
            writer.WriteEncodedText(Text);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rpContent");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            base.RenderContents(writer);
            writer.RenderEndTag();
        }
    }
}
