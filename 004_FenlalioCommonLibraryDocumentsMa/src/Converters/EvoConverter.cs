/*
 * Wraps the EvoPdf PdfConverter behind IPDFConverter. The constructor fixes the page setup (A4,
 * portrait, 10 margins, no PDF standard), copies the incoming request's cookies and reads the
 * license key from appSettings. Callers then write HTML into the three MemoryStream buffers:
 * Html2PdfConverter fills PDFStreamBody, and AddToHeader and AddToFooter fill the other two.
 * CreateHeader and CreateFooter attach template files as HTML areas. Each conversion call first
 * re-applies the landscape flag and then hands the HTML or URL to EvoPdf.
 */
using EvoPdf.HtmlToPdf;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Fenlalio.CommonLibrary.DocumentsManager.Converters
{
    /// <summary>
    /// Internal, so other code reaches it only through IPDFConverter, as Html2PdfConverter does.
    /// </summary>
    class EvoConverter : IPDFConverter
    {
        #region Fields
        //Evo PDF parameters
        public bool? _landscapeOrientation = null;
        /// <summary>
        /// These fixed settings are copied into the converter options in the constructor. FitWidth
        /// is also applied again in ApplyOrientation for landscape pages.
        /// </summary>
        private const bool FitWidth = true;
        private const bool EmbedFonts = false;
        private const bool LiveUrlsEnabled = false;
        private const bool JavaScriptEnabled = true;
        private const bool JpegCompressionEnabled = true;
        
        /// <summary>
        /// Passed to both header and footer HtmlToPdfArea objects as the width of the viewer that
        /// lays out the template HTML.
        /// </summary>
        private const int ResolutionWidth = 1024;

        /// <summary>
        /// Used as the header band height and also as the height of the header's HTML area. With
        /// HeaderFitHeight true, the template is fitted into that band.
        /// </summary>
        private const int HeaderHeight = 60;
        private const bool HeaderFitHeight = true;
        private const bool HeaderEmbedFonts = true;

        private const int FooterHeight = 60;
        private const bool FooterFitHeight = true;
        private const bool FooterEmbedFonts = false;

        /// <summary>
        /// WriteString encodes every HTML fragment with this value. Anything that reads the streams
        /// back must decode with the same encoding.
        /// </summary>
        private Encoding _encoding = Encoding.UTF8;

        private EvoPdf.HtmlToPdf.PdfConverter pdfConverter;
        private String[] htmlSelectors;
        /// <summary>
        /// This class never reads the body buffer itself. Html2PdfConverter writes to it and reads
        /// it back through PDFStreamBody.
        /// </summary>
        private System.IO.MemoryStream pdfStreamBody;
        private System.IO.MemoryStream pdfStreamHeader;
        private System.IO.MemoryStream pdfStreamFooter;
        #endregion
        #region Properties
        /// <summary>
        /// Changing this after bytes have been written leaves a stream holding two encodings.
        /// </summary>
        public Encoding TextEncoding
        {
            get
            {
                return _encoding;
            }
            set
            {
                _encoding = value;
            }
        }
        /// <summary>
        /// The setter swaps the whole buffer. Content written to the old stream is not carried
        /// over.
        /// </summary>
        public MemoryStream PDFStreamBody
        {
            get { return pdfStreamBody; }
            set { pdfStreamBody = value; }
        }

        public MemoryStream PDFStreamHeader
        {
            get { return pdfStreamHeader; }
            set { pdfStreamHeader = value; }
        }

        public MemoryStream PDFStreamFooter
        {
            get { return pdfStreamFooter; }
            set { pdfStreamFooter = value; }
        }

        private System.Web.UI.HtmlControls.HtmlHead pageHead;
        private bool useMVC;
        #endregion
        #region constructor
        /// <summary>
        /// Request may be null. In that case no cookies are copied and the rest of the setup runs
        /// unchanged.
        /// </summary>
        public EvoConverter(HttpRequestBase Request)
        {
            this.pdfConverter = new PdfConverter();

            this.pdfConverter.NavigationTimeout = 300;

            this.pdfStreamBody = new MemoryStream();
            this.pdfStreamHeader = new MemoryStream();
            this.pdfStreamFooter = new MemoryStream();           
            this.htmlSelectors = new string[0];
            //mapping the asp.net http request cookies to evo pdf converter
            if (Request != null)
            {
                // Only each cookie's name and value reach EvoPdf. Domain, path and expiry are
                // dropped.
                for (int i = 0; i < Request.Cookies.Count; i++)
                {
                    var cookie = Request.Cookies.Get(i);
                    this.pdfConverter.HttpRequestCookies.Add(cookie.Name, cookie.Value);
                }
            }

            // Read from appSettings on every construction, so a changed key applies to the next
            // converter built.
            this.pdfConverter.LicenseKey = System.Configuration.ConfigurationManager.AppSettings["EvoPDF_LICENSE_KEY"];
            
            //set PDF standar to none
            this.pdfConverter.PdfStandardSubset = PdfStandardSubset.None;

            //Set page size
            this.pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.A4;

            //Set the pdf compression level
            this.pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;

            //Set the page orientation
            this.pdfConverter.PdfDocumentOptions.PdfPageOrientation = PdfPageOrientation.Portrait;
           
            // Equal 10 margins on all four sides of the A4 page.
            this.pdfConverter.PdfDocumentOptions.LeftMargin = 10;
            this.pdfConverter.PdfDocumentOptions.RightMargin = 10;
            this.pdfConverter.PdfDocumentOptions.TopMargin = 10;
            this.pdfConverter.PdfDocumentOptions.BottomMargin = 10;

            //Set the FitWidth option
            this.pdfConverter.PdfDocumentOptions.FitWidth = FitWidth;

            //set landscape
            if (_landscapeOrientation != null && (bool)_landscapeOrientation)
            {
                this.pdfConverter.PdfDocumentOptions.FitWidth = FitWidth;
                this.pdfConverter.PdfDocumentOptions.StretchToFit = true;
            }

            //Set if embed Fonts 
            this.pdfConverter.PdfDocumentOptions.EmbedFonts = EmbedFonts;
            
            //Set if Live urls are disabled
            this.pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = LiveUrlsEnabled;
            
            //Set JavaScript options
            this.pdfConverter.JavaScriptEnabled = JavaScriptEnabled;

            //Set compression option
            this.pdfConverter.PdfDocumentOptions.JpegCompressionEnabled = JpegCompressionEnabled;

            //adding bookmarks
            if (htmlSelectors.Length > 0)
            {
                this.pdfConverter.PdfBookmarkOptions.HtmlElementSelectors = htmlSelectors;
            }            
        }        
        #region IPDFConverter Members
        /// <summary>
        /// Orientation is applied per call, not in the constructor, because _landscapeOrientation
        /// can change after construction.
        /// </summary>
        public byte[] GetPdfBytesFromHtmlString(string htmlForPdf)
        {
            ApplyOrientation();
            return this.pdfConverter.GetPdfBytesFromHtmlString(htmlForPdf);
        }

        public byte[] GetPdfBytesFromUrl(string url)
        {
            ApplyOrientation();
            return this.pdfConverter.GetPdfBytesFromUrl(url);
        }

        /// <summary>
        /// Adds to any cookies already copied from the request in the constructor. A null
        /// collection throws at cookies.Count.
        /// </summary>
        public void SetCookies(CookieCollection cookies)
        {
            for (int i = 0; i < cookies.Count; i++)
            {
                this.pdfConverter.HttpRequestCookies.Add(cookies[i].Name, cookies[i].Value);
            }
        }
        /// <summary>
        /// Adds Html code to the header.
        /// </summary>
        /// <param name="htmlCode">Html code to add.</param>
        public void AddToHeader(String htmlCode)
        {
            // Turning the header on here means appended HTML alone enables it, without
            // CreateHeader.
            this.pdfConverter.PdfDocumentOptions.ShowHeader = true;
            WriteString(htmlCode, this.pdfStreamHeader);
        }
        /// <summary>
        /// Removes the header.
        /// </summary>
        public void RemoveHeader()
        {
            this.pdfConverter.PdfDocumentOptions.ShowHeader = false;
            // Closing and replacing the stream means later AddToHeader calls start from an empty
            // buffer. Any reference taken earlier through PDFStreamHeader now points at a closed
            // stream.
            this.pdfStreamHeader.Close();
            this.pdfStreamHeader = new System.IO.MemoryStream();
        }
        /// <summary>
        /// Adds Html code to the footer.
        /// </summary>
        /// <param name="htmlCode">Html code to add.</param>
        public void AddToFooter(String htmlCode)
        {
            this.pdfConverter.PdfDocumentOptions.ShowFooter = true;
            WriteString(htmlCode, this.pdfStreamFooter);
        }
        /// <summary>
        /// Removes the footer.
        /// </summary>
        public void RemoveFooter()
        {
        }
        /// <summary>
        /// Sets the header from the template file.
        /// </summary>
        /// <param name="path">Path to the template file.</param>
        public void CreateHeader(string path)
        {
            // The area height comes from HeaderHeight, so the template fills the full 60-high
            // header band.
            this.pdfConverter.PdfDocumentOptions.ShowHeader = true;
            this.pdfConverter.PdfHeaderOptions.HeaderHeight = HeaderHeight;
            
            //Creates header Html to Pdf area and add it to header
            this.pdfConverter.PdfHeaderOptions.HtmlToPdfArea = new HtmlToPdfArea(0, 0, 0, this.pdfConverter.PdfHeaderOptions.HeaderHeight, path, ResolutionWidth, 0);
            this.pdfConverter.PdfHeaderOptions.HtmlToPdfArea.FitHeight = HeaderFitHeight;
            this.pdfConverter.PdfHeaderOptions.HtmlToPdfArea.EmbedFonts = HeaderEmbedFonts; 

        }
        /// <summary>
        /// Sets the footer from the template file.
        /// </summary>
        /// <param name="path">Path to the template file.</param>
        public void CreateFooter(string path)
        {
            this.pdfConverter.PdfDocumentOptions.ShowFooter = true;
            this.pdfConverter.PdfFooterOptions.FooterHeight = FooterHeight;
            // A 10-point Times New Roman font for the page-number text.
            var arial = new Font(new FontFamily("Times New Roman"), 10, GraphicsUnit.Point);

            // "&p;" and "&P;" are EvoPdf placeholders for the current page and the page count, so
            // page 3 of 12 prints "3 / 12". The text is right-aligned and placed at y 30 within
            // the 60-high footer.
            this.pdfConverter.PdfFooterOptions.TextArea = new TextArea(0, 30,
                            "&p; / &P;  ", arial);
            this.pdfConverter.PdfFooterOptions.TextArea.EmbedTextFont = true;
            this.pdfConverter.PdfFooterOptions.TextArea.TextAlign = HorizontalTextAlign.Right;

            //Creates footer Html to Pdf area and add it to footer
            this.pdfConverter.PdfFooterOptions.HtmlToPdfArea = new HtmlToPdfArea(0, 0, 0, this.pdfConverter.PdfFooterOptions.FooterHeight, path, ResolutionWidth, 0);
            this.pdfConverter.PdfFooterOptions.HtmlToPdfArea.FitHeight = FooterFitHeight;
            // Unlike the header, the footer's HTML fonts are not embedded. The page-number text
            // embeds its font separately.
            this.pdfConverter.PdfFooterOptions.HtmlToPdfArea.EmbedFonts = FooterEmbedFonts;

        }
        #endregion

        /// <summary>
        /// Appends at the stream's current position. For example, "é" in UTF-8 adds 2 bytes.
        /// </summary>
        private void WriteString(String text, System.IO.MemoryStream stream)
        {
            byte[] array = TextEncoding.GetBytes(text);
            stream.Write(array, 0, array.Length);
        }

        /// <summary>
        /// Applies the landscape flag to the page orientation before each conversion.
        /// </summary>
        private void ApplyOrientation()
        {
            // Both branches are set on every call, so clearing the flag after a landscape
            // conversion returns the next conversion to portrait.
            bool landscape = _landscapeOrientation != null && (bool)_landscapeOrientation;
            this.pdfConverter.PdfDocumentOptions.PdfPageOrientation = landscape ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;
            if (landscape)
            {
                // Only landscape pages also get StretchToFit, which scales the content to the
                // wider page.
                this.pdfConverter.PdfDocumentOptions.FitWidth = FitWidth;
                this.pdfConverter.PdfDocumentOptions.StretchToFit = true;
            }
        }
        #endregion
    }
}
