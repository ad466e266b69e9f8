/*
 * Renders a PDF of a URL as another user by scripting a login-as exchange. It reads a redirect
 * link from the URL and builds an XML payload with the user, company and portal codes and that
 * link. The payload is encrypted with a certificate from the machine store and posted to the
 * LoginAsURL handler with a client certificate. The code then follows the returned link and
 * reposts its hidden form fields to the relay address. Cookies taken from that response's
 * Set-Cookie header feed Html2PdfConverter, which renders the original URL. A step counter and the
 * working variables are attached to any exception, which is then logged and rethrown.
 */
using System;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using System.Text;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Entities;

namespace Fenlalio.CommonLibrary.DocumentsManager.Generators
{
    /// <summary>
    /// Has no state. Its only member is the static GetPDFFromUrl.
    /// </summary>
    public class PDFGenerator
    {
        /// <summary>
        /// Generates a Pdf file from the url passed, logs in with the supplied usercode.
        /// </summary>
        /// <param name="url">HTML to bring to Pdf. Can use javascript.</param>
        /// <param name="usercode">Usercode with which you want to log in.</param>
        /// <param name="companyCode">Company code, if null, will be defaulted to portal.</param>
        /// <returns>Pdf file byte array.</returns>
        public static byte[] GetPDFFromUrl(string url, string usercode, string companyCode, string portalCode)
        {
            byte[] outPdfBuffer = null;
            // These are declared outside the try so the catch block can attach their last values
            // to the exception.
            String link = "";
            String response = "";
            String loginAddress = ConfigurationManager.AppSettings["LoginAsURL"];
            // Advanced before each stage. For example, a logged step of 3 means the first response
            // parsed as XML but had no anchor with an href.
            Int32 step = 0;
            try
            {
                // This container is shared by the first three requests, so cookies set earlier are
                // sent on later requests. The relay post uses its own container.
                CookieContainer cookieContainer = new CookieContainer();

                HttpWebRequest req = (System.Net.HttpWebRequest) System.Net.WebRequest.Create(url);

                req.CookieContainer = cookieContainer;
                // Redirects are not followed, so the body of the redirect response, which holds
                // the target anchor, can be read.
                req.AllowAutoRedirect = false;
                Stream objStream;

                step = 1;
                //First request finds out the redirect address.
                HttpWebResponse response1 = (HttpWebResponse)req.GetResponse();
                objStream = response1.GetResponseStream();
                StreamReader reader = new StreamReader(objStream);
                response = reader.ReadToEnd();
                reader.Close();
                step = 2;
                XmlDocument doc = new XmlDocument();
                // LoadXml needs well-formed XML. A body that is not well-formed throws
                // XmlException, which is logged with step 2.
                doc.LoadXml(response);

                step = 3;
                // Takes the href of the first anchor. With no anchor, the indexer returns null and
                // the attribute access throws.
                link = doc.GetElementsByTagName("a")[0].Attributes["href"].InnerText;

                step = 4;
                //Building request to send to the Login page
                StringBuilder sBuilder = new StringBuilder();
                // Builds <data><usercode/><companycode/><portalcode/><url/></data>, with each code
                // inserted as given.
                sBuilder.Append("<data>");

                sBuilder.Append("<usercode>");
                sBuilder.Append(usercode);
                sBuilder.Append("</usercode>");

                sBuilder.Append("<companycode>");
                sBuilder.Append(companyCode);
                sBuilder.Append("</companycode>");

                sBuilder.Append("<portalcode>");
                sBuilder.Append(portalCode);
                sBuilder.Append("</portalcode>");

                sBuilder.Append("<url>");
                // The link travels as Base64 of its UTF-8 bytes, so characters such as & inside
                // the URL stay out of the XML markup. For example, "a" becomes "YQ==".
                sBuilder.Append(System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(link)));
                sBuilder.Append("</url>");
                sBuilder.Append("</data>");

                step = 5;
                //crypting with RSA
                X509Store objStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                objStore.Open(OpenFlags.MaxAllowed);

                X509Certificate2 clientCert = new X509Certificate2();
                X509Certificate2 serverCert = new X509Certificate2();

                step = 6;
                // Each certificate's Thumbprint is compared with two appSettings values using
                // case-sensitive string comparison. If several match, the last match wins.
                X509Certificate2Enumerator enumerator = objStore.Certificates.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    X509Certificate2 cert = (X509Certificate2) enumerator.Current;
                    if (cert.Thumbprint.CompareTo(ConfigurationManager.AppSettings["ClientCertThumbprint"]) == 0)
                    {
                        clientCert = cert;
                    }
                    if (cert.Thumbprint.CompareTo(ConfigurationManager.AppSettings["ServerCertThumbprint"]) == 0)
                    {
                        serverCert = cert;
                    }
                }

                step = 7;
                // The XML payload is turned into UTF-8 bytes for encryption.
                MemoryStream inputStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(sBuilder.ToString()));
                MemoryStream encryptedStream = new MemoryStream();

                //encrypting with the server's public key.
                RSACryptor objCryptor = new RSACryptor();
                // Passes the payload and the server certificate's public key to RSACryptor, which
                // writes its output into encryptedStream.
                objCryptor.AsymmetricDataEncrypt(inputStream, encryptedStream, serverCert.PublicKey.Key);

                step = 8;
                //Converting to a Base64 String
                byte[] encryptedData = System.Text.Encoding.UTF8.GetBytes(System.Convert.ToBase64String(encryptedStream.ToArray()));


