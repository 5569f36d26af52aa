// Stand-in for ObjectListView's TreeListView (BrightIdeasSoftware): a tree list drawn on
// WinForms' ListView. Each row keeps its model, its parent row and its depth; a row that
// CanExpandGetter accepts shows an expander mark and opens into what ChildrenGetter returns
// (double-click toggles, Right opens, Left closes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
	/// <summary>
	/// The expander and indent are spaces and "[+] " or "[-] " marks written into each row's text
	/// by UpdateText in this stub. ObjectListView's TreeListView draws them with its TreeRenderer
	/// and leaves the cell text as the column gives it.
	/// </summary>
	public delegate bool CanExpandGetterDelegate(object model);
	public delegate IEnumerable ChildrenGetterDelegate(object model);

	public class FormatRowEventArgs : EventArgs
	{
		public object Model { get; internal set; }
		public OLVListItem Item { get; internal set; }
	}

	public class OLVListItem : ListViewItem
	{
		internal OLVListItem Parent { get; set; }
		internal int Depth { get; set; }
		internal bool CanExpand { get; set; }
		internal bool Expanded { get; set; }
		internal object RowObject { get; set; }
	}

	public class TreeRenderer
	{
		/// <summary>
		/// This stub only keeps LinePen and draws no connecting lines between rows.
		/// ObjectListView's TreeRenderer draws those lines with this pen.
		/// </summary>
		public Pen LinePen { get; set; }
	}

	public class TreeListView : ListView, ISupportInitialize
	{
		private const string Indent = "    ";

		public TreeListView()
		{
			View = View.Details;
			FullRowSelect = true;
		}

		public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
		public CanExpandGetterDelegate CanExpandGetter { get; set; }
		public ChildrenGetterDelegate ChildrenGetter { get; set; }
		public TreeRenderer TreeColumnRenderer { get; } = new TreeRenderer();
		public bool CellEditUseWholeCell { get; set; }
		public bool IsSimpleDropSink { get; set; }
		// Kept only: the rows are real ListView items, not virtual ones.
		public new bool VirtualMode { get; set; }

		public event EventHandler<FormatRowEventArgs> FormatRow;
		public event EventHandler SelectionChanged;

		public IList SelectedObjects => SelectedItems.Cast<OLVListItem>().Select(item => item.RowObject).ToList();

		private OLVColumn TextColumn => Columns.OfType<OLVColumn>().FirstOrDefault() ?? AllColumns.FirstOrDefault();

		public void SetObjects(IEnumerable roots)
		{
			BeginUpdate();
			Items.Clear();
			foreach (var model in roots ?? new ArrayList())
			{
				Items.Add(CreateRow(model, null));
			}
			EndUpdate();
			FillWidth();
		}

		public object GetParent(object model)
		{
			var rows = Items.Cast<OLVListItem>();
			if (adding != null) rows = rows.Concat(new[] { adding });
			return rows.FirstOrDefault(row => ReferenceEquals(row.RowObject, model))?.Parent?.RowObject;
		}

		// The row being made: CanExpandGetter may already ask for its parent.
		private OLVListItem adding;

		private OLVListItem CreateRow(object model, OLVListItem parent)
		{
			var row = new OLVListItem { RowObject = model, Parent = parent, Depth = parent == null ? 0 : parent.Depth + 1 };
			adding = row;
			row.CanExpand = CanExpandGetter?.Invoke(model) ?? false;
			adding = null;
			UpdateText(row);
			row.ForeColor = ForeColor;
			FormatRow?.Invoke(this, new FormatRowEventArgs { Model = model, Item = row });
			return row;
		}

		private void UpdateText(OLVListItem row)
		{
			var mark = !row.CanExpand ? "    " : row.Expanded ? "[-] " : "[+] ";
			row.Text = string.Concat(Enumerable.Repeat(Indent, row.Depth)) + mark + TextColumn?.GetText(row.RowObject);
		}

		private void Expand(OLVListItem row)
		{
			if (!row.CanExpand || row.Expanded) return;
			BeginUpdate();
			row.Expanded = true;
			int index = row.Index;
			foreach (var child in ChildrenGetter?.Invoke(row.RowObject) ?? new ArrayList())
			{
				Items.Insert(++index, CreateRow(child, row));
			}
			UpdateText(row);
			EndUpdate();
		}

		private void Collapse(OLVListItem row)
		{
			if (!row.Expanded) return;
			BeginUpdate();
			row.Expanded = false;
			while (row.Index + 1 < Items.Count && ((OLVListItem)Items[row.Index + 1]).Depth > row.Depth)
			{
				Items.RemoveAt(row.Index + 1);
			}
			UpdateText(row);
			EndUpdate();
		}

		private void FillWidth()
		{
			// The one column fills the width and stays shown, whatever IsVisible says.
			if (TextColumn != null && !Columns.Contains(TextColumn)) Columns.Add(TextColumn);
			if (TextColumn != null) TextColumn.Width = Math.Max(ClientSize.Width - 4, 50);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			FillWidth();
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (GetItemAt(e.X, e.Y) is OLVListItem row)
			{
				if (row.Expanded) Collapse(row); else Expand(row);
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			var row = (SelectedItems.Count > 0 ? SelectedItems[0] : FocusedItem) as OLVListItem;
			if (row == null) return;
			if (e.KeyCode == Keys.Right) { Expand(row); e.Handled = true; }
			if (e.KeyCode == Keys.Left) { Collapse(row); e.Handled = true; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		public void BeginInit() { }

		public void EndInit() { }
	}
}
