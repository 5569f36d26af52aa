/*
 * Implementers return a single string for themselves through ToTreeViewText.
 */
namespace DataDisplayFrameWorkVisualizer.Models.BaseModels
{
    public interface IDdrBaseModelToTreeViewText
    {
        string ToTreeViewText();
    }
}
