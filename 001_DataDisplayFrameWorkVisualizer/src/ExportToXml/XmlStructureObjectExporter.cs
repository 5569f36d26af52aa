/*
 * Turns the global list of structure object descriptions into an XML document. Each structure
 * object, taken in ascending Id order, becomes an Add entry with localized text, an optional
 * naming parameter, references to its parents, and its parameters with their attributes. The
 * global ModelOrder setting decides whether parameters and attributes are written by ascending Id
 * or in list order. Ix always records the position in the list. Finally the unit and prefix
 * listing from CommentBuilder is attached and the whole structure is serialized.
 */
using DataDisplayFrameWorkVisualizer.ExportToXml.CommonMethods;
using Ion.Sdk.Ddr;
using Ion.Sdk.Dto.Model.StructureObjects;
using System.Linq;

namespace DataDisplayFrameWorkVisualizer.ExportToXml
{
    public class XmlStructureObjectExporter
    {
        /// <summary>
        /// All texts are resolved in the given language. Parents are looked up by Id in the same
        /// global list, so a parent Id with no matching entry gets null Text and Name.
        /// </summary>
        public string ExportStructureObjects(LanguageInfo languageInfo)
        {
            var structure = new Ion.Sdk.Dto.Model.StructureObjects.Structure();

            foreach (var structObject in DataDisplayInfos.StructureObjectInfoList.OrderBy(x => x.Id))
            {
                var slStructObject = new StructureObject
                {
                    Text = structObject.GetText(languageInfo),
                    Id = structObject.Id,
                    Name = structObject.Name,
                    Action = Ion.Sdk.Dto.Base.Action.Add,
                };

                // The naming parameter is stored as the string form of the referenced parameter's
                // Id. Without one, the property is left unset.
                if (structObject.ObjectNamingParameterInfo != null)
                    slStructObject.NamingParameter = structObject.ObjectNamingParameterInfo.Id.ToString();

                // Parents are written in ascending order of their structure object Id.
                foreach (var ddrParent in structObject.ParentInfoList.OrderBy(x => x.StructureObjectId))
                {
                    var parent = new StructureObject
                    {
                        Text = DataDisplayInfos.StructureObjectInfoList
                        .FirstOrDefault(x => x.Id == ddrParent.StructureObjectId)?.GetText(languageInfo),
                        Id = ddrParent.StructureObjectId,
                        Name = DataDisplayInfos.StructureObjectInfoList
                        .FirstOrDefault(x => x.Id == ddrParent.StructureObjectId)?.Name,
                        Action = Ion.Sdk.Dto.Base.Action.Add
                    };

                    // The Parents list is created only when the first parent arrives, so an object
                    // without parents keeps it null.
                    if (slStructObject.Parents == null) slStructObject.Parents = new System.Collections.Generic.List<StructureObjectParent>();
                    slStructObject.Parents.Add(ConvertToParentObject(parent));
                }

                // Parameters
                var parameters = structObject.ParameterInfoList.ToList();

                // With ById, parameters and attributes are emitted by ascending Id, yet Ix
                // still holds their position in the original list. For example, Ids 7, 3 in that
                // order are written as 3 then 7 with Ix "1" then "0".
                if (StaticVariables.ModelOrder == StaticVariables.ModelOrderEnum.ById)
                {
                    // Ix comes from IndexOf on the unsorted copy, so an entry that appears twice
                    // gets the index of its first occurrence both times.
                    foreach (var parameter in parameters.OrderBy(e => e.Id))
                    {
                        // Unit is copied as it is, while a null or empty prefix coded value
                        // becomes an empty string.
                        var slCommonParameter = new Ion.Sdk.Dto.Model.Common.Parameter
                        {
                            Ix = parameters.IndexOf(parameter).ToString(),
                            Text = parameter.GetText(languageInfo),
                            DataType = parameter.ValueDataType.Name,
                            Action = Ion.Sdk.Dto.Base.Action.Add,
                            Name = parameter.Name,
                            Id = parameter.Id,
                            Unit = parameter.Unit.CodedValue,
                            UnitPrefix = string.IsNullOrEmpty(parameter.UnitPrefix.CodedValue) ? string.Empty : parameter.UnitPrefix.CodedValue,
                        };

                        var attributes = parameter.ValueInfoList.ToList();

                        foreach (var att in attributes.OrderBy(x => x.Id))
                        {
                            // Each value info must be a ParameterValueInfo. Any other type throws
                            // InvalidCastException here.
                            var parAtt = (Ion.Sdk.Ddr.ParameterValueInfo)att;
                            var attribute = new Ion.Sdk.Dto.Model.Common.Attribute
                            {
                                Ix = attributes.IndexOf(att).ToString(),
                                Id = parAtt.Id,
                                Name = parAtt.Name,
                                Text = parAtt.GetText(languageInfo),
                                Action = Ion.Sdk.Dto.Base.Action.Add
                            };
                            slCommonParameter.Attributes.Add(attribute);
                        }

                        // As with Parents, the Parameters list is created only when the first
                        // parameter arrives, so an object without parameters keeps it null.
                        if (slStructObject.Parameters == null) slStructObject.Parameters = new System.Collections.Generic.List<Ion.Sdk.Dto.Model.Common.Parameter>();
                        slStructObject.Parameters.Add(slCommonParameter);
                    }
                }
                else
                {
                    // In list order the written sequence matches Ix, so parameters come out with
                    // Ix "0", "1", "2" in that order.
                    foreach (var parameter in parameters)
                    {
                        var slCommonParameter = new Ion.Sdk.Dto.Model.Common.Parameter
                        {
                            Ix = parameters.IndexOf(parameter).ToString(),
                            Text = parameter.GetText(languageInfo),
                            DataType = parameter.ValueDataType.Name,
                            Action = Ion.Sdk.Dto.Base.Action.Add,
                            Name = parameter.Name,
                            Id = parameter.Id,
                            Unit = parameter.Unit.CodedValue,
                            UnitPrefix = string.IsNullOrEmpty(parameter.UnitPrefix.CodedValue) ? string.Empty : parameter.UnitPrefix.CodedValue,
                        };

                        var attributes = parameter.ValueInfoList.ToList();

                        foreach (var att in attributes)
                        {
                            // This branch uses the same cast, so a value info of another type
                            // throws here as well.
                            var parAtt = (Ion.Sdk.Ddr.ParameterValueInfo)att;
                            var attribute = new Ion.Sdk.Dto.Model.Common.Attribute
                            {
                                Ix = attributes.IndexOf(att).ToString(),
                                Id = parAtt.Id,
                                Name = parAtt.Name,
                                Text = parAtt.GetText(languageInfo),
                                Action = Ion.Sdk.Dto.Base.Action.Add
                            };
                            slCommonParameter.Attributes.Add(attribute);
                        }

                        if (slStructObject.Parameters == null) slStructObject.Parameters = new System.Collections.Generic.List<Ion.Sdk.Dto.Model.Common.Parameter>();
                        slStructObject.Parameters.Add(slCommonParameter);
                    }
                }

                // Objects are appended in ascending Id order, which follows the ordering of the
                // outer loop.
                structure.DeviceStructure.StuctureObjects.Add(slStructObject);
            }
            // The unit and prefix listing does not depend on languageInfo, so it is the same in
            // every export.
            structure.CommentsFromExport = CommentBuilder.GetUnitAndPrefixComments();
            return structure.ToXml();
        }

        private StructureObjectParent ConvertToParentObject(StructureObject parent)
        {
            // Only Action and Id carry over into the parent reference.
            return new StructureObjectParent { Action = parent.Action, Id = parent.Id };
        }
    }
}
