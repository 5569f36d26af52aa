/*
 * Builds a two-level tree for a TreeListView, with one parent row per fuse type and the fuses of
 * that type as its children. The constructor sets black as the color, builds the models and passes
 * them to the base sorted by the fuse type's Id. CreateDdrModel first creates an empty entry for
 * every fuse type, then parses each fuse's text values and attaches the fuse to its type by Id.
 * Only types that hold at least one fuse offer an expander.
 */
#region using

using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.Fuses;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using Ion.Sdk.Ddr;

#endregion

namespace DataDisplayFrameWorkVisualizer.ModelsToForms.Fuses
{
    internal class DdrFusesToGui : BaseToGui<DdrFuseTypeModel>
    {
        #region constructors

        public DdrFusesToGui(TreeListView listView, OLVColumn column) : base(listView, column)
        {
            SetColor(Color.Black);
            // The region mask is passed as null, and CreateDdrModel here never reads it, so every
            // fuse type and fuse is shown.
            SetData(CreateDdrModel(null).OrderBy(e => e.DdrModel.Id));
        }

        #endregion

        #region private methods

        protected override void SetupTreeListViewExpanders(TreeListView listView)
        {
            listView.CanExpandGetter =
                delegate (object model)
                {
                    // test if parent
                    if (model is DdrFuseTypeModel fuseType && fuseType.Fuses.Any())
                    {
                        return true;
                    }

                    return false;
                };

            listView.ChildrenGetter = delegate (object model)
            {
                // creates the child model collection
                if (model is DdrFuseTypeModel fuseType && fuseType.Fuses.Any())
                {
                    // The type's fuses are copied into a new ArrayList, so the tree gets its own
                    // collection.
                    return new ArrayList(fuseType.Fuses);
                }

                return new ArrayList();
            };
        }

        protected sealed override List<DdrFuseTypeModel> CreateDdrModel(SmartRegionList regionMask)
        {
            var resultList = new List<DdrFuseTypeModel>();

            // iterate over fuseType info
            foreach (var fuseType in DataDisplayInfos.FuseTypeInfoList)
            {
                resultList.Add(new DdrFuseTypeModel(fuseType, null)); // no region object for the types
            }

            // iterate over Fuses parameters
            foreach (var fuseInfo in DataDisplayInfos.FuseInfoList)
            {
                // Parsing uses the invariant culture so "0.5" reads the same on any machine; a
                // value that is not a number throws FormatException and stops the whole build.
                var ratedCurrent = double.Parse(fuseInfo.RatedCurrent, CultureInfo.InvariantCulture);
                var disconnectionTime = double.Parse(fuseInfo.DisconnectionTime, CultureInfo.InvariantCulture);
                var value = double.Parse(fuseInfo.Value, CultureInfo.InvariantCulture);

                var fuse = new DdrFuseModel(ratedCurrent, disconnectionTime, value);
                // Single requires exactly one type entry with the fuse's type Id, so a fuse whose
                // type is not in FuseTypeInfoList, or a duplicated type Id, throws
                // InvalidOperationException.
                resultList.Single(e => e.DdrModel.Id == fuseInfo.FuseType.Id).Fuses.Add(fuse);
            }

            return resultList;
        }

        #endregion
    }
}
