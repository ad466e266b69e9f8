/*
 * Streams an archived file to the browser, or writes a script that shows an error dialog.
 * IndexInternal picks one of four archive lookups from the model's flags. GetRepositoryPath turns
 * the model's key into a path under the configured repository. File then sends that path with a
 * download name and a registry-derived MIME type, and completes the request. Any failure,
 * including a key that resolves outside the repository, is logged and reported through the same
 * dialog script with a not-found message.
 */
using AlneDex.Archive.Client;
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
namespace Fenlalio.CommonLibrary.MvcBase.Archive.Controllers
{
    public class RetrieveFileController : Controllers.Generated.RetrieveFileControllerGenerated
    {
        /// <summary>
        /// Generates the file.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult IndexInternal()
        {
            base.IndexInternal();
            var mimeType = string.Empty;
            var fileName = string.Empty;

            var path = string.Empty;

            try
            {
                // Access is checked before any archive call; without it no lookup runs and the
                // access-error dialog is written instead.
                if (Model.HasAccess.Value.Value)
                {
                    var archive = new ClientArchive();

                    if (Model.IsTempFile.Value.Value)
                    {
                        // Temp files are tried by document identifier first when one is set; if it
                        // is empty or that lookup fails, a second lookup by the current user code
                        // and company code runs before giving up.
                        if (!string.IsNullOrEmpty(Model.DocUniqueIdentifier.Value) && archive.RetrieveTempFile(Model.Key.Value, Model.DocUniqueIdentifier.Value))
                            path = GetRepositoryPath(Model.Key.Value);
                        else if (archive.RetrieveTempFile(Model.Key.Value, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode))
                            path = GetRepositoryPath(Model.Key.Value);
                        else
                            throw new Exception("Could not find file in Archive.");
                    }
                    else if (Model.IsPublicFile.Value.Value)
                    {
                        if (archive.RetrievePublicFile(Model.Key.Value))
                            path = GetRepositoryPath(Model.Key.Value);
                        else
                            throw new Exception("Could not find file in Archive.");
                    }
                    else if (Model.IsAsyncFile.Value.Value)
                    {
                        // Async files have no fallback: an empty DocUniqueIdentifier goes straight
                        // to the exception.
                        if (!string.IsNullOrEmpty(Model.DocUniqueIdentifier.Value) && archive.RetrieveAsyncFile(Model.Key.Value, Model.DocUniqueIdentifier.Value))
                            path = GetRepositoryPath(Model.Key.Value);
                        else
                            throw new Exception("Could not find file in Archive.");
                    }
                    else if (archive.RetrieveFile(Model.Key.Value, GetList(Model.OwnerCodes.Value), GetList(Model.OwnerTypes.Value), true))
                        path = GetRepositoryPath(Model.Key.Value);
                    else
                        throw new Exception("Could not find file in Archive.");

                    // The MIME type is looked up only when a download name is given; otherwise
                    // both stay empty and File sets neither Content-Disposition nor ContentType.
                    if (Model.Filename.HasValue && Model.Filename.Value.Length > 0)
                    {
                        fileName = Model.Filename.Value;
                        mimeType = GetMimeType(fileName);
                    }

                    // File writes the response itself and returns nothing, so execution still
                    // falls through to the EmptyResult below.
                    File(path, mimeType, fileName);
                }
                else
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        var dialogTitle = "'" + Helpers.CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value + "'";
                        var message = "'" + Helpers.CommonLibrarySentences.DocumentsMessages.FileAccessError.Value + "'";
                        var goBack = "\"GoBackorClose()\"";

                        var script = new StringBuilder();
                        // DisplayAlert receives the quoted title and message, the literal true,
                        // the GoBackorClose() handler in double quotes and three null arguments.
                        script.Append(string.Format("<script type=\"text/javascript\">DisplayAlert({0}, {1}, {2}, {3}, {4}, {5}, {6});</script>", dialogTitle, message, bool.TrueString.ToLower(), goBack, "null", "null", "null"));

                        writer.Write(script.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors thrown anywhere above, including the path check in GetRepositoryPath, end
                // here and get the DocumentNotFound message rather than FileAccessError.
                LogHelper.Instance.Error(ex);

                using (var writer = CreateHtmlTextWriter())
                {
                    var dialogTitle = "'" + Helpers.CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value + "'";
                    var message = "'" + Helpers.CommonLibrarySentences.DocumentsMessages.DocumentNotFound.Value + "'";
                    var goBack = "\"GoBackorClose()\"";

                    var script = new StringBuilder();
                    script.Append(string.Format("<script type=\"text/javascript\">DisplayAlert({0}, {1}, {2}, {3}, {4}, {5}, {6});</script>", dialogTitle, message, bool.TrueString.ToLower(), goBack, "null", "null", "null"));

                    writer.Write(script.ToString());
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Concatenates the Repository app setting and the key, then normalises both the base and
        /// the result with Path.GetFullPath and requires the result to start with the base,
        /// ignoring case. With Repository "C:\Repo\" and key "a.pdf" it returns "C:\Repo\a.pdf";
        /// key "..\x.pdf" resolves to "C:\x.pdf" and throws. An empty setting makes the current
        /// directory the base, and the unnormalised concatenation is what is returned.
        /// </summary>
        private static string GetRepositoryPath(string key)
        {
            var repository = ConfigurationManager.AppSettings["Repository"];
            var path = repository + key;
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(repository) ? "." + Path.DirectorySeparatorChar : repository);
            var fullPath = Path.GetFullPath(path);

            // The length test rejects a key that resolves to the repository directory itself, such
            // as an empty key.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) || fullPath.Length == basePath.Length)
                throw new Exception("Could not find file in Archive.");

            return path;
        }

        /// <summary>
        /// Copies each child string, by index, into an array of the same size; an empty collection
        /// yields an empty array.
        /// </summary>
        private string[] GetList(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode> values)
        {
            var codes = new string[values.ChildNodesCount];
            for (var i = 0; i < codes.Length; i++)
                codes[i] = values[i].Value;

            return codes;
        }

        /// <summary>
        /// Headers are set before TransmitFile sends the file, and CompleteRequest then tells
        /// ASP.NET to skip the rest of the request pipeline.
        /// </summary>
        private void File(string path, string mimeType, string filename)
        {
            if (!string.IsNullOrEmpty(filename))
            {
                var headerValue = GetFileAttachmentHeaderValue(filename);
                Response.AddHeader("Content-Disposition", headerValue);
            }

            if (!string.IsNullOrEmpty(mimeType))
            {
                Response.ContentType = mimeType;
            }

            Response.TransmitFile(path);
            HttpContext.ApplicationInstance.CompleteRequest();
        }

        /// <summary>
        /// Creates Content-Disposition string header value to download the file with name containing non ASCII
        /// character. Each space separated part of the name is URL encoded.
        /// </summary>
        /// <param name="filename">Value to be used in Content-Disposition HTTP header.</param>
        /// <returns>String value of Content-Disposition header.</returns>
        private string GetFileAttachmentHeaderValue(string filename)
        {
            StringBuilder sb = new StringBuilder();
            // Runs of spaces collapse to one because empty entries are dropped, so "my  report
            // é.pdf" becomes my report %c3%a9.pdf inside the quotes; UrlEncode encodes as UTF-8.
            string[] strarr = filename.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < strarr.Length; i++)
            {
                sb.Append(System.Web.HttpUtility.UrlEncode(strarr[i]));
                if (i < strarr.Length - 1)
                    sb.Append(" ");
            }

            return string.Format("attachment; filename=\"{0}\"", sb.ToString());
        }
        /// <summary>
        /// Builds a Content-Disposition value through System.Net.Mime.ContentDisposition, falling
        /// back to a hand-encoded RFC 2231 filename* form when that class throws FormatException.
        /// </summary>
        private static class ContentDispositionUtil
        {
            private const string _hexDigits = "0123456789ABCDEF";

            public static string GetHeaderValue(string fileName)
            {
                try
                {
                    var contentDisposition = new System.Net.Mime.ContentDisposition()
                    {
                        FileName = fileName
                    };

                    return contentDisposition.ToString();
                }
                catch (FormatException)
                {
                    return CreateRfc2231HeaderValue(fileName);
                }
            }

            /// <summary>
            /// Writes one byte as %XX in uppercase hex: 0xC3 (195) gives 195 &gt;&gt; 4 = 12, 'C',
            /// and 195 % 16 = 3, '3', so %C3.
            /// </summary>
            private static void AddByteToStringBuilder(byte b, StringBuilder builder)
            {
                builder.Append("%");
                var unsigned = (int)b;
                AddHexDigitToStringBuilder(unsigned >> 4, builder);
                AddHexDigitToStringBuilder(unsigned % 16, builder);
            }

            private static void AddHexDigitToStringBuilder(int digit, StringBuilder builder)
            {
                builder.Append(_hexDigits[digit]);
            }

            private static string CreateRfc2231HeaderValue(string filename)
            {
                // Each UTF-8 byte is either copied as an ASCII character or percent-encoded, so é
                // (C3 A9) yields attachment; filename*=UTF-8''%C3%A9 and a space becomes %20.
                StringBuilder builder = new StringBuilder("attachment; filename*=UTF-8''");
                foreach (var @byte in Encoding.UTF8.GetBytes(filename))
                {
                    if (IsByteValidHeaderValueCharacter(@byte))
                    {
                        builder.Append((char)@byte);
                    }
                    else
                    {
                        AddByteToStringBuilder(@byte, builder);
                    }
                }
                return builder.ToString();
            }

            // Set of valid characters does not include '%'.
            private static bool IsByteValidHeaderValueCharacter(byte b)
            {
                // Letters and digits pass through and the switch adds a few punctuation marks;
                // everything else, including space and every byte of 128 or above, is escaped.
                if (('0' <= b && b <= '9')
                    || ('a' <= b && b <= 'z')
                    || ('A' <= b && b <= 'Z'))
                {
                    // Digit | ALPHA
                    return true;
                }

                switch (b)
                {
                    case 33:  // <!>
                    case 36:  // <$>
                    case 38:  // <&>
                    case 43:  // <+>
                    case 45:  // <->
                    case 46:  // <.>
                    case 58:  // <:>
                    case 95:  // <_>
                    case 126: // <~>
                        return true;

                    default:
                        // Must be %-encoded with UTF-8
                        return false;
                }
            }
        }
        /// <summary>
        /// Looks up the lowercased extension, dot included (".pdf"), under HKEY_CLASSES_ROOT and
        /// uses its Content Type value; a missing key or value leaves application/unknown.
        /// </summary>
        private string GetMimeType(string fileName)
        {
            var mimeType = "application/unknown";
            var extension = Path.GetExtension(fileName).ToLower();
            var regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension);
            if (regKey != null && regKey.GetValue("Content Type") != null)
                mimeType = regKey.GetValue("Content Type").ToString();

            return mimeType;
        }
    }
}
