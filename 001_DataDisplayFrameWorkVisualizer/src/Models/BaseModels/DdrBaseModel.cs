/*
 * Abstract base that wraps one SDK object with an optional position index and the regions it
 * belongs to. The constructor rejects a null model and builds the region tree through
 * DdrRegionModel.CreateFromRegionInfos, which looks up each entry in the global region list.
 */
using Ion.Sdk.Ddr;
using System;
using System.Collections.Generic;
using Ion.Sdk.Ddr.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;

namespace DataDisplayFrameWorkVisualizer.Models.BaseModels
{
    public abstract class DdrBaseModel<T> where T : IIdentifiableObject
    {
        public IEnumerable<DdrRegionModel> Regions { get; }
        public T DdrModel { get; set; }

        public int? Ix { get; set; }

        protected DdrBaseModel()
        {

        }
        protected DdrBaseModel(T model, IEnumerable<SimpleRegionInfo> regions, int? ix = null)
        {
            if (model == null)
            {
                throw new Exception("Model can not be null!");
            }

            Ix = ix;
            DdrModel = model;
            // Without a region list, Regions stays null rather than empty, so readers must check
            // for null.
            if (regions != null)
            {
                Regions = DdrRegionModel.CreateFromRegionInfos(regions);
            }

        }
    }
}
