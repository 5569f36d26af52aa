// Stand-in for Ion.Sdk.Ddr, the catalogue library: DataDisplayInfos loads the catalogue from the
// data file DataDisplayInfos.json, read through the BinaryStore the program hands in, and links
// the infos by id.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Ion.Sdk.Ddr
{
	/// <summary>
	/// Where the catalogue data comes from; the program's resources assembly overrides Read.
	/// </summary>
	public abstract class BinaryStore
	{
		public abstract Stream Read(string resourceName);
	}

	public static class DataDisplayInfos
	{
		private const string DataFileName = "DataDisplayInfos.json";

		private static Catalogue catalogue;

		/// <summary>
		/// Set by the program's start before the catalogue is first read.
		/// </summary>
		public static BinaryStore BinaryStore { get; set; }

		private static Catalogue Data => catalogue ??= Catalogue.Load(BinaryStore);

		public static List<LanguageInfo> LanguageInfoList => Data.LanguageInfoList;
		public static List<RegionInfo> RegionInfoList => Data.RegionInfoList;
		public static List<GeneralStatusesInfo> GeneralStatusesInfoList => Data.GeneralStatusesInfoList;
		public static List<ParameterValueTypeInfo> ParameterValueTypeInfoList => Data.ParameterValueTypeInfoList;
		public static List<GraphValueTypeInfo> GraphValueTypeInfoList => Data.GraphValueTypeInfoList;
		public static List<AxesValueTypeInfo> AxesValueTypeInfoList => Data.AxesValueTypeInfoList;
		public static List<MeasurementInspectionDataTypeInfo> MeasurementInspectionDataTypeInfoList => Data.MeasurementInspectionDataTypeInfoList;
		public static List<FuseTypeInfo> FuseTypeInfoList => Data.FuseTypeInfoList;
		public static List<FuseInfo> FuseInfoList => Data.FuseInfoList;
		public static List<StructureObjectInfo> StructureObjectInfoList => Data.StructureObjectInfoList;
		public static List<ParameterInfo> ParameterInfoList => Data.ParameterInfoList;
		public static List<ParameterInfo> MeasurementParameterInfoList => Data.MeasurementParameterInfoList;
		public static List<MeasurementResultInfo> MeasurementResultInfoList => Data.MeasurementResultInfoList;
		public static List<MeasurementResultLimitInfo> MeasurementResultLimitInfoList => Data.MeasurementResultLimitInfoList;
		public static List<MeasurementGraphInfo> MeasurementGraphInfoList => Data.MeasurementGraphInfoList;
		public static List<MeasurementInspectionInfo> MeasurementInspectionInfoList => Data.MeasurementInspectionInfoList;
		public static List<MeasurementInfo> MeasurementInfoList => Data.MeasurementInfoList;
		public static List<UnitInfo> UnitInfoList => Data.UnitInfoList;
		public static List<UnitPrefixInfo> UnitPrefixInfoList => Data.UnitPrefixInfoList;

		/// <summary>
		/// The data file's shape: one list per catalogue list, references written as ids.
		/// </summary>
		private class Catalogue
		{
			public List<LanguageInfo> LanguageInfoList { get; set; } = new List<LanguageInfo>();
			public List<RegionInfo> RegionInfoList { get; set; } = new List<RegionInfo>();
			public List<GeneralStatusesInfo> GeneralStatusesInfoList { get; set; } = new List<GeneralStatusesInfo>();
			public List<ParameterValueTypeInfo> ParameterValueTypeInfoList { get; set; } = new List<ParameterValueTypeInfo>();
			public List<GraphValueTypeInfo> GraphValueTypeInfoList { get; set; } = new List<GraphValueTypeInfo>();
			public List<AxesValueTypeInfo> AxesValueTypeInfoList { get; set; } = new List<AxesValueTypeInfo>();
			public List<MeasurementInspectionDataTypeInfo> MeasurementInspectionDataTypeInfoList { get; set; } = new List<MeasurementInspectionDataTypeInfo>();
			public List<FuseTypeInfo> FuseTypeInfoList { get; set; } = new List<FuseTypeInfo>();
			public List<FuseInfo> FuseInfoList { get; set; } = new List<FuseInfo>();
			public List<StructureObjectInfo> StructureObjectInfoList { get; set; } = new List<StructureObjectInfo>();
			public List<ParameterInfo> ParameterInfoList { get; set; } = new List<ParameterInfo>();
			public List<ParameterInfo> MeasurementParameterInfoList { get; set; } = new List<ParameterInfo>();
			public List<MeasurementResultInfo> MeasurementResultInfoList { get; set; } = new List<MeasurementResultInfo>();
			public List<MeasurementResultLimitInfo> MeasurementResultLimitInfoList { get; set; } = new List<MeasurementResultLimitInfo>();
			public List<MeasurementGraphInfo> MeasurementGraphInfoList { get; set; } = new List<MeasurementGraphInfo>();
			public List<MeasurementInspectionInfo> MeasurementInspectionInfoList { get; set; } = new List<MeasurementInspectionInfo>();
			public List<MeasurementInfo> MeasurementInfoList { get; set; } = new List<MeasurementInfo>();
			public List<UnitInfo> UnitInfoList { get; set; } = new List<UnitInfo>();
			public List<UnitPrefixInfo> UnitPrefixInfoList { get; set; } = new List<UnitPrefixInfo>();

			public static Catalogue Load(BinaryStore store)
			{
				var stream = (store ?? throw new InvalidOperationException("DataDisplayInfos.BinaryStore is not set.")).Read(DataFileName)
					?? throw new FileNotFoundException("The catalogue data is missing.", DataFileName);
				using (var reader = new StreamReader(stream))
				{
					var data = JsonConvert.DeserializeObject<Catalogue>(reader.ReadToEnd());
					data.Link();
					return data;
				}
			}

			private void Link()
			{
				foreach (var fuse in FuseInfoList)
					fuse.FuseType = FuseTypeInfoList.Single(t => t.Id == fuse.FuseTypeId);

				foreach (var info in ParameterInfoList.Concat(MeasurementParameterInfoList).Cast<ValueInfoBase>()
					.Concat(MeasurementResultInfoList).Concat(MeasurementResultLimitInfoList))
				{
					info.ValueDataType = ParameterValueTypeInfoList.Single(t => t.Id == info.ValueDataTypeId);
					info.Unit = UnitInfoList.Single(u => u.CodedValue == info.UnitCode);
					info.UnitPrefix = UnitPrefixInfoList.Single(p => p.CodedValue == (info.UnitPrefixCode ?? string.Empty));
				}

				foreach (var structureObject in StructureObjectInfoList)
				{
					structureObject.ParameterInfoList = structureObject.ParameterIds.Select(id => (IParameterInfo)ParameterInfoList.Single(p => p.Id == id)).ToList();
					structureObject.ObjectNamingParameterInfo = structureObject.ParameterInfoList.SingleOrDefault(p => p.Id == structureObject.NamingParameterId);
				}

				foreach (var measurement in MeasurementInfoList)
				{
					measurement.ParameterInfoList = measurement.ParameterIds.Select(id => MeasurementParameterInfoList.Single(p => p.Id == id)).ToList();
					measurement.SubParameterInfoList = measurement.SubParameterIds.Select(id => MeasurementParameterInfoList.Single(p => p.Id == id)).ToList();
					measurement.ResultInfoList = measurement.ResultIds.Select(id => MeasurementResultInfoList.Single(r => r.Id == id)).ToList();
					measurement.SubResultInfoList = measurement.SubResultIds.Select(id => MeasurementResultInfoList.Single(r => r.Id == id)).ToList();
					measurement.GraphInfoList = measurement.GraphIds.Select(id => MeasurementGraphInfoList.Single(g => g.Id == id)).ToList();
					foreach (var limit in measurement.ResultLimitWithComparerInfoList.Concat(measurement.SubResultLimitWithComparerInfoList))
					{
						limit.ResultInfo = MeasurementResultInfoList.Single(r => r.Id == limit.ResultId);
						limit.LimitInfo = MeasurementResultLimitInfoList.Single(l => l.Id == limit.LimitId);
					}
				}

				foreach (var graph in MeasurementGraphInfoList)
				{
					graph.ValueDataType = GraphValueTypeInfoList.Single(t => t.Id == graph.ValueDataTypeId);
					foreach (var axis in graph.StreamInfoList.SelectMany(s => s.AxisInfoList))
					{
						axis.ValueDataType = AxesValueTypeInfoList.Single(t => t.Id == axis.ValueDataTypeId);
						axis.AssociatedObject = axis.AssociatedObjectType == AssociatedObjectType.Parameter
							? (object)MeasurementParameterInfoList.Single(p => p.Id == axis.AssociatedObjectId)
							: MeasurementResultInfoList.Single(r => r.Id == axis.AssociatedObjectId);
					}
				}

				foreach (var inspection in MeasurementInspectionInfoList)
					inspection.DataTypeInfo = MeasurementInspectionDataTypeInfoList.Single(t => t.Id == inspection.DataTypeId);
			}
		}
	}
}
