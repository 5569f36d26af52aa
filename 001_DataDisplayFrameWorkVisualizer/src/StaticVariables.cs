/*
 * Holds app-wide state: the language with id 0, a display region mask and the model order, which
 * defaults to by id.
 */
using System.Collections.Generic;
using System.Linq;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer
{
    public static class StaticVariables
    {
        /// <summary>
        /// Single throws if language 0 is missing or duplicated, and this surfaces as a type
        /// initialization error on first use of the class.
        /// </summary>
        public static LanguageInfo LangInf { get; } = DataDisplayInfos.LanguageInfoList.Single(x => x.Id == 0);

        public static SmartRegionList DisplayRegionMask { get; } = new SmartRegionList();
        public static ModelOrderEnum ModelOrder { get; set; } = ModelOrderEnum.ById;

        public static void SetRegionMask(List<DdrRegionModel> regionMask)
        {
            DisplayRegionMask.AddRange(regionMask);
        }

        public enum ModelOrderEnum
        {
            ById, ByTrx
        }
    }
}
