// Stand-in for the Telerik.Charting types that this project names (Telerik UI for ASP.NET AJAX can't be had here):
// the event data of a chart item's ItemDataBound (src/DefaultReporting.aspx.cs chtMeds_ItemDataBound). Nothing in the
// stand-in raises that event; the types let the handler compile.
using System;

namespace Telerik.Charting
{
    public class ChartItemDataBoundEventArgs : EventArgs
    {
        private readonly ChartSeriesItem _seriesItem;

        public ChartItemDataBoundEventArgs(ChartSeriesItem seriesItem)
        {
            _seriesItem = seriesItem;
        }

        public ChartSeriesItem SeriesItem { get { return _seriesItem; } }
    }

    public class ChartSeriesItem
    {
        private readonly ChartItemLabel _label = new ChartItemLabel();
        private readonly ChartActiveRegion _activeRegion = new ChartActiveRegion();

        public ChartItemLabel Label { get { return _label; } }

        public ChartActiveRegion ActiveRegion { get { return _activeRegion; } }
    }

    public class ChartItemLabel
    {
        private readonly ChartTextBlock _textBlock = new ChartTextBlock();

        public ChartTextBlock TextBlock { get { return _textBlock; } }
    }

    public class ChartTextBlock
    {
        public string Text { get; set; }
    }

    public class ChartActiveRegion
    {
        public string Tooltip { get; set; }
    }
}
