// Stand-in for Ion.Sdk.Ddr, the catalogue library: the info types and the members the catalogue
// browser calls. Fields marked [JsonProperty] are the data file's; the rest are linked by id.
using System.Collections.Generic;
using Ion.Sdk.Ddr.Interfaces;
using Ion.Sdk.Ddr.Models.CommonModels;
using Newtonsoft.Json;

namespace Ion.Sdk.Ddr
{
	public interface IIdentifiableObject
	{
		int Id { get; }
	}

	/// <summary>
	/// An info with a name and a text in each language.
	/// </summary>
	public abstract class TextInfo : IIdentifiableObject
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
		[JsonProperty] internal Dictionary<int, string> Texts { get; set; } = new Dictionary<int, string>();

		/// <summary>
		/// The text in the language given; null where that language has none.
		/// </summary>
		public string GetText(LanguageInfo language)
		{
			return InLanguage(Texts, language);
		}

		/// <summary>
		/// A null language means language 0.
		/// </summary>
		internal static string InLanguage(Dictionary<int, string> texts, LanguageInfo language)
		{
			return texts.TryGetValue(language?.Id ?? 0, out var text) ? text : null;
		}
	}

	public class LanguageInfo : IIdentifiableObject
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
	}

	/// <summary>
	/// A workspace (no master) or a region of one, with its own mask bit.
	/// </summary>
	public class RegionInfo : IIdentifiableObject
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
		[JsonProperty] public uint MaskValue { get; internal set; }
		[JsonProperty] public int? MasterRegionInfoId { get; internal set; }
	}

	/// <summary>
	/// Where an info applies: a workspace id and the mask of its regions.
	/// </summary>
	public class SimpleRegionInfo
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public uint ChildMask { get; internal set; }
	}

	public class GeneralStatusesInfo
	{
		[JsonProperty] public int GeneralStatus { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
	}

	public abstract class ValueTypeInfo : IIdentifiableObject
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
	}

	public class ParameterValueTypeInfo : ValueTypeInfo, IParameterValueTypeInfo { }
	public class GraphValueTypeInfo : ValueTypeInfo { }
	public class AxesValueTypeInfo : ValueTypeInfo { }
	public class MeasurementInspectionDataTypeInfo : ValueTypeInfo { }

	public class UnitInfo
	{
		[JsonProperty] public string CodedValue { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
		[JsonProperty] public string DisplayValue { get; internal set; }
	}

	public class UnitPrefixInfo
	{
		[JsonProperty] public string CodedValue { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
	}

	public interface IFuseTypeInfo : IIdentifiableObject
	{
		string Name { get; }
	}

	public class FuseTypeInfo : IFuseTypeInfo
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
	}

	/// <summary>
	/// The values are texts with a dot as the decimal separator.
	/// </summary>
	public class FuseInfo
	{
		[JsonProperty] internal int FuseTypeId { get; set; }
		public IFuseTypeInfo FuseType { get; internal set; }
		[JsonProperty] public string RatedCurrent { get; internal set; }
		[JsonProperty] public string DisconnectionTime { get; internal set; }
		[JsonProperty] public string Value { get; internal set; }
	}

	/// <summary>
	/// One value of a parameter, result or limit; its child, if any, is a parameter or the fuse
	/// types, named by ChildTypeId and ChildId.
	/// </summary>
	public class ParameterValueInfo : TextInfo
	{
		[JsonProperty] public List<SimpleRegionInfo> SimpleRegionInfoList { get; internal set; } = new List<SimpleRegionInfo>();
		[JsonProperty] public bool IsDefaultValue { get; internal set; }
		[JsonProperty] public ParameterChildType ChildTypeId { get; internal set; }
		[JsonProperty] public int? ChildId { get; internal set; }
		[JsonProperty] internal Dictionary<int, string> Keystrings { get; set; } = new Dictionary<int, string>();

		public string GetKeystring(LanguageInfo language)
		{
			return InLanguage(Keystrings, language);
		}
	}

	/// <summary>
	/// What parameters, results and limits share: regions, values, data type and unit.
	/// </summary>
	public abstract class ValueInfoBase : TextInfo
	{
		[JsonProperty] public List<SimpleRegionInfo> SimpleRegionInfoList { get; internal set; } = new List<SimpleRegionInfo>();
		[JsonProperty] public List<ParameterValueInfo> ValueInfoList { get; internal set; } = new List<ParameterValueInfo>();
		[JsonProperty] internal int ValueDataTypeId { get; set; }
		[JsonProperty] internal string UnitCode { get; set; }
		[JsonProperty] internal string UnitPrefixCode { get; set; }
		public ParameterValueTypeInfo ValueDataType { get; internal set; }
		public UnitInfo Unit { get; internal set; }
		public UnitPrefixInfo UnitPrefix { get; internal set; }
	}

	public interface IParameterInfo : IIdentifiableObject
	{
		string Name { get; }
		List<SimpleRegionInfo> SimpleRegionInfoList { get; }
		List<ParameterValueInfo> ValueInfoList { get; }
		ParameterProperties ParameterProperties { get; }
		PcProperties PcProperties { get; }
		ParameterValueTypeInfo ValueDataType { get; }
		bool IsGlobal { get; }
		UnitInfo Unit { get; }
		UnitPrefixInfo UnitPrefix { get; }
		string GetText(LanguageInfo language);
	}

	public class ParameterInfo : ValueInfoBase, IParameterInfo
	{
		[JsonProperty] public ParameterProperties ParameterProperties { get; internal set; } = new ParameterProperties();
		[JsonProperty] public PcProperties PcProperties { get; internal set; } = new PcProperties();
		[JsonProperty] public bool IsGlobal { get; internal set; }
	}

	public class ParameterProperties
	{
		[JsonProperty] public bool AllowCustomValues { get; internal set; }
		[JsonProperty] public bool AllowCustomDropDownValues { get; internal set; }
	}

	public class PcProperties
	{
		[JsonProperty] public bool VisibleLocal { get; internal set; }
	}

	public class MeasurementResultInfo : ValueInfoBase { }

	public class MeasurementResultLimitInfo : ValueInfoBase { }

	public class StructureObjectParentInfo
	{
		[JsonProperty] public int StructureObjectId { get; internal set; }
		[JsonProperty] public List<SimpleRegionInfo> SimpleRegionInfoList { get; internal set; } = new List<SimpleRegionInfo>();
	}

	public class StructureObjectInfo : TextInfo
	{
		[JsonProperty] public List<StructureObjectParentInfo> ParentInfoList { get; internal set; } = new List<StructureObjectParentInfo>();
		[JsonProperty] internal List<int> ParameterIds { get; set; } = new List<int>();
		[JsonProperty] internal int? NamingParameterId { get; set; }
		public List<IParameterInfo> ParameterInfoList { get; internal set; }
		public IParameterInfo ObjectNamingParameterInfo { get; internal set; }
	}

	public class ResultLimitWithComparerInfo
	{
		[JsonProperty] internal int ResultId { get; set; }
		[JsonProperty] internal int LimitId { get; set; }
		[JsonProperty] public string Comparer { get; internal set; }
		public MeasurementResultInfo ResultInfo { get; internal set; }
		public MeasurementResultLimitInfo LimitInfo { get; internal set; }
	}

	public class MeasurementInfo : TextInfo
	{
		[JsonProperty] public List<SimpleRegionInfo> SimpleRegionInfoList { get; internal set; } = new List<SimpleRegionInfo>();
		[JsonProperty] internal List<int> ParameterIds { get; set; } = new List<int>();
		[JsonProperty] internal List<int> SubParameterIds { get; set; } = new List<int>();
		[JsonProperty] internal List<int> ResultIds { get; set; } = new List<int>();
		[JsonProperty] internal List<int> SubResultIds { get; set; } = new List<int>();
		[JsonProperty] internal List<int> GraphIds { get; set; } = new List<int>();
		[JsonProperty] public List<ResultLimitWithComparerInfo> ResultLimitWithComparerInfoList { get; internal set; } = new List<ResultLimitWithComparerInfo>();
		[JsonProperty] public List<ResultLimitWithComparerInfo> SubResultLimitWithComparerInfoList { get; internal set; } = new List<ResultLimitWithComparerInfo>();
		public List<ParameterInfo> ParameterInfoList { get; internal set; }
		public List<ParameterInfo> SubParameterInfoList { get; internal set; }
		public List<MeasurementResultInfo> ResultInfoList { get; internal set; }
		public List<MeasurementResultInfo> SubResultInfoList { get; internal set; }
		public List<MeasurementGraphInfo> GraphInfoList { get; internal set; }
	}

	public class MeasurementGraphInfo : TextInfo
	{
		[JsonProperty] internal int ValueDataTypeId { get; set; }
		[JsonProperty] public List<MeasurementGraphStreamInfo> StreamInfoList { get; internal set; } = new List<MeasurementGraphStreamInfo>();
		public GraphValueTypeInfo ValueDataType { get; internal set; }
	}

	public class MeasurementGraphStreamInfo : IIdentifiableObject
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
		[JsonProperty] public List<MeasurementGraphStreamAxisInfo> AxisInfoList { get; internal set; } = new List<MeasurementGraphStreamAxisInfo>();
	}

	public enum AssociatedObjectType
	{
		Parameter,
		Result
	}

	/// <summary>
	/// An axis of a stream, linked to a measurement parameter or to a result.
	/// </summary>
	public class MeasurementGraphStreamAxisInfo : IIdentifiableObject
	{
		[JsonProperty] public int Id { get; internal set; }
		[JsonProperty] public string Name { get; internal set; }
		[JsonProperty] internal int ValueDataTypeId { get; set; }
		[JsonProperty] public AssociatedObjectType AssociatedObjectType { get; internal set; }
		[JsonProperty] internal int AssociatedObjectId { get; set; }
		public AxesValueTypeInfo ValueDataType { get; internal set; }
		public object AssociatedObject { get; internal set; }
	}

	public class MeasurementInspectionInfo : TextInfo
	{
		[JsonProperty] public List<SimpleRegionInfo> SimpleRegionInfoList { get; internal set; } = new List<SimpleRegionInfo>();
		[JsonProperty] internal int DataTypeId { get; set; }
		[JsonProperty] public int? ParentInspectionInfoId { get; internal set; }
		public MeasurementInspectionDataTypeInfo DataTypeInfo { get; internal set; }
	}
}

namespace Ion.Sdk.Ddr.Interfaces
{
	public interface IParameterValueTypeInfo
	{
		int Id { get; }
		string Name { get; }
	}
}

namespace Ion.Sdk.Ddr.Models.CommonModels
{
	public enum ParameterChildType
	{
		Simple,
		Parameter,
		FuseTypes
	}
}

namespace Ion.Sdk.Ddr.Extensions
{
	using System.Linq;

	public static class SimpleRegionInfoExtensions
	{
		/// <summary>
		/// The ids of the workspace's regions whose mask bit is in ChildMask.
		/// </summary>
		public static IEnumerable<int> GetChildRegions(this SimpleRegionInfo region)
		{
			return DataDisplayInfos.RegionInfoList
				.Where(r => r.MasterRegionInfoId == region.Id && (r.MaskValue & region.ChildMask) != 0)
				.Select(r => r.Id);
		}
	}
}
