/*
 * Simple status entry holding an id and a name; its tree text comes from
 * CommonHelpers.IdNameAndRegionsToString, which is called here with only the id and name.
 */
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.Helpers;
namespace DataDisplayFrameWorkVisualizer.Models.CommonModels
{
    public class DdrStatusModel : IDdrBaseModelToTreeViewText
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public DdrStatusModel(int id, string name)
        {
            Id = id;
            Name = name;
        }
        public string ToTreeViewText()
        {
            return CommonHelpers.IdNameAndRegionsToString(Id, Name);
        }
    }
}
