/*
 * Tree node for a structure object record, with lists of the parameters and possible parent
 * objects shown below it. A parent entry stores only an id and looks up its name in the SDK's
 * global structure object list on every access.
 */
using System.Collections.Generic;
using System.Linq;
using Ion.Sdk.Ddr;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.Models.StructureObjects
{
    public class DdrStructureObjectModel : DdrBaseModel<StructureObjectInfo>, IDdrBaseModelToTreeViewText
    {
        public List<DdrStructureObjectModelParrent> PossibleParrents
        {
            get;set;
        }

        public List<DdrStructureParameterModel> Parameters { get;set; }

        /// <summary>
        /// Instantiate a new Object. use only with Object intializer
        /// </summary>
        public DdrStructureObjectModel()
        {
            // Both constructors call Init, so the two lists exist however the object is created.
            // ToTreeViewText reads DdrModel, which this constructor does not supply.
            Init();
        }

        /// <inheritdoc />
        public DdrStructureObjectModel(StructureObjectInfo objectInfo, int? index = null) : base(objectInfo, null, index)
        {
            Init();
        }

        private void Init()
        {
            PossibleParrents = new List<DdrStructureObjectModelParrent>();
            Parameters = new List<DdrStructureParameterModel>();
        }
        
        public string ToTreeViewText()
        {
            return $"[Id:{DdrModel.Id:D3}] - {DdrModel.Name}";
        }
    }

    public class DdrStructureObjectModelParrent : IDdrBaseModelToTreeViewText
    {
        public int Id { get; private set; }
        /// <summary>
        /// Single throws if no record, or more than one, has this Id, and the lookup runs again on
        /// every read.
        /// </summary>
        public string Name => DataDisplayInfos.StructureObjectInfoList.Single(e => e.Id == Id).Name;

        public IEnumerable<DdrRegionModel> Regions { get; }

        public DdrStructureObjectModelParrent(int baseModelId, IEnumerable<SimpleRegionInfo> regions)
        {
            Id = baseModelId;
            Regions = DdrRegionModel.CreateFromRegionInfos(regions);
        }

        public string ToTreeViewText()
        {
            return Models.Helpers.CommonHelpers.IdNameAndRegionsToString(Id, Name, Regions);
        }
    }
}
