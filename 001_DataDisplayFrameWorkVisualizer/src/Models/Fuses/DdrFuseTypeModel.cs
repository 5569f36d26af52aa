/*
 * Tree node for a fuse type record, holding the fuses listed beneath it.
 */
using System.Collections.Generic;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.Models.Fuses
{
    public class DdrFuseTypeModel : DdrBaseModel<IFuseTypeInfo>, IDdrBaseModelToTreeViewText
    {
        /// <summary>
        /// Starts empty; the constructor adds nothing, so callers fill it.
        /// </summary>
        public List<DdrFuseModel> Fuses { get; } = new List<DdrFuseModel>();

        public DdrFuseTypeModel(IFuseTypeInfo fuseTypeInfo, IEnumerable<SimpleRegionInfo> regionInfos = null) : base(fuseTypeInfo, regionInfos)
        {
        }

        public string ToTreeViewText()
        {
            // Regions are not shown; id 12 named X reads "[Id:012] - X".
            return $"[Id:{DdrModel.Id:D3}] - {DdrModel.Name}";
        }
    }
}
