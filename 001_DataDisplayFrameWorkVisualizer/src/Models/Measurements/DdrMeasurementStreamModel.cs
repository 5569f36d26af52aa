using System.Collections.Generic;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{

    /// <summary>
    /// Visualization of a measurement stream, which is designated for visual representation of an individual measurement stream, which
    /// may be associated with at most one X-Axis and any number of Y-Axes. All measurement streams associated with any measurement model element is 
    /// visualized as a non-linear graph.
    /// </summary>
    public class DdrMeasurementStreamModel : DdrBaseModel<MeasurementGraphStreamInfo>, IDdrBaseModelToTreeViewText
    {
        /// <summary>
        /// Starts empty, and the constructor adds no axes. This class does not enforce the axis
        /// counts described above.
        /// </summary>
        public List<DdrGraphStreamAxisModel> Axis { get; set; } = new();

        /// <inheritdoc />
        public DdrMeasurementStreamModel(MeasurementGraphStreamInfo streamInfo) : base(streamInfo, null)
        {
        }

        public string ToTreeViewText()
        {
            return $"[Id:{DdrModel.Id:D3}] - {DdrModel.Name}";
        }
    }
}
