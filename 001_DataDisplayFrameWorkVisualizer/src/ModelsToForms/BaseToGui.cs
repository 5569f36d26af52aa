/*
 * Abstract bridge between models and an ObjectListView TreeListView with one name column. The
 * constructor wires row formatting, line colours, the expand and children callbacks from the
 * subclass, and a name-column aspect getter. The aspect getter asks the subclass for a label first
 * and falls back to type-based text. Subclasses build their rows with CreateDdrModel and pass them
 * to SetData.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using DataDisplayFrameWorkVisualizer.Models.BaseModels;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using static System.Drawing.Drawing2D.DashStyle;
using System.Drawing.Drawing2D;

namespace DataDisplayFrameWorkVisualizer.ModelsToForms
{
    public abstract class BaseToGui<T>
    {
        public TreeListView ObjListView { get; }
        public OLVColumn NameColumn { get; }
        public Color ForeColor { get; private set; }

        protected BaseToGui(TreeListView listView, OLVColumn column)
        {
            ObjListView = listView;
            NameColumn = column;
            // SetupTreeListViewExpanders is abstract and is called from here, so the subclass
            // override runs before the subclass constructor body and must not rely on fields that
            // body sets.
            SetupTreeListView();
        }

        private void SetupTreeListView()
        {
            ObjListView.FormatRow += TreeListView_FormatRow;

            // Keeps the selected row highlighted after the list loses focus.
            ObjListView.HideSelection = false;
            SetColorsToObjectListView();
            SetupTreeListViewExpanders(ObjListView);
            SetupNameColumnAspectGetter();

        }

        private void SetColorsToObjectListView()
        {
            // ForeColor is Color.Empty until SetColor is called, so the first setup uses that
            // value for the tree lines and text; SetColor reapplies both with a new dotted pen.
            ObjListView.TreeColumnRenderer.LinePen = new Pen(ForeColor, 0.5F)
            {
                DashStyle = Dot
            };

            ObjListView.ForeColor = ForeColor;
        }

        protected void SetColor(Color foreColor)
        {
            ForeColor = foreColor;
            SetColorsToObjectListView();
        }


        protected abstract void SetupTreeListViewExpanders(TreeListView listView);


        protected virtual void TreeListView_FormatRow(object sender, FormatRowEventArgs e)
        {

        }

        protected virtual string TreeListViewAspectGetter(object rowObject)
        {
            return string.Empty;
        }


        protected void SetupNameColumnAspectGetter()
        {
            // Order matters: any non-blank label from the subclass wins, and only blank or
            // whitespace results fall through to the type switch.
            NameColumn.AspectGetter = delegate (object rowObject)
            {
                var aspectGetterValue = TreeListViewAspectGetter(rowObject);
                if (!string.IsNullOrWhiteSpace(aspectGetterValue))
                {
                    return aspectGetterValue;
                }

                switch (rowObject)
                {
                    case List<GenericNameValue> genericNameValues:
                        // A list of GenericNameValue is shown as a group row labelled Properties
                        // rather than by its contents.
                        return "Properties";

                    case string name:
                        // Plain strings, such as the attribute value lines produced by a children
                        // getter, are shown as they are.
                        return name;

                    case IDdrBaseModelToTreeViewText treeViewTextViewModel:
                        return treeViewTextViewModel.ToTreeViewText();

                    default:
                        return string.Empty;
                }

            };
        }



        protected abstract List<T> CreateDdrModel(SmartRegionList regionMask);

        public void SetData(IEnumerable collection)
        {
            ObjListView.SetObjects(collection);
        }
    }
}
