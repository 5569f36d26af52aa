/*
 * Gathers data types from four DataDisplayInfos lists into one flat list for a TreeListView, with
 * no region filtering. Parameter value types are added first. Each of the other three lists adds
 * only the types whose id is not present yet, so the first list that names an id supplies its
 * model.
 */
using System.Collections.Generic;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Other
{
    class DdrDataTypesToGui : BaseToGui<DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrDataTypeModel>
    {
        public DdrDataTypesToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            // The mask is null because CreateDdrModel here never reads it.
            SetData(CreateDdrModel(null));
        }

        /// <summary>
        /// Left empty, so this class sets up no CanExpandGetter or ChildrenGetter.
        /// </summary>
        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
        }

        protected sealed override List<DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrDataTypeModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var dataTypeModels = new List<DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrDataTypeModel>();
            // Parameter value types are added without any id check, so duplicate ids within this
            // first list are kept.
            foreach (var dataType in DataDisplayInfos.ParameterValueTypeInfoList)
            {
                dataTypeModels.Add(new DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrDataTypeModel(dataType));
            }

            foreach (var measDataType in DataDisplayInfos.MeasurementInspectionDataTypeInfoList)
            {
                // Example: if id 3 was already added as a parameter value type, a measurement data
                // type with id 3 is skipped, and so is a later axes type with id 3.
                if (dataTypeModels.All(e => e.Id != measDataType.Id))
                    dataTypeModels.Add(new DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrDataTypeModel(measDataType));
            }

            foreach (var measDataType in DataDisplayInfos.AxesValueTypeInfoList)
            {
                if (dataTypeModels.All(e => e.Id != measDataType.Id))
                    dataTypeModels.Add(new DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrDataTypeModel(measDataType));
            }

            foreach (var measDataType in DataDisplayInfos.GraphValueTypeInfoList)
            {
                if (dataTypeModels.All(e => e.Id != measDataType.Id))
                    dataTypeModels.Add(new DataDisplayFrameWorkVisualizer.Models.CommonModels.DdrDataTypeModel(measDataType));
            }

            return dataTypeModels;
        }
    }
}
