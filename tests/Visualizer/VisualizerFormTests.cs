/*
 * Drives the visualizer's main form through VisualizerFixture. Each tab's tree is opened row by
 * row with the Right key, and its texts are compared without indent or mark. RegionMask.txt
 * contents limit the measurement tabs, and selected regions fill the calculator. The order check
 * box switches StaticVariables.ModelOrder and rebuilds the trees. The exporter's two XML files are
 * read back with LINQ to XML.
 */
using DataDisplayFrameWorkVisualizer;
using DataDisplayFrameWorkVisualizer.ExportToXml;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests.Visualizer
{
	/// <summary>
	/// xUnit runs no two tests of one collection at once, so these tests do not race FormMainTests
	/// over the current directory or static state.
	/// </summary>
	[Collection("windows")]
	public class VisualizerFormTests : VisualizerFixture
	{
		[Fact]
		public void StartListsEveryTabAndRowsOpen()
		{
			Start();
			// A sample of rows per tree. Contains is used, so order and other rows do not matter.
			var expected = new (string tree, string[] rows)[]
			{
				("treeListViewStructureObjects", new[] { "[Id:003] - Circuit", "Possible ParentsFull", "[Id:001] Building {R:2-1}", "[Id:011][Ix:002] NominalVoltage", "[Id:111][Ix:001] 120V {R:2-3}" }),
				("treeListViewStructureParameters", new[] { "[Id:012] RatedCurrent {R:1-7}", "Unit: A", "[Id:121][Ix:001] 10 {R:1-3}" }),
				("treeListViewMeasMeas", new[] { "Sub-Results", "[Id:303] Ipsc", "[Id:401] LimZ   {{Cmp.: >= }}", "[Id:500] - LoopGraph" }),
				("treeListViewMeasParameters", new[] { "[Id:1012] Ramp {R:1-7}", "[Id:102] TestCurrent {R:1-7|2-3}", "[Id:001] - gG", "F:[Rated Current: 0.5; Disconnection Time:0.4; Limit:12.5]" }),
				("treeListViewMeasResults", new[] { "[Id:300] Riso {R:1-7|2-3}", "Data-Type: Float", "[Id:3001] Over {R:1-7}" }),
				("treeListViewMeasLimits", new[] { "[Id:400] LimRiso {R:1-7|2-3}", "[Id:4001] R1 {R:1-7}" }),
				("treeListViewMeasGraphs", new[] { "Streams", "[Id:521] - CurrentAxis", "Axes Connections", "Result : [Id:303]", "Meas.Parameter : [Id:102]" }),
				("treeListViewMeasInspections", new[] { "Children", "[Id:601] CoverIntact {R:1-7}", "DataType : Pass/Fail" }),
				("treeListViewMeasFuses", new[] { "[Id:002] - B", "F:[Rated Current: 10; Disconnection Time:0.2; Limit:4.6]" }),
				("treeListViewRegions", new[] { "[Id:002] - [Mask:0] - America", "[Id:022] - [Mask:2] - Canada" }),
				("treeListViewOtherStatuses", new[] { "[Id:002] Failed" }),
				("treeListViewOtherDataTypes", new[] { "[Id:003] Text", "[Id:030] Pass/Fail", "[Id:021] Value axis", "[Id:010] Line graph" }),
			};
			foreach (var (name, rows) in expected)
			{
				// Tree brings its tab to the front before the rows are opened.
				var tree = Tree(name);
				ExpandAll(tree);
				Assert.All(rows, row => Assert.Contains(row, Texts(tree)));
			}

			var measurements = Tree("treeListViewMeasMeas");
			// Row colours are expected to follow the kind of item a row shows.
			Assert.Equal(Color.DarkGreen, Row(measurements, "[Id:201] ZLoop {R:1-7}").ForeColor);
			Assert.Equal(Color.DarkCyan, Row(measurements, "[Id:302] Z").ForeColor);
			// LimZ appears in two rows with different comparers; each one is looked up by its full
			// text.
			Assert.Equal(Color.DarkViolet, Row(measurements, "[Id:401] LimZ   {{Cmp.: < }}").ForeColor);
			Assert.Equal(Color.Brown, Row(Tree("treeListViewStructureObjects"), "[Id:010][Ix:000] ObjectName").ForeColor);
			Assert.Equal(Color.OrangeRed, Row(Tree("treeListViewMeasGraphs"), "[Id:510] - Stream1").ForeColor);
		}

		/// <summary>
		/// With no file, everything shows. "Region=2-1" leaves out 201, and a commented or
		/// unreadable line is skipped. A later "Region=2" adds all of region 2, so 201 returns.
		/// </summary>
		[Theory]
		[InlineData(null, new[] { 200, 201 }, new[] { 600 })]
		[InlineData("Region=2-1\n", new[] { 200 }, new[] { 600 })]
		[InlineData("; Region=not-a-mask\nRegion=2-1\n", new[] { 200 }, new[] { 600 })]
		[InlineData("Region=2-1\nRegion=2\n", new[] { 200, 201 }, new[] { 600 })]
		// Slovenia keeps the child inspection 601 but not its parent 600: the child becomes a root.
		[InlineData("Region=1-4\n", new[] { 200, 201 }, new[] { 601 })]
		public void RegionMaskFileLimitsTheMeasurementTabs(string regionMaskFile, int[] measurementIds, int[] rootInspectionIds)
		{
			Start(regionMaskFile);

			// The three digits after "[Id:" are read, e.g. "[Id:200] ..." gives 200. This only
			// works while the root ids have three digits.
			int[] Shown(string tree) => Texts(Tree(tree)).Select(text => int.Parse(text.Substring(4, 3))).ToArray();
			Assert.Equal(measurementIds, Shown("treeListViewMeasMeas"));
			Assert.Equal(rootInspectionIds, Shown("treeListViewMeasInspections"));
		}

		[Fact]
		public void RegionCalculatorSumsSelectedMasks()
		{
			Start();
			var regions = Tree("treeListViewRegions");
			var calculator = Ui.Field<TextBox>(Form, "textBoxRegionCalculator");
			// Opening every row first means the selected indexes count child rows as well.
			ExpandAll(regions);

			// Germany (1) and Slovenia (4) of Europe, USA (1) of America.
			Select(regions, 1, 3, 5);
			// Masks are summed per top region: 1 + 4 = 5 for region 1, and 1 for region 2, one
			// line each ending in a newline.
			Assert.Equal("1-5" + Environment.NewLine + "2-1" + Environment.NewLine, calculator.Text);

			Select(regions, 0);
			// Only the top row is selected, which carries no child mask, so the text is empty.
			Assert.Equal("", calculator.Text);
		}

		[Fact]
		public void OrderByIdRebuildsStructureObjects()
		{
			Start();
			var order = Ui.Field<CheckBox>(Form, "cbOrder");
			string[] CircuitRows()
			{
				var tree = Tree("treeListViewStructureObjects");
				ExpandAll(tree);
				// Keeps the Circuit's parameter and attribute rows, whose ids begin with 01 or 1.
				return Texts(tree).SkipWhile(text => text != "[Id:003] - Circuit").Where(text => text.StartsWith("[Id:01") || text.StartsWith("[Id:1")).ToArray();
			}

			// By default, the rows keep their source order.
			Assert.Equal(new[] { "[Id:012][Ix:000] RatedCurrent", "[Id:122][Ix:000] 16 {R:1-7}", "[Id:121][Ix:001] 10 {R:1-3}",
				"[Id:010][Ix:001] ObjectName", "[Id:011][Ix:002] NominalVoltage", "[Id:112][Ix:000] 230V {R:1-7}", "[Id:111][Ix:001] 120V {R:2-3}" }, CircuitRows());

			// Checking the box is expected to rebuild the tree by ascending id at each level, with
			// each Ix unchanged.
			order.Checked = true;
			Assert.Equal(StaticVariables.ModelOrderEnum.ById, StaticVariables.ModelOrder);
			Assert.Equal(new[] { "[Id:010][Ix:001] ObjectName", "[Id:011][Ix:002] NominalVoltage", "[Id:111][Ix:001] 120V {R:2-3}", "[Id:112][Ix:000] 230V {R:1-7}",
				"[Id:012][Ix:000] RatedCurrent", "[Id:121][Ix:001] 10 {R:1-3}", "[Id:122][Ix:000] 16 {R:1-7}" }, CircuitRows());

			order.Checked = false;
			Assert.Equal(StaticVariables.ModelOrderEnum.ByTrx, StaticVariables.ModelOrder);
			// Unchecking returns to source order, so RatedCurrent (012) comes first again.
			Assert.StartsWith("[Id:012]", CircuitRows()[0]);
		}

		[Fact]
		public void ExportWritesBothXmlFiles()
		{
			Start();
			Assert.True(Ui.Field<Button>(Form, "bExportXML").Visible);
			// ById is set before exporting, so the files follow that order.
			Ui.Field<CheckBox>(Form, "cbOrder").Checked = true;

			new XmlExporter().Export(WorkFolder);

			var measurements = XDocument.Load(Path.Combine(WorkFolder, XmlExporter.MeasurementsFileName));
			// The measurements file carries exactly one comment node at document level.
			Assert.Contains("Possible units", measurements.Nodes().OfType<XComment>().Single().Value);
			Assert.Equal(new[] { "200", "201" }, measurements.Descendants("Measurement").Select(m => m.Element("Id").Value));
			Assert.Equal(new[] { ">", "<=", "<", ">=" }, measurements.Descendants("Comparer").Select(c => c.Value));
			Assert.Equal(new[] { "303", "102" }, measurements.Descendants("AssociatedObjectId").Select(a => a.Value));
			Assert.Equal("Insulation resistance", measurements.Descendants("Measurement").First().Element("Text").Value);

			var structure = XDocument.Load(Path.Combine(WorkFolder, XmlExporter.StructureObjectsFileName));
			// Ids are written without padding in the XML, so the Circuit is "3".
			var circuit = structure.Descendants("StructureObject").Single(o => o.Element("Id").Value == "3");
			Assert.Equal("10", circuit.Element("NamingParameter").Value);
			Assert.Equal(new[] { "1", "2" }, circuit.Element("Parents").Elements().Select(p => p.Element("Id").Value));
			// ById: ascending id, each Ix still its source position.
			Assert.Equal(new[] { "10:1", "11:2", "12:0" }, circuit.Element("Parameters").Elements().Select(p => p.Element("Id").Value + ":" + p.Element("Ix").Value));
			// Attributes 111 and 112 also come in ascending id, each keeping its own Ix.
			Assert.Equal(new[] { "111:1", "112:0" }, circuit.Descendants("Attribute").Where(a => a.Element("Id").Value.StartsWith("11")).Select(a => a.Element("Id").Value + ":" + a.Element("Ix").Value));
		}
	}
}
