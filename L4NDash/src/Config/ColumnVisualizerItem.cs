/*
 * Pairs a column name with the visualizer that formats it; the constructor fixes both, and the
 * properties have no setters.
 */
using System;

namespace L4NDash.Config
{
    /// <summary>
    /// A column and the visualizer that formats its values
    /// </summary>
    public class ColumnVisualizerItem
    {
        String mColumnName;
        IColumnVisualizerProvider mVisualizer;

        /// <summary>
        /// Stores both arguments without checking them.
        /// </summary>
        public ColumnVisualizerItem(String ColumnName, IColumnVisualizerProvider Visualizer)
        {
            mColumnName = ColumnName;
            mVisualizer = Visualizer;
        }

        public String ColumnName
        {
            get { return mColumnName; }
        }

        public IColumnVisualizerProvider Visualizer
        {
            get { return mVisualizer; }
        }
    }
}
