// Stands in for the commercial NReco.PdfRenderer (not served by NuGet): runs Debian's poppler-utils.
using System;
using System.Diagnostics;
using System.IO;

namespace NReco.PdfRenderer
{
    internal static class Poppler
    {
        /// <summary>
        /// Runs a poppler tool (pdftoppm, pdfinfo) and returns what it writes to stdout. A PDF given
        /// as a stream is fed to stdin (the tool's file argument is then "-").
        /// </summary>
        public static byte[] Run(string tool, string arguments, Stream input = null)
        {
            var startInfo = new ProcessStartInfo(tool, arguments) {
                UseShellExecute = false,
                RedirectStandardInput = input != null,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(startInfo))
            using (var output = new MemoryStream()) {
                var error = process.StandardError.ReadToEndAsync();
                if (input != null) {
                    input.CopyTo(process.StandardInput.BaseStream);
                    process.StandardInput.Close();
                }
                process.StandardOutput.BaseStream.CopyTo(output);
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new Exception(tool + " failed (" + process.ExitCode + "): " + error.Result.Trim());
                return output.ToArray();
            }
        }

        public static string Quote(string path)
        {
            return "\"" + path + "\"";
        }
    }
}
