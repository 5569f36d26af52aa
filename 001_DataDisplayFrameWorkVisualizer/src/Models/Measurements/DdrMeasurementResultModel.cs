/*
 * Tree nodes for a measurement result and for each limit attached to it with a comparer string. A
 * result starts with an empty LimitsWithComparers list, and each entry builds its own limit model
 * without regions.
 */
using System.Collections.Generic;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Helpers;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{
    public class DdrMeasurementResultModel: ParamResLimitBase<MeasurementResultInfo>
    {
        public List<DdrLimitWithComparer> LimitsWithComparers { get; }

        public DdrMeasurementResultModel(MeasurementResultInfo objectInfo, IEnumerable<SimpleRegionInfo> regions = null,
            int? ix = null) : base(objectInfo, regions, ix)
        {
            LimitsWithComparers = new List<DdrLimitWithComparer>();
        }

        public override string ToTreeViewText()
        {
            return CommonHelpers.IdNameAndRegionsToString(DdrModel.Id, DdrModel.Name, Regions,Ix);
        }
    }

    public class DdrLimitWithComparer : IDdrBaseModelToTreeViewText
    {
        public string Comparer { get; }
        public DdrMeasurementLimitModel Limit { get; }

        public DdrLimitWithComparer(MeasurementResultLimitInfo limitInfo, string comparer)
        {
            // Regions are passed as null, so the limit's label never carries a region list.
            Limit = new DdrMeasurementLimitModel(limitInfo, null);
            Comparer = comparer;
        }

        public string ToTreeViewText()
        {
            // Doubled braces escape to literal braces, so id 4, name X and comparer "<" give
            // "[Id:004] X   {{Cmp.: < }}".
            return $"{CommonHelpers.IdNameAndRegionsToString(Limit.DdrModel.Id, Limit.DdrModel.Name)}   {{{{Cmp.: {Comparer} }}}}";
        }
    }


}
