/*
 * Lists measurement results in the tree list view, limited to the display region mask and sorted
 * by Id. The constructor builds the models once from DataDisplayInfos and passes them to SetData.
 * Tree expansion and row formatting come from the ParamResLimToGui base.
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
    public class DdrMeasurementResultsToGui : ParamResLimToGui<DdrMeasurementResultModel>
    {
        public static Color TreeViewColor { get; } = Color.DarkCyan;

        public DdrMeasurementResultsToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(TreeViewColor);

            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask).OrderBy(e => e.DdrModel.Id));
        }

        protected sealed override List<DdrMeasurementResultModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var resultModels = new List<DdrMeasurementResultModel>();
            foreach (MeasurementResultInfo ddrModel in DataDisplayInfos.MeasurementResultInfoList)
            {
                // A result is kept if any one of its regions is in the mask. Its values are then
                // filtered one by one in the same way, so a kept result can end up with no
                // attribute values.
                if (regionMask.ContainsAnyOfRegions(ddrModel.SimpleRegionInfoList))
                {
                    var ddrMeasurementResultModel = new DdrMeasurementResultModel(ddrModel, ddrModel.SimpleRegionInfoList);
                    foreach (ParameterValueInfo measInfoValueInfo in ddrModel.ValueInfoList)
                    {
                        if (regionMask.ContainsAnyOfRegions(measInfoValueInfo.SimpleRegionInfoList))
                            ddrMeasurementResultModel.AttributeValues.Add(new DdrAttributeValue(measInfoValueInfo));
                    }

                    // Data-Type and Unit are added after the values, in that order, as name/value
                    // pairs for display.
                    ddrMeasurementResultModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Data-Type", ddrModel.ValueDataType.Name));
                    ddrMeasurementResultModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Unit", ddrModel.Unit.CodedValue));

                    resultModels.Add(ddrMeasurementResultModel);
                }
            }
            return resultModels;
        }
    }
}
