/*
 * Lists measurement parameters in the tree list view, limited to the display region mask and kept
 * in the order of the source list. CreateSingleModel turns each visible parameter into a model and
 * adds its visible values. Values that point to a child parameter or a fuse type pull in that
 * object, and child parameters are built recursively. A fixed set of parameter properties is then
 * appended to every model.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Fuses;
using DataDisplayFrameWorkVisualizer.Models.Measurements;
using DataDisplayFrameWorkVisualizer.ModelsToForms.BaseModels;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;
using Ion.Sdk.Ddr.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Measurements
{
    internal class DdrMeasurementParametersToGui : ParamResLimToGui<DdrMeasurementParameterModel>
    {
        public static Color TreeViewColor { get; } = Color.DarkBlue;

        public DdrMeasurementParametersToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(TreeViewColor);

            // Unlike the graph, limit and result views, this one applies no OrderBy, so parameters
            // keep their source order.
            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask));
        }

        protected sealed override List<DdrMeasurementParameterModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var parameterModels = new List<DdrMeasurementParameterModel>();
            foreach (ParameterInfo measParam in DataDisplayInfos.MeasurementParameterInfoList)
            {
                if (regionMask.ContainsAnyOfRegions(measParam.SimpleRegionInfoList))
                {
                    parameterModels.Add(CreateSingleModel(measParam, regionMask));
                }
            }
            return parameterModels;
        }

        /// <summary>
        /// The mask is checked on each value here but not on the parameter itself. A child
        /// parameter reached through a parent is therefore built even when its own regions fall
        /// outside the mask.
        /// </summary>
        private static DdrMeasurementParameterModel CreateSingleModel(ParameterInfo measParam,
            SmartRegionList regionMask)
        {
            var ddrMeasurementParameterModel = new DdrMeasurementParameterModel(measParam,
                measParam.SimpleRegionInfoList);

            foreach (ParameterValueInfo parameterValueInfo in measParam.ValueInfoList)
            {
                if (regionMask.ContainsAnyOfRegions(parameterValueInfo.SimpleRegionInfoList))
                {
                    // Values with any other ChildTypeId are skipped.
                    if (parameterValueInfo.ChildTypeId == ParameterChildType.Simple)
                    {
                        ddrMeasurementParameterModel.AttributeValues.Add(new DdrAttributeValue(parameterValueInfo));
                    }
                    else if (parameterValueInfo.ChildTypeId == ParameterChildType.Parameter)
                    {
                        // The child is looked up by Id across all measurement parameters. A
                        // missing Id drops the value, and SingleOrDefault throws if two parameters
                        // share that Id. The child is built again under each parent, separately
                        // from its own top-level entry.
                        var childParameter = DataDisplayInfos.MeasurementParameterInfoList.SingleOrDefault(e => e.Id == parameterValueInfo.ChildId.Value);
                        if (childParameter != null)
                        {
                            DdrMeasurementParameterModel childParamMdl = CreateSingleModel(childParameter, regionMask);
                            ddrMeasurementParameterModel.AttributeValues.Add(new DdrAttributeValue(parameterValueInfo, childParamMdl));
                        }
                    }
                    else if (parameterValueInfo.ChildTypeId == ParameterChildType.FuseTypes)
                    {
                        // Fuse types are looked up the same way, then wrapped as a
                        // DdrFuseTypeModel with no further region filtering.
                        var fuseType = DataDisplayInfos.FuseTypeInfoList.SingleOrDefault(e => e.Id == parameterValueInfo.ChildId.Value);
                        if (fuseType != null)
                        {
                            var ddrFuseTypeModel = new DdrFuseTypeModel(fuseType);
                            ddrMeasurementParameterModel.AttributeValues.Add(new DdrAttributeValue(parameterValueInfo, ddrFuseTypeModel));
                        }
                    }
                }
            }

            // The properties are added after the values, in a fixed order. Boolean settings are
            // shown through ToString, as "True" or "False".
            ddrMeasurementParameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Allow custom Values", measParam.ParameterProperties.AllowCustomValues.ToString()));
            ddrMeasurementParameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Allow custom DropDowns", measParam.ParameterProperties.AllowCustomDropDownValues.ToString()));

            ddrMeasurementParameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Visible", measParam.PcProperties.VisibleLocal.ToString()));

            ddrMeasurementParameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Data-Type", measParam.ValueDataType.Name));
            ddrMeasurementParameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("IsGlobal", measParam.IsGlobal.ToString()));

            ddrMeasurementParameterModel.ParameterProperties.Add(new DdrParamResLimitPropertie("Unit", measParam.Unit.CodedValue));

            return ddrMeasurementParameterModel;
        }
    }
}
