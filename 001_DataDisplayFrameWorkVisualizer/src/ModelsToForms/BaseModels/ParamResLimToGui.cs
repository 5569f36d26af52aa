using System.Collections;
using System.Globalization;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Fuses;
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.BaseModels
{
    /// <summary>
    /// Base for the parameter, result and limit trees: a row opens into its properties
    /// ("Name: Value") and its attribute values; a value with a child object opens into it, a child
    /// parameter into its own properties and values, and a fuse type into its fuses.
    /// </summary>
    public abstract class ParamResLimToGui<T> : BaseToGui<T>
    {
        protected ParamResLimToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
        }

        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            listView.CanExpandGetter = model => GetChildren(model).Count > 0;
            listView.ChildrenGetter = model => GetChildren(model);
        }

        private static ArrayList GetChildren(object model)
        {
            switch (model)
            {
                case IParamResLimitProps paramResLimit:
                    var children = new ArrayList(paramResLimit.ParameterProperties.Select(e => new DdrParameterPropertieTreeViewObject(e)).ToList());
                    children.AddRange(paramResLimit.AttributeValues);
                    return children;

                case DdrAttributeValue attributeValue when attributeValue.ChildObject != null:
                    return new ArrayList { attributeValue.ChildObject };

                case DdrFuseTypeModel fuseType:
                    // The fuse type of a value is made without its fuses, so they are read here.
                    var fuses = DataDisplayInfos.FuseInfoList.Where(e => e.FuseType.Id == fuseType.DdrModel.Id).Select(e => new DdrFuseModel(
                        double.Parse(e.RatedCurrent, CultureInfo.InvariantCulture),
                        double.Parse(e.DisconnectionTime, CultureInfo.InvariantCulture),
                        double.Parse(e.Value, CultureInfo.InvariantCulture)));
                    return new ArrayList(fuses.ToList());

                default:
                    return new ArrayList();
            }
        }
    }
}
