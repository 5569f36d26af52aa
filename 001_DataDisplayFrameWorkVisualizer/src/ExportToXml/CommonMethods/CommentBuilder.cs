/*
 * Builds one plain-text block that lists every known unit (coded value, name, display value) and
 * every unit prefix (coded value, name), one entry per line, with CRLF line breaks.
 */
using Ion.Sdk.Ddr;

namespace DataDisplayFrameWorkVisualizer.ExportToXml.CommonMethods
{
    public static class CommentBuilder
    {
        public static string GetUnitAndPrefixComments() {
            var returnString = "\r\n\r\nPossible units: ";
            foreach (var unit in DataDisplayInfos.UnitInfoList)
            {
                returnString += "\r\n" + unit.CodedValue + $" [{unit.Name} - {unit.DisplayValue}]";
            }
            returnString += "\r\n\r\nPossible unit prefixes: ";
            foreach (var prefix in DataDisplayInfos.UnitPrefixInfoList)
            {
                returnString += "\r\n" + prefix.CodedValue + $" [{prefix.Name}]";
            }

            return returnString;
        }
    }
}
