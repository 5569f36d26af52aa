// Stand-in for Ion.Sdk.Dto, the XML transfer objects: the classes the catalogue exporters fill.
// Lists the exporters add to without creating them start empty; the others stay null until set.
using System.Collections.Generic;
using Ion.Sdk.Dto.Base;

namespace Ion.Sdk.Dto.Model.Common
{
	public class Attribute
	{
		public string Ix { get; set; }
		public int Id { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public Action Action { get; set; }
	}

	public class Parameter
	{
		public string Ix { get; set; }
		public int Id { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public string DataType { get; set; }
		public string Unit { get; set; }
		public string UnitPrefix { get; set; }
		public Action Action { get; set; }
		public List<Attribute> Attributes { get; set; } = new List<Attribute>();
	}
}

namespace Ion.Sdk.Dto.Model.StructureObjects
{
	using Ion.Sdk.Dto.Model.Common;

	public class Structure : XmlDocumentBase
	{
		public DeviceStructure DeviceStructure { get; set; } = new DeviceStructure();
	}

	public class DeviceStructure
	{
		public List<StructureObject> StuctureObjects { get; set; } = new List<StructureObject>();
	}

	public class StructureObject
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public string NamingParameter { get; set; }
		public Action Action { get; set; }
		public List<StructureObjectParent> Parents { get; set; }
		public List<Parameter> Parameters { get; set; }
	}

	public class StructureObjectParent
	{
		public int Id { get; set; }
		public Action Action { get; set; }
	}
}

namespace Ion.Sdk.Dto.Model.Measurements
{
	public class Structure : XmlDocumentBase
	{
		public MeasurementStructure MeasurementStructure { get; set; } = new MeasurementStructure();
	}

	public class MeasurementStructure
	{
		public List<Measurement> Measurements { get; set; } = new List<Measurement>();
	}

	public class Measurement
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public Action Action { get; set; }
		public List<MeasParameter> Parameters { get; set; }
		public List<MeasParameter> SubParameters { get; set; }
		public List<MeasResult> Results { get; set; }
		public List<MeasResult> SubResults { get; set; }
		public List<MeasGraph> Graphs { get; set; }
	}

	public class MeasAttribute
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public Action Action { get; set; }
	}

	public class MeasParameter
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public string DataType { get; set; }
		public string Unit { get; set; }
		public string UnitPrefix { get; set; }
		public Action Action { get; set; }
		public List<MeasAttribute> Attributes { get; set; } = new List<MeasAttribute>();
	}

	public class MeasResult : MeasParameter
	{
		public List<MeasLimit> Limits { get; set; } = new List<MeasLimit>();
	}

	public class MeasLimit : MeasParameter
	{
		public string Comparer { get; set; }
	}

	public class MeasGraph
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public string DataType { get; set; }
		public Action Action { get; set; }
		public List<MeasStream> Streams { get; set; } = new List<MeasStream>();
	}

	public class MeasStream
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public Action Action { get; set; }
		public List<MeasAxes> Axis { get; set; } = new List<MeasAxes>();
	}

	public class MeasAxes
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string DataType { get; set; }
		public string AssociatedObjectType { get; set; }
		public int AssociatedObjectId { get; set; }
		public Action Action { get; set; }
	}
}
