// Stand-in for the shop's label printer (a thermal printer fed label by label). Each label it is sent
// is "printed" as one text file in its output folder: the label size, the logo's size and the lines.
using System;
using System.IO;

namespace LabelPrinter
{
    public static class Printer
    {
        /// <summary>The folder the printed labels go to.</summary>
        public static string OutputFolder = Path.Combine(Path.GetTempPath(), "LabelPrinter");

        /// <summary>Prints one label of width x height with the logo and the text lines; returns its file.</summary>
        public static string Print(int width, int height, byte[] logo, string[] lines)
        {
            Directory.CreateDirectory(OutputFolder);
            string file = Path.Combine(OutputFolder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt");
            File.WriteAllText(file, "LABEL " + width + "x" + height + ", logo " + (logo == null ? 0 : logo.Length) + " bytes"
                + Environment.NewLine + string.Join(Environment.NewLine, lines) + Environment.NewLine);
            return file;
        }
    }
}
