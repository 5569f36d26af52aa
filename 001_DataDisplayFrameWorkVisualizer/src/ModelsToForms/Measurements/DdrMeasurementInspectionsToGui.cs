/*
 * Builds the tree of measurement inspections shown in a TreeListView, limited to inspections that
 * match the display region mask. CreateDdrModel keeps the matching inspections and links each
 * child to its parent through ParentInspectionInfoId. It returns only the roots, which the
 * constructor sorts by id before passing them to SetData. The expander delegates open an
 * inspection into its property list and, if it has any, its list of children, and then open those
 * lists into their items. The aspect getter labels the children-list row "Children".
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.Measurements;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;
using Ion.Sdk.Ddr.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Measurements
{
    class DdrMeasurementInspectionsToGui : BaseToGui<DdrMeasurementInspectionModel>
    {
        public DdrMeasurementInspectionsToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(Color.BlueViolet);
            // Only the roots are sorted by id; children keep the order of
            // DataDisplayInfos.MeasurementInspectionInfoList because they are added in that order.
            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask).OrderBy(e => e.DdrModel.Id).ToList());
        }

        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            listView.CanExpandGetter =
                delegate (object model)
                {
                    // An inspection can always expand because ChildrenGetter always returns at
                    // least its Properties list, even when that list is empty.
                    if (model is DdrMeasurementInspectionModel)
                        return true;

                    var miModels = model as List<DdrMeasurementInspectionModel>;
                    if (miModels?.Any() ?? false)
                        return true;

                    var properties = model as List<GenericNameValue>;
                    if (properties?.Any() ?? false)
                        return true;

                    return false;
                };



            listView.ChildrenGetter = delegate (object model)
            {
                var ddrMiModel = model as DdrMeasurementInspectionModel;
                if (ddrMiModel != null)
                {
                    // The Properties list is added as one element, so it shows as a single
                    // grouping row; its name/value pairs appear through the List<GenericNameValue>
                    // branch below.
                    var miModelArrayList = new ArrayList { ddrMiModel.Properties };

                    if (ddrMiModel.Children.Any())
                        miModelArrayList.Add(ddrMiModel.Children);

                    return miModelArrayList;
                }

                var miModels = model as List<DdrMeasurementInspectionModel>;
                if (miModels?.Any() ?? false)
                    return new ArrayList(miModels);

                var properties = model as List<GenericNameValue>;
                if (properties?.Any() ?? false)
                    return new ArrayList(properties);

                // Any other object, such as a single GenericNameValue or an empty list, has no
                // children, which matches CanExpandGetter returning false for it.
                return new ArrayList();
            };
        }

        protected override string TreeListViewAspectGetter(object rowObject)
        {
            // This getter labels only the non-empty children grouping row; the properties grouping
            // row and every other row get an empty string from it.
            if (rowObject is List<DdrMeasurementInspectionModel> ddrMiModel && ddrMiModel.Any())
            {
                return "Children";
            }

            return string.Empty;
        }

        protected sealed override List<DdrMeasurementInspectionModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var measurementInspectionModels = new List<DdrMeasurementInspectionModel>();
            foreach (var measInspection in DataDisplayInfos.MeasurementInspectionInfoList)
            {
                // An inspection is kept when at least one of its regions matches a mask entry by
                // id and shares at least one child-mask bit with it.
                if (regionMask.ContainsAnyOfRegions(measInspection.SimpleRegionInfoList))
                {

                    var measInspectionModel = new DdrMeasurementInspectionModel(measInspection, measInspection.SimpleRegionInfoList);
                    measurementInspectionModels.Add(measInspectionModel);
                }
            }

            // Linking runs only after all filtering is done, so a parent may come later in the
            // list than its child.
            foreach (var measInspectionModel in measurementInspectionModels.Where(e => e.DdrModel.ParentInspectionInfoId != null))
            {
                // A parent filtered out by the region mask gives null, so the child is shown as a
                // root; SingleOrDefault throws only when the parent's id occurs twice.
                var measInspectionModelParent = measurementInspectionModels.SingleOrDefault(e => e.DdrModel.Id == measInspectionModel.DdrModel.ParentInspectionInfoId);
                measInspectionModelParent?.Children.Add(measInspectionModel);
                // Parent is assigned for every child, so the filter below can separate roots from
                // nested entries.
                measInspectionModel.Parent = measInspectionModelParent;
            }

            // A nested inspection can be reached only through its parent's Children list.
            return measurementInspectionModels.Where(e => e.Parent == null).ToList();
        }
    }
}
