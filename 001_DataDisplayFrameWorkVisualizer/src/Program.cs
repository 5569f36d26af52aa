/*
 * Starts the Windows Forms visualizer after installing the SDK's binary resource store, and writes
 * any startup or run failure to the console before rethrowing it.
 */
using System;
using System.Windows.Forms;

namespace DataDisplayFrameWorkVisualizer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
#pragma warning disable CA1416 // Validate platform compatibility
                Application.EnableVisualStyles();
                // Must run before any window is created, or Windows Forms throws.
                Application.SetCompatibleTextRenderingDefault(false);
#pragma warning restore CA1416 // Validate platform compatibility
                Ion.Sdk.Ddr.DataDisplayInfos.BinaryStore = new Ion.Sdk.DdrResources.BinaryStore();
                Application.Run(new DataDisplayFrameWorkVisualizerForm());
            }
            catch(Exception e)
            {
                Console.WriteLine(e);
                // A bare throw keeps the original stack trace.
                throw;
            }

        }
    }
}
