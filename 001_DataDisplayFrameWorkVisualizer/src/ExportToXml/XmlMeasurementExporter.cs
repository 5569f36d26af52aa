/*
 * Builds one measurement Structure from the static DataDisplayInfos catalog and returns it as XML
 * text, with every display text taken in the language given by languageInfo. Each measurement is
 * copied, in ascending Id order, with its parameters, sub-parameters, results and sub-results and
 * each of their value attributes. Limits are then attached to results and sub-results built
 * earlier in the same pass, so those lists must be filled before the limit loops run. Graphs with
 * their streams and axes follow. Every measurement, parameter, result, limit, graph, stream, axis
 * and attribute is marked Action.Add.
 */
using System.Collections.Generic;
using System.Linq;
using Ion.Sdk.Ddr;
using Ion.Sdk.Dto.Base;
using Ion.Sdk.Dto.Model.Measurements;
using Measurement = Ion.Sdk.Dto.Model.Measurements.Measurement;

namespace DataDisplayFrameWorkVisualizer.ExportToXml;

/// <summary>
///     This class takes all measurements and translate it to xml.
/// </summary>
public class XmlMeasurementExporter
{
    /// <param name="languageInfo">The language info.</param>
    public string ExportMeasurements(LanguageInfo languageInfo)
    {
        // Single container that collects all measurements; it is serialized once, after the loop,
        // together with the unit comments.
        var measurementModel = new Structure();
        // Sorting by Id makes the XML order independent of list order in the catalog, e.g.
        // measurements with Ids 5, 2, 9 are written as 2, 5, 9.
        foreach (var measurementInfo in DataDisplayInfos.MeasurementInfoList.OrderBy(x => x.Id))
        {
            // The measurement element is created first and filled by the loops below; it is added
            // to the model only after all its children exist.
            var measurement = new Measurement
            {
                Text = measurementInfo.GetText(languageInfo),
                Id = measurementInfo.Id,
                Name = measurementInfo.Name,
                Action = Action.Add
            };

            // Parameters are also written in ascending Id order, so repeated exports of the same
            // catalog give the same sequence.
            var pars = measurementInfo.ParameterInfoList.OrderBy(x => x.Id);
            foreach (var parameterInfo in pars)
            {
                // A null or empty prefix CodedValue becomes string.Empty here, while a non-empty
                // prefix is copied unchanged.
                var measPar = new MeasParameter
                {
                    Text = parameterInfo.GetText(languageInfo),
                    DataType = parameterInfo.ValueDataType.Name,
                    Action = Action.Add,
                    Name = parameterInfo.Name,
                    Id = parameterInfo.Id,
                    Unit = parameterInfo.Unit.CodedValue,
                    UnitPrefix = string.IsNullOrEmpty(parameterInfo.UnitPrefix.CodedValue)
                        ? string.Empty
                        : parameterInfo.UnitPrefix.CodedValue
                };

                // Each value definition of the parameter becomes one attribute under it, again
                // sorted by Id.
                var parameterValueInfos = parameterInfo.ValueInfoList.OrderBy(x => x.Id);
                foreach (ParameterValueInfo valueInfo in parameterValueInfos)
                {
                    var measAtt = new MeasAttribute
                    {
                        Id = valueInfo.Id,
                        Name = valueInfo.Name,
                        Text = valueInfo.GetText(languageInfo),
                        Action = Action.Add
                    };
                    measPar.Attributes.Add(measAtt);
                }

                // The Parameters list is created only when the first parameter is added; a
                // measurement with no parameters leaves it as the Measurement was constructed.
                measurement.Parameters ??= new List<MeasParameter>();

                measurement.Parameters.Add(measPar);
            }

            // Sub-parameters are converted exactly like parameters but are collected in
            // SubParameters, so the two groups stay separate in the output.
            var subPars = measurementInfo.SubParameterInfoList.OrderBy(x => x.Id);
            foreach (var subPar in subPars)
            {
                var measPar = new MeasParameter
                {
                    Text = subPar.GetText(languageInfo),
                    DataType = subPar.ValueDataType.Name,
                    Action = Action.Add,
                    Name = subPar.Name,
                    Id = subPar.Id,
                    Unit = subPar.Unit.CodedValue,
                    UnitPrefix = string.IsNullOrEmpty(subPar.UnitPrefix.CodedValue)
                        ? string.Empty
                        : subPar.UnitPrefix.CodedValue
                };

                var parameterValueInfos = subPar.ValueInfoList.OrderBy(x => x.Id);
                foreach (ParameterValueInfo valueInfo in parameterValueInfos)
                {
                    var measAtt = new MeasAttribute
                    {
                        Id = valueInfo.Id,
                        Name = valueInfo.Name,
                        Text = valueInfo.GetText(languageInfo),
                        Action = Action.Add
                    };
                    measPar.Attributes.Add(measAtt);
                }

                measurement.SubParameters ??= new List<MeasParameter>();

                measurement.SubParameters.Add(measPar);
            }

            // Results use the same field mapping as parameters, but as MeasResult so that limits
            // can be attached to them below.
            var results = measurementInfo.ResultInfoList.OrderBy(x => x.Id);
            foreach (var result in results)
            {
                var measRes = new MeasResult
                {
                    Text = result.GetText(languageInfo),
                    DataType = result.ValueDataType.Name,
                    Action = Action.Add,
                    Name = result.Name,
                    Id = result.Id,
                    Unit = result.Unit.CodedValue,
                    UnitPrefix = string.IsNullOrEmpty(result.UnitPrefix.CodedValue)
                        ? string.Empty
                        : result.UnitPrefix.CodedValue
                };

                var resultValueInfos = result.ValueInfoList.OrderBy(x => x.Id);
                foreach (ParameterValueInfo valueInfo in resultValueInfos)
                {
                    var measAtt = new MeasAttribute
                    {
                        Id = valueInfo.Id,
                        Name = valueInfo.Name,
                        Text = valueInfo.GetText(languageInfo),
                        Action = Action.Add
                    };
                    measRes.Attributes.Add(measAtt);
                }

                measurement.Results ??= new List<MeasResult>();

                measurement.Results.Add(measRes);
            }

            // Sub-results mirror the result loop and land in SubResults, which the sub-result
            // limit loop searches later.
            var subResults = measurementInfo.SubResultInfoList.OrderBy(x => x.Id);
            foreach (var subResult in subResults)
            {
                var measRes = new MeasResult
                {
                    Text = subResult.GetText(languageInfo),
                    DataType = subResult.ValueDataType.Name,
                    Action = Action.Add,
                    Name = subResult.Name,
                    Id = subResult.Id,
                    Unit = subResult.Unit.CodedValue,
                    UnitPrefix = string.IsNullOrEmpty(subResult.UnitPrefix.CodedValue)
                        ? string.Empty
                        : subResult.UnitPrefix.CodedValue
                };

                var resultValueInfos = subResult.ValueInfoList.OrderBy(x => x.Id);
                foreach (ParameterValueInfo valueInfo in resultValueInfos)
                {
                    // Same attribute mapping as the other loops, written as separate assignments
                    // instead of an object initializer.
                    var measAtt = new MeasAttribute();
                    measAtt.Id = valueInfo.Id;
                    measAtt.Name = valueInfo.Name;
                    measAtt.Text = valueInfo.GetText(languageInfo);
                    measAtt.Action = Action.Add;
                    measRes.Attributes.Add(measAtt);
                }

                measurement.SubResults ??= new List<MeasResult>();

                measurement.SubResults.Add(measRes);
            }

            // Each entry pairs a result with a limit and a comparer. The result is looked up by Id
            // among those built above; SingleOrDefault throws if two results share that Id, and an
            // entry whose result is not found is skipped. These entries are not sorted, so limits
            // keep list order.
            foreach (var resLimWithComp in measurementInfo.ResultLimitWithComparerInfoList)
            {
                var measureResult = measurement.Results
                    .SingleOrDefault(e => e.Id == resLimWithComp.ResultInfo.Id);
                if (measureResult != null)
                {
                    // The limit definition comes from the global limit list, not from the
                    // measurement; Single throws if no entry or more than one entry has that Id.
                    var resultLimit = DataDisplayInfos.MeasurementResultLimitInfoList.Single(e =>
                        e.Id == resLimWithComp.LimitInfo.Id);

                    // Unlike parameters and results, the limit's UnitPrefix CodedValue is copied
                    // as is, without the empty-string normalization. The Comparer comes from the
                    // pairing entry, not from the limit definition.
                    var measLimit = new MeasLimit
                    {
                        Id = resultLimit.Id,
                        Name = resultLimit.Name,
                        Unit = resultLimit.Unit.CodedValue,
                        UnitPrefix = resultLimit.UnitPrefix.CodedValue,
                        Action = Action.Add,
                        Comparer = resLimWithComp.Comparer,
                        DataType = resultLimit.ValueDataType.Name,
                        Text = resultLimit.GetText(languageInfo)
                    };

                    var resultLimitValues = resultLimit.ValueInfoList.OrderBy(x => x.Id);
                    foreach (ParameterValueInfo valueInfo in resultLimitValues)
                    {
                        var measAtt = new MeasAttribute
                        {
                            Id = valueInfo.Id,
                            Name = valueInfo.Name,
                            Text = valueInfo.GetText(languageInfo),
                            Action = Action.Add
                        };
                        measLimit.Attributes.Add(measAtt);
                    }

                    // The limit is attached to the already built result object, so it appears
                    // nested under that result in the XML.
                    measureResult.Limits.Add(measLimit);
                }
            }

            // Same limit handling for sub-results, matched against the SubResults list built
            // earlier.
            foreach (var resLimWithComp in measurementInfo.SubResultLimitWithComparerInfoList)
            {
                var measureSubResult = measurement.SubResults
                    .SingleOrDefault(e => e.Id == resLimWithComp.ResultInfo.Id);
                if (measureSubResult != null)
                {
                    var resultLimit = DataDisplayInfos.MeasurementResultLimitInfoList.Single(e =>
                        e.Id == resLimWithComp.LimitInfo.Id);

                    var measLimit = new MeasLimit
                    {
                        Id = resultLimit.Id,
                        Name = resultLimit.Name,
                        Unit = resultLimit.Unit.CodedValue,
                        UnitPrefix = resultLimit.UnitPrefix.CodedValue,
                        Action = Action.Add,
                        Comparer = resLimWithComp.Comparer,
                        DataType = resultLimit.ValueDataType.Name,
                        Text = resultLimit.GetText(languageInfo)
                    };

                    var resultLimitValues = resultLimit.ValueInfoList.OrderBy(x => x.Id);
                    foreach (ParameterValueInfo valueInfo in resultLimitValues)
                    {
                        var measAtt = new MeasAttribute
                        {
                            Id = valueInfo.Id,
                            Name = valueInfo.Name,
                            Text = valueInfo.GetText(languageInfo),
                            Action = Action.Add
                        };
                        measLimit.Attributes.Add(measAtt);
                    }

                    measureSubResult.Limits.Add(measLimit);
                }
            }

            // Graphs, streams and axes are taken in catalog order; unlike the lists above they are
            // not sorted by Id.
            foreach (var graph in measurementInfo.GraphInfoList)
            {
                var measGraph = new MeasGraph
                {
                    DataType = graph.ValueDataType.Name,
                    Action = Action.Add,
                    Id = graph.Id,
                    Name = graph.Name,
                    Text = graph.GetText(languageInfo)
                };

                foreach (var graphStream in graph.StreamInfoList)
                {
                    var measStream = new MeasStream
                    {
                        Id = graphStream.Id,
                        Name = graphStream.Name,
                        Action = Action.Add
                    };

                    // Each axis records its data type and the name of its associated object type
                    // as text.
                    foreach (var axis in graphStream.AxisInfoList)
                    {
                        var measAxis = new MeasAxes
                        {
                            Id = axis.Id,
                            Name = axis.Name,
                            Action = Action.Add,
                            DataType = axis.ValueDataType.Name,
                            AssociatedObjectType = axis.AssociatedObjectType.ToString()
                        };
                        // Only Parameter and Result axes receive an AssociatedObjectId; any other
                        // type leaves it unset. Each cast relies on AssociatedObject matching the
                        // declared type, otherwise it throws InvalidCastException.
                        switch (axis.AssociatedObjectType)
                        {
                            case AssociatedObjectType.Parameter:
                                measAxis.AssociatedObjectId = ((ParameterInfo)axis.AssociatedObject).Id;
                                break;
                            case AssociatedObjectType.Result:
                                measAxis.AssociatedObjectId = ((MeasurementResultInfo)axis.AssociatedObject).Id;
                                break;
                        }

                        measStream.Axis.Add(measAxis);
                    }

                    measGraph.Streams.Add(measStream);
                }

                // As with the other lists, Graphs is created only when the measurement has at
                // least one graph.
                measurement.Graphs ??= new List<MeasGraph>();

                measurement.Graphs.Add(measGraph);
            }

            // The measurement is added only after all parameters, results, limits and graphs are
            // attached to it.
            measurementModel.MeasurementStructure.Measurements.Add(measurement);
        }

        // The unit and prefix comments are set once for the whole export, after all measurements
        // are collected.
        measurementModel.CommentsFromExport = CommonMethods.CommentBuilder.GetUnitAndPrefixComments();
        // The model is serialized only at this point, so everything set above is part of the
        // returned XML.
        return measurementModel.ToXml();
    }
}
