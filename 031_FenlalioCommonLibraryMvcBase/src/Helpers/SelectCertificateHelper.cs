/*
 * Supplies translated message tables for the certificate-selection and document signing and upload
 * screens, and turns one of them into an inline script block. GetBaseCertificateTranslatorValues
 * builds the shared table. The uploader and edit variants each take a fresh copy of it and add
 * their own keys. GetSelectcertificateMessagesJavascript reads keys that only the base table
 * supplies, so it accepts any of those three tables.
 * TranslateMCVSignatureViewElementInternalValues is a separate table of screen labels and lacks
 * those keys. Each translated message written into the script passes through EncodeMessage first.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
  public class SelectCertificateHelper
  {
    private const string groupCode = "Common.Certificate";

    /// <summary>
    /// Information available for translating the components
    /// </summary>
    /// <returns>Dictionary with the message key and then the translated text</returns>
    public static Dictionary<string, string> TranslateMCVSignatureViewElementInternalValues()
    {
      // Each key is the name of the DocumentsMessages sentence it holds, and the sentences are
      // read into a new dictionary on every call. None of these keys is read by
      // GetSelectcertificateMessagesJavascript. Passing this table there throws
      // KeyNotFoundException on its first lookup, TokenMessage.
      return new Dictionary<string, string>
      {
        { "Title", CommonLibrarySentences.DocumentsMessages.Title.Value },
        { "StoreInstructions", CommonLibrarySentences.DocumentsMessages.StoreInstructions.Value },
        { "DiskInstructions", CommonLibrarySentences.DocumentsMessages.DiskInstructions.Value },
        { "RefreshList", CommonLibrarySentences.DocumentsMessages.RefreshList.Value },
        { "Browse", CommonLibrarySentences.DocumentsMessages.Browse.Value },
        { "Confirm", CommonLibrarySentences.DocumentsMessages.Confirm.Value },
        { "Continue", CommonLibrarySentences.DocumentsMessages.Continue.Value },
        { "Cancel", CommonLibrarySentences.DocumentsMessages.Cancel.Value },
        { "SELComputer", CommonLibrarySentences.DocumentsMessages.SELComputer.Value },
        { "SELFile", CommonLibrarySentences.DocumentsMessages.SELFile.Value },
        { "InstalledCertificates", CommonLibrarySentences.DocumentsMessages.InstalledCertificates.Value },
        { "CertificateInformation", CommonLibrarySentences.DocumentsMessages.CertificateInformation.Value },
        { "IssuedTo", CommonLibrarySentences.DocumentsMessages.IssuedTo.Value },
        { "Issuer", CommonLibrarySentences.DocumentsMessages.Issuer.Value },
        { "ValidFrom", CommonLibrarySentences.DocumentsMessages.ValidFrom.Value },
        { "ValidUntil", CommonLibrarySentences.DocumentsMessages.ValidUntil.Value },
        { "KeyUsage", CommonLibrarySentences.DocumentsMessages.KeyUsage.Value },
        { "BrowseCertificate", CommonLibrarySentences.DocumentsMessages.BrowseCertificate.Value },
        { "CertificateFile", CommonLibrarySentences.DocumentsMessages.CertificateFile.Value },
        { "CertificatePassword", CommonLibrarySentences.DocumentsMessages.CertificatePassword.Value },
        { "SELCertificate", CommonLibrarySentences.DocumentsMessages.SELCertificate.Value },
        { "DefaultSelectText", CommonLibrarySentences.DocumentsMessages.DefaultSelectText.Value },
        { "OKMessageP1", CommonLibrarySentences.DocumentsMessages.OKMessageP1.Value },
        { "OKMessageP2", CommonLibrarySentences.DocumentsMessages.OKMessageP2.Value }
      };
    }

    public static Dictionary<string, string> GetDocumentUploaderTranslatorValues()
    {
      // The base table is a new dictionary on each call, so adding here never changes another
      // caller's copy. Add throws ArgumentException if the base table ever gains its own
      // UploadTips key.
      var elements = GetBaseCertificateTranslatorValues();
      elements.Add("UploadTips", CommonLibrarySentences.DocumentsMessages.UploadTips.Value);
      return elements;
    }

    public static Dictionary<string, string> GetDocumentEditTranslatorValues()
    {
      // This follows the same pattern as the uploader table. The three added keys must stay out of
      // the base table, or Add throws on the duplicate.
      var elements = GetBaseCertificateTranslatorValues();
      elements.Add("Encrypted", CommonLibrarySentences.DocumentsMessages.Encrypted.Value);
      elements.Add("NotEncrypted", CommonLibrarySentences.DocumentsMessages.NotEncrypted.Value);
      elements.Add("DocumentSaved", CommonLibrarySentences.DocumentsMessages.DocumentSaved.Value);
      return elements;
    }

    /// <summary>
    /// Returns a new dictionary on every call, which is what lets the uploader and edit variants
    /// add keys to it safely. It holds every key that GetSelectcertificateMessagesJavascript looks
    /// up by indexer, so removing or renaming one here makes that method throw
    /// KeyNotFoundException.
    /// </summary>
    public static Dictionary<string,string> GetBaseCertificateTranslatorValues()
    {
      // "SELDefaultOption" reuses the DefaultSelectText sentence. The two wiki entries are built
      // from the FenlalioHelpPublicBaseURL app setting. If that setting is "H", the Java entry is
      // "H/index.php/Java". If the setting is missing, the null formats as empty and gives
      // "/index.php/Java".
      return new Dictionary<string, string>
      {
        { "Loading", CommonLibrarySentences.DocumentsMessages.Loading.Value },
        { "DocumentsUploaded", CommonLibrarySentences.DocumentsMessages.DocumentsUploaded.Value },
        { "DocumentsSigned", CommonLibrarySentences.DocumentsMessages.DocumentsSigned.Value },
        { "ErrorUploading", CommonLibrarySentences.DocumentsMessages.ErrorUploading.Value },
        { "ValidationError", CommonLibrarySentences.DocumentsMessages.ValidationError.Value },
        { "NotValidSign", CommonLibrarySentences.DocumentsMessages.NotValidSign.Value },
        { "NotValidAuthenticate", CommonLibrarySentences.DocumentsMessages.NotValidAuthenticate.Value },
        { "NotValidCompanyRegister", CommonLibrarySentences.DocumentsMessages.NotValidCompanyRegister.Value },
        { "Unable", CommonLibrarySentences.DocumentsMessages.Unable.Value },
        { "Revoked", CommonLibrarySentences.DocumentsMessages.Revoked.Value },
        { "Expired", CommonLibrarySentences.DocumentsMessages.Expired.Value },
        { "UnknownSign", CommonLibrarySentences.DocumentsMessages.UnknownSign.Value },
        { "UnknownAuthenticate", CommonLibrarySentences.DocumentsMessages.UnknownAuthenticate.Value },
        { "UnknownCompanyRegister", CommonLibrarySentences.DocumentsMessages.UnknownCompanyRegister.Value },
        { "WrongPassword", CommonLibrarySentences.DocumentsMessages.WrongPassword.Value },
        { "TokenMessage", CommonLibrarySentences.DocumentsMessages.TokenMessage.Value },
        { "SELDefaultOption", CommonLibrarySentences.DocumentsMessages.DefaultSelectText.Value },
        { "NoCertificates", CommonLibrarySentences.DocumentsMessages.NoCertificates.Value },
        { "UploadingP1", CommonLibrarySentences.DocumentsMessages.UploadingP1.Value },
        { "UploadingP2", CommonLibrarySentences.DocumentsMessages.UploadingP2.Value },
        { "UploadingP3", CommonLibrarySentences.DocumentsMessages.UploadingP3.Value },
        { "UploadingP4", CommonLibrarySentences.DocumentsMessages.UploadingP4.Value },
        { "UploadingP5", CommonLibrarySentences.DocumentsMessages.UploadingP5.Value },
        { "Signing", CommonLibrarySentences.DocumentsMessages.Signing.Value },
        { "ChunkError", CommonLibrarySentences.DocumentsMessages.ChunkError.Value },
        { "CalcHashP1", CommonLibrarySentences.DocumentsMessages.CalcHashP1.Value },
        { "CalcHashP2", CommonLibrarySentences.DocumentsMessages.CalcHashP2.Value },
        { "JavaWikiLocation", String.Format("{0}/index.php/Java",ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"]) },
        { "NeedsJava", CommonLibrarySentences.DocumentsMessages.NeedsJava.Value },
        { "UploadNeedsJava", CommonLibrarySentences.DocumentsMessages.UploadNeedsJava.Value },
        { "CertificateWikiLocation", String.Format("{0}/index.php/Certificados_Digitais",ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"]) },
        { "MustSelectCertificate", CommonLibrarySentences.DocumentsMessages.MustSelectCertificate.Value },
        { "SigningDocumentsFailed", CommonLibrarySentences.DocumentsMessages.SigningDocumentsFailed.Value },
        { "SigningFailed", CommonLibrarySentences.DocumentsMessages.SigningFailed.Value }
      };
    }

    /// <summary>
    /// Generates the javascript definitions 
    /// </summary>
    /// <param name="translatorValues">Values received from the GetBaseCertificateTranslatorValues FN</param>
    public static string GetSelectcertificateMessagesJavascript(Dictionary<string, string> translatorValues)
    {
      // Builds a script element that declares one global var per message, in a fixed order, each
      // on its own line in the form "    var expired = '...';". Each value is fetched with the
      // dictionary indexer, so a missing key throws KeyNotFoundException and nothing is returned.
      StringBuilder generatedJs = new StringBuilder();
      generatedJs.AppendLine("<script type=\"text/javascript\">");
      generatedJs.Append("    var tokenMessage = '");
      // Values are escaped for a single-quoted script string, so quotes and line breaks stay inside it.
      generatedJs.Append(EncodeMessage(translatorValues["TokenMessage"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var selDefaultOption = '");
      generatedJs.Append(EncodeMessage(translatorValues["SELDefaultOption"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var noCertificates = '");
      generatedJs.Append(EncodeMessage(translatorValues["NoCertificates"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var notValidSign = '");
      generatedJs.Append(EncodeMessage(translatorValues["NotValidSign"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var notValidAuthenticate = '");
      generatedJs.Append(EncodeMessage(translatorValues["NotValidAuthenticate"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var notValidCompanyRegister = '");
      generatedJs.Append(EncodeMessage(translatorValues["NotValidCompanyRegister"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var unable = '");
      generatedJs.Append(EncodeMessage(translatorValues["Unable"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var revoked = '");
      generatedJs.Append(EncodeMessage(translatorValues["Revoked"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var expired = '");
      generatedJs.Append(EncodeMessage(translatorValues["Expired"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var unknownSign = '");
      generatedJs.Append(EncodeMessage(translatorValues["UnknownSign"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var unknownAuthenticate = '");
      generatedJs.Append(EncodeMessage(translatorValues["UnknownAuthenticate"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var unknownCompanyRegister = '");
      generatedJs.Append(EncodeMessage(translatorValues["UnknownCompanyRegister"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var wrongPassword = '");
      generatedJs.Append(EncodeMessage(translatorValues["WrongPassword"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var uploadingP1 = '");
      generatedJs.Append(EncodeMessage(translatorValues["UploadingP1"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var uploadingP2 = '");
      generatedJs.Append(EncodeMessage(translatorValues["UploadingP2"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var uploadingP3 = '");
      generatedJs.Append(EncodeMessage(translatorValues["UploadingP3"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var uploadingP4 = '");
      generatedJs.Append(EncodeMessage(translatorValues["UploadingP4"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var uploadingP5 = '");
      generatedJs.Append(EncodeMessage(translatorValues["UploadingP5"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var signing = '");
      generatedJs.Append(EncodeMessage(translatorValues["Signing"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var chunkError = '");
      generatedJs.Append(EncodeMessage(translatorValues["ChunkError"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var calcHashP1 = '");
      generatedJs.Append(EncodeMessage(translatorValues["CalcHashP1"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var calcHashP2 = '");
      generatedJs.Append(EncodeMessage(translatorValues["CalcHashP2"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var certificateWikiLocation = '");
      // Both wiki locations are rebuilt here from the FenlalioHelpPublicBaseURL setting, not read
      // from translatorValues. Changing the CertificateWikiLocation or JavaWikiLocation entries in
      // the dictionary therefore has no effect on the script, and these URLs are appended as they
      // are.
      generatedJs.Append(String.Format("{0}/index.php/Certificados_Digitais", ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var needsJava = '");
      generatedJs.Append(EncodeMessage(translatorValues["NeedsJava"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var uploadNeedsJava = '");
      generatedJs.Append(EncodeMessage(translatorValues["UploadNeedsJava"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var javaWikiLocation = '");
      generatedJs.Append(String.Format("{0}/index.php/Java", ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"]));
      generatedJs.AppendLine("';");
      // The last two var names start with a capital letter, unlike the others, so script code must
      // use that exact casing.
      generatedJs.Append("    var SigningDocumentsFailed = '");
      generatedJs.Append(EncodeMessage(translatorValues["SigningDocumentsFailed"]));
      generatedJs.AppendLine("';");
      generatedJs.Append("    var SigningFailed = '");
      generatedJs.Append(EncodeMessage(translatorValues["SigningFailed"]));
      generatedJs.AppendLine("';");
      // The result is a complete script element with its opening and closing tags, not bare script
      // text.
      generatedJs.AppendLine("</script>");

      return generatedJs.ToString();
    }

    /// <summary>
    /// Escapes a message for a single-quoted script string. The messages already carry script
    /// escapes such as "\n" for their line breaks, so a backslash and the character after it are
    /// kept as they are.
    /// </summary>
    private static string EncodeMessage(string value)
    {
      // The pattern splits the text into backslash pairs, runs without backslashes, and lone
      // backslashes. Trying the pair first means a backslash is never split from its next
      // character. Only a two-character match starting with a backslash is kept unchanged; every
      // other piece goes through HttpUtility.JavaScriptStringEncode. Example: "a", a literal
      // backslash-n, "b" and a real line feed give a\nb\n. Because "." does not match a line feed,
      // a backslash at the end or before a real line feed is matched alone and becomes two
      // backslashes. Null is treated as empty.
      return Regex.Replace(value ?? string.Empty, @"\\.|[^\\]+|\\", m => m.Value.Length == 2 && m.Value[0] == '\\' ? m.Value : HttpUtility.JavaScriptStringEncode(m.Value));
    }
  }
}
