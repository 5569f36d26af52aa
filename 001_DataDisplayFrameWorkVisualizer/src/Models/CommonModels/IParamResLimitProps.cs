/*
 * Contract for models that hold two replaceable lists: parameter property entries and attribute
 * values, both exposed with setters.
 */
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using System.Collections.Generic;

namespace DataDisplayFrameWorkVisualizer.Models.CommonModels
{
    public interface IParamResLimitProps
    {
        List<DdrParamResLimitPropertie> ParameterProperties { get; set; }
        List<DdrAttributeValue> AttributeValues { get; set; }
    }
}
