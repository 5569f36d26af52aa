using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using System.Collections.Generic;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{
    /// <summary>
    /// Visualization of a parameter, which is designated for visual representation and data entry of a dimensional quantity associated
    /// in a measurement. The dimensional quantity may have a unit, which is typically an unit determined by the International System of Units
    /// (SI unit).
    /// </summary>
    public class DdrMeasurementParameterModel : ParamResLimitBase<IParameterInfo>
    {
        /// <summary>
        /// Starts empty, and the constructor adds nothing, unlike the graph and axis models.
        /// </summary>
        public List<GenericNameValue> Properties { get; set; } = new ();

        /// <inheritdoc />
        public DdrMeasurementParameterModel(IParameterInfo objectInfo, IEnumerable<SimpleRegionInfo> regions = null,
            int? ix = null) : base(objectInfo, regions, ix)
        {
        }

        /// <summary>
        /// Ix is included when set, e.g. "[Id:008][Ix:002] Name {R:...}".
        /// </summary>
        public override string ToTreeViewText()
        {
            return Helpers.CommonHelpers.IdNameAndRegionsToString(DdrModel.Id, DdrModel.Name,
                Regions, Ix);
        }
    }
}
