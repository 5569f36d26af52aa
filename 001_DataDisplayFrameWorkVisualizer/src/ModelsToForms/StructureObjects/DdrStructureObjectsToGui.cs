/*
 * Fills a tree view with structure objects from DataDisplayInfos and filters their possible
 * parents, parameters and parameter values by a region mask. CreateDdrModel builds the tree and
 * marks each object's naming parameter. The constructor then loads it sorted by object Id. The
 * expand and children callbacks give each object two group rows, the possible-parents list and the
 * parameters list, whose labels come from TreeListViewAspectGetter. Parameters expand into plain
 * strings, one per attribute value. Parameter order follows StaticVariables.ModelOrder, but stored
 * indexes are always the position in the unfiltered source list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrightIdeasSoftware;
using Ion.Sdk.Ddr;
using Ion.Sdk.Ddr.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.StructureObjects;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
namespace DataDisplayFrameWorkVisualizer.ModelsToForms.StructureObjects
{
    public class DdrStructureObjectsToGui : BaseToGui<DdrStructureObjectModel>
    {
        public DdrStructureObjectsToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            // Uses the global StaticVariables.DisplayRegionMask, so the view reflects whatever
            // mask is set when the object is created.
            SetData(CreateDdrModel(StaticVariables.DisplayRegionMask).OrderBy(e => e.DdrModel.Id));
        }


        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            // An object row is always expandable, even when both of its lists end up empty after
            // region filtering.
            listView.CanExpandGetter = delegate (object model)
            {
                if (model is DdrStructureObjectModel)
                {
                    return true;
                }

                // Group lists can expand only when non-empty, which matches the ChildrenGetter and
                // avoids an expander that opens onto nothing.
                if (model is List<DdrStructureObjectModelParrent> structureObjectModelParrents && structureObjectModelParrents.Any())
                {
                    return true;
                }

                if (model is List<DdrStructureParameterModel> structureObjectParameters && structureObjectParameters.Any())
                {
                    return true;
                }

                if (model is DdrStructureParameterModel parameterOfObject && ObjListView.GetParent(parameterOfObject) is DdrStructureObjectModel)
                {
                    return true;
                }

                // A parameter with at least one region-matching attribute value can expand to show
                // those values.
                if (model is DdrStructureParameterModel parameterWithValues && parameterWithValues.AttributeValues.Any())
                {
                    return true;
                }

                return false;
            };

            listView.ChildrenGetter = delegate (object model)
            {
                if (model is DdrStructureObjectModel ddrStructureObject)
                {
                    // Each object gets exactly two children, its possible-parents list and its
                    // parameters list, and they appear as the group rows labelled by
                    // TreeListViewAspectGetter.
                    return new ArrayList
                    {
                        ddrStructureObject.PossibleParrents,
                        ddrStructureObject.Parameters
                    };
                }
                if (model is List<DdrStructureObjectModelParrent> structureObjectModelParrents && structureObjectModelParrents.Any())
                {
                    return new ArrayList(structureObjectModelParrents);
                }

                if (model is List<DdrStructureParameterModel> structureObjectParameters && structureObjectParameters.Any())
                {
                    return new ArrayList(structureObjectParameters);
                }

                // Attribute values become strings, so the name column shows them through its
                // string case and those rows never expand.
                if (model is DdrStructureParameterModel ddrStructureParameter)
                {
                    var finalNamesData = new List<string>();

                    foreach (var attributeValue in ddrStructureParameter.AttributeValues)
                    {
                        finalNamesData.Add(attributeValue.ToTreeViewText());
                    }


                    return finalNamesData;
                }

                // Everything else, including empty lists, gets no children.
                return new ArrayList();


            };
        }

        protected sealed override List<DdrStructureObjectModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var final = new List<DdrStructureObjectModel>();

            var structureObjects = DataDisplayInfos.StructureObjectInfoList.ToList();

            foreach (var structureObject in structureObjects)
            {
                // The index is the object's position in the full source list, not in the filtered
                // or sorted result.
                var ddrNode = new DdrStructureObjectModel(structureObject, index: structureObjects.IndexOf(structureObject));

                foreach (var parentInfo in structureObject.ParentInfoList)
                {
                    // A possible parent is kept when any of its regions is in the mask; otherwise
                    // it is dropped from the tree.
                    if (regionMask.ContainsAnyOfRegions(parentInfo.SimpleRegionInfoList))
                    {
                        ddrNode.PossibleParrents.Add(new DdrStructureObjectModelParrent(parentInfo.StructureObjectId, parentInfo.SimpleRegionInfoList));
                    }
                }
                var parameters = structureObject.ParameterInfoList.ToList();
                // Only the order in which parameters are added changes with ModelOrder. For
                // example, source ids [5, 2] sorted by id load 2 first, and it keeps index 1.
                if (StaticVariables.ModelOrder == StaticVariables.ModelOrderEnum.ById)
                {
                    foreach (var parameter in parameters.OrderBy(e => e.Id))
                    {
                        LoadParameters(regionMask, parameter, parameters, ddrNode);
                    }
                }
                else
                {
                    foreach (var parameter in parameters)
                    {
                        LoadParameters(regionMask, parameter, parameters, ddrNode);
                    }
                }

                if (structureObject.ObjectNamingParameterInfo != null)
                {
                    // Only parameters that passed the region filter are searched, so a
                    // filtered-out naming parameter marks nothing, and two loaded parameters
                    // sharing that id make SingleOrDefault throw.
                    var namingParameter = ddrNode.Parameters
                        .SingleOrDefault(x => x.DdrModel.Id == structureObject.ObjectNamingParameterInfo.Id);

                    if (namingParameter != null)
                    {
                        namingParameter.IsNamingParameter = true;
                    }
                }





                final.Add(ddrNode);
            }

            return final;
        }

        private void LoadParameters(SmartRegionList regionMask, IParameterInfo parameterInfo, List<IParameterInfo> parameterInfos, DdrStructureObjectModel model)
        {
            // Parameters outside the mask are skipped before any model is created, so
            // ddrNode.Parameters holds only visible ones.
            if (!regionMask.ContainsAnyOfRegions(parameterInfo.SimpleRegionInfoList))
            {
                return;
            }

            // As with objects, the index is the position in the unfiltered parameter list.
            var parameterModel = new DdrStructureParameterModel(parameterInfo, index: parameterInfos.IndexOf(parameterInfo));
            model.Parameters.Add(parameterModel);
            var values = parameterInfo.ValueInfoList.ToList();

            if (StaticVariables.ModelOrder == StaticVariables.ModelOrderEnum.ById)
            {
                // The foreach casts each element to ParameterValueInfo, so any other element type
                // throws InvalidCastException; values outside the mask are left out, and the index
                // is still the position in the full list.
                foreach (ParameterValueInfo value in values.OrderBy(e => e.Id))
                {
                    if (regionMask.ContainsAnyOfRegions(value.SimpleRegionInfoList))
                    {
                        parameterModel.AttributeValues.Add(new DdrAttributeValue(value, index: values.IndexOf(value)));
                    }
                }
            }
            else
            {
                foreach (ParameterValueInfo value in values)
                {
                    if (regionMask.ContainsAnyOfRegions(value.SimpleRegionInfoList))
                    {
                        parameterModel.AttributeValues.Add(new DdrAttributeValue(value, index: values.IndexOf(value)));
                    }
                }
            }



        }

        protected override string TreeListViewAspectGetter(object rowObject)
        {
            switch (rowObject)
            {
                // Labels for the two group rows that ChildrenGetter returns for each object; an
                // empty string lets the base switch pick the text.
                case List<DdrStructureObjectModelParrent> objectModelParrents:
                    return "Possible ParentsFull";

                case List<DdrStructureParameterModel> objectModelParameters:
                    return "Parameters";

                default:
                    return string.Empty;
            }
        }

        protected override void TreeListView_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Every row is reset to regular style; a new Font is created only for a row that is not
            // regular yet.
            if (e.Item.Font.Style != System.Drawing.FontStyle.Regular) e.Item.Font = new System.Drawing.Font(e.Item.Font, System.Drawing.FontStyle.Regular);

            // Rows that are not parameters keep the list's default colour; naming parameters show
            // in brown and other parameters in dark blue.
            if (!(e.Model is DdrStructureParameterModel parameterModel)) return;

            e.Item.ForeColor = parameterModel.IsNamingParameter ? System.Drawing.Color.Brown : System.Drawing.Color.DarkBlue;
        }


    }
}
