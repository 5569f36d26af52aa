/*
 * Wraps SDK parameter-value and data-type records as tree-view nodes. DdrAttributeValue passes its
 * record and that record's region list to the base model, and it records whether the value is a
 * default. DdrDataTypeModel turns four kinds of type record into one shape: an Id, a Name and a
 * kind tag.
 */
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using Ion.Sdk.Ddr;
using Ion.Sdk.Ddr.Interfaces;

namespace DataDisplayFrameWorkVisualizer.Models.CommonModels
{
    public class DdrAttributeValue :  DdrBaseModel<ParameterValueInfo>, IDdrBaseModelToTreeViewText
    {
        public bool IsDefault { get; }
        public object ChildObject { get; }

        /// <inheritdoc />
        public DdrAttributeValue(ParameterValueInfo objectInfo, int? index = null) : base(objectInfo, objectInfo.SimpleRegionInfoList)
        {
            // Only this constructor stores an index; the child-object constructor never assigns
            // Ix.
            Ix = index;
            if (objectInfo.IsDefaultValue)
            {
                IsDefault = true;
            }
        }

        /// <inheritdoc />
        public DdrAttributeValue(ParameterValueInfo objectInfo, object childObject) : base(objectInfo, objectInfo.SimpleRegionInfoList)
        {
            ChildObject = childObject;
            if (objectInfo.IsDefaultValue)
            {
                IsDefault = true;
            }
        }

        /// <inheritdoc />
        public string ToTreeViewText()
        {
            // When GetKeystring returns a key string, it replaces the record's name as the label;
            // the id, regions and index are still appended.
            string s = DdrModel.Name;
            var key = DdrModel.GetKeystring(null);
            if (key != null)
                s = key;
            return Models.Helpers.CommonHelpers.IdNameAndRegionsToString(DdrModel.Id, s, Regions, Ix);
        }

    }

    public class DdrDataTypeModel : IDdrBaseModelToTreeViewText, IParameterValueTypeInfo
    {
        public ValueDataType DataType { get; }
        public int Id { get;  }
        public string Name { get;  }

        public DdrDataTypeModel(ParameterValueTypeInfo info)
        {
            Id = info.Id;
            Name = info.Name;
            // Each constructor copies Id and Name and tags DataType with the kind of record it was
            // given. ToTreeViewText shows only Id and Name, so nodes of different kinds can have
            // identical labels.
            DataType = ValueDataType.Parameter;
        }

        public DdrDataTypeModel(GraphValueTypeInfo info)
        {
            Id = info.Id;
            Name = info.Name;
            DataType = ValueDataType.Graph;
        }

        public DdrDataTypeModel(AxesValueTypeInfo info)
        {
            Id = info.Id;
            Name = info.Name;
            DataType = ValueDataType.Axes;

        }

        public DdrDataTypeModel(MeasurementInspectionDataTypeInfo info)
        {
            Id = info.Id;
            Name = info.Name;
            DataType = ValueDataType.MeasurementInspection;

        }

        public string ToTreeViewText()
        {
            return Helpers.CommonHelpers.IdNameAndRegionsToString(Id, Name);
        }

    }
}
