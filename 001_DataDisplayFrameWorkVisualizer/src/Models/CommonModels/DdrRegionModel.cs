/*
 * Region model that turns flat SDK region records into a two-level tree of top regions and their
 * direct children. One factory works on full RegionInfo records. The other resolves
 * SimpleRegionInfo entries by Id against the global DataDisplayInfos.RegionInfoList and keeps only
 * the children that the entry names. Instances pass null regions to the base, so their own Regions
 * property stays null.
 */
using Ion.Sdk.Ddr;
using System.Collections.Generic;
using System.Linq;
using Ion.Sdk.Ddr.Extensions;
using Ion.Sdk.Ddr.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using RegionInfo = Ion.Sdk.Ddr.RegionInfo;

namespace DataDisplayFrameWorkVisualizer.Models.CommonModels
{
    public class DdrRegionModel : DdrBaseModel<RegionInfo>, IDdrBaseModelToTreeViewText
    {
        /// <summary>
        /// ORs the masks of the direct children, for example children with masks 1 and 4 give 5;
        /// with no children the result is 0.
        /// </summary>
        public uint ChildMaskValue => ChildRegions.Aggregate(0U, (current, childRegion) => current | childRegion.DdrModel.MaskValue);
        public uint MaskValue => DdrModel.MaskValue;


        public List<DdrRegionModel> ChildRegions { get; set; } = new List<DdrRegionModel>();


        public DdrRegionModel(RegionInfo regionInfo) : base(regionInfo, null)
        {
        }

        public string ToTreeViewText()
        {
            // D3 pads the id to three digits, so id 7 shows as [Id:007].
            return $@"[Id:{DdrModel.Id:D3}] - [Mask:{DdrModel.MaskValue}] - {DdrModel.Name}";
        }

        /// <summary>
        /// Runs two passes over infos: regions with no master become roots, then every region with
        /// a master is attached to its root, so children may appear before their parents in the
        /// input.
        /// </summary>
        public static List<DdrRegionModel> CreateFromRegionInfos(IEnumerable<RegionInfo> infos)
        {
            var final = new List<DdrRegionModel>();
            foreach (var region in 
                infos.Where(x => !x.MasterRegionInfoId.HasValue))
            {

                final.Add(new DdrRegionModel(region));
            }

            foreach (var childRegion in
                infos.Where(x => x.MasterRegionInfoId.HasValue))
            {

                // Single throws when no root, or more than one root, has the master id, so a child
                // whose master is itself a child makes the whole call fail.
                var parent = final.Single(x => x.DdrModel.Id == childRegion.MasterRegionInfoId);

                parent.ChildRegions.Add(new DdrRegionModel(childRegion));
            }


            return final;

        }

        /// <summary>
        /// Ids that have no match in the global region list are skipped silently, so the result can
        /// be shorter than the input.
        /// </summary>
        public static List<DdrRegionModel> CreateFromRegionInfos(IEnumerable<SimpleRegionInfo> infos)
        {
            var final = new List<DdrRegionModel>();


            foreach (var simpleRegion in infos)
            {
                var region = DataDisplayInfos.RegionInfoList.FirstOrDefault(e => e.Id == simpleRegion.Id);

                if (region != null)
                {
                    var subModel = new DdrRegionModel(region);



                    // A child is kept only when its master is this region and its id is among the
                    // entry's own child ids, so children the entry does not name are left out.
                    var maskList = new HashSet<int>(simpleRegion.GetChildRegions());
                    subModel.ChildRegions.AddRange(DataDisplayInfos.RegionInfoList.Where(childRegion =>
                        childRegion.MasterRegionInfoId == simpleRegion.Id && maskList.Contains(childRegion.Id)).Select(childRegion =>
                        new DdrRegionModel(childRegion)));
                    final.Add(subModel);

                }

            }

            return final;
        }
    }
}
