/*
 * Lists measurement result limits in the tree list view, limited to the display region mask and
 * sorted by Id. The constructor builds the models once from DataDisplayInfos and passes them to
 * SetData. Tree expansion and row formatting come from the ParamResLimToGui base.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Measurements;
using DataDisplayFrameWorkVisualizer.ModelsToForms.BaseModels;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Measurements
{
    public class DdrMeasurementLimitsToGui : ParamResLimToGui<DdrMeasurementLimitModel>
    {
        public static Color TreeViewColor { get; } = Color.DarkViolet;

        public DdrMeasurementLimitsToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(TreeViewColor);

            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask).OrderBy(e => e.DdrModel.Id));
        }

        protected sealed override List<DdrMeasurementLimitModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var limitModels = new List<DdrMeasurementLimitModel>();
            foreach (MeasurementResultLimitInfo ddrModel in DataDisplayInfos.MeasurementResultLimitInfoList)
            {
                // A limit is kept if any one of its regions is in the mask. Its values are then
                // filtered one by one in the same way, so a kept limit can end up with no
                // attribute values.
                if (regionMask.ContainsAnyOfRegions(ddrModel.SimpleRegionInfoList))
                {
                    var ddrMeasurementLimitModel = new DdrMeasurementLimitModel(ddrModel, ddrModel.SimpleRegionInfoList);
                    foreach (ParameterValueInfo measInfoValueInfo in ddrModel.ValueInfoList)
                    {
                        if (regionMask.ContainsAnyOfRegions(measInfoValueInfo.SimpleRegionInfoList))
                            ddrMeasurementLimitModel.AttributeValues.Add(new DdrAttributeValue(measInfoValueInfo));
                    }

                    // Data-Type and Unit are added after the values, in that order, as name/value
                    // pairs for display.
                    ddrMeasurementLimitModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Data-Type", ddrModel.ValueDataType.Name));
                    ddrMeasurementLimitModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Unit", ddrModel.Unit.CodedValue));

                    limitModels.Add(ddrMeasurementLimitModel);
                }
            }
            return limitModels;
        }
    }
}
