using System.Collections.Generic;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{
    /// <summary>
    /// Visualization of a measurement graph, which is designated for visual representation of a measurement.
    /// A measurement graph contains at least one measurement stream and may contain at most two measurement streams. The 
    /// associated measurement stream are visualized as a non-linear graph.
    /// </summary>
    public class DdrMeasurementGraphModel : DdrBaseModel<MeasurementGraphInfo>, IDdrBaseModelToTreeViewText
    {
        /// <summary>
        /// The properties! 
        /// </summary>
        public List<GenericNameValue> Properties { get; set; } = new();

        /// <summary>
        /// All Streams of a Grapth 
        /// </summary>
        public List<DdrMeasurementStreamModel> Streams { get; set; } = new();
        
        /// <inheritdoc />
        public DdrMeasurementGraphModel(MeasurementGraphInfo graphInfo) : base(graphInfo, null)
        {
            // Properties is initialised before this body runs, so the list always starts with this
            // single "DataType" entry.
            Properties.Add(new GenericNameValue("DataType", graphInfo.ValueDataType.Name));
        }

        public string ToTreeViewText()
        {
            // Graph text shows only the padded id and the name. No regions or index, e.g.
            // "[Id:021] - Name".
            return $"[Id:{DdrModel.Id:D3}] - {DdrModel.Name}";
        }
    }
}
