using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using NReco.PdfGenerator;
using System.IO;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.CommonLibrary.DocumentsManager.Converters
{
    /// <summary>
    /// Collects page HTML in the body stream of the selected engine, then turns it into a PDF.
    /// Dispose closes those streams, so an instance can be used for only one document.
    /// </summary>
    public class Html2PdfConverter : IDisposable
    {
         #region Constant
        /// <summary>
        /// Written between body sections so that the next section starts on a new page.
        /// </summary>
        const String PAGE_BREAK = "<div style=\"page-break-before:always\"></div>";
        const string PAGE_META_UTF8 = "<meta charset=\"UTF-8\"/>";
        /// <summary>
        /// A script block that already begins with this text gets more sentences merged into it
        /// instead of a second declaration.
        /// </summary>
        const string ALLTRANSLATION_SCRIPT = "<script type=\"text/javascript\">var AllTranslationSentences = ";
        #endregion
        #region Fields
        private Encoding _encoding = Encoding.UTF8;

        private IPDFConverter pdfConverter;
        public bool? _landscapeOrientation = null;
        private System.Web.UI.HtmlControls.HtmlHead pageHead;
        /// <summary>
        /// True only for the constructors that take a request. Validate relies on it to guard the
        /// MVC element overloads.
        /// </summary>
        private bool useMVC;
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

        #endregion
        #region Constructors
        /// <summary>
        /// Instantiates a created converter, with no pdf configuration or cookies
        /// </summary>
        public Html2PdfConverter()
        {
            // No request is passed, so no cookies are forwarded. Validate will also reject
            // MVCViewElement calls on this instance.
            InitializeConverter(null);
            pageHead = new System.Web.UI.HtmlControls.HtmlHead();
        }

        
        /// <summary>
        /// pageHead is not created here, so StartFillHeader must run before EndFillHeader or
        /// AddCustomCss/AddCustomJs, otherwise they hit a null pageHead.
        /// </summary>
        public Html2PdfConverter(CookieCollection cookies)
        {
            InitializeConverter(null);
            this.pdfConverter.SetCookies(cookies);
        }
                
        /// <summary>
        /// Instantiates a converter to use in an MVC controller. The controller has to provide a HttpRequest.
        /// This is to be used in web sites with authentication, so that links are available.
        /// Uses Cookies.
        /// </summary>
        /// <param name="Request"></param>
        public Html2PdfConverter(HttpRequestBase Request)
        {
            this.useMVC = true;
            InitializeConverter(Request);
            pageHead = new System.Web.UI.HtmlControls.HtmlHead();
        }

        public Html2PdfConverter(HttpRequestBase Request, ControllerContext Context, ViewDataDictionary ViewData, bool landscapeOrientation = false)
        {
            this.useMVC = true;
            _landscapeOrientation = landscapeOrientation;
            InitializeConverter(Request);
            pageHead = new System.Web.UI.HtmlControls.HtmlHead();

            // The body stream starts with the html, head and base tags right away, so the caller's
            // later AddToBody content lands inside the body.
            FillHeader(Request, Context, ViewData, false);
        }


        #endregion

        #region Public Functions
        public void FillHeader(HttpRequestBase Request, ControllerContext Context, ViewDataDictionary ViewData, bool includeHighchartsScript = true)
        {
            StartFillHeader(Request, Context, ViewData, includeHighchartsScript);
            EndFillHeader();
        }

        /// <summary>
        /// The collected head markup is written out before the body tag; anything added to pageHead
        /// after this call is lost.
        /// </summary>
        public void EndFillHeader()
        {
            AddToBody(pageHead.InnerText);
            AddToBody("</head><body style=\"height: 100px\">");
        }

        public void StartFillHeader(HttpRequestBase Request, ControllerContext Context, ViewDataDictionary ViewData, bool includeHighchartsScript = true)
        {
            // Recreated only when null, so repeated calls keep appending CSS and JS to the same
            // head.
            if (this.pageHead == null)
            { 
                //in case the page head is temporary removed, such as chart generator, we need to check if gets recreated.
                this.pageHead = new System.Web.UI.HtmlControls.HtmlHead();
            }
            MasterPageHelper.AppendCSS(this.pageHead, Context, ViewData);
            // Landscape pages shrink every element's font to 0.65em so wider content still fits.
            if (_landscapeOrientation != null && (bool)_landscapeOrientation)
                pageHead.InnerText += string.Format("<style> * {{ font-size: 0.65em }} </style>");
            MasterPageHelper.AppendJS(this.pageHead, Context, ViewData, includeHighchartsScript);
            
            // Always added, whatever includeHighchartsScript says. Context.Controller must be an
            // MVCControllerBase, otherwise the cast throws.
            this.AddCustomJs("highcharts_old.min", (MVCControllerBase)Context.Controller);

            AddToBody("<html><head>");
            AddToBody(String.Format("<base href=\"{0}://{1}/\"/>", Request.Url.Scheme, Request.Url.Authority));
        }

        public void StartFillHeaderSimple(HttpRequestBase Request)
        {
            if (this.pageHead == null)
            {
                //in case the page head is temporary removed, such as chart generator, we need to check if gets recreated.
                this.pageHead = new System.Web.UI.HtmlControls.HtmlHead();
            }

            AddToBody("<html><head>");
            AddToBody(String.Format("<base href=\"{0}://{1}/\"/>", Request.Url.Scheme, Request.Url.Authority));
        }

        /// <summary>
        /// Initializes the converter, using settings on the config file.
        /// </summary>
        private void InitializeConverter(HttpRequestBase Request)
        {
            // PdfGeneratorLibrary selects the engine. If it is missing or holds an unknown value,
            // Evo is used.
            string pdfLibrary = ConfigurationManager.AppSettings["PdfGeneratorLibrary"] != null ? ConfigurationManager.AppSettings["PdfGeneratorLibrary"] : "Evo";

            switch (pdfLibrary)
            {
                case "NReco":
                    this.pdfConverter = new NRecoConverter(Request);
                    break;
                case "Evo":
                    this.pdfConverter = new EvoConverter(Request);
                    break;
                default:
                    this.pdfConverter = new EvoConverter(Request);
                    break;
            }
        }

        /// <summary>
        /// Adds an MVC element to the pdf header.
        /// </summary>
        /// <param name="element">The MVC Element to Add.</param>
        public void AddToHeader(MVCViewElement element)
        {
            this.Validate();
            this.AddToHeader(MVCElement2String(element));
        }

        /// <summary>
        /// Adds Html code to the header.
        /// </summary>
        /// <param name="htmlCode">Html code to add.</param>
        public void AddToHeader(String htmlCode)
        {
            pdfConverter.AddToHeader(htmlCode);
        }

        /// <summary>
        /// Removes the header.
        /// </summary>
        public void RemoveHeader()
        {
           pdfConverter.RemoveHeader();
        }

        /// <summary>
        /// Adds an MVC element to the pdf footer.
        /// </summary>
        /// <param name="element">The MVC Element to Add.</param>
        public void AddToFooter(MVCViewElement element)
        {
            this.Validate();
            this.AddToFooter(MVCElement2String(element));
        }

        /// <summary>
        /// Adds Html code to the footer.
        /// </summary>
        /// <param name="htmlCode">Html code to add.</param>
        public void AddToFooter(String htmlCode)
        {
          pdfConverter.AddToFooter(htmlCode);
        }

        /// <summary>
        /// Removes the footer.
        /// </summary>
        public void RemoveFooter()
        {
            pdfConverter.RemoveFooter();
        }

        /// <summary>
        /// Adds an MVC element to the pdf body.
        /// </summary>
        /// <param name="element">The MVC Element to Add.</param>
        public void AddToBody(MVCViewElement element)
        {
            this.Validate();
            this.AddToBody(MVCElement2String(element));
        }

        /// <summary>
        /// Adds a set of mvc elements to the pdf body.
        /// </summary>
        /// <param name="element">The element list to Add.</param>
        public void AddToBody(IList<MVCViewElement> elements)
        {
            // A null list throws. An empty list adds nothing.
            if (elements == null)
            {
                throw new ArgumentNullException("AddToBody : elements must be set.");
            }
            foreach (MVCViewElement element in elements)
            {
                this.AddToBody(element);
            }
        }

        /// <summary>
        /// Adds Html code to the body.
        /// </summary>
        /// <param name="htmlCode">Html code to add.</param>
        public void AddToBody(String htmlCode)
        {
            WriteString(htmlCode,pdfConverter.PDFStreamBody);
        }

        /// <summary>
        /// Adds a page break
        /// </summary>
        public void AddPageBreak()
        {
            WriteString(PAGE_BREAK, pdfConverter.PDFStreamBody);
        }

        private void Validate()
        {
            if (!useMVC)
            {
                throw new System.MissingFieldException("To use this method this class must be instantiated with constructor: Html2PdfConverter(HttpRequestBase, ControllerContext, ViewDataDictionary)");
            }
        }

        private String MVCElement2String(MVCViewElement element)
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            // Disposing the HtmlTextWriter flushes the rendered markup into sw before it is read.
            using (var htw = new System.Web.UI.HtmlTextWriter(sw))
            {
                element.Render(htw);
            }
            return sw.ToString();
        }

        private String FlushStreamToString()
        {
            string retValue=null;
            // The stream is rewound because writing left the position at the end. Disposing the
            // reader also closes the body stream, so it cannot be read twice.
            pdfConverter.PDFStreamBody.Seek(0, SeekOrigin.Begin);
            // Create variable to hold response
            using (StreamReader reader = new StreamReader(pdfConverter.PDFStreamBody, this.TextEncoding))
            {
                // Store content in a string
                retValue = reader.ReadToEnd();
                
            }

            return retValue;
        }

        private void CreateHeader(string path)
        {
            pdfConverter.CreateHeader(path);
        }

        private void CreateFooter(string path)
        {
            pdfConverter.CreateFooter(path);
        }
        #endregion
        private void WriteString(string text, MemoryStream stream)
        {
            byte[] array = TextEncoding.GetBytes(text);
            stream.Write(array, 0, array.Length);
        }

        /// <summary>
        /// Returns a Pdf from the given Html.
        /// Html must be relative.
        /// </summary>
        /// <returns>A Pdf file byte array.</returns>
        public byte[] getPDFByteArray()
        {
            return this.getPDFByteArrayWithTranslations(null);
        }

        /// <summary>
        /// Returns a Pdf from the given Html.
        /// Html must be relative.
        /// Also, adds the translation code of that view to the documents
        /// </summary>
        /// <param name="translationResourcePaths">object that contains first translation resource file path, and other optional translation resource file paths (eg see ResourceTreeBrowser documents workflow step)</param>
        /// <returns>A Pdf file byte array.</returns>
        public byte[] getPDFByteArrayWithTranslations(String translationResourcePaths)
        {
            //Convert Html to pdf
            byte[] outPdfBuffer=null;
            StringBuilder sb = new StringBuilder();
            string newScript = string.Empty;

            //Append PageMetaUtf8
            sb.Append(PAGE_META_UTF8);
            sb.Append(this.FlushStreamToString());            
            // Closes the body and html tags opened by StartFillHeader/EndFillHeader; the
            // translation branch below relies on this "</body>".
            sb.Append("<br/><br/></body></html>");

            //Change the page to add translations
            if (!String.IsNullOrEmpty(translationResourcePaths))
            {
                String sentencesArray = Fenlalio.CommonLibrary.Helpers.PrintHelper.GetSentencesFromFiles(translationResourcePaths);
                
                StringBuilder newSb = new StringBuilder();
                newSb.Append(ALLTRANSLATION_SCRIPT);
                // If the page already declares the sentences array, the new sentences are merged
                // in by turning their closing "]" into "," ahead of the existing entries. Any
                // other "]" inside the sentences is also replaced.
                if (sb.ToString().Contains(ALLTRANSLATION_SCRIPT))
                {
                    newSb.Append(sentencesArray.Replace("]",","));
                    newScript = sb.ToString().Replace("<script type=\"text/javascript\">var AllTranslationSentences = [", newSb.ToString());
                }
                else
                {
                    newSb.Append(sentencesArray);
                    newSb.Append("</script></body>");
                    // If there is no existing declaration, a new script is placed just before
                    // "</body>".
                    newScript = sb.ToString().Replace("</body>", newSb.ToString());
                }

 
            }
            if (String.IsNullOrEmpty(newScript))
            {
                newScript = sb.ToString();
            }
            // Every radio input is rendered as a checkbox in the PDF.
            newScript = newScript.Replace("type=\"radio\"", "type =\"checkbox\"");
            try
            {
                // The streams are closed before conversion, because the HTML has already been
                // copied into newScript. After this the instance cannot take more content.
                Dispose();
                outPdfBuffer = pdfConverter.GetPdfBytesFromHtmlString(newScript);
            }
            catch (Exception exc)
            {
                // On failure the error is logged and null is returned instead of an exception.
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(exc);
            }

            
            return outPdfBuffer;
        }

        /// <summary>
        /// Returns a pdf from a Url.
        /// Url should be absolute.
        /// </summary>
        /// <param name="URL">URL to bring to Pdf</param>
        /// <returns>Pdf file byte array.</returns>
        public byte[] getPDFByteArray(String URL)
        {
            byte[] outPdfBuffer=null;

            //Convert URL to pdf

            outPdfBuffer = pdfConverter.GetPdfBytesFromUrl(URL);


            return outPdfBuffer;

        }

        /// <summary>
        /// Each template is applied only if skins\&lt;skinfolder&gt;\Resources\print_header.html or
        /// print_footer.html exists under the application base directory.
        /// </summary>
        public void LoadSkinHeaderAndFooter(String skinfolder)
        {
            string headerpath = String.Format("{0}\\Skins\\{1}\\Resources\\print_header.html", AppDomain.CurrentDomain.BaseDirectory, skinfolder);
            if (System.IO.File.Exists(headerpath))
            {
                CreateHeader(headerpath);
            }

            string footerpath = String.Format("{0}\\Skins\\{1}\\Resources\\print_footer.html", AppDomain.CurrentDomain.BaseDirectory, skinfolder);
            if (System.IO.File.Exists(footerpath))
            {
                CreateFooter(footerpath);
            }
        }

        public void AddCustomCss(String cssFileName, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase ctrl)
        {

            String cssImport = String.Format("\n<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />",
                ctrl.GenerateContentUrl("Styles\\" + cssFileName + ".css"));

            pageHead.InnerText += cssImport;
        }

        public void AddCustomJs(String jsFileName, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase ctrl)
        {
            String jsImport = String.Format("\n<script type=\"text/javascript\" language=\"javascript\" src=\"{0}\"></script>",
                ctrl.GenerateContentUrl("Scripts\\" + jsFileName + ".js"));

            pageHead.InnerText += jsImport;
        }

        /// <summary>
        /// pdfConverter is not null-checked. It is always set by the constructors.
        /// </summary>
        public void Dispose()
        {
            pdfConverter.PDFStreamBody.Close();
            pdfConverter.PDFStreamHeader.Close();
            pdfConverter.PDFStreamFooter.Close();
            if (pageHead != null)
            {
                pageHead.Dispose();
            }
        }
    }
}
