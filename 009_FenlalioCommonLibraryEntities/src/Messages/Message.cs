/*
 * Prepares a message entity for printing and gives it a lazily generated reference. OnBeforePrint
 * fills the display-only fields in sequence: sender names from the users and companies services,
 * recipient names, the body with HTML tags removed, signature lines, and translated state and type
 * texts. Each of these falls back to "N/A" when empty. The culture it sets is later read by
 * getSignatureInfo, so signatures are formatted only after it is assigned. A separate
 * attribute-group class loads a message's attachment documents on first access and caches them.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region Using Directives

#endregion


[Serializable]
#region CB

/// <summary>
/// Class Message - Messages exchanged between two users
/// Table name: .en_Message
/// </summary>

#endregion
public class Message : MessageGenerated, IPrintableObject
{
    /// <summary>
    /// Compiled once and shared by all instances, since StripTagsRegexCompiled runs on every
    /// printed message body.
    /// </summary>
    private static Regex _htmlRegex = new Regex("<.*?>", RegexOptions.Compiled);
    public string SentByUser { get; set; }

    public string SentByCompany { get; set; }

    public string Receivers { get; set; }

    public string SignedBy { get; set; }

    public string MessageTypeText { get; set; }

    public string MessageStateText { get; set; }

    /// <summary>
    /// Set only by OnBeforePrint; getSignatureInfo passes it to GetDateTimePattern, which reads its
    /// DateTimeFormat, so it must be assigned first.
    /// </summary>
    private CultureInfo culture;

    /// <summary>
    /// Returns the code of the company that owns the message box
    /// </summary>
    public override string GetCompanyCodes()
    {
        // Returns an empty string rather than null when there is no message box or its owner has
        // no company code.
        if (MessageBoxMessages == null || MessageBoxMessages.MessageBoxOwnerCompanyCode == null)
            return string.Empty;

        return MessageBoxMessages.MessageBoxOwnerCompanyCode;
    }

    #region CB-EXTRACTED

    public override System.String ObjectReference
    {
        get
        {
            // Generated on first read only, so a persisted reference is never replaced and the
            // counter advances once per message.
            if (string.IsNullOrEmpty(base.ObjectReference))
            {
                base.ObjectReference = GenerateObjectReference();
            }
            return base.ObjectReference;
        }
        set { base.ObjectReference = value; }
    }

    public string BuyerCompanyNonPersistableForReceipt { get; set; }

    #endregion

    public string GenerateObjectReference()
    {
        long nextValue;
        // The lock serializes counter calls within this process, so concurrent messages here do
        // not request the same value at the same moment.
        lock (typeof(Counter))
        {
            nextValue = CounterGenerated.Repository.GetNextValue(CounterName.MessageCounter, 1L);
        }
        // With a next value of 42 the result is "<marketplace name>.<message counter type>.42".
        return string.Format("{0}.{1}.{2}", CommonSettings.MarketPlaceName, Counter.Types[CounterName.MessageCounter], nextValue);
    }

    private void SetUserAndCompanyInformation()
    {
        using (UsersServiceClient client = new UsersServiceClient())
        {
            // Both service lookups run under the current business transaction's context.
            var request = new GetUserByUserCodeRequestMessage(BusinessTransaction.CurrentContext) { UserCode = SentByUserCode };
            var response = client.GetUserByUserCode(request);
            if (response != null && response.QueryResult != null && !string.IsNullOrEmpty(response.QueryResult.DisplayName))
            {
                this.SentByUser = response.QueryResult.DisplayName;
            }
            else
            {
                // Falls back to the raw user code when the service returns no display name; the
                // "N/A" checks below cover an empty code.
                this.SentByUser = SentByUserCode;
            }
        }

        using (CompaniesServiceClient crClient = new CompaniesServiceClient())
        {
            var request = new GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext) { Code = SentByCompanyCode };
            var response = crClient.GetCompanyByCode(request);
            if (response != null && response.QueryResult != null && !string.IsNullOrEmpty(response.QueryResult.Name))
            {
                this.SentByCompany = response.QueryResult.Name;
            }
            else
            {
                this.SentByCompany = SentByCompanyCode;
            }
        }

        if (string.IsNullOrEmpty(this.SentByUser))
        {
            this.SentByUser = "N/A";
        }
        if (string.IsNullOrEmpty(this.SentByCompany))
        {
            this.SentByCompany = "N/A";
        }
    }

    public void OnBeforePrint(string languageCode, string cultureCode)
    {
        this.SetUserAndCompanyInformation();
        this.SetReceivers();
        this.MessageBody = StripTagsRegexCompiled(MessageBody);
        // Must run before the signature loops below, because getSignatureInfo formats dates with
        // this culture.
        this.culture = new CultureInfo(cultureCode);
        if (SignedMessage != null)
            foreach (Signature signature in SignedMessage.Signatures)
            {
                // Appends each signature as "info;", so two signatures produce "info1;info2;".
                this.SignedBy = string.Format("{0}{1};", this.SignedBy, this.getSignatureInfo(signature, languageCode));
            }
        if (string.IsNullOrEmpty(SignedBy))
            SignedBy = "N/A";

        if (Attachments != null)
            foreach (Document item in Attachments)
                if (item.Signatures != null)
                    foreach (var signature in item.Signatures)
                    {
                        // Attachment signatures get their text written onto each signature object,
                        // not into this message's SignedBy.
                        signature.SignedBy = this.getSignatureInfo(signature, languageCode);
                        if (string.IsNullOrEmpty(signature.SignedBy))
                            signature.SignedBy = "N/A";
                    }
        // Looks up the key "CommonLibrary.Messages.MessageState.<state>", with the enum name as
        // the default value when no translation exists.
        this.MessageStateText = TranslatorManager.GetSpecificSentenceValue(string.Format("CommonLibrary.Messages.MessageState.{0}", MessageState), languageCode, SentenceTypeDataContract.Product, null, MessageState.ToString());
        if (string.IsNullOrEmpty(this.MessageStateText))
            this.MessageStateText = "N/A";

        this.MessageTypeText = TranslatorManager.GetSpecificSentenceValue(string.Format("CommonLibrary.Messages.MessageType.{0}", MessageType), languageCode, SentenceTypeDataContract.Product, null, MessageType.ToString());
        if (string.IsNullOrEmpty(this.MessageTypeText))
            this.MessageTypeText = "N/A";

    }

    public string getSignatureInfo(Signature signature, string languageCode)
    {
        string StringInfo = CertificateHelper.GetSubjectDN(signature.BusinessCertificate.Subject, CertificateHelper.DomainNames.O);
        // Uses the signing time when present, otherwise the audit creation date; for en-US the
        // pattern is "M/d/yyyy h:mm:ss tt".
        string Sign = (signature.SignedOn ?? signature.AuditFields.CreateDate).ToString(GetDateTimePattern(culture));
        string Issuer = null;
        // The issuer organization (O) is read from the certificate's binary data. When the stored
        // Issuer string is empty, the issuer's E field is used instead.
        Issuer = CertificateHelper.GetIssuerDN(new X509Certificate2(signature.BusinessCertificate.BinaryData), CertificateHelper.DomainNames.O);
        if (string.IsNullOrEmpty(signature.BusinessCertificate.Issuer))
            Issuer = CertificateHelper.GetIssuerDN(new X509Certificate2(signature.BusinessCertificate.BinaryData), CertificateHelper.DomainNames.E);

        // The translated template receives the subject organization as {0}, the signing date as
        // {1}, the issuer as {2} and the validity as {3}.
        string returnValue = string.Format(TranslatorManager.GetSpecificSentenceValue(CommonLibrarySentences.MessagesMessages.MessagePrintSignature, languageCode,
                SentenceTypeDataContract.CommonLibrary, null, CommonLibrarySentences.MessagesMessages.MessagePrintSignature_DefaultValue),
            StringInfo, Sign, Issuer, signature.BusinessCertificate.Validity);

        if (!string.IsNullOrEmpty(returnValue))
        {
            return returnValue;
        }
        else
        {
            return "N/A";
        }

    }

    public static string GetDateTimePattern(CultureInfo cult)
    {
        // Joins the culture's short date and long time patterns with a space, for example
        // "dd/MM/yyyy HH:mm:ss" for en-GB.
        return string.Format("{0} {1}", cult.DateTimeFormat.ShortDatePattern, cult.DateTimeFormat.LongTimePattern);
    }

    public void SetReceivers()
    {
        // Recipients with an empty Friendlyname are skipped: "Sales", "" and "Support" give
        // "Sales;Support;".
        foreach (MessageRecipient item in Recipients)
        {
            if (!String.IsNullOrEmpty(item.Friendlyname))
                this.Receivers = string.Format("{0}{1};", this.Receivers, item.Friendlyname);
        }
        if (string.IsNullOrEmpty(Receivers))
            Receivers = "N/A";
    }

    public static string StripTagsRegexCompiled(string source)
    {
        // An empty or null body prints as "N/A". For example, "<b>Hi</b> there" becomes "Hi
        // there".
        if (string.IsNullOrEmpty(source))
            return "N/A";
        // The lazy pattern removes each tag up to its first ">", so text between tags is kept;
        // entities such as &amp; are left as they are.
        return _htmlRegex.Replace(source, string.Empty);
    }
}
#region Partial Class
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

public abstract class MessageAttachsGenerated : EntityAttributeGroupBase
{
	#region Generated Code

    #region Properties

    private EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> _Attachments;
    public virtual EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> Attachments
    {
        get
        {
            if (_Attachments == null)
            {
                // An entity that is not yet persisted (Id of zero or less) gets an empty list with
                // no repository call.
                if (Id <= 0)
                {
                    _Attachments = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document>(new List<Fenlalio.CommonLibrary.Entities.Documents.Document>(), 0, int.MaxValue);
                }
                else if (Id > 0)
                {
                    // A persisted entity loads its attachments by message Id once; the result is
                    // cached in the field until the setter replaces it.
                    _Attachments = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.ByMessageAttachments(Id);
                }
            }
            return _Attachments;
        }
        set
        {
            _Attachments = value;
        }
    }
    public virtual bool AttachmentsFilled
    {
        get
        {
            // Reads only the cached field, so checking it never triggers the repository load and
            // reports false before the first access.
            return _Attachments != null && _Attachments.Count > 0;
        }
    }
    #endregion Properties

    #region ReadFrom
    protected override void FillInternal(IDataReader dr)
    {
        base.FillInternal(dr);
    }
    #endregion ReadFrom

	#endregion Generated Code
}

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
/// <summary>
/// Class MessageAttachs - All Attachments of the journal are in this table.
/// Table name: .en_MessageAttachs
/// </summary>
public class MessageAttachs : MessageAttachsGenerated
{
	/// <summary>
	/// Identifies this attribute group by the Message entity's full type name.
	/// </summary>
	public override string ClassName { get { return "Fenlalio.CommonLibrary.Entities.Messages.Message"; } }
}
#endregion Partial Class
}
