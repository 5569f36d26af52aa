/*
 * Tree node for a measurement inspection record that can sit in a parent/child hierarchy through
 * Parent and Children, with its data type name as the first property.
 */
using System.Collections.Generic;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Helpers;

namespace DataDisplayFrameWorkVisualizer.Models.Measurements
{
#pragma warning disable CA1815 // Implement equals and operators
    public class DdrMeasurementInspectionModel : DdrBaseModel<MeasurementInspectionInfo>, IDdrBaseModelToTreeViewText
#pragma warning restore CA1815 // Implement equals and operators
    {
        /// <inheritdoc />
        public DdrMeasurementInspectionModel(MeasurementInspectionInfo inspectionInfo, IEnumerable<SimpleRegionInfo> regions)
            : base(inspectionInfo, regions)
        {
            // Properties is declared below, but its initializer runs before this body, so the list
            // is not null here.
            Properties.Add(new GenericNameValue("DataType", inspectionInfo.DataTypeInfo.Name));
        }

        /// <summary>
        /// Neither link is set here; Parent stays null and Children empty until a caller builds the
        /// tree.
        /// </summary>
        public DdrMeasurementInspectionModel Parent { get; set; }
        public List<DdrMeasurementInspectionModel> Children { get; set; } = new();
        public List<GenericNameValue> Properties { get; set; } = new();

        public string ToTreeViewText()
        {
            return CommonHelpers.IdNameAndRegionsToString(DdrModel.Id, DdrModel.Name, Regions);
        }
    }
}
