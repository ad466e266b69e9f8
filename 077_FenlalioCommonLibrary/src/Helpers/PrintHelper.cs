/*
 * Merges translation entries downloaded from several HTTP locations into one JSON array string.
 * The input is a JSON array of URLs; each URL must return a JSON array of entries with help text,
 * label, sentence code and tooltip. The entries are appended in URL order and serialized back to
 * JSON. Any failure on any URL aborts the whole merge with a new exception.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Helpers
{
    using Newtonsoft.Json;
    using System;
    using System.Net;
    using System.Text;
    public static class PrintHelper
    {
        #region Private Classes

        /// <summary>
        /// Shape of one downloaded entry, used only for JSON round-tripping; properties missing
        /// from a response stay null.
        /// </summary>
        private class TranslationNode
        {
            public string HelpText { get; set; }
            public string Label { get; set; }
            public string SentenceCode { get; set; }
            public string ToolTip { get; set; }
        }

        #endregion
        public static string GetSentencesFromFiles(string translationResourcePaths)
        {
            var translations = new List<TranslationNode>();

            // A null or empty input skips all downloads and returns "[]".
            if (!string.IsNullOrEmpty(translationResourcePaths))
            {
                var paths = JsonConvert.DeserializeObject<string[]>(translationResourcePaths);

                foreach (var translationPath in paths)
                {
                    try
                    {
                        var responseTxt = string.Empty;
                        var request = (HttpWebRequest)WebRequest.Create(translationPath);
                        var response = (HttpWebResponse)request.GetResponse();

                        using (var stream = new System.IO.StreamReader(response.GetResponseStream()))
                        {
                            responseTxt = stream.ReadToEnd();
                        }

                        translations.AddRange(JsonConvert.DeserializeObject<List<TranslationNode>>(responseTxt));
                    }
                    catch (Exception e)
                    {
                        // Records the failing URL under "file" in the caught exception's Data. The
                        // thrown exception carries only the text from GetAllMessagesAndStackTrace,
                        // not the original exception as an inner one.
                        e.Data.Add("file", translationPath);
                        var eMsg = new StringBuilder();
                        eMsg.AppendLine(e.GetAllMessagesAndStackTrace());
                        throw new Exception(eMsg.ToString());
                    }
                }
            }

            return JsonConvert.SerializeObject(translations);
        }
    }
}
