using System.IO;

namespace DataDisplayFrameWorkVisualizer.ExportToXml
{
    /// <summary>
    /// Writes the measurement and the structure-object XML, in StaticVariables.LangInf, as two files
    /// in the chosen folder.
    /// </summary>
    public class XmlExporter
    {
        public const string MeasurementsFileName = "Measurements.xml";
        public const string StructureObjectsFileName = "StructureObjects.xml";

        public void Export(string folder)
        {
            File.WriteAllText(Path.Combine(folder, MeasurementsFileName), new XmlMeasurementExporter().ExportMeasurements(StaticVariables.LangInf));
            File.WriteAllText(Path.Combine(folder, StructureObjectsFileName), new XmlStructureObjectExporter().ExportStructureObjects(StaticVariables.LangInf));
        }
    }
}
