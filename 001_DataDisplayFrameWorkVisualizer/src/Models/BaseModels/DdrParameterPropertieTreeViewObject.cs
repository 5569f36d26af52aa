/*
 * Adapts one DdrParamResLimitPropertie to the tree view text interface, showing it as "Name:
 * Value"; a null ParamProp makes ToTreeViewText throw.
 */
namespace DataDisplayFrameWorkVisualizer.Models.BaseModels
{
    public class DdrParameterPropertieTreeViewObject : IDdrBaseModelToTreeViewText
    {
        public DdrParamResLimitPropertie ParamProp { get; set; }

        public DdrParameterPropertieTreeViewObject(DdrParamResLimitPropertie paramProp)
        {
            ParamProp = paramProp;
        }

        public string ToTreeViewText()
        {
            return $"{ParamProp.Name}: {ParamProp.Value}";
        }
    }
}
