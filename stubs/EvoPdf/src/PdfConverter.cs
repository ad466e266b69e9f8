// Stand-in for EvoPdf's HTML-to-PDF converter: plain holders for the options this project sets; the renderer itself can't be had here, so the conversion calls throw NotSupportedException. Only the members this project calls.
using System;
using System.Collections.Specialized;
using System.Drawing;

namespace EvoPdf.HtmlToPdf
{
    public enum PdfStandardSubset
    {
        None
    }

    public enum PdfPageSize
    {
        A4
    }

    public enum PdfCompressionLevel
    {
        Normal
    }

    public enum PdfPageOrientation
    {
        Portrait,
        Landscape
    }

    public enum HorizontalTextAlign
    {
        Left,
        Center,
        Right
    }

    public class PdfDocumentOptions
    {
        public PdfPageSize PdfPageSize { get; set; }
        public PdfCompressionLevel PdfCompressionLevel { get; set; }
        public PdfPageOrientation PdfPageOrientation { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
        public bool FitWidth { get; set; }
        public bool StretchToFit { get; set; }
        public bool EmbedFonts { get; set; }
        public bool LiveUrlsEnabled { get; set; }
        public bool JpegCompressionEnabled { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class PdfBookmarkOptions
    {
        public string[] HtmlElementSelectors { get; set; }
    }

    /// <summary>
    /// An area of a header or footer rendered from the HTML page at Url.
    /// </summary>
    public class HtmlToPdfArea
    {
        public HtmlToPdfArea(float x, float y, float width, float height, string url, int htmlViewerWidth, int htmlViewerHeight)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            Url = url;
            HtmlViewerWidth = htmlViewerWidth;
            HtmlViewerHeight = htmlViewerHeight;
        }

        public float X { get; private set; }
        public float Y { get; private set; }
        public float Width { get; private set; }
        public float Height { get; private set; }
        public string Url { get; private set; }
        public int HtmlViewerWidth { get; private set; }
        public int HtmlViewerHeight { get; private set; }
        public bool FitHeight { get; set; }
        public bool EmbedFonts { get; set; }
    }

    /// <summary>
    /// A text area of a header or footer; &amp;p; and &amp;P; in the text stand for the page
    /// number and the page count.
    /// </summary>
    public class TextArea
    {
        public TextArea(float x, float y, string text, Font font)
        {
            X = x;
            Y = y;
            Text = text;
            Font = font;
        }

        public float X { get; private set; }
        public float Y { get; private set; }
        public string Text { get; private set; }
        public Font Font { get; private set; }
        public bool EmbedTextFont { get; set; }
        public HorizontalTextAlign TextAlign { get; set; }
    }

    public class PdfHeaderOptions
    {
        public float HeaderHeight { get; set; }
        public HtmlToPdfArea HtmlToPdfArea { get; set; }
    }

    public class PdfFooterOptions
    {
        public float FooterHeight { get; set; }
        public TextArea TextArea { get; set; }
        public HtmlToPdfArea HtmlToPdfArea { get; set; }
    }

    public class PdfConverter
    {
        public PdfConverter()
        {
            HttpRequestCookies = new NameValueCollection();
            PdfDocumentOptions = new PdfDocumentOptions();
            PdfBookmarkOptions = new PdfBookmarkOptions();
            PdfHeaderOptions = new PdfHeaderOptions();
            PdfFooterOptions = new PdfFooterOptions();
        }

        /// <summary>Seconds allowed to load a page.</summary>
        public int NavigationTimeout { get; set; }
        /// <summary>Cookies (name, value) sent with every page request.</summary>
        public NameValueCollection HttpRequestCookies { get; private set; }
        public string LicenseKey { get; set; }
        public PdfStandardSubset PdfStandardSubset { get; set; }
        public bool JavaScriptEnabled { get; set; }
        public PdfDocumentOptions PdfDocumentOptions { get; private set; }
        public PdfBookmarkOptions PdfBookmarkOptions { get; private set; }
        public PdfHeaderOptions PdfHeaderOptions { get; private set; }
        public PdfFooterOptions PdfFooterOptions { get; private set; }

        public byte[] GetPdfBytesFromHtmlString(string htmlString)
        {
            // Every call throws, whatever the HTML and the options set above, where EvoPdf would
            // render the string and return the PDF file's bytes.
            throw new NotSupportedException("The EvoPdf renderer is not available here.");
        }

        public byte[] GetPdfBytesFromUrl(string url)
        {
            // EvoPdf would load the page at url and return it as PDF bytes; this stub throws
            // without touching the url, so no request is sent and the cookies and timeout are
            // never used.
            throw new NotSupportedException("The EvoPdf renderer is not available here.");
        }
    }
}
