using System;
using System.Collections.Generic;
using System.Linq;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.Models.Helpers
{


    public class RegionCalculations
    {
        public int Id { get; set; }
        public uint MaskVal { get; set; }
    }

    public class CommonHelpers
    {
        /// <summary>
        /// Null regions omit the "{R:...}" suffix, while a non-null empty sequence gives " {R:}".
        /// Example: id 5, name "U", ix 1 and one region with id 2 and mask 3 give "[Id:005][Ix:001]
        /// U {R:2-3}".
        /// </summary>
        public static string IdNameAndRegionsToString(int id, string name, IEnumerable<DdrRegionModel> regions, int? ix = null)
        {
            var ret = string.Empty;
            if(regions != null)
                ret = " {R:" + string.Join("|", regions.Select(e => $"{e.DdrModel.Id}-{e.ChildMaskValue}")) + "}" ;

            var ret2 = String.Empty;
            if (ix != null)
                ret2 = $"[Ix:{ix:D3}]";
            
            return $"[Id:{id:D3}]{ret2} {name}{ret}";
        }

        public static string IdNameAndRegionsToString(int id, string name)
        {
            return IdNameAndRegionsToString(id, name, null);
        }
    }
}
