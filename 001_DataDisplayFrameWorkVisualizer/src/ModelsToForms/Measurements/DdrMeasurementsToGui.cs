/*
 * Builds the measurement tree for a TreeListView, filtered by the display region mask. Each
 * measurement that has a region in the mask becomes a root row. Its children are four group rows:
 * results, sub-results, parameters and graphs. Each group expands into its items, and result and
 * sub-result items expand further into their limits with comparers. CreateDdrModel fills this tree
 * by looking up every referenced info by Id in the shared DataDisplayInfos lists. The aspect
 * getter labels the group rows, and FormatRow colors each row by its kind, using the colors of the
 * matching per-kind views.
 */
#region using

using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.Measurements;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;

#endregion

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Measurements
{
    internal class DdrMeasurementsToGui : BaseToGui<DdrMeasurementModel>
    {
        #region constructors

        public DdrMeasurementsToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(Color.DarkGreen);
            // Unlike the fuse tree, the mask StaticVariables.DisplayRegionMask is passed in and
            // checked for every measurement, result, sub-result, parameter and limit; the root
            // rows are sorted by measurement Id.
            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask).OrderBy(e => e.DdrModel.Id));
        }

        #endregion

        #region private methods

        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            // A measurement can always be expanded, even when all four groups are empty, because
            // its children are the group rows themselves; group rows and result items expand only
            // when they hold something.
            listView.CanExpandGetter =
                delegate(object model)
                {
                    // test if parent
                    if (model is DdrMeasurementModel) return true;
                    if (model is ResultMeasList results && results.Any()) return true;
                    if (model is SubResultMeasList subResults && subResults.Any()) return true;
                    if (model is ParameterMeasList parameters && parameters.Any()) return true;
                    if (model is GraphMeasList graphs && graphs.Any()) return true;
                    if (model is DdrMeasurementResultModel result && result.LimitsWithComparers.Any()) return true;

                    return false;
                };

            listView.ChildrenGetter = delegate(object model)
            {
                // creates the child model collection
                if (model is DdrMeasurementModel measurement)
                {
                    // The four groups are returned in this fixed order even when empty, so every
                    // measurement shows all four headings, and an empty heading then reports no
                    // children.
                    return new ArrayList
                    {
                        measurement.Results,
                        measurement.SubResults,
                        measurement.Parameters,
                        measurement.Graphs
                    };
                }

                if (model is ResultMeasList results && results.Any())
                {
                    return new ArrayList(results);
                }

                if (model is SubResultMeasList subResults && subResults.Any())
                {
                    return new ArrayList(subResults);
                }

                if (model is ParameterMeasList parameters && parameters.Any())
                {
                    return new ArrayList(parameters);
                }

                if (model is GraphMeasList graphs && graphs.Any())
                {
                    return new ArrayList(graphs);
                }

                if (model is DdrMeasurementResultModel result && result.LimitsWithComparers.Any())
                {
                    return new ArrayList(result.LimitsWithComparers);
                }

                // Anything else, such as a parameter, graph or limit item, is a leaf.
                return new ArrayList();
            };
        }

        protected sealed override List<DdrMeasurementModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var resultList = new List<DdrMeasurementModel>();
            // iterate over Measurements settings
            foreach (var msInfo in DataDisplayInfos.MeasurementInfoList)
            {
                // A measurement is skipped when none of its regions is in the mask. For example,
                // with mask {A} and measurement regions {B, C}, nothing of that measurement is
                // built, including its results, parameters and graphs.
                if (!regionMask.ContainsAnyOfRegions(msInfo.SimpleRegionInfoList))
                {
                    continue;
                }

                var ddrMeasurementModel = new DdrMeasurementModel(msInfo, msInfo.SimpleRegionInfoList);
                resultList.Add(ddrMeasurementModel);

                // iterate over measurement result
                foreach (var mr in msInfo.ResultInfoList)
                {
                    if (!regionMask.ContainsAnyOfRegions(mr.SimpleRegionInfoList)) continue;

                    // Single throws if the result Id is missing from MeasurementResultInfoList or
                    // appears there more than once.
                    var mri = DataDisplayInfos.MeasurementResultInfoList.Single(e => e.Id == mr.Id);
                    ddrMeasurementModel.Results.Add(new DdrMeasurementResultModel(mri));
                }

                // iterate over measurement sub result
                foreach (var mr in msInfo.SubResultInfoList)
                {
                    if (!regionMask.ContainsAnyOfRegions(mr.SimpleRegionInfoList)) continue;
                    // Sub-results are looked up in the same result info list as results and use
                    // the same model type.
                    var mri = DataDisplayInfos.MeasurementResultInfoList.Single(e => e.Id == mr.Id);
                    ddrMeasurementModel.SubResults.Add(new DdrMeasurementResultModel(mri));
                }

                // iterate over measurement parameter
                foreach (var parameterInfo in msInfo.ParameterInfoList)
                {
                    if (!regionMask.ContainsAnyOfRegions(parameterInfo.SimpleRegionInfoList)) continue;

                    var parameter = DataDisplayInfos.MeasurementParameterInfoList.Single(e => e.Id == parameterInfo.Id);
                    ddrMeasurementModel.Parameters.Add(new DdrMeasurementParameterModel(parameter));
                }

                // iterate over measurement graphs
                foreach (var graphInfo in msInfo.GraphInfoList)
                {
                    // Graphs have no region check, so every graph of a kept measurement is added.
                    var mgi = DataDisplayInfos.MeasurementGraphInfoList.Single(e => e.Id == graphInfo.Id);
                    ddrMeasurementModel.Graphs.Add(new DdrMeasurementGraphModel(mgi));
                }

                // iterate over measurement result limits
                foreach (var resLimWithComp in msInfo.ResultLimitWithComparerInfoList)
                {
                    // Limits attach only to results built above. If the result was dropped by the
                    // mask, SingleOrDefault returns null and the limit is dropped too. Two results
                    // with the same Id in one measurement make SingleOrDefault throw.
                    var result = ddrMeasurementModel.Results.SingleOrDefault(e => e.DdrModel.Id == resLimWithComp.ResultInfo.Id);
                    if (result != null)
                    {
                        // a resul was create with resultInfo
                        var mrli = DataDisplayInfos.MeasurementResultLimitInfoList.Single(e => e.Id == resLimWithComp.LimitInfo.Id);
                        // The limit also has its own region check, so a result that is kept may
                        // show only some of its limits.
                        if (regionMask.ContainsAnyOfRegions(mrli.SimpleRegionInfoList))
                        {
                            result.LimitsWithComparers.Add(new DdrLimitWithComparer(mrli, resLimWithComp.Comparer));
                        }
                    }
                }

                // iterate over measurement sub result limits
                foreach (var resLimWithComp in msInfo.SubResultLimitWithComparerInfoList)
                {
                    // Same as for results, but matched only against this measurement's
                    // sub-results; a limit whose result Id is not among them is ignored.
                    var result = ddrMeasurementModel.SubResults.SingleOrDefault(e => e.DdrModel.Id == resLimWithComp.ResultInfo.Id);
                    if (result != null)
                    {
                        // a resul was create with resultInfo
                        var mrli = DataDisplayInfos.MeasurementResultLimitInfoList.Single(e => e.Id == resLimWithComp.LimitInfo.Id);
                        if (regionMask.ContainsAnyOfRegions(mrli.SimpleRegionInfoList))
                        {
                            result.LimitsWithComparers.Add(new DdrLimitWithComparer(mrli, resLimWithComp.Comparer));
                        }
                    }
                }
            }

            return resultList;
        }

        protected override string TreeListViewAspectGetter(object rowObject)
        {
            // Only the four group rows get a fixed label here; every other row type returns an
            // empty string.
            if (rowObject is ResultMeasList)
            {
                return "Results";
            }

            if (rowObject is SubResultMeasList)
            {
                return "Sub-Results";
            }

            if (rowObject is ParameterMeasList)
            {
                return "Parameters";
            }

            if (rowObject is GraphMeasList)
            {
                return "Graphs";
            }

            return string.Empty;
        }

        protected override void TreeListView_FormatRow(object sender, FormatRowEventArgs e)
        {
            // The result group rows and their result items share one color, so a result's limits
            // (colored below) stand out from their parent.
            if (e.Model is ResultMeasList || e.Model is SubResultMeasList || e.Model is DdrMeasurementResultModel)
            {
                e.Item.ForeColor = DdrMeasurementResultsToGui.TreeViewColor;
            }

            if (e.Model is ParameterMeasList || e.Model is DdrMeasurementParameterModel)
            {
                e.Item.ForeColor = DdrMeasurementParametersToGui.TreeViewColor;
            }

            if (e.Model is GraphMeasList || e.Model is DdrMeasurementGraphModel)
            {
                e.Item.ForeColor = DdrMeasurementGraphToGui.TreeViewColor;
            }

            // Both a list of limits and a single limit get the limits color. Rows that match none
            // of these kinds, such as the measurement roots, keep their ForeColor unchanged here.
            if (e.Model is List<DdrLimitWithComparer> || e.Model is DdrLimitWithComparer)
            {
                e.Item.ForeColor = DdrMeasurementLimitsToGui.TreeViewColor;
            }
        }

        #endregion
    }
}
