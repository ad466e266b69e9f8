using NReco.PdfGenerator;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Fenlalio.CommonLibrary.DocumentsManager.Converters
{
    /// <summary>
    /// NReco (wkhtmltopdf) engine wrapper. Header HTML, header/footer removal, cookies and URL
    /// conversion do nothing or throw here.
    /// </summary>
    class NRecoConverter : IPDFConverter
    {
        #region Fields
        //NReco PDF parameters
        public bool? _landscapeOrientation = null;
        
        private Encoding _encoding = Encoding.UTF8;
        
        private NReco.PdfGenerator.HtmlToPdfConverter pdfConverter;
        private String[] htmlSelectors;
        private System.IO.MemoryStream pdfStreamBody;
        private System.IO.MemoryStream pdfStreamHeader;
        private System.IO.MemoryStream pdfStreamFooter;
        #endregion
        #region Properties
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

        /// <summary>
        /// The NReco (wkhtmltopdf) converter that this engine configures and runs.
        /// </summary>
        public HtmlToPdfConverter PdfConverter
        {
            get
            {
                return pdfConverter;
            }

            set
            {
                pdfConverter = value;
            }
        }

        private System.Web.UI.HtmlControls.HtmlHead pageHead;
        private bool useMVC;
        #endregion
        #region constructor
        public NRecoConverter(HttpRequestBase Request)
        {
            this.pdfConverter = new HtmlToPdfConverter();
            this.pdfStreamBody = new MemoryStream();
            this.pdfStreamHeader = new MemoryStream();
            this.pdfStreamFooter = new MemoryStream();
            this.htmlSelectors = new string[0];

            //License setup
            if (ConfigurationManager.AppSettings["NRecoPDF_LICENSE_KEY"] != null && !String.IsNullOrEmpty(ConfigurationManager.AppSettings["NRecoPDF_LICENSE_KEY"]))
                this.pdfConverter.License.SetLicenseKey(ConfigurationManager.AppSettings["NRecoPDF_USER_ID"], ConfigurationManager.AppSettings["NRecoPDF_LICENSE_KEY"]);

            //Set page size
            this.pdfConverter.Size = NReco.PdfGenerator.PageSize.A4;
            
            //Set the page orientation
            this.pdfConverter.Orientation = PageOrientation.Portrait;

            //disable low quality
            this.pdfConverter.LowQuality = false;
            
            //Set the margins
            pdfConverter.Margins = new NReco.PdfGenerator.PageMargins();
            // Margins are in millimetres, half of the Evo 10-point margins in absolute size.
            pdfConverter.Margins.Left = 5.0f;
            pdfConverter.Margins.Right = 5.0f;
            pdfConverter.Margins.Top = 5.0f;
            pdfConverter.Margins.Bottom = 5.0f;

            //set zoom to 0.9
            this.pdfConverter.Zoom = 0.9f;
        }

        #region IPDFConverter Members
        public byte[] GetPdfBytesFromHtmlString(string htmlForPdf)
        {
            return pdfConverter.GeneratePdf(htmlForPdf);

        }

        public byte[] GetPdfBytesFromUrl(string url)
        {
            // URL conversion is not available with this engine.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Cookies are ignored, so pages behind authentication cannot be fetched with this engine.
        /// </summary>
        public void SetCookies(CookieCollection cookies)
        {
        }
        /// <summary>
        /// Adds Html code to the header.
        /// </summary>
        /// <param name="htmlCode">Html code to add.</param>
        public void AddToHeader(String htmlCode)
        {
        }
        /// <summary>
        /// Removes the header.
        /// </summary>
        public void RemoveHeader()
        {
        }
        /// <summary>
        /// Adds Html code to the footer.
        /// </summary>
        /// <param name="htmlCode">Html code to add.</param>
        public void AddToFooter(String htmlCode)
        {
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
            // A missing file leaves the previous header, if any, in place.
            if (File.Exists(path))
            {
                this.pdfConverter.PageHeaderHtml = File.ReadAllText(path);
            }

        }
        /// <summary>
        /// Sets the footer from the template file.
        /// </summary>
        /// <param name="path">Path to the template file.</param>
        public void CreateFooter(string path)
        {
            // The path is ignored. The footer is wkhtmltopdf's own "page / total" text with a
            // line, and these arguments replace any CustomWkHtmlArgs set before.
            pdfConverter.CustomWkHtmlArgs = "--footer-right \"[page] / [toPage]\" --footer-line --margin-bottom 15 --margin-top 15 --footer-font-name \"Times New Roman\" --footer-font-size 10";
        }
    #endregion

        private void WriteString(String text, System.IO.MemoryStream stream)
        {
            byte[] array = TextEncoding.GetBytes(text);
            stream.Write(array, 0, array.Length);
        }
        #endregion
    }
}
