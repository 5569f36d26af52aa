/*
 * Shows measurement graphs in a tree list view as nested nodes. Each graph opens into its
 * properties and a Streams node, each stream opens into its axes, and each axis opens into its
 * properties and an Axes Connections node. The constructor builds the whole model tree once from
 * DataDisplayInfos, sorts the graphs by Id and passes them to SetData. The view then walks that
 * tree through the expander delegates, so CanExpandGetter and ChildrenGetter must agree on which
 * object types have children. The remaining overrides supply labels for the list nodes and a
 * colour for each row type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.Measurements;
using DataDisplayFrameWorkVisualizer.ModelsToForms.BaseModels;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Measurements
{
    internal class DdrMeasurementGraphToGui : BaseToGui<DdrMeasurementGraphModel>
    {
        public static Color TreeViewColor { get; } = Color.Brown;

        public DdrMeasurementGraphToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(TreeViewColor);
            // Graphs are sorted by the Id of each model's DdrModel before they reach SetData.
            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask).OrderBy(e => e.DdrModel.Id));
        }

        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            // A graph is always expandable, even with no streams, because it always has its
            // Properties and Streams nodes. Every other type is expandable only when the
            // collection it would show is non-empty, and any unrecognised object is a leaf.
            listView.CanExpandGetter = model =>
            {
                if (model is DdrMeasurementGraphModel)
                    return true;

                if (model is DdrMeasurementStreamModel ddrMeasurementStreamModel && ddrMeasurementStreamModel.Axis.Any())
                    return true;

                if (model is DdrGraphStreamAxisModel ddrGraphStreamAxisModel && ddrGraphStreamAxisModel.AxesProperties.Any())
                    return true;

                if (model is IEnumerable<GenericNameValue> genericNameValues && genericNameValues.Any())
                    return true;

                if (model is List<DdrMeasurementStreamModel> ddrMeasurementStreamModels && ddrMeasurementStreamModels.Any())
                    return true;

                if (model is List<DdrAxesPropertie> ddrAxesProperties && ddrAxesProperties.Any())
                    return true;

                return false;
            };
            // Each branch here mirrors a test in CanExpandGetter. An object that passes
            // CanExpandGetter but matches no branch below gets the empty list at the end.
            listView.ChildrenGetter = model =>
            {
                if (model is DdrMeasurementGraphModel ddrMeasurementGraphModel)
                    return new ArrayList { ddrMeasurementGraphModel.Properties, ddrMeasurementGraphModel.Streams.ToList() };

                if (model is DdrMeasurementStreamModel ddrMeasurementStreamModel && ddrMeasurementStreamModel.Axis.Any())
                    return new ArrayList(ddrMeasurementStreamModel.Axis.ToList());

                // An axis shows its Properties and a list of its connections. An axis with no
                // connections fails the test above and shows no children at all, its Properties
                // included.
                if (model is DdrGraphStreamAxisModel ddrGraphStreamAxisModel && ddrGraphStreamAxisModel.AxesProperties.Any())
                    return new ArrayList { ddrGraphStreamAxisModel.Properties, ddrGraphStreamAxisModel.AxesProperties.ToList() };

                if (model is List<GenericNameValue> genericNameValues && genericNameValues.Any())
                    return new ArrayList(genericNameValues);

                if (model is List<DdrMeasurementStreamModel> ddrMeasurementStreamModels && ddrMeasurementStreamModels.Any())
                    return new ArrayList(ddrMeasurementStreamModels);

                if (model is List<DdrAxesPropertie> ddrAxesProperties && ddrAxesProperties.Any())
                    return new ArrayList(ddrAxesProperties);

                // Any other object gets an empty list rather than null.
                return new ArrayList();
            };
        }

        /// <summary>
        /// Only the two list nodes get a fixed label here. Every other row gets an empty string.
        /// </summary>
        protected override string TreeListViewAspectGetter(object rowObject)
        {
            if (rowObject is List<DdrMeasurementStreamModel>)
                return "Streams";
            else if (rowObject is List<DdrAxesPropertie>)
                return "Axes Connections";
            return string.Empty;
        }

        protected override void TreeListView_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Font is reset on every row, so rows reused by the view do not keep an earlier style;
            // a new Font is made only for a row that is not regular yet.
            if (e.Item.Font.Style != FontStyle.Regular) e.Item.Font = new Font(e.Item.Font, FontStyle.Regular);

            // Each row can match at most one of these tests, so it gets at most one colour. Rows
            // that match none of them, such as graphs, have their ForeColor left untouched here.
            if (e.Model is DdrMeasurementStreamModel)
                e.Item.ForeColor = Color.OrangeRed;
            if (e.Model is DdrGraphStreamAxisModel || e.Model is List<DdrAxesPropertie>)
                e.Item.ForeColor = Color.DarkOrange;
            if (e.Model is DdrAxesPropertie)
                e.Item.ForeColor = Color.Black;
            if (e.Model is List<GenericNameValue> || e.Model is GenericNameValue)
                e.Item.ForeColor = Color.Black;
        }

        /// <summary>
        /// Builds the graph, stream and axis models nested in source order. Each axis is attached
        /// to its stream, and each stream is added to its graph only after all its axes are built.
        /// </summary>
        protected sealed override List<DdrMeasurementGraphModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var ddrMeasurementGraphModels = new List<DdrMeasurementGraphModel>();
            foreach (MeasurementGraphInfo ddrMeasurementGraphInfo in DataDisplayInfos.MeasurementGraphInfoList)
            {
                var ddrMeasurementGraphModel = new DdrMeasurementGraphModel(ddrMeasurementGraphInfo);
                foreach (MeasurementGraphStreamInfo ddrGraphStreamInfo in ddrMeasurementGraphInfo.StreamInfoList)
                {
                    var ddrMeasurementStreamModel = new DdrMeasurementStreamModel(ddrGraphStreamInfo);
                    foreach (MeasurementGraphStreamAxisInfo ddrGraphStreamAxisInfo in ddrGraphStreamInfo.AxisInfoList)
                    {
                        var ddrGraphStreamAxisModel = new DdrGraphStreamAxisModel(ddrGraphStreamAxisInfo);
                        ddrMeasurementStreamModel.Axis.Add(ddrGraphStreamAxisModel);
                        // Only axes tied to a parameter or a result get a connection entry, and an
                        // Id of 42 reads "[Id:42]". If AssociatedObject is not of the expected
                        // info type, the axis gets no entry and, with no connections, cannot be
                        // expanded.
                        if (ddrGraphStreamAxisInfo.AssociatedObjectType == AssociatedObjectType.Parameter)
                        {
                            if (ddrGraphStreamAxisInfo.AssociatedObject is Ion.Sdk.Ddr.ParameterInfo measurementParameterInfo)
                            {
                                ddrGraphStreamAxisModel.AxesProperties.Add(new DdrAxesPropertie("Meas.Parameter", string.Format("[Id:{0}]", measurementParameterInfo.Id)));
                            }
                        }
                        else if (ddrGraphStreamAxisInfo.AssociatedObjectType == AssociatedObjectType.Result)
                        {
                            if (ddrGraphStreamAxisInfo.AssociatedObject is MeasurementResultInfo measurementResultInfo)
                            {
                                ddrGraphStreamAxisModel.AxesProperties.Add(new DdrAxesPropertie("Result", string.Format("[Id:{0}]", measurementResultInfo.Id)));
                            }
                        }
                    }
                    ddrMeasurementGraphModel.Streams.Add(ddrMeasurementStreamModel);
                }
                ddrMeasurementGraphModels.Add(ddrMeasurementGraphModel);
            }
            return ddrMeasurementGraphModels;
        }
    }
}
