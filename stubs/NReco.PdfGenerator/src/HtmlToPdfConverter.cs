// Stand-in for NReco.PdfGenerator: a small working replacement that pipes the HTML through the wkhtmltopdf program (found on PATH) and returns the PDF it writes; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace NReco.PdfGenerator
{
    public enum PageSize
    {
        A4
    }

    public enum PageOrientation
    {
        Portrait,
        Landscape
    }

    /// <summary>
    /// Page margins in millimetres; a margin left null keeps wkhtmltopdf's own.
    /// </summary>
    public class PageMargins
    {
        public float? Top { get; set; }
        public float? Bottom { get; set; }
        public float? Left { get; set; }
        public float? Right { get; set; }
    }

    /// <summary>
    /// Holds the licence given; wkhtmltopdf needs none.
    /// </summary>
    public class LicenseInfo
    {
        public string Owner { get; private set; }
        public string Key { get; private set; }

        public void SetLicenseKey(string owner, string key)
        {
            Owner = owner;
            Key = key;
        }
    }

    public class HtmlToPdfConverter
    {
        public HtmlToPdfConverter()
        {
            License = new LicenseInfo();
            Margins = new PageMargins();
            Size = PageSize.A4;
            Orientation = PageOrientation.Portrait;
            Zoom = 1.0f;
        }

        public LicenseInfo License { get; private set; }
        public PageSize Size { get; set; }
        public PageOrientation Orientation { get; set; }
        public bool LowQuality { get; set; }
        public PageMargins Margins { get; set; }
        public float Zoom { get; set; }
        /// <summary>HTML repeated at the top of each page.</summary>
        public string PageHeaderHtml { get; set; }
        /// <summary>Extra wkhtmltopdf command-line arguments, added as written.</summary>
        public string CustomWkHtmlArgs { get; set; }

        /// <summary>
        /// Renders the HTML (UTF-8) to PDF bytes. Throws when wkhtmltopdf writes no PDF.
        /// </summary>
        public byte[] GeneratePdf(string htmlContent)
        {
            string headerFile = null;
            try
            {
                List<string> args = new List<string>();
                args.Add("-q");
                args.Add("--encoding utf-8");
                args.Add("--page-size " + Size);
                args.Add("--orientation " + Orientation);
                if (LowQuality)
                {
                    args.Add("--lowquality");
                }
                if (Margins != null)
                {
                    AddMargin(args, "top", Margins.Top);
                    AddMargin(args, "bottom", Margins.Bottom);
                    AddMargin(args, "left", Margins.Left);
                    AddMargin(args, "right", Margins.Right);
                }
                args.Add("--zoom " + Zoom.ToString(CultureInfo.InvariantCulture));
                if (!String.IsNullOrEmpty(PageHeaderHtml))
                {
                    headerFile = Path.Combine(Path.GetTempPath(), "pdfheader-" + Guid.NewGuid().ToString("N") + ".html");
                    File.WriteAllText(headerFile, PageHeaderHtml, Encoding.UTF8);
                    args.Add("--header-html \"" + headerFile + "\"");
                }
                if (!String.IsNullOrEmpty(CustomWkHtmlArgs))
                {
                    args.Add(CustomWkHtmlArgs);
                }
                args.Add("- -");

                ProcessStartInfo psi = new ProcessStartInfo("wkhtmltopdf", String.Join(" ", args));
                psi.UseShellExecute = false;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;

                using (Process process = Process.Start(psi))
                {
                    StringBuilder errors = new StringBuilder();
                    process.ErrorDataReceived += (s, e) => { if (e.Data != null) errors.AppendLine(e.Data); };
                    process.BeginErrorReadLine();

                    MemoryStream pdf = new MemoryStream();
                    System.Threading.Tasks.Task copy = process.StandardOutput.BaseStream.CopyToAsync(pdf);
                    byte[] html = new UTF8Encoding(false).GetBytes(htmlContent ?? String.Empty);
                    process.StandardInput.BaseStream.Write(html, 0, html.Length);
                    process.StandardInput.Close();
                    copy.Wait();
                    process.WaitForExit();

                    // wkhtmltopdf exits with 1 when some linked resource failed to load but still
                    // writes the PDF, so only a missing PDF is an error.
                    if (pdf.Length == 0)
                    {
                        throw new InvalidOperationException(String.Format("wkhtmltopdf exited with code {0}: {1}", process.ExitCode, errors));
                    }
                    return pdf.ToArray();
                }
            }
            finally
            {
                if (headerFile != null && File.Exists(headerFile))
                {
                    File.Delete(headerFile);
                }
            }
        }

        private static void AddMargin(List<string> args, string side, float? value)
        {
            if (value.HasValue)
            {
                args.Add("--margin-" + side + " " + value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
