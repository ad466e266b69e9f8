// Html2PdfConverter (004): page HTML collected in the converter and turned into a PDF by
// wkhtmltopdf (the NReco stand-in runs /usr/bin/wkhtmltopdf), as a controller prints a page.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.DocumentsManager.Tests
{
    [TestFixture]
    public class Html2PdfConverterTests
    {
        [Test]
        public void HtmlBecomesAPdf()
        {
            using (var converter = new Html2PdfConverter())
            {
                converter.AddToBody("<html><head></head><body><h1>Tender 42</h1><p>Olá, mundo</p>");
                byte[] pdf = converter.getPDFByteArray();
                Assert.AreEqual("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
            }
        }

        [Test]
        public void PageBreakStartsANewPage()
        {
            using (var converter = new Html2PdfConverter())
            {
                converter.AddToBody("<html><head></head><body><p>first</p>");
                converter.AddPageBreak();
                converter.AddToBody("<p>second</p>");
                Assert.AreEqual(2, PageCount(converter.getPDFByteArray()));
            }
        }

        // The sentences of the view's translation files (fetched from the site) are declared on the
        // page for its scripts: here a script adds a second page when it finds the one sentence.
        [TestCase(false, 1)]
        [TestCase(true, 2)]
        public void TranslationSentencesReachThePage(bool withTranslations, int pages)
        {
            using (var site = new TranslationsSite("[{\"SentenceCode\":\"S1\",\"Label\":\"Proposta\"}]"))
            using (var converter = new Html2PdfConverter())
            {
                converter.AddToBody("<html><head></head><body><p>first</p><script>window.onload = function () {"
                    + " if (window.AllTranslationSentences && AllTranslationSentences[0].Label == 'Proposta')"
                    + " document.body.innerHTML += '<div style=\"page-break-before:always\">second</div>'; };</script>");
                string paths = withTranslations ? "[\"" + site.Url + "\"]" : null;
                Assert.AreEqual(pages, PageCount(converter.getPDFByteArrayWithTranslations(paths)));
            }
        }

        // A skin's print footer (page numbers, with wider page margins) is kept on the collected
        // HTML's PDF: a block that just fits one page without it runs onto a second with it.
        [TestCase(false, 1)]
        [TestCase(true, 2)]
        public void SkinFooterReachesThePdf(bool withFooter, int pages)
        {
            string footer = String.Format("{0}\\Skins\\{1}\\Resources\\print_footer.html", AppDomain.CurrentDomain.BaseDirectory, "PdfTest");
            string skin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skins", "PdfTest");
            Directory.CreateDirectory(Path.Combine(skin, "Resources"));
            File.WriteAllText(footer, "<html><body></body></html>");
            try
            {
                using (var converter = new Html2PdfConverter())
                {
                    converter.LoadSkinHeaderAndFooter(withFooter ? "PdfTest" : "None");
                    converter.AddToBody("<html><head></head><body style=\"margin:0\"><div style=\"height:1340px\"></div>");
                    Assert.AreEqual(pages, PageCount(converter.getPDFByteArray()));
                }
            }
            finally
            {
                File.Delete(footer);
                Directory.Delete(skin, true);
            }
        }

        // The page count of the PDF's page tree.
        private static int PageCount(byte[] pdf)
        {
            return int.Parse(Regex.Match(Encoding.ASCII.GetString(pdf), @"/Type\s*/Pages[^>]*?/Count\s+(\d+)").Groups[1].Value);
        }

        // Answers every request with the translation file's JSON, on the host of appSettings
        // TranslationsHost and a free port.
        private sealed class TranslationsSite : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly byte[] json;

            public TranslationsSite(string json)
            {
                this.json = Encoding.UTF8.GetBytes(json);
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://" + ConfigurationManager.AppSettings["TranslationsHost"] + ":" + port + "/Scripts/translations.json";
                listener.Prefixes.Add("http://" + ConfigurationManager.AppSettings["TranslationsHost"] + ":" + port + "/");
                listener.Start();
                listener.BeginGetContext(Answer, null);
            }

            public string Url { get; private set; }

            private void Answer(IAsyncResult result)
            {
                HttpListenerContext context;
                try { context = listener.EndGetContext(result); } catch (Exception) { return; }
                listener.BeginGetContext(Answer, null);
                context.Response.OutputStream.Write(json, 0, json.Length);
                context.Response.Close();
            }

            public void Dispose()
            {
                listener.Close();
            }
        }
    }
}
