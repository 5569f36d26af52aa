/*
 * Tree node for a parameter of a structure object; IsNamingParameter stays false until a caller
 * sets it.
 */
using System.Collections.Generic;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.Models.StructureObjects
{
    public class DdrStructureParameterModel : ParamResLimitBase<IParameterInfo>
    {
        public bool IsNamingParameter { get; set; }

        /// <inheritdoc />
        public DdrStructureParameterModel(IParameterInfo objectInfo, IEnumerable<SimpleRegionInfo> regions = null,
            int? index = null) : base(objectInfo, regions, index)
        {
        }

        public override string ToTreeViewText()
        {
            // The label includes the index, e.g. "[Id:005][Ix:001] X" when an index of 1 was
            // passed.
            return Helpers.CommonHelpers.IdNameAndRegionsToString(DdrModel.Id, DdrModel.Name,
                Regions, Ix);
        }
    }
}
