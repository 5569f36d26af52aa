/*
 * Plain name and value pair; ParamResLimitBase keeps a list of these as ParameterProperties.
 */
namespace DataDisplayFrameWorkVisualizer.Models.BaseModels
{
    public class DdrParamResLimitPropertie
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public DdrParamResLimitPropertie(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
