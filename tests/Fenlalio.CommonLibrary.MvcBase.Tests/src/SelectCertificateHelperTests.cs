using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// The certificate screens' messages are written into single-quoted script strings; an
    /// apostrophe in a translation stays inside its string, and the messages' "\n" line breaks
    /// still break the line.
    /// </summary>
    [TestFixture]
    public class SelectCertificateHelperTests
    {
        [Test]
        public void AnApostropheInAMessageStaysInsideItsString()
        {
            var keys = new[] { "TokenMessage", "SELDefaultOption", "NoCertificates", "NotValidSign", "NotValidAuthenticate", "NotValidCompanyRegister", "Unable", "Revoked", "Expired", "UnknownSign", "UnknownAuthenticate", "UnknownCompanyRegister", "WrongPassword", "UploadingP1", "UploadingP2", "UploadingP3", "UploadingP4", "UploadingP5", "Signing", "ChunkError", "CalcHashP1", "CalcHashP2", "NeedsJava", "UploadNeedsJava", "SigningDocumentsFailed", "SigningFailed" };
            Dictionary<string, string> values = keys.ToDictionary(k => k, k => "Text");
            values["WrongPassword"] = "Le mot de passe de l'utilisateur est incorrect.\\n\\nEssayez encore.";

            string script = SelectCertificateHelper.GetSelectcertificateMessagesJavascript(values);

            StringAssert.Contains("var wrongPassword = 'Le mot de passe de l\\u0027utilisateur est incorrect.\\n\\nEssayez encore.';", script);
        }
    }
}
