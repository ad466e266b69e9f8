/*
 * Defines the contract that EvoConverter and NRecoConverter both meet. Html2PdfConverter picks one
 * implementation from configuration, writes HTML into PDFStreamBody, and then calls a GetPdfBytes
 * method.
 */
using System;
using System.IO;
using System.Net;

namespace Fenlalio.CommonLibrary.DocumentsManager.Converters
{
    interface IPDFConverter
    {
        MemoryStream PDFStreamBody { get; set; }

        MemoryStream PDFStreamHeader { get; set; } 

        MemoryStream PDFStreamFooter { get; set; }


        void SetCookies(CookieCollection cookies);
        void AddToHeader(String htmlCode);
        void RemoveHeader();
        void AddToFooter(String htmlCode);
        void RemoveFooter();
        void CreateHeader(string path);
        void CreateFooter(string path);
        byte[] GetPdfBytesFromHtmlString(string htmlForPdf);
        byte[] GetPdfBytesFromUrl(string URL);


    }
}
