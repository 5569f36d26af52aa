// Stand-in for Ion.Sdk.Dto, the XML transfer objects: ToXml() writes the whole object with
// XmlSerializer, CommentsFromExport going first as an XML comment.
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Ion.Sdk.Dto.Base
{
	public enum Action
	{
		Add
	}

	public abstract class XmlDocumentBase
	{
		[XmlIgnore]
		public string CommentsFromExport { get; set; }

		public string ToXml()
		{
			using (var text = new Utf8StringWriter())
			{
				using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true }))
				{
					writer.WriteStartDocument();
					if (!string.IsNullOrEmpty(CommentsFromExport)) writer.WriteComment(CommentsFromExport);
					new XmlSerializer(GetType()).Serialize(writer, this);
				}
				return text.ToString();
			}
		}

		private class Utf8StringWriter : StringWriter
		{
			public override Encoding Encoding => Encoding.UTF8;
		}
	}
}
