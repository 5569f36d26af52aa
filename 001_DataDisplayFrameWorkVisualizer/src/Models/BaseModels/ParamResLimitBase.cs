/*
 * Abstract base for parameter, resource and limit models that adds two lists to DdrBaseModel,
 * attribute values and name/value properties, and leaves the tree text to each subclass. Both
 * constructors call Init, so the lists start empty, even on the parameterless path that skips the
 * base null check.
 */
using System.Collections.Generic;
using Ion.Sdk.Ddr;
using Ion.Sdk.Ddr.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.Models.BaseModels
{
    /// <summary>
    /// Base model for Parameters and Resources and Limits
    /// </summary>
    public abstract class ParamResLimitBase<T> : DdrBaseModel<T>, IDdrBaseModelToTreeViewText, IParamResLimitProps where T : IIdentifiableObject
    {
        public List<DdrParamResLimitPropertie> ParameterProperties
        {
            get;
            set;
        }


        public List<DdrAttributeValue> AttributeValues
        {
            get;
            set;
        }

        protected ParamResLimitBase()
        {
            Init();
        }

        protected ParamResLimitBase(T objectInfo, IEnumerable<SimpleRegionInfo> regions, int? ix = null) : base(objectInfo, regions, ix)
        {
            Init();
        }

        private void Init()
        {
            AttributeValues = new List<DdrAttributeValue>();
            ParameterProperties = new List<DdrParamResLimitPropertie>();
        }
        /// <summary>
        /// Each subclass decides how its row reads in the tree; BaseToGui's name column calls this
        /// through IDdrBaseModelToTreeViewText.
        /// </summary>
        public abstract string ToTreeViewText();
    }
}
