/*
 * Wraps a DdrBaseModel that can render itself and forwards ToTreeViewText to it, so the wrapper
 * row shows the same text; a null BaseObject throws.
 */
namespace DataDisplayFrameWorkVisualizer.Models.BaseModels
{
    public class TreeViewObject<T, TDdrModel> : IDdrBaseModelToTreeViewText where T : DdrBaseModel<TDdrModel>, IDdrBaseModelToTreeViewText where TDdrModel : Ion.Sdk.Ddr.IIdentifiableObject
    {
        public T BaseObject { get; set; }

        public TreeViewObject(T data)
        {
            BaseObject = data;
        }

        public string ToTreeViewText()
        {
            return BaseObject.ToTreeViewText();
        }
    }
}
