/*
 * Main form that fills every tree view when it loads and offers XML export. On load it reads the
 * ordering checkbox into StaticVariables, builds the region tree, and sets the region mask from
 * RegionMask.txt or, if that fails, from all regions. It then builds each remaining tree view by
 * constructing a ToGui helper with that view and its column. Selecting regions fills the
 * calculator box with "id-mask" lines, the same text that follows "Region=" in the mask file. The
 * export button appears only when a given DLL sits beside the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataDisplayFrameWorkVisualizer.ExportToXml;
using DataDisplayFrameWorkVisualizer.Models.CommonModels;
using DataDisplayFrameWorkVisualizer.Models.Helpers;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Fuses;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Measurements;
using DataDisplayFrameWorkVisualizer.ModelsToForms.Other;
using DataDisplayFrameWorkVisualizer.ModelsToForms.StructureObjects;

namespace DataDisplayFrameWorkVisualizer
{
    public partial class DataDisplayFrameWorkVisualizerForm : Form
    {
        /// <summary>
        /// Set by each call to LoadAndDisplayRegions and read by the mask loader, so regions must
        /// be loaded before any mask is read.
        /// </summary>
        private DdrRegionsToGui _globalRegionsToGui;

        /// <summary>
        /// Static, so the last chosen export folder is shared by all instances of the form and is
        /// offered again on the next export.
        /// </summary>
        private static string _selectedFolder;

        public DataDisplayFrameWorkVisualizerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The model order is set from the checkbox before any view is built.
        /// </summary>
        private void DataDisplayFrameWorkVisualizerForm_Load(object sender, EventArgs e)
        {
            //default for checkbox
            StaticVariables.ModelOrder = cbOrder.Checked ? StaticVariables.ModelOrderEnum.ById : StaticVariables.ModelOrderEnum.ByTrx;

            //loading
            LoadAndDisplayRegions();
            // Must come after LoadAndDisplayRegions, because the mask loader reads
            // _globalRegionsToGui.AllRegions.
            TryLoadingRegionMaskFromIniFile();
            LoadAndDisplayStatuses();
            LoadAndDisplayDataTypes();
            LoadAndDisplayRegions();
            LoadAndDisplayFuses();
            LoadAndDisplayStructureObjects();
            LoadAndDisplayStructureParametersObjects();
            LoadAndDisplayMeasurementParameters();
            LoadAndDisplayMeasurementResults();
            LoadAndDisplayMeasurementLimits();
            LoadAndDisplayMeasurementGraphs();
            LoadAndDisplayMeasurementInspections();
            LoadAndDisplayMeasurements();

            //visible buttons
            bExportXML.Visible = ShowbExportXml();
        }

        private void TryLoadingRegionMaskFromIniFile()
        {
            // A null result means the file could not be used, and every region is then taken as
            // the mask.
            StaticVariables.SetRegionMask(LoadRegionMasksFromIniFile() ?? _globalRegionsToGui.AllRegions);
        }

        private List<DdrRegionModel> LoadRegionMasksFromIniFile()
        {
            try
            {
                var masks = new List<DdrRegionModel>();

                var linesFromFile = File.ReadAllLines(".\\RegionMask.txt").Where(e => !e.StartsWith(";"));
                foreach (var line in linesFromFile)
                {
                    if (line.StartsWith("Region"))
                    {
                        var cleanLine = line.Replace("Region=",string.Empty);
                        var workSpace = Convert.ToInt32(cleanLine.Split('-')[0]);
                        var regionsMask = Convert.ToInt32(cleanLine.Split('-')[1]);
                        // Single throws unless exactly one top-level region has this id.
                        var workspaceTreeModel = _globalRegionsToGui.AllRegions.Single(e => e.DdrModel.Id == workSpace);

                        // A new wrapper around the same workspace DdrModel, which receives only
                        // the children that pass the mask test below.
                        var workspaceGui = new DdrRegionModel(workspaceTreeModel.DdrModel);
                        masks.Add(workspaceGui);
                        foreach (var childRegion in workspaceTreeModel.ChildRegions)
                        {
                            // Bitwise test: with mask 5 (binary 101), children with MaskValue 1 or
                            // 4 are kept and a child with 2 is dropped.
                            if ((childRegion.MaskValue & regionsMask) > 0)
                            {
                                workspaceGui.ChildRegions.Add(new DdrRegionModel(childRegion.DdrModel));
                            }
                        }
                    }
                }
                return masks;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void LoadAndDisplayStatuses()
        {
            // The helper is constructed only for what it does to the passed view and column; the
            // instance is not kept.
            new DdrStatusesToGui(treeListViewOtherStatuses, olvColumnOtherStatusesName);
        }

        private void LoadAndDisplayDataTypes()
        {
            new DdrDataTypesToGui(treeListViewOtherDataTypes, olvColumnOtherDataTypesName);
        }

        private void LoadAndDisplayRegions()
        {
            _globalRegionsToGui = new DdrRegionsToGui(treeListViewRegions, olvColumnRegionName);
            // Groups the selected regions by MasterRegionInfoId and adds up their MaskValue per
            // group. Regions without a master id, such as workspaces, are skipped. For example,
            // selecting masks 1 and 4 under master 3 gives the line "3-5".
            treeListViewRegions.SelectionChanged += (sender, args) =>
            {
                var calculators = new List<RegionCalculations>();
                foreach (var selectObject in treeListViewRegions.SelectedObjects)
                {
                    DdrRegionModel model = (DdrRegionModel)selectObject;
                    if (model.DdrModel.MasterRegionInfoId != null)
                    {
                        var calc = calculators.SingleOrDefault(e => e.Id == model.DdrModel.MasterRegionInfoId.Value);
                        if (calc == null)
                        {
                            calc = new RegionCalculations(){Id = model.DdrModel.MasterRegionInfoId.Value};
                            calculators.Add(calc);
                        }

                        calc.MaskVal += model.DdrModel.MaskValue;
                    }
                }

                // Cleared first, so an empty selection leaves the box blank.
                textBoxRegionCalculator.Text = "";
                foreach (var regionCalculator in calculators)
                {
                    textBoxRegionCalculator.Text += $@"{regionCalculator.Id}-{regionCalculator.MaskVal}{Environment.NewLine}";
                }
            };
        }

        private void LoadAndDisplayFuses()
        {
            new DdrFusesToGui(treeListViewMeasFuses, olvColumnMeasFuseName);
        }

        private void LoadAndDisplayStructureObjects()
        {
            new DdrStructureObjectsToGui(treeListViewStructureObjects, olvColumnInstName);
        }

        private void LoadAndDisplayStructureParametersObjects()
        {
            new DdrStructureParametersToGui(treeListViewStructureParameters, olvColumnStructureParametersName);
        }

        private void LoadAndDisplayMeasurementParameters()
        {
            new DdrMeasurementParametersToGui(treeListViewMeasParameters, olvColumnMeasParametersName);
        }

        private void LoadAndDisplayMeasurementResults()
        {
            new DdrMeasurementResultsToGui(treeListViewMeasResults, olvColumnMeasResultsName);
        }

        private void LoadAndDisplayMeasurementLimits()
        {
            new DdrMeasurementLimitsToGui(treeListViewMeasLimits, olvColumnMeasLimitsName);
        }

        private void LoadAndDisplayMeasurementGraphs()
        {
            new DdrMeasurementGraphToGui(treeListViewMeasGraphs, olvColumnMeasGraphsName);
        }

        private void LoadAndDisplayMeasurementInspections()
        {
            new DdrMeasurementInspectionsToGui(treeListViewMeasInspections, olvColumnMeasInspectionsName);
        }

        private void LoadAndDisplayMeasurements()
        {
            new DdrMeasurementsToGui(treeListViewMeasMeas, olvColumnMeasMeasName);
        }

        /// <summary>
        /// Returns false when the assembly's directory cannot be determined.
        /// </summary>
        private bool ShowbExportXml()
        {
            var assembly = Assembly.GetExecutingAssembly();
            if(Path.GetDirectoryName(assembly.Location) == null) return false;
            return File.Exists(Path.Combine(Path.GetDirectoryName(assembly.Location) ?? throw new InvalidOperationException(), "Ion.Sdk.Dto.dll"));
        }

        private void bExportXML_Click(object sender, EventArgs e)
        {
            var exporter = new XmlExporter();

            // Cancelling stores null, so the next dialog does not start at the previous folder.
            _selectedFolder = SelectOutputFolder(_selectedFolder);
            if (_selectedFolder == null) return;

            // The success message appears only if Export returns without throwing.
            exporter.Export(_selectedFolder);
            MessageBox.Show("Successfully exported", "Info");
        }

        private string SelectOutputFolder(string startingPath)
        {
            using var fbd = new FolderBrowserDialog
            {
                Description = @"Select a folder for the xml files:",
                ShowNewFolderButton = true,
                RootFolder = Environment.SpecialFolder.MyComputer,
            };

            // A null or vanished path fails this check, and the dialog then opens at its root
            // folder.
            if (Directory.Exists(startingPath))
            {
                fbd.SelectedPath = startingPath;
            }

            return fbd.ShowDialog() != DialogResult.OK ? null : fbd.SelectedPath;
        }

        private void cbOrder_CheckedChanged(object sender, EventArgs e)
        {
            // Only the structure objects view is rebuilt on a toggle, so the other views keep the
            // order that was set when the form loaded.
            StaticVariables.ModelOrder = cbOrder.Checked ? StaticVariables.ModelOrderEnum.ById : StaticVariables.ModelOrderEnum.ByTrx;
            LoadAndDisplayStructureObjects();
        }
    }
}
