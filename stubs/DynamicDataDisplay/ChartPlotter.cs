// Stand-in for the DynamicDataDisplay chart library (not served by any package registry here).
// It holds the elements and members that the graph views use and keeps what they are given:
// the plotter keeps its line graphs and lines, a data source keeps its collection and mappings.
// It draws nothing.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Microsoft.Research.DynamicDataDisplay.Charts;
using Microsoft.Research.DynamicDataDisplay.DataSources;

[assembly: XmlnsDefinition("http://research.microsoft.com/DynamicDataDisplay/1.0", "Microsoft.Research.DynamicDataDisplay")]
[assembly: XmlnsDefinition("http://research.microsoft.com/DynamicDataDisplay/1.0", "Microsoft.Research.DynamicDataDisplay.Charts")]

namespace Microsoft.Research.DynamicDataDisplay
{
    /// <summary>
    /// The chart: its children are the line graphs added in code and the lines declared in XAML.
    /// </summary>
    [ContentProperty("Children")]
    public class ChartPlotter : Control
    {
        public PlotterChildrenCollection Children { get; } = new PlotterChildrenCollection();
        public HorizontalAxis HorizontalAxis { get; set; }
        public HorizontalAxis MainHorizontalAxis { get; set; }

        public LineGraph AddLineGraph(IPointDataSource source, Color color, double thickness, string description)
        {
            LineGraph graph = new LineGraph { DataSource = source, Color = color, Thickness = thickness, Description = description };
            Children.Add(graph);
            return graph;
        }
    }

    public class PlotterChildrenCollection : Collection<object>
    {
        /// <summary>
        /// Removes every child of the given type, or of a type derived from it.
        /// </summary>
        public void RemoveAll(Type type)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (type.IsInstanceOfType(this[i]))
                {
                    RemoveAt(i);
                }
            }
        }
    }

    public class LineGraph
    {
        public IPointDataSource DataSource { get; set; }
        public Color Color { get; set; }
        public double Thickness { get; set; }
        public string Description { get; set; }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.Charts
{
    public class HorizontalAxis : System.Windows.FrameworkElement
    {
    }

    /// <summary>
    /// A horizontal line across the chart.
    /// </summary>
    public class HorizontalLine : System.Windows.FrameworkElement
    {
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
    }
}
