/*
 * Fills the display-only fields of a receipt entity before it is printed. The caller runs
 * OnBeforePrint with a language and culture code. It builds "name | VAT" strings, reads the
 * expiration date from the timestamp certificate, and looks up translated labels for the event,
 * document type, signed flag and scope. It then groups the flat attachment list and resolves the
 * buyer, either from stored fields or through a tendering lookup followed by a company lookup. The
 * culture stored by OnBeforePrint is later read when signatures are formatted, so attachment
 * processing must run after it is set.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Entities.Documents;
using System.Globalization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Adds print-time fields on top of the generated receipt data; the parameterless print hook is
    /// not supported.
    /// </summary>
    [Serializable()]
	public class FenlalioReceipt : FenlalioReceiptGenerated, IPrintableObject
    {
        /// <summary>
        /// Set only by OnBeforePrint(languageCode, cultureCode) and read by getSignatureInfo, so it
        /// is null until that method has run.
        /// </summary>
        private CultureInfo culture;

        /// <summary>
        /// Holds "legal name | VAT" of the executing company, or "N/A" when no value was produced.
        /// </summary>
        public string ExecutedByCompanyVat { get; set; }

        /// <summary>
        /// Derived from the NotAfter date of the timestamp token's certificate, in UTC, truncated
        /// to what the culture's date-time pattern shows.
        /// </summary>
        public DateTime ExpirationDate { set; get; }
        //ReceiptEvent
        public string ReceiptEventText { get; set; }

        //DocumentType
        public string DocumentTypeText { get; set; }

        /// <summary>
        /// Translated text for the IsSigned value, or "N/A".
        /// </summary>
        public string IsSignedText { get; set; }

        /// <summary>
        /// Translated text for the Scope value, or "N/A".
        /// </summary>
        public string ScopeText { get; set; }

        /// <summary>
        /// Buyer as "legal name | VAT", taken from the stored buyer fields or resolved through the
        /// tendering and company services.
        /// </summary>
        public string BuyerEntity { get; set; }

        /// <summary>
        /// Set by GetAttachments when an "AwardedContestant" header is met; each entry's Name is
        /// then suffixed with its VAT.
        /// </summary>
        public EntityList<FenlalioReceiptAttachment> AwardedContestants { get; set; }

        /// <summary>
        /// Points at the group list created by the last header whose type publishes to it (codes 0,
        /// 1, 2, 6, 7, 9 and 10).
        /// </summary>
        public EntityList<FenlalioReceiptAttachment> AttachmentsList { get; set; }

        /// <summary>
        /// Takes the next value of the shared counter named TSA as the identifier.
        /// </summary>
        public override string GenerateUniqueIdentifier()
        {
            return Fenlalio.CommonLibrary.Entities.Common.Counter.NextValue(Fenlalio.CommonLibrary.Entities.Common.CounterName.TSA);
        }

        /// <summary>
        /// Reports the executing company field as the company codes for this receipt.
        /// </summary>
        public override string GetCompanyCodes()
        {
            return this.CompanyThatExecute;
        }

        /// <summary>
        /// Must run before printing, because getSignatureInfo depends on the culture it stores;
        /// cultureCode must be a name CultureInfo accepts, or construction throws.
        /// </summary>
        public  void OnBeforePrint(string languageCode,string cultureCode)
        {
            // Shared layout for company strings; legal name "X" with a null VAT gives "X | ".
            string resultFormat = @"{0} | {1}";

           //unprinted fields assignment
            if (!string.IsNullOrEmpty(this.CompanyLegalNameThatExecute))
            {
                string legalName = this.CompanyLegalNameThatExecute;
                string vat = this.CompanyThatExecuteVAT;

                this.ExecutedByCompanyVat = string.Format(resultFormat, legalName, vat);
            }
            // When no legal name is present, any value already in the property is kept, and only
            // an empty one becomes "N/A".
            if (string.IsNullOrEmpty(this.ExecutedByCompanyVat))
            {
                this.ExecutedByCompanyVat = "N/A";
            }
    
            //printed fields assignment
            this.culture = new CultureInfo(cultureCode);
            // Built without user overrides, so formatting and parsing use the culture's default
            // settings, while the pattern string comes from the override-aware culture field.
            var identityCulture = new CultureInfo(cultureCode, false);
            var dateTimePattern = identityCulture.DateTimeFormat;

            var expirationDate = FenlalioReceipt.GetDateTimePattern(culture);
            // Formats the UTC NotAfter with the culture pattern and parses it back; under en-US
            // the pattern is "M/d/yyyy h:mm:ss tt", so fractions of a second are dropped.
            this.ExpirationDate = Convert.ToDateTime(TSAHelper.GetTimestampCertificate(this.TimeStampToken).NotAfter.ToUniversalTime().ToString(expirationDate, dateTimePattern), dateTimePattern);

            // Each key is a fixed prefix plus the value's ToString(), and the raw value string is
            // passed as the default; only an empty result falls back to "N/A".
            this.ReceiptEventText = TranslatorManager.GetSpecificSentenceValue("CommonLibrary.Vortalreceiver.ReceiptEvent." + this.ReceiptEvent, languageCode, SentenceTypeDataContract.MessageText_EmptyValue, null, this.ReceiptEvent.ToString());
            if (string.IsNullOrEmpty(this.ReceiptEventText))
            {
                this.ReceiptEventText = "N/A";
            }

            this.DocumentTypeText = TranslatorManager.GetSpecificSentenceValue("CommonLibrary.Vortalreceiver.DocumentType." + this.DocumentType, languageCode, SentenceTypeDataContract.MessageText_EmptyValue,null, this.DocumentType.ToString());
            if (string.IsNullOrEmpty(this.DocumentTypeText))
            {
                this.DocumentTypeText = "N/A";
            }

            this.IsSignedText = TranslatorManager.GetSpecificSentenceValue("CommonLibrary.Vortalreceiver.IsSigned." + this.IsSigned, languageCode, SentenceTypeDataContract.MessageText_EmptyValue,null, this.IsSigned.ToString());
            if (string.IsNullOrEmpty(this.IsSignedText))
            {
                this.IsSignedText = "N/A";
            }

            this.ScopeText = TranslatorManager.GetSpecificSentenceValue("CommonLibrary.Vortalreceiver.Scope." + this.Scope, languageCode, SentenceTypeDataContract.MessageText_EmptyValue,null, this.Scope.ToString());
            if (string.IsNullOrEmpty(this.ScopeText))
            {
                this.ScopeText = "N/A";
            }

            // Runs after the culture field is set, because signature formatting inside it reads
            // that field.
            GetAttachments(languageCode);

            string companyLegalName = null;
            string companyVat = null;
            // Stored buyer fields win; the services are called only when the buyer company field
            // is empty.
            if (!string.IsNullOrEmpty(this.BuyerCompanyThatExecute))
            {
                companyLegalName = this.BuyerCompanyThatExecute;
                companyVat = this.BuyerCompanyThatExecuteVAT;
            }
            else
            {
                GetContractNoticeByPPIContractNoticeResponseMessage getNoticeResponse = null;
                ContractNoticeDataContract notice = null;
                // Looks up the contract notice by BuyerPPI under the system application, company
                // and user codes; a null response or notice leaves the notice null.
                using (var serviceContracting = new TenderingServiceClient())
                {
                    var requestMessage = new GetContractNoticeByPPIContractNoticeRequestMessage(new RequestMessageInfo { ApplicationName = CommonSettings.ApplicationName, CompanyCode = CommonSettings.SystemCompanyCode, UserCode = CommonSettings.SystemUserCode });
                    requestMessage.PPI = BuyerPPI;
                    getNoticeResponse = serviceContracting.GetContractNoticeByPPIContractNotice(requestMessage);

                    if (getNoticeResponse != null && getNoticeResponse.Notice != null)
                    {
                        notice = getNoticeResponse.Notice;
                    }

                }

                // With no notice, both the legal name and the VAT stay null.
                if (notice != null)
                {
                    using (CompaniesServiceClient serviceCompany = new CompaniesServiceClient())
                    {
                        var requestMessage = new GetCompanyByCodeRequestMessage(new RequestMessageInfo { ApplicationName = CommonSettings.ApplicationName, CompanyCode = CommonSettings.SystemCompanyCode, UserCode = CommonSettings.SystemUserCode });
                        // The company is found by the notice's managing authority code.
                        requestMessage.Code = notice.ManagingAuthorityCompanyCode;
                        var response = serviceCompany.GetCompanyByCode(requestMessage);
                        if (response != null && response.QueryResult != null)
                        {
                            companyLegalName = response.QueryResult.LegalName;
                            // An empty VAT is replaced with "N/A" only on this service path, not
                            // for stored buyer fields.
                            companyVat = string.IsNullOrEmpty(response.QueryResult.VAT) ? "N/A" : response.QueryResult.VAT;
                        }
                    }
                }
            }

            // With both parts null this gives " | ".
            this.BuyerEntity = string.Format(resultFormat, companyLegalName, companyVat);
            if (string.IsNullOrEmpty(this.BuyerEntity))
            {
                this.BuyerEntity = "N/A";
            }
        }

        /// <summary>
        /// Walks Attachments in order; Header items open a new group, and the following non-Space
        /// items are added to the current group.
        /// </summary>
        private void GetAttachments(string languageCode)
        {
            EntityList<FenlalioReceiptAttachment> attachmentsList = null;

            if (this.Attachments != null)
            {
                foreach (FenlalioReceiptAttachment obj in this.Attachments)
                {
                    // A header replaces the current group with a new list; only some type codes
                    // publish it to a property, so the items of the other groups are gathered but
                    // not exposed.
                    if (obj.AttachmentType.Value == AttachmentTypeEnum.Header)
                    {
                        int elementType = GetAttachmentType(obj.Name);
                        switch (elementType)
                        {
                            case 0: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AttachmentsList = attachmentsList; break;
                            case 1: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AttachmentsList = attachmentsList; break;
                            case 2: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AttachmentsList = attachmentsList; break;
                            case 3: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); break;
                            case 4: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); break;
                            case 5: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); break;
                            case 6: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AttachmentsList = attachmentsList; break;
                            case 7: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AttachmentsList = attachmentsList; break;
                            case 8: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); break;
                            case 9: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AttachmentsList = attachmentsList; break;
                            case 10: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AttachmentsList = attachmentsList; break;
                            case 11: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); AwardedContestants = attachmentsList; break;
                            case 13: attachmentsList = new EntityList<FenlalioReceiptAttachment>(); break;
                            // Code 12 and unknown names (-1) keep the current list, so the items
                            // that follow join the previous group.
                            default: break;
                        }
                        continue;
                    }

                    // Items before any header go into a lazily created list that no property
                    // references.
                    if (obj.AttachmentType.Value != AttachmentTypeEnum.Space)
                    {
                        if (attachmentsList == null)
                        {
                            attachmentsList = new EntityList<FenlalioReceiptAttachment>();
                        }

                        attachmentsList.Add(obj);
                    }
                }

                // Names are rewritten in place on the attachment objects, so a second call appends
                // the VAT again.
                if (this.AwardedContestants != null && this.AwardedContestants.Count > 0)
                {
                    foreach (var obj in this.AwardedContestants)
                    {
                        string vat = string.IsNullOrEmpty(obj.VAT) ? "N/A" : obj.VAT;
                        obj.Name = string.Format("{0} | {1}", obj.Name, vat);
                    }
                }

                /*seting printable signature*/
                if (this.AttachmentsList != null && this.AttachmentsList.Count > 0)
                {
                    // Every signature on the exposed attachments gets SignedBy replaced by
                    // formatted, translated text.
                    foreach (var doc in this.AttachmentsList)
                    {
                        //Seting printable signature
                        if (doc.Signatures != null)
                        {
                            foreach (var signature in doc.Signatures)
                            {
                                signature.SignedBy = this.getSignatureInfo(signature,languageCode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a header name to a group code by exact match, returning -1 when nothing matches;
        /// CompareTo is culture-sensitive, and a null name throws.
        /// </summary>
        private int GetAttachmentType(string element)
        {
            int type = -1;
            if (element.CompareTo("ContractDocuments") == 0)
            {
                type = 0;
            }
            else if (element.CompareTo("AttestationDocuments") == 0)
            {
                type = 1;
            }
            else if (element.CompareTo("InstructionDocuments") == 0)
            {
                type = 2;
            }
            else if (element.CompareTo("ParticipantsList") == 0)
            {
                type = 3;
            }
            else if (element.CompareTo("JuryList") == 0)
            {
                type = 4;
            }
            else if (element.CompareTo("BiddersList") == 0)
            {
                type = 5;
            }
            else if (element.CompareTo("MessageAttachments") == 0)
            {
                type = 6;
            }
            else if (element.CompareTo("ReplyDocuments") == 0)
            {
                type = 7;
            }
            else if (element.CompareTo("Notes") == 0)
            {
                type = 8;
            }
            else if (element.CompareTo("Reports") == 0)
            {
                type = 9;
            }
            else if (element.CompareTo("Attachments") == 0)
            {
                type = 10;
            }
            else if (element.CompareTo("AwardedContestant") == 0)
            {
                type = 11;
            }
            else if (element.CompareTo("ExternalComments") == 0)
            {
                type = 12;
            }
            else if (element.CompareTo("ProcurementContracts") == 0)
            {
                type = 13;
            }
            return type;
        }

        /// <summary>
        /// Combines the subject CN, the signing time, the issuer and the certificate validity into
        /// the translated signature template.
        /// </summary>
        private string getSignatureInfo(Signature signature, string languageCode)
        {
            string name = CertificateHelper.GetSubjectDN(signature.BusinessCertificate.Subject, CertificateHelper.DomainNames.CN);

            // Uses SignedOn when present, otherwise the audit create date; the culture field must
            // already be set, or GetDateTimePattern fails.
            string signedOn = (signature.SignedOn == null ? signature.AuditFields.CreateDate : signature.SignedOn.Value).ToString(FenlalioReceipt.GetDateTimePattern(culture));

            string fillIssuerData = null;
            fillIssuerData = CertificateHelper.GetIssuerDN(new System.Security.Cryptography.X509Certificates.X509Certificate2(signature.BusinessCertificate.BinaryData), CertificateHelper.DomainNames.CN);

            // When the stored Issuer text is empty, the issuer's organization (O) read from the
            // certificate bytes replaces the CN.
            if (string.IsNullOrEmpty(signature.BusinessCertificate.Issuer))
            {
                fillIssuerData = CertificateHelper.GetIssuerDN(new System.Security.Cryptography.X509Certificates.X509Certificate2(signature.BusinessCertificate.BinaryData), CertificateHelper.DomainNames.O);

            }
            string strSignature=string.Format(TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.MessagesMessages.MessagePrintSignature, languageCode, SentenceTypeDataContract.MessageText_MessagesMessages, null, CommonLibrarySentences.MessagesMessages.MessagePrintSignature_DefaultValue), name, signedOn, fillIssuerData, signature.BusinessCertificate.Validity);

            // "N/A" is returned only when the formatted template comes out empty.
            if (!string.IsNullOrEmpty(strSignature))
            {
                return strSignature;
            }

            return "N/A";
        }

        /// <summary>
        /// Joins the culture's short date pattern and long time pattern with a space.
        /// </summary>
        public static string GetDateTimePattern(CultureInfo cult)
        {
            return string.Format(@"{0} {1}", cult.DateTimeFormat.ShortDatePattern, cult.DateTimeFormat.LongTimePattern);
        }

        /// <summary>
        /// Printing must go through the overload that takes language and culture codes.
        /// </summary>
        public void OnBeforePrint()
        {
            throw new NotSupportedException();
        }
    }
}
