using System.Collections.Generic;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Helpers;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{
    /// <summary>
    /// Visualization of a measurement, which is designated for visual representation and data entry of an individual electric
    /// measurements performed either in R&D environment or at a test station in residential gateway production.
    /// </summary>
    public class DdrMeasurementModel : DdrBaseModel<MeasurementInfo>, IDdrBaseModelToTreeViewText
    {
        public ResultMeasList Results { get; set; }
        public SubResultMeasList SubResults { get; set; }
        public ParameterMeasList Parameters { get; set; }
        public GraphMeasList Graphs { get; set; }

        /// <summary>
        /// All four child lists start empty here. They stay non-null unless a caller replaces them
        /// through the setters.
        /// </summary>
        public DdrMeasurementModel(MeasurementInfo measurementInfo, IEnumerable<SimpleRegionInfo> regions)
            : base(measurementInfo, regions)
        {
            Results = new ResultMeasList();
            SubResults = new SubResultMeasList();
            Parameters = new ParameterMeasList();
            Graphs = new GraphMeasList();
        }

        public string ToTreeViewText()
        {
            return CommonHelpers.IdNameAndRegionsToString(DdrModel.Id, DdrModel.Name, Regions);
        }
    }

    #region SubMeasurementLists

    /// <summary>
    /// Empty subclasses give each child collection its own type while keeping full List behaviour.
    /// Results and SubResults hold the same element type.
    /// </summary>
    public class ResultMeasList : List<DdrMeasurementResultModel>
    {
    }

    public class SubResultMeasList : List<DdrMeasurementResultModel>
    {
    }

    public class ParameterMeasList : List<DdrMeasurementParameterModel>
    {
    }

    public class GraphMeasList : List<DdrMeasurementGraphModel>
    {
    }
    #endregion
}
