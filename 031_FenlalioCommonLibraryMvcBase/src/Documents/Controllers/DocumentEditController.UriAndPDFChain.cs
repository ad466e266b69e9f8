/*
 * Part of the document edit controller that overrides hooks from its generated base class and adds
 * private helpers for signing. GetReference and GetURI turn a document usage id into an owner
 * label or a navigation link. Both find the entry in Model.DocumentUsageList, and both prefer the
 * owner type kept in documentsOwnerTypeOriginalValues over the one on the entry. The signing
 * helpers build the XML signature payload, parse signature dates to UTC, and make sure the
 * business certificate appears in a PDF certificate chain. The remaining members write a
 * popup-closing script, relabel system uploads and delegate the timestamp balance check.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : Generated.DocumentEditControllerGenerated
    {
        /// <summary>
        /// Returns the owner label for the usage entry whose Id equals parameter0. If no entry
        /// matches, the string form of parameter0 is returned unchanged. parameter0 must convert to
        /// Int64, or Convert.ToInt64 throws.
        /// </summary>
        protected override string GetReference(object parameter0)
        {
            string reference = parameter0.ToString();
            foreach (OwnerModelValueNode childItem in Model.DocumentUsageList.Value)
            {
                if (childItem.Value.Id.Value == Convert.ToInt64(parameter0.ToString()))
                {                     
                    // An owner type recorded in documentsOwnerTypeOriginalValues for this id takes
                    // precedence over the entry's current OwnerType value.
                    string type = this.documentsOwnerTypeOriginalValues.ContainsKey(childItem.Value.Id.Value.Value)
                        ? this.documentsOwnerTypeOriginalValues[childItem.Value.Id.Value.Value]
                        : childItem.Value.OwnerType.Value;
                    string code = childItem.Value.Code.Value;
                   
                    reference = DocHelper.GetOwner(type, code);
                    return reference;
                }
            }
            return reference;
        }

        /// <summary>
        /// Builds a link to the screen that shows the owner of a usage entry. The link depends on
        /// the owner type and, for some types, on service lookups. The result defaults to a
        /// javascript alert, which is returned when no entry matches, the type is not one of the
        /// handled cases, or a lookup finds nothing.
        /// </summary>
        protected override string GetURI(object parameter0)
        {
            string uri = string.Empty;
            StringBuilder uriStr = new StringBuilder();
            uriStr.Append(@"javascript:DisplayAlert('");
            uriStr.Append(CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value);
            uriStr.Append("', '");
            uriStr.Append(CommonLibrarySentences.DocumentsMessages.ErrorDialogMessage.Value);
            uriStr.Append("', true, null, null, null, null);return false;");
            uri = uriStr.ToString();
            // The builder is emptied so it can be reused for the screen link; without this the
            // alert text would prefix every link.
            uriStr.Clear();

            string type = string.Empty;
            string code = string.Empty;
            string id = string.Empty;

            // Uses the same id match and owner type precedence as GetReference, and also captures
            // DocumentOwnersId, which the request link passes as its id parameter.
            foreach(OwnerModelValueNode childItem in Model.DocumentUsageList.Value)
            {
                if (childItem.Value.Id.Value == Convert.ToInt64(parameter0.ToString()))
                {
                    type = this.documentsOwnerTypeOriginalValues.ContainsKey(childItem.Value.Id.Value.Value)
                        ? this.documentsOwnerTypeOriginalValues[childItem.Value.Id.Value.Value]
                        : childItem.Value.OwnerType.Value;

                    code = childItem.Value.Code.Value;
                    id = childItem.Value.DocumentOwnersId.Value.ToString();
                    break;
                }
            }

            switch (type)
            {                
                case "User":
                    using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient client = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                    {
                        var reqMsg = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(this.CurrentUserContext);
                        reqMsg.UserCode = code;
                        var resultMsg = client.GetUserRefByCode(reqMsg);

                        // The link uses the code returned by the service, not the stored one. An
                        // empty or missing result leaves the default alert.
                        if (resultMsg.QueryResult != null && resultMsg.QueryResult.Code.Length > 0)
                        {
                            uriStr.Append(GetScreenLink("Marketplace.Users.UserDisplay", "Index"));
                            uriStr.Append("?id=");
                            uriStr.Append(resultMsg.QueryResult.Code);
                            uriStr.Append("&asPopupView=false");
                            uri = uriStr.ToString();
                        } 
                    }
                    break;

                case "Company":
                    // Company links need no lookup: the stored code goes straight into the query
                    // string, and the profile opens as a popup.
                    uriStr.Append(GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"));
                    uriStr.Append("?CompanyCode=");
                    uriStr.Append(code);
                    uriStr.Append("&asPopupView=true");
                    uri = uriStr.ToString();
                    break;
                
                case "ProcedureRequest":
                case "Request":
                    // Two lookups: first the request by its unique identifier, then its profile
                    // instance by the returned PPI. The second lookup supplies the catalog name
                    // and version that the link needs.
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        var reqMsg = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                        reqMsg.UniqueIdentifier = code;
                        var resultMsg = client.GetProcedureRequestByUniqueIdentifier(reqMsg);

                        // The screen link is appended before the result check, but uri is assigned
                        // only inside the check, so a failed lookup still returns the alert.
                        uriStr.Append(GetScreenLink("BusinessLine.Tendering.ProcedureEdit", "View"));                        
                        if (resultMsg.QueryResult != null && resultMsg.QueryResult.UniqueIdentifier.Length > 0)
                        {
                            using (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient client2 = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                            {
                                AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureProfileInstanceByUniqueIdentifierRequestMessage reqMsg2 = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureProfileInstanceByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                                reqMsg2.UniqueIdentifier = resultMsg.QueryResult.PPI;
                                AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureProfileInstanceByUniqueIdentifierResponseMessage resultMsg2 = client2.GetProcedureProfileInstanceByUniqueIdentifier(reqMsg2);
                                // ProfileName opens the query string with '?', so every later
                                // parameter in this branch uses '&'.
                                uriStr.Append("?ProfileName=");
                                uriStr.Append(resultMsg2.QueryResult.CatalogName);
                                uriStr.Append("&ProfileVersion=");
                                uriStr.Append(resultMsg2.QueryResult.CatalogVersion);
                            }
                            uriStr.Append("&PPI=");
                            uriStr.Append(resultMsg.QueryResult.PPI);
                            uriStr.Append("&DocUniqueName=");
                            uriStr.Append(resultMsg.QueryResult.ProfileDocUniqueName);
                            uriStr.Append(@"&DocTypeName=AlneDex.Entities.Marketplace.Tendering.ProcedureRequest&DocUniqueIdentifier=");
                            uriStr.Append(code);
                            uriStr.Append("&asPopupView=false");
                            uriStr.Append("&id=");
                            uriStr.Append(id);
                            uri = uriStr.ToString();
                        }
                    }
                    break;

                case "ContractNotice":
                    uriStr.Append(GetScreenLink("BusinessLine.Tendering.ContractNoticeView", "Index"));
                    uriStr.Append("?notice=");
                    uriStr.Append(code);
                    uriStr.Append("&asPopupView=true");
                    uri = uriStr.ToString();
                    break;

                case "ProcedureReply":
                case "Reply":
                    // Looks up the reply by its unique identifier. The link carries the stored
                    // code together with the PPI from the service result.
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyGetByUniqueIdentifierRequestMessage reqMsg = new AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyGetByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                        reqMsg.UniqueIdentifier = code;
                        AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyGetByUniqueIdentifierResponseMessage resultMsg = client.ProcedureReplyGetByUniqueIdentifier(reqMsg);

                        if (resultMsg.QueryResult != null && resultMsg.QueryResult.UniqueIdentifier.Length > 0)
                        {
                            uriStr.Append(GetScreenLink("BusinessLine.Tendering.ProcedureReplyEdit", "View"));
                            uriStr.Append("?docUniqueIdentifier=");
                            uriStr.Append(code);
                            uriStr.Append("&PPI=");
                            uriStr.Append(resultMsg.QueryResult.PPI);
                            uriStr.Append("&asPopupView=true");
                            uri = uriStr.ToString();
                        }
                    }
                    break;
            }

            return uri;
        }

        /// <summary>
        /// Builds the signature payload as a Data element with SignDate, Hash and PDFHash children,
        /// in that order, and returns it as an XML string.
        /// </summary>
        private string GetXmlData(string hash, string pdfHash, DateTime signDate)
        {
            string returnValue = string.Empty;

            XmlDocument doc = new XmlDocument();
            XmlElement elem = doc.CreateElement("Data");

            XmlElement signDat = doc.CreateElement("SignDate");
            // SignDate is stored as milliseconds since the Unix epoch. Both dates are converted to
            // whole milliseconds before subtracting, so a signDate one second after the epoch
            // yields 1000.
            long ticks = new DateTime(1970, 01, 01).Ticks / TimeSpan.TicksPerMillisecond;
            ticks = signDate.Ticks / TimeSpan.TicksPerMillisecond - ticks;
            XmlText signDateText = doc.CreateTextNode(ticks.ToString());
            signDat.AppendChild(signDateText);
            elem.AppendChild(signDat);

            XmlElement hashElem = doc.CreateElement("Hash");
            XmlText hashText = doc.CreateTextNode(hash);
            hashElem.AppendChild(hashText);

            XmlElement pdfHashElem = doc.CreateElement("PDFHash");
            XmlText pdfHashText = doc.CreateTextNode(pdfHash);
            pdfHashElem.AppendChild(pdfHashText);

            elem.AppendChild(hashElem);
            elem.AppendChild(pdfHashElem);
            doc.AppendChild(elem);
            returnValue = doc.OuterXml;
            return returnValue;
        }

        private BusinessCertificateModel CreateBusinessCertificate(AlneDex.CertificateValidator.Client.BusinessCertificate bc)
        {
            BusinessCertificateModel businessCertificateModel = new BusinessCertificateModel();

            
            
            return businessCertificateModel;
        }

        /// <summary>
        /// Makes sure the certificate of bc is present in the XML chain. Thumbprints are compared
        /// case-insensitively against each certificate element, whose text is decoded as Base64 DER
        /// data. If no match is found, bc's binary data is inserted as the new first certificate
        /// under the document's first child. On any exception the error is logged and the input
        /// chain is returned unchanged.
        /// </summary>
        private string CompletePDFChain(string chain, AlneDex.CertificateValidator.Client.BusinessCertificate bc)
        {
            string returnValue = chain;
            try
            {
                bool found = false;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(chain);

                foreach (XmlNode xn in doc.GetElementsByTagName("certificate"))
                {
                    X509Certificate2 x509 = new X509Certificate2(Convert.FromBase64String(xn.InnerText));
                    if (x509.Thumbprint.ToLower().CompareTo(bc.ThumbPrint.ToLower()) == 0)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    XmlElement element = doc.CreateElement("certificate");
                    element.AppendChild(doc.CreateTextNode(Convert.ToBase64String(bc.BinaryData)));
                    // When the chain holds no certificate element, the indexer yields null and
                    // InsertBefore appends the new element at the end instead.
                    doc.FirstChild.InsertBefore(element, doc.GetElementsByTagName("certificate")[0]);
                    returnValue = doc.OuterXml;
                }
            }
            catch (Exception ex)
            {
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
            }
            return returnValue;
        }

        /// <summary>
        /// Same completion as the overload above, but it takes the thumbprint and binary data from
        /// Model.BusinessCertificate rather than from a parameter. Errors are likewise logged, and
        /// the original chain is returned.
        /// </summary>
        private string CompletePDFChain(string chain)
        {
            string returnValue = chain;
            try
            {
                bool found = false;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(chain);

                foreach (XmlNode xn in doc.GetElementsByTagName("certificate"))
                {
                    X509Certificate2 x509 = new X509Certificate2(Convert.FromBase64String(xn.InnerText));
                    if (x509.Thumbprint.ToLower().CompareTo(Model.BusinessCertificate.Value.ThumbPrint.Value.ToLower()) == 0)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    XmlElement element = doc.CreateElement("certificate");
                    element.AppendChild(doc.CreateTextNode(Convert.ToBase64String(Model.BusinessCertificate.Value.BinaryData.Value)));
                    doc.FirstChild.InsertBefore(element, doc.GetElementsByTagName("certificate")[0]);                    
                    returnValue = doc.OuterXml;
                }
                
            }
            catch (Exception ex)
            {
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
            }
            return returnValue;
        }

        /// <summary>
        /// Parses the date text and normalizes it to UTC. A value that does not parse makes
        /// DateTime.Parse throw, which is not caught here.
        /// </summary>
        private DateTime GetSignatureDate(string date)
        {
            DateTime returnValue = DateTime.UtcNow;
            returnValue = DateTime.Parse(date);
            // Both Local and Unspecified kinds go through ToUniversalTime, which treats an
            // Unspecified value as local time.
            if (returnValue.Kind != DateTimeKind.Utc)
            {
                returnValue = returnValue.ToUniversalTime();
            }
            return returnValue;
        }

        /// <summary>
        /// Writes a script that calls the opener's getAction with the callback URL followed by
        /// "&amp;popupModelKey=" and the model key, then closes the window. For example, callback
        /// "/Docs/Save" and key "k1" give getAction('/Docs/Save&amp;popupModelKey=k1'). The script
        /// is written straight to the response, so an EmptyResult is returned.
        /// </summary>
        private ActionResult ClosePopUpCallOpenerAction()
        {
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                char separator = '&';
                // Both values are JavaScript-string encoded because they sit inside a
                // single-quoted script string.
                writer.Write("<script language=\"javascript\">origOpener.getAction('{0}" + separator + "{1}={2}');",
                    System.Web.HttpUtility.JavaScriptStringEncode((Model.CallBackUrl as ValueWrapper<string>).Value),
                    "popupModelKey",
                    System.Web.HttpUtility.JavaScriptStringEncode((Model.ModelKey as ValueWrapper<string>).Value));
                writer.Write("window.close();</script>");
            }

            return new EmptyResult();
        }

		/// <summary>
		/// After the base sets up the uploaded-by field, an upload by the user whose code matches
		/// the SystemUserCode app setting shows a translated sentence instead of the raw code. The
		/// sentence key is "CommonLibrary.Common.CommonMessages." plus that code, and the code
		/// itself is passed as the third argument to GetSentenceValue.
		/// </summary>
		public override void InitializeUploadedByElement()
        {
            base.InitializeUploadedByElement();
            // The null check covers the case where the base did not create the text element.
            if (_txtUploadedBy != null && Model.DocumentUploadedBy.Value == System.Configuration.ConfigurationManager.AppSettings["SystemUserCode"])
            {
                _txtUploadedBy.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(
                    string.Format("CommonLibrary.Common.CommonMessages.{0}",
                    (Model.DocumentUploadedBy.Value.ToString())), SentenceTypeDataContract.Sentence, Model.DocumentUploadedBy.Value.ToString()));
            }
        }

		/// <summary>
		/// Delegates to CheckTimestampBalance; the posted form data is not used.
		/// </summary>
		protected override ActionResult CheckTimestampBalanceInternal(FormCollection frmData)
        {
            return this.CheckTimestampBalance();
        }
    }
}
