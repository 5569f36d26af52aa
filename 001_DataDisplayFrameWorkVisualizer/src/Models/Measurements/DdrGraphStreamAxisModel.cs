/*
 * Tree nodes for one axis of a graph stream and for the name-value properties listed under it. The
 * axis seeds its Properties with the name of its value data type, and AxesProperties starts empty
 * for callers to fill.
 */
using System.Collections.Generic;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{
    /// <summary>
    /// Generic axis of a stream, e.g.. X-Axis, Y-Axis, etc.
    /// </summary>
    public class DdrGraphStreamAxisModel : DdrBaseModel<MeasurementGraphStreamAxisInfo>, IDdrBaseModelToTreeViewText
    {
        public List<GenericNameValue> Properties { get; set; } = new();
        public List<DdrAxesPropertie> AxesProperties { get; set; } = new();

        /// <inheritdoc />
        public DdrGraphStreamAxisModel(MeasurementGraphStreamAxisInfo axisInfo) : base(axisInfo, null)
        {
            // Property initializers run before the base constructor, so Properties already exists
            // here.
            Properties.Add(new GenericNameValue("DataType", axisInfo.ValueDataType.Name));
        }
        
        public string ToTreeViewText()
        {
            return $"[Id:{DdrModel.Id:D3}] - {DdrModel.Name}";
        }
    }

    public class DdrAxesPropertie : IDdrBaseModelToTreeViewText
    {
        public string Name { get;set; }
        public string Value { get;set; }

        public DdrAxesPropertie(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string ToTreeViewText()
        {
            // Renders as "Name : Value", with no id.
            return Name + " : " + Value;
        }
    }

}
