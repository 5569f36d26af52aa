/*
 * Checks region rules against the catalogue in the resource BinaryStore. A workspace here is a top
 * region from RegionInfoList with the given child regions. The tests cover how SmartRegionList
 * matches workspaces and simple region infos, how DdrRegionModel builds children from a mask, and
 * how CommonHelpers prints ids, indexes and regions.
 */
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Helpers;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests.Visualizer
{
	public class RegionRulesTests
	{
		public RegionRulesTests()
		{
			// xUnit builds a new instance for each test, so every test sets the static store that
			// DataDisplayInfos reads its lists from.
			DataDisplayInfos.BinaryStore = new Ion.Sdk.DdrResources.BinaryStore();
		}

		static DdrRegionModel Workspace(int id, params int[] childIds)
		{
			// Single throws unless the id appears exactly once in the list.
			var workspace = new DdrRegionModel(DataDisplayInfos.RegionInfoList.Single(r => r.Id == id));
			workspace.ChildRegions.AddRange(childIds.Select(child => new DdrRegionModel(DataDisplayInfos.RegionInfoList.Single(r => r.Id == child))));
			return workspace;
		}

		// The value "10" of RatedCurrent applies in Europe to Germany and Austria (mask 3).
		static SimpleRegionInfo GermanyAndAustria => DataDisplayInfos.ParameterInfoList.Single(p => p.Id == 12).ValueInfoList.Single(v => v.Id == 121).SimpleRegionInfoList.Single();

		[Fact]
		public void SmartRegionListMatchesSameIdWithSharedMaskBit()
		{
			var sloveniaOnly = new SmartRegionList { Workspace(1, 13) };
			var austria = new SmartRegionList { Workspace(1, 12), Workspace(2, 21) };

			// Child 13 has none of mask 3's bits, so Slovenia alone does not match.
			Assert.False(sloveniaOnly.ContainsRegion(GermanyAndAustria));
			// Region 1's child 12 shares a bit with mask 3, and the ids match.
			Assert.True(austria.ContainsRegion(GermanyAndAustria));
			// The same region id is not enough: Austria has no bit in common with Slovenia.
			Assert.False(austria.ContainsRegion(Workspace(1, 13)));
			Assert.False(sloveniaOnly.ContainsRegion(Workspace(2, 21)));

			// An empty list counts as contained, while an empty any-of list finds nothing.
			Assert.True(austria.ContainsRegions(new List<DdrRegionModel>()));
			Assert.False(austria.ContainsRegions(new List<DdrRegionModel> { Workspace(2, 21), Workspace(1, 13) }));
			Assert.True(sloveniaOnly.ContainsAnyOfRegions(new List<DdrRegionModel> { Workspace(2, 21), Workspace(1, 13) }));
			Assert.False(austria.ContainsAnyOfRegions(new List<SimpleRegionInfo>()));
		}

		[Fact]
		public void RegionModelFromSimpleRegionTakesMaskedChildren()
		{
			var region = DdrRegionModel.CreateFromRegionInfos(new[] { GermanyAndAustria }).Single();

			// Mask 3 holds bits 1 and 2, which give children 11 and 12, and the child mask adds
			// back to 3.
			Assert.Equal(new[] { 11, 12 }, region.ChildRegions.Select(r => r.DdrModel.Id));
			Assert.Equal(3u, region.ChildMaskValue);
		}

		[Fact]
		public void RowTextOfIdNameIndexAndRegions()
		{
			// The id is padded to three digits. With no region list there are no braces; with an
			// empty one, "{R:}" appears.
			Assert.Equal("[Id:005] U", CommonHelpers.IdNameAndRegionsToString(5, "U"));
			Assert.Equal("[Id:005] U {R:}", CommonHelpers.IdNameAndRegionsToString(5, "U", new DdrRegionModel[0]));
			// 1234 is wider than three digits and stays whole, and the index is padded to 001.
			// Region 1 with children 11 (bit 1) and 13 (bit 4) prints as 1-5, and region 2 with
			// child 21 as 2-1.
			Assert.Equal("[Id:1234][Ix:001] U {R:1-5|2-1}", CommonHelpers.IdNameAndRegionsToString(1234, "U", new[] { Workspace(1, 11, 13), Workspace(2, 21) }, 1));
		}
	}
}
