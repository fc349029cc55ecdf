/*
 * Keeps one visualizer per column and formats values through it at three lengths. A column with no
 * configured visualizer gets a default, created on its first lookup and cached, so later lookups
 * reuse that instance.
 */
using System;
using System.Collections.Specialized;

using L4NDash.ObjectModel;

namespace L4NDash.Config
{
    /// <summary>
    /// Formats column values of a datasource with the visualizer configured for each column.
    /// Columns without a configured visualizer use the default visualizers.
    /// </summary>
    public class ColumnVisualizerManager
    {
        private const string DefaultAssembly = "L4NDashDefaultVisualizer";
        private const string DefaultDateTimeType = "L4NDashDefaultVisualizer.DefaultDateTimeVisualizer";
        private const string DefaultStringType = "L4NDashDefaultVisualizer.DefaultStringVisualizer";

        ColumnVisualizerItemCollection mVisualizers = new ColumnVisualizerItemCollection();

        public void AddVisualizer(string ColumnName, string AssemblyName, string TypeName, NameValueCollection Settings)
        {
            // CreateInstance with assembly and type names returns an ObjectHandle, and Unwrap
            // yields the object; the cast throws if the type does not implement
            // IColumnVisualizerProvider.
            IColumnVisualizerProvider visualizer = (IColumnVisualizerProvider)Activator.CreateInstance(AssemblyName, TypeName).Unwrap();
            // The visualizer is configured before it is added, so the collection never holds an
            // unconfigured one.
            visualizer.SetConfig(ColumnName, Settings);
            mVisualizers.Add(new ColumnVisualizerItem(ColumnName, visualizer));
        }

        public string ShortVisualizer(string ColumnName, object Value)
        {
            return GetVisualizer(ColumnName).ShortDisplay(Value);
        }

        public string MediumVisualizer(string ColumnName, object Value)
        {
            return GetVisualizer(ColumnName).MediumDisplay(Value);
        }

        public string LongVisualizer(string ColumnName, object Value)
        {
            return GetVisualizer(ColumnName).LongDisplay(Value);
        }

        private IColumnVisualizerProvider GetVisualizer(string ColumnName)
        {
            lock (mVisualizers)
            {
                ColumnVisualizerItem item = mVisualizers.FindByName(ColumnName);
                if (item == null)
                {
                    // Only the Date column falls back to the DateTime visualizer; every other
                    // unconfigured column gets the string visualizer.
                    string type = ColumnName == LogColumnName.Date ? DefaultDateTimeType : DefaultStringType;
                    // Adding under the lock keeps two threads from both creating a default for the
                    // same column.
                    AddVisualizer(ColumnName, DefaultAssembly, type, new NameValueCollection());
                    item = mVisualizers.FindByName(ColumnName);
                }
                return item.Visualizer;
            }
        }
    }
}
