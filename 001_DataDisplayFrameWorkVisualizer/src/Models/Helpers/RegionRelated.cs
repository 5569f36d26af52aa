/*
 * Builds the shared tree label used by most models: a zero-padded id, an optional index, the name
 * and a region list.
 */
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
        public static string IdNameAndRegionsToString(int id, string name, IEnumerable<DdrRegionModel> regions, int? ix = null)
        {
            var regionsText = string.Empty;
            if(regions != null)
                regionsText = " {R:" + string.Join("|", regions.Select(e => $"{e.DdrModel.Id}-{e.ChildMaskValue}")) + "}" ;

            var ixText = String.Empty;
            if (ix != null)
                ixText = $"[Ix:{ix:D3}]";
            
            // Example: id 7, ix 2, name X and one region 3 with mask 5 give "[Id:007][Ix:002] X
            // {R:3-5}".
            return $"[Id:{id:D3}]{ixText} {name}{regionsText}";
        }

        public static string IdNameAndRegionsToString(int id, string name)
        {
            return IdNameAndRegionsToString(id, name, null);
        }
    }
}