                //Requesting the Login Handler URL and sending the encrypted login data
                HttpWebRequest req2 = (HttpWebRequest) System.Net.WebRequest.Create(loginAddress);
                req2.Method = "POST";
                req2.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must equal the number of bytes written to the request stream just
                // below.
                req2.ContentLength = encryptedData.Length;
                req2.CookieContainer = cookieContainer;
                req2.AllowAutoRedirect = false;
                req2.ClientCertificates = new X509CertificateCollection();
                // The client certificate is attached to the login request only.
                req2.ClientCertificates.Add(clientCert);
                objStream = req2.GetRequestStream();
                objStream.Write(encryptedData, 0, encryptedData.Length);
                objStream.Close();

                step = 9;
                HttpWebResponse response3 = (HttpWebResponse)req2.GetResponse();

                // Only a 301 response counts as a failed login. It returns a one-line error PDF
                // instead of throwing. Other status codes go on to parsing.
                if (response3.StatusCode == HttpStatusCode.MovedPermanently)
                {
                    //If the response is a Redirect, then it's an error.
                    Html2PdfConverter conv = new Html2PdfConverter();
                    conv.AddToBody("<html><body>An error has occurred.");
                    outPdfBuffer = conv.getPDFByteArray();
                    return outPdfBuffer;
                }
                CookieCollection cookies = response3.Cookies;
                objStream = response3.GetResponseStream();
                reader = new StreamReader(objStream);
                response = reader.ReadToEnd();
                reader.Close();

                step = 10;
                doc = new XmlDocument();
                doc.LoadXml(response);

                step = 11;
                // The login handler's reply is parsed the same way as the first response, and its
                // first anchor gives the next address.
                link = doc.GetElementsByTagName("a")[0].Attributes["href"].InnerText;

                step = 12;
                //Requesting the Url of the Cliente Action with the right SAML data.
                HttpWebRequest req3 = (HttpWebRequest)System.Net.WebRequest.Create(link);
                req3.CookieContainer = cookieContainer;
                // This is the only request that follows redirects, so the final page's body is
                // what gets parsed.
                req3.AllowAutoRedirect = true;
                HttpWebResponse response2 = (HttpWebResponse)req3.GetResponse();
                objStream = response2.GetResponseStream();
                reader = new StreamReader(objStream);

                response = reader.ReadToEnd();
                reader.Close();

                step = 13;
                doc = new XmlDocument();
                doc.LoadXml(response);

                step = 14;
                //Gets the URL of the RelayService, this is where the POST of SAML Responses is done.
                link = doc.GetElementsByTagName("form")[0].Attributes["action"].InnerText;

                //Gets all SAML request parameters.
                step = 15;
                response = "";
                Int32 count = 0;
                // Joins the hidden inputs into a form body. For example, inputs A=1 and B=a/b give
                // "A=1&B=a%2fb". Names are not encoded, count only decides whether "&" is needed,
                // and an input without a type attribute throws here.
                foreach (XmlNode node in doc.GetElementsByTagName("input"))
                {
                    if (node.Attributes["type"].InnerText.CompareTo("hidden") == 0)
                    {
                        if (count != 0)
                        {
                            response += "&";
                        }
                        response = response + node.Attributes["name"].InnerText + "=";
                        response += System.Web.HttpUtility.UrlEncodeUnicode(node.Attributes["value"].InnerText);
                        count += 1;
                    }
                }

                encryptedData = System.Text.Encoding.UTF8.GetBytes(response);

                step = 16;
                //Posting the SAML response on the RelayService.
                HttpWebRequest req4 = (HttpWebRequest) System.Net.WebRequest.Create(link);
                // A fresh container means no cookies from the earlier steps go with this post. The
                // cookies needed later are read from the response header instead.
                CookieContainer cookieContainer1 = new CookieContainer();
                req4.CookieContainer = cookieContainer1;
                req4.Method = "POST";
                req4.ContentType = "application/x-www-form-urlencoded";
                req4.ContentLength = encryptedData.Length;
                // Not following the redirect keeps this response's own Set-Cookie header
                // available.
                req4.AllowAutoRedirect = false;
                objStream = req4.GetRequestStream();
                objStream.Write(encryptedData, 0, encryptedData.Length);
                objStream.Close();

                step = 17;
                HttpWebResponse response4 = (HttpWebResponse)req4.GetResponse();
                objStream = response4.GetResponseStream();
                StreamReader reader1 = new StreamReader(objStream);
                response = reader1.ReadToEnd();
                reader1.Close();

                step = 18;
                //Gets the FedAuth cookies from the Response's headers
                string[] setCookieArray = response4.Headers["Set-Cookie"].Split(new string[] { ";", "," }, StringSplitOptions.RemoveEmptyEntries);
                CookieCollection collection = HttpRequestHelper.GetFedAuthCookies(setCookieArray);

                step = 19;
                //Building a Html2PdfConverter with the supplied cookies.
                Html2PdfConverter novo = new Html2PdfConverter(collection);

                step = 20;
                // Renders the original url, not any of the intermediate links.
                outPdfBuffer = novo.getPDFByteArray(url);
            } catch (Exception exc)
            {
                // The recorded values are whatever each variable held at the failure. For example,
                // response holds the last body read.
                exc.Data.Add("address", loginAddress);
                exc.Data.Add("redirect", link);
                exc.Data.Add("response", response);
                exc.Data.Add("url", url);
                exc.Data.Add("usercode", usercode);
                exc.Data.Add("companycode", companyCode);
                exc.Data.Add("portalcode", portalCode);
                exc.Data.Add("step", step);
                Helpers.LogHelper.Instance.Error(exc);
                // A bare throw rethrows the same exception with its stack trace kept, now carrying
                // the added Data.
                throw;
            }
            // Reached only when every step succeeds. The 301 branch has already returned.
            return outPdfBuffer;
        }

    }
}
