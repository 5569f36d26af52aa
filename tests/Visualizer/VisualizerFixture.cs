using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer;
using Ion.Sdk.Ddr;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Tests.Visualizer
{
	/// <summary>
	/// Starts the visualizer's main window as Program does (the catalogue store handed in first),
	/// in a working folder of its own that may hold a RegionMask.txt.
	/// </summary>
	public abstract class VisualizerFixture : IDisposable
	{
		readonly string startFolder = Environment.CurrentDirectory;
		protected readonly string WorkFolder = Path.Combine(Path.GetTempPath(), "visualizer-" + Guid.NewGuid().ToString("N"));
		protected DataDisplayFrameWorkVisualizerForm Form;

		protected VisualizerFixture()
		{
			DataDisplayInfos.BinaryStore = new Ion.Sdk.DdrResources.BinaryStore();
			Directory.CreateDirectory(WorkFolder);
			Environment.CurrentDirectory = WorkFolder;
		}

		protected DataDisplayFrameWorkVisualizerForm Start(string regionMaskFile = null)
		{
			if (regionMaskFile != null) File.WriteAllText(Path.Combine(WorkFolder, "RegionMask.txt"), regionMaskFile);
			// The mask is static and only ever added to: one start per program run.
			StaticVariables.DisplayRegionMask.Clear();
			Form = new DataDisplayFrameWorkVisualizerForm();
			Form.Show();
			return Form;
		}

		/// <summary>
		/// The tree, with its tabs brought to the front as a user would click them.
		/// </summary>
		protected TreeListView Tree(string name)
		{
			var tree = Ui.Field<TreeListView>(Form, name);
			for (Control control = tree; control.Parent != null; control = control.Parent)
			{
				if (control is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
			}
			return tree;
		}

		/// <summary>
		/// Opens every row with the Right key, as a user would, down to the leaves.
		/// </summary>
		protected static void ExpandAll(TreeListView tree)
		{
			for (int i = 0; i < tree.Items.Count; i++)
			{
				Select(tree, i);
				Ui.Raise(tree, "OnKeyDown", new KeyEventArgs(Keys.Right));
			}
			Select(tree);
		}

		protected static void Select(TreeListView tree, params int[] rows)
		{
			tree.SelectedItems.Clear();
			foreach (var row in rows) tree.Items[row].Selected = true;
		}

		/// <summary>
		/// Row texts without their indent and expander mark.
		/// </summary>
		protected static string[] Texts(TreeListView tree)
		{
			return tree.Items.Cast<ListViewItem>().Select(item => Regex.Replace(item.Text, @"^\s*(\[[+-]\] )?", "")).ToArray();
		}

		protected static ListViewItem Row(TreeListView tree, string text)
		{
			return tree.Items.Cast<ListViewItem>().Single(item => item.Text.EndsWith(text));
		}

		public void Dispose()
		{
			Form?.Dispose();
			Environment.CurrentDirectory = startFolder;
			Directory.Delete(WorkFolder, true);
		}
	}
}
