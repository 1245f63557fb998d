// Stand-in for Telerik.Web.UI's RadHtmlChart and its markup objects (Telerik UI for ASP.NET AJAX can't be had
// here). No drawing: DataBind reads the bound series from DataSource and the chart renders them as a plain HTML
// table: one row per data item, the category label (XAxis DataLabelsField, or a pie series' NameField) and one
// column per series (its DataFieldY, formatted with its LabelsAppearance DataFormatString). A field that the
// data items lack gives an empty cell. Only the members this project's markup and code use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.UI;

namespace Telerik.Web.UI
{
    [ParseChildren(true), PersistChildren(false)]
    public class RadHtmlChart : RadDataBoundControl
    {
        private static readonly object DataBoundKey = new object();
        private readonly ChartTitle _chartTitle = new ChartTitle();
        private readonly ChartLegend _legend = new ChartLegend();
        private readonly PlotArea _plotArea = new PlotArea();
        private List<string[]> _rows = new List<string[]>();

        /// <summary>The data items (an IEnumerable or IListSource); read by DataBind.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource { get; set; }

        /// <summary>
        /// Ignored in this stub, which draws nothing to animate; in Telerik it turns the chart's
        /// animations on or off.
        /// </summary>
        public bool Transitions { get; set; }

        /// <summary>Name of a client-side handler; the stand-in has no client side.</summary>
        public string OnClientSeriesClicked { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartTitle ChartTitle { get { return _chartTitle; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartLegend Legend { get { return _legend; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public PlotArea PlotArea { get { return _plotArea; } }

        public event EventHandler DataBound
        {
            add { Events.AddHandler(DataBoundKey, value); }
            remove { Events.RemoveHandler(DataBoundKey, value); }
        }

        /// <summary>
        /// This stub only turns the bound items into rows of text when DataBind is called and draws
        /// no chart, unlike Telerik's RadHtmlChart, which sends the series to the browser and draws
        /// the chart there with script.
        /// </summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            _rows = ReadRows();
            OnDataBound(EventArgs.Empty);
        }

        protected virtual void OnDataBound(EventArgs e)
        {
            var handler = (EventHandler)Events[DataBoundKey];
            if (handler != null)
                handler(this, e);
        }

        private List<string[]> ReadRows()
        {
            var rows = new List<string[]>();
            IEnumerable items = DataSource as IEnumerable;
            if (DataSource is IListSource)
                items = ((IListSource)DataSource).GetList();
            if (items == null || DataSource is string)
                return rows;
            IList<SeriesBase> series = PlotArea.Series;
            string categoryField = CategoryField();
            foreach (object item in items)
            {
                var row = new string[series.Count + 1];
                row[0] = Convert.ToString(FieldValue(item, categoryField), CultureInfo.CurrentCulture);
                for (int i = 0; i < series.Count; i++)
                {
                    object value = FieldValue(item, series[i].DataFieldY);
                    // Telerik applies this format to the value labels drawn on the chart; here it
                    // only formats the table cell, so "{0:N0}" turns 1234.5 into "1,235" under an
                    // en-US culture.
                    string format = series[i].LabelsAppearance.DataFormatString;
                    row[i + 1] = value == null ? string.Empty
                        : string.IsNullOrEmpty(format) ? Convert.ToString(value, CultureInfo.CurrentCulture)
                        : string.Format(CultureInfo.CurrentCulture, format, value);
                }
                rows.Add(row);
            }
            return rows;
        }

        private string CategoryField()
        {
            if (!string.IsNullOrEmpty(PlotArea.XAxis.DataLabelsField))
                return PlotArea.XAxis.DataLabelsField;
            foreach (SeriesBase s in PlotArea.Series)
            {
                var pie = s as PieSeries;
                if (pie != null && !string.IsNullOrEmpty(pie.NameField))
                    return pie.NameField;
            }
            return null;
        }

        private static object FieldValue(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field))
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(field, true);
            return property == null ? null : property.GetValue(item);
        }

        private string CategoryHeader()
        {
            ChartAxis x = PlotArea.XAxis;
            if (!string.IsNullOrEmpty(x.TitleAppearance.Text)) return x.TitleAppearance.Text;
            if (!string.IsNullOrEmpty(x.Name)) return x.Name;
            return CategoryField() ?? string.Empty;
        }

        /// <summary>
        /// The legend settings, label rotation, grid lines and pie StartAngle are read nowhere in
        /// this stub, so they leave this table unchanged, whereas in Telerik they shape the drawn
        /// chart.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, string.IsNullOrEmpty(CssClass) ? "RadHtmlChart" : "RadHtmlChart " + CssClass);
            if (!Width.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString(CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            if (!string.IsNullOrEmpty(ChartTitle.Text))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Caption);
                writer.WriteEncodedText(ChartTitle.Text);
                writer.RenderEndTag();
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            RenderCell(writer, HtmlTextWriterTag.Th, "col", CategoryHeader());
            foreach (SeriesBase s in PlotArea.Series)
                RenderCell(writer, HtmlTextWriterTag.Th, "col", s.Name);
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            foreach (string[] row in _rows)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                RenderCell(writer, HtmlTextWriterTag.Th, "row", row[0]);
                for (int i = 1; i < row.Length; i++)
                    RenderCell(writer, HtmlTextWriterTag.Td, null, row[i]);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private static void RenderCell(HtmlTextWriter writer, HtmlTextWriterTag tag, string scope, string text)
        {
            if (scope != null)
                writer.AddAttribute("scope", scope);
            writer.RenderBeginTag(tag);
            writer.WriteEncodedText(text ?? string.Empty);
            writer.RenderEndTag();
        }
    }

    [ParseChildren(true)]
    public class ChartTitle
    {
        public string Text { get; set; }
    }

    [ParseChildren(true)]
    public class ChartLegend
    {
        private readonly LegendAppearance _appearance = new LegendAppearance();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public LegendAppearance Appearance { get { return _appearance; } }
    }

    [ParseChildren(true)]
    public class LegendAppearance
    {
        public Color BackgroundColor { get; set; }
        public string Position { get; set; }
        public bool Visible { get; set; } = true;
    }

    [ParseChildren(true)]
    public class PlotArea
    {
        private readonly SeriesCollection _series = new SeriesCollection();
        private readonly ChartAxis _xAxis = new ChartAxis();
        private readonly ChartAxis _yAxis = new ChartAxis();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SeriesCollection Series { get { return _series; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAxis XAxis { get { return _xAxis; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAxis YAxis { get { return _yAxis; } }
    }

    [ParseChildren(true)]
    public class ChartAxis
    {
        private readonly AxisLabelsAppearance _labelsAppearance = new AxisLabelsAppearance();
        private readonly AxisTitleAppearance _titleAppearance = new AxisTitleAppearance();
        private readonly ChartGridLines _minorGridLines = new ChartGridLines();
        private readonly ChartGridLines _majorGridLines = new ChartGridLines();

        /// <summary>Field of the data items that gives the category labels.</summary>
        public string DataLabelsField { get; set; }

        public string Name { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public AxisLabelsAppearance LabelsAppearance { get { return _labelsAppearance; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public AxisTitleAppearance TitleAppearance { get { return _titleAppearance; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartGridLines MinorGridLines { get { return _minorGridLines; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartGridLines MajorGridLines { get { return _majorGridLines; } }
    }

    [ParseChildren(true)]
    public class AxisLabelsAppearance
    {
        public string DataFormatString { get; set; }
        public int RotationAngle { get; set; }
    }

    [ParseChildren(true)]
    public class AxisTitleAppearance
    {
        public string Position { get; set; }
        public int RotationAngle { get; set; }
        public string Text { get; set; }
    }

    [ParseChildren(true)]
    public class ChartGridLines
    {
        public bool Visible { get; set; } = true;
    }

    public class SeriesCollection : Collection<SeriesBase>
    {
    }

    [ParseChildren(true)]
    public abstract class SeriesBase
    {
        private readonly SeriesLabelsAppearance _labelsAppearance = new SeriesLabelsAppearance();
        private readonly SeriesTooltipsAppearance _tooltipsAppearance = new SeriesTooltipsAppearance();

        public string Name { get; set; }

        /// <summary>Field of the data items that gives the values.</summary>
        public string DataFieldY { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SeriesLabelsAppearance LabelsAppearance { get { return _labelsAppearance; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SeriesTooltipsAppearance TooltipsAppearance { get { return _tooltipsAppearance; } }
    }

    public class BarSeries : SeriesBase
    {
    }

    public class ColumnSeries : SeriesBase
    {
    }

    public class PieSeries : SeriesBase
    {
        /// <summary>Field of the data items that names each slice.</summary>
        public string NameField { get; set; }

        public int StartAngle { get; set; }
    }

    [ParseChildren(true)]
    public class SeriesLabelsAppearance
    {
        public bool Visible { get; set; } = true;
        public string DataFormatString { get; set; }
        public string Position { get; set; }
        public string DataField { get; set; }
    }

    [ParseChildren(true)]
    public class SeriesTooltipsAppearance
    {
        /// <summary>Client-side template; the stand-in has no tooltips.</summary>
        public string ClientTemplate { get; set; }
    }
}
