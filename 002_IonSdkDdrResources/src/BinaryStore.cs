/*
 * Reads binary data from resources embedded in this assembly, overriding the base store's Read
 * with a manifest resource lookup.
 */
using System.IO;
using System.Reflection;
using Ion.Sdk.Ddr;

namespace Ion.Sdk.DdrResources
{
    public class BinaryStore : Ion.Sdk.Ddr.BinaryStore
    {
        public override Stream Read(string resourceName)
        {
            var resourceAssembly = typeof(BinaryStore).Assembly;
            // For example, "a.bin" becomes "Ion.Sdk.DdrResources.Data.a.bin".
            var resourcePath = $"{typeof(BinaryStore).Namespace}.Data.{resourceName}";
            // Returns null when no embedded resource has that name.
            return resourceAssembly.GetManifestResourceStream(resourcePath);
        }
    }
}
