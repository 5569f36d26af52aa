// Stand-in for ObjectListView's OLVColumn (BrightIdeasSoftware): a ListView column whose text
// comes from AspectGetter. The designer's other settings are only kept.
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
	public delegate object AspectGetterDelegate(object rowObject);

	public class OLVColumn : ColumnHeader
	{
		public AspectGetterDelegate AspectGetter { get; set; }
		public bool FillsFreeSpace { get; set; }
		public bool IsVisible { get; set; }
		public bool ShowTextInHeader { get; set; }
		public bool Sortable { get; set; }

		internal string GetText(object rowObject)
		{
			return AspectGetter?.Invoke(rowObject)?.ToString() ?? rowObject?.ToString() ?? string.Empty;
		}
	}
}
