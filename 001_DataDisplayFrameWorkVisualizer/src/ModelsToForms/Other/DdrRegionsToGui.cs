/*
 * Shows the region hierarchy in a TreeListView in a fixed color, and each region expands into its
 * ChildRegions. CreateDdrModel ignores the mask, so every region in
 * DataDisplayInfos.RegionInfoList is listed. It calls CreateFromRegionInfos twice: one result
 * fills AllRegions and the other is returned to SetData.
 */
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;
using Ion.Sdk.Ddr.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Other
{
    public class DdrRegionsToGui : BaseToGui<DdrRegionModel>
    {
        /// <summary>
        /// AllRegions is filled during construction and grows on every further call to
        /// CreateDdrModel.
        /// </summary>
        public List<DdrRegionModel> AllRegions { get; } = new List<DdrRegionModel>();
        public static Color ListViewForeColor = Color.SaddleBrown;

        public DdrRegionsToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(ListViewForeColor);
            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask));
        }

        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            listView.CanExpandGetter =
                delegate (object model)
                {
                    var regionModel = model as DdrRegionModel;
                    // A region with an empty ChildRegions list shows no expander, so a leaf and a
                    // childless root look the same.
                    if (regionModel?.ChildRegions.Any() ?? false)
                        return true;

                    return false;
                };



            listView.ChildrenGetter = delegate (object model)
            {
                var regionModel = model as DdrRegionModel;
                if (regionModel?.ChildRegions.Any() ?? false)
                    return new ArrayList(regionModel.ChildRegions);

                return new ArrayList();
            };
        }

        protected sealed override List<DdrRegionModel> CreateDdrModel(SmartRegionList regionMask)
        {
            AllRegions.AddRange(DdrRegionModel.CreateFromRegionInfos(DataDisplayInfos.RegionInfoList));

            return DdrRegionModel.CreateFromRegionInfos(DataDisplayInfos.RegionInfoList);
        }
    }
}
