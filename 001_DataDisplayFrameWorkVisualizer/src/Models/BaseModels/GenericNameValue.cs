/*
 * Name and value pair that can be shown as a tree row, rendered as "Name : Value"; the
 * parameterless constructor leaves both null, which interpolate as empty text.
 */
namespace DataDisplayFrameWorkVisualizer.Models.BaseModels
{
    public class GenericNameValue : IDdrBaseModelToTreeViewText
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public GenericNameValue()
        {
        }

        public GenericNameValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string ToTreeViewText()
        {
            return $@"{Name} : {Value}";
        }
    }
}
