/*
 * Lists the general statuses as a flat list in a TreeListView. Each entry of
 * DataDisplayInfos.GeneralStatusesInfoList becomes a model that holds the integer value and the
 * name of its status. No region filtering or expansion applies.
 */
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Other
{
    public class DdrStatusesToGui : BaseToGui<DdrStatusModel>
    {
        public DdrStatusesToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(Color.SaddleBrown);
            // The mask is null because CreateDdrModel never reads it.
            SetData(CreateDdrModel(null));
        }

        /// <summary>
        /// The empty body means the base class's row formatting is not called for these rows.
        /// </summary>
        protected override void TreeListView_FormatRow(object sender, FormatRowEventArgs e)
        {
        }

        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            listView.CanExpandGetter =
                delegate (object model)
                {
                    // No row can expand, and ChildrenGetter matches this by always returning an
                    // empty list.
                    return false;
                };



            listView.ChildrenGetter = delegate (object model)
            {
                return new ArrayList();
            };
        }

        protected sealed override List<DdrStatusModel> CreateDdrModel(SmartRegionList regionMask)
        {

            var statusObjectsModelList = new List<DdrStatusModel>();
            foreach (var generalStatus in DataDisplayInfos.GeneralStatusesInfoList)
            {
                // The cast stores the numeric value of the status enum; the name is passed
                // separately.
                statusObjectsModelList.Add(new DdrStatusModel((int)generalStatus.GeneralStatus, generalStatus.Name));
            }

            return statusObjectsModelList;
        }
    }
}
