/*
 * A list of region models used as a display mask. A region counts as contained when the list has
 * an entry with the same id and the two child masks share at least one bit. The single-region
 * checks support the "any" and "all" variants, and RegionInfo input is converted to region models
 * first. Lookups use SingleOrDefault, so a mask that holds the same id twice makes them throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using Ion.Sdk.Ddr;
using Ion.Sdk.Ddr.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Other
{
    public class SmartRegionList : List<DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrRegionModel>
    {
        public bool ContainsRegion(DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrRegionModel region)
        {
            var maskRegion = this.SingleOrDefault(x => x.DdrModel.Id == region.DdrModel.Id);
            if (maskRegion == null) return false;
            // Example: a mask entry with child mask 0b0110 and a region with 0b0010 give 0b0010,
            // so the region is contained; a region with 0b1001 gives 0, so it is not. A region
            // whose child mask is 0 never matches.
            if ((maskRegion.ChildMaskValue & region.ChildMaskValue) == 0) return false;

            return true;
        }

        public bool ContainsRegion(SimpleRegionInfo region)
        {
            var maskRegion = this.SingleOrDefault(x => x.DdrModel.Id == region.Id);
            if (maskRegion == null) return false;
            if ((maskRegion.ChildMaskValue & region.ChildMask) == 0) return false;

            return true;
        }

        /// <summary>
        /// Every region must match, and the loop returns false at the first miss. An empty list
        /// returns true, while ContainsAnyOfRegions returns false for an empty list.
        /// </summary>
        public bool ContainsRegions(List<DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrRegionModel> regions)
        {
            foreach (var dataBaseRegion in regions)
            {
                var maskRegion = this.SingleOrDefault(x => x.DdrModel.Id == dataBaseRegion.DdrModel.Id);
                if (maskRegion == null) return false;
                if ((maskRegion.ChildMaskValue & dataBaseRegion.ChildMaskValue) == 0) return false;
            }

            return true;
        }

        public bool ContainsAnyOfRegions(List<DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrRegionModel> regions)
        {
            foreach (var region in regions)
            {
                if (ContainsRegion(region)) return true;
            }

            return false;
        }

        /// <summary>
        /// The RegionInfo entries are turned into region models with CreateFromRegionInfos and then
        /// checked like any model list.
        /// </summary>
        public bool ContainsAnyOfRegions(IEnumerable<Ion.Sdk.Ddr.RegionInfo> regions)
        {
            var regionModels = DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrRegionModel.CreateFromRegionInfos(regions);
            return ContainsAnyOfRegions(regionModels);
        }

        public bool ContainsAnyOfRegions(IEnumerable<SimpleRegionInfo> regions)
        {

            // The method group binds to the SimpleRegionInfo overload of ContainsRegion. Any stops
            // at the first match and returns false for an empty sequence.
            return regions.Any(ContainsRegion);
        }
    }
}
