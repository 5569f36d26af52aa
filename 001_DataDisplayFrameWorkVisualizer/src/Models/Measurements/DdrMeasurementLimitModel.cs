/*
 * Tree node for a measurement result limit, built on the shared parameter/result/limit base.
 */
using System.Collections.Generic;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.Helpers;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{
    public class DdrMeasurementLimitModel : ParamResLimitBase<MeasurementResultLimitInfo>
    {
        /// <inheritdoc />
        public DdrMeasurementLimitModel(MeasurementResultLimitInfo objectInfo, IEnumerable<SimpleRegionInfo> regions, int? ix = null) : base(objectInfo, regions, ix)
        {
            // Both base lists are replaced with new empty lists at construction.
            ParameterProperties = new List<DdrParamResLimitPropertie>();
            AttributeValues = new List<DdrAttributeValue>();
        }

        public override string ToTreeViewText()
        {

            // Unlike the result and parameter nodes, this label omits Ix even when an index was
            // passed.
            return CommonHelpers.IdNameAndRegionsToString(DdrModel.Id, DdrModel.Name, Regions);
        }
    }
}
