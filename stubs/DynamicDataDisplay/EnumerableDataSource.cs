// Stand-in for the DynamicDataDisplay chart library: see ChartPlotter.cs.
using System;
using System.Collections.Generic;

namespace Microsoft.Research.DynamicDataDisplay.DataSources
{
    public interface IPointDataSource
    {
    }

    /// <summary>
    /// Keeps the collection it plots and the mappings from an item to its X and Y values.
    /// </summary>
    public class EnumerableDataSource<T> : IPointDataSource
    {
        public EnumerableDataSource(IEnumerable<T> data)
        {
            Data = data;
        }

        public IEnumerable<T> Data { get; }
        public Func<T, double> XMapping { get; private set; }
        public Func<T, double> YMapping { get; private set; }

        public void SetXMapping(Func<T, double> mapping) { XMapping = mapping; }
        public void SetYMapping(Func<T, double> mapping) { YMapping = mapping; }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.Common
{
    /// <summary>
    /// Holds at most Capacity items; once full, each Add drops the oldest item.
    /// </summary>
    public class RingArray<T> : IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();

        public RingArray(int capacity)
        {
            Capacity = capacity;
        }

        public int Capacity { get; }

        public void Add(T item)
        {
            if (items.Count == Capacity)
            {
                items.RemoveAt(0);
            }
            items.Add(item);
        }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
