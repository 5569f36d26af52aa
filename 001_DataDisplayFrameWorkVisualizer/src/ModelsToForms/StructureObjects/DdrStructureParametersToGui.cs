/*
 * Builds the structure parameter models for a TreeListView, keeping only parameters, and within
 * them only values, whose regions match the display region mask. Each kept parameter gets its
 * matching values as attribute values and a fixed set of six name/value properties read from its
 * info. The constructor sorts the parameters by id, and StaticVariables.ModelOrder decides the
 * order of the values.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.StructureObjects;
using DataDisplayFrameWorkVisualizer.ModelsToForms.BaseModels;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.StructureObjects
{
    public class DdrStructureParametersToGui : ParamResLimToGui<DdrStructureParameterModel>
    {
        public static Color TreeViewColor { get; } = Color.DarkBlue;

        public DdrStructureParametersToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            base.SetColor(TreeViewColor);
            base.SetData(CreateDdrModel(StaticVariables.DisplayRegionMask).OrderBy(e => e.DdrModel.Id));
        }

        protected sealed override List<DdrStructureParameterModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var parameterModelList = new List<DdrStructureParameterModel>();
            foreach (var pi in DataDisplayInfos.ParameterInfoList)
            {
                // The parameter is filtered by its own regions and each value is filtered again on
                // its own, so a kept parameter can end up with no attribute values.
                if (regionMask.ContainsAnyOfRegions(pi.SimpleRegionInfoList))
                {
                    var parameterModel =
                        new DdrStructureParameterModel(pi, pi.SimpleRegionInfoList);
                    // Copying the values into a list lets IndexOf record each value's position in
                    // the source order, whichever order the values are added in.
                    var valueInfos = pi.ValueInfoList.ToList();

                    if (StaticVariables.ModelOrder == StaticVariables.ModelOrderEnum.ById)
                    {
                        // Example: values with ids 7 and 2, in that source order, are added as id
                        // 2 with index 1 and then id 7 with index 0.
                        foreach (ParameterValueInfo valueInfo in valueInfos.OrderBy(e => e.Id))
                        {
                            if (regionMask.ContainsAnyOfRegions(valueInfo.SimpleRegionInfoList))
                                parameterModel.AttributeValues.Add(new DdrAttributeValue(valueInfo, valueInfos.IndexOf(valueInfo)));
                        }
                    }
                    else
                    {
                        // Any other ModelOrder keeps the source order. The index still counts
                        // filtered-out values, so kept values can show gaps such as 0, 2.
                        foreach (ParameterValueInfo val in valueInfos)
                        {
                            if (regionMask.ContainsAnyOfRegions(val.SimpleRegionInfoList))
                            parameterModel.AttributeValues.Add(new DdrAttributeValue(val,valueInfos.IndexOf(val)));
                        }
                    }

                    // Property values are stored as ToString text, so the booleans appear as
                    // "True" or "False".
                    parameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Allow custom Values", pi.ParameterProperties.AllowCustomValues.ToString()));
                    parameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie(
                        "Allow custom DropDowns",
                        pi.ParameterProperties.AllowCustomDropDownValues.ToString()));
                    parameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Visible", pi.PcProperties.VisibleLocal.ToString()));
                    parameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Data-Type", pi.ValueDataType.Name));
                    parameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("IsGlobal", pi.IsGlobal.ToString()));
                    parameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Unit", pi.Unit.CodedValue));

                    parameterModelList.Add(parameterModel);
                }
            }

            return parameterModelList;
        }
    }
}
