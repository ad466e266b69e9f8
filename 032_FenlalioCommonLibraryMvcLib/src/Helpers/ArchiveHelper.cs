/*
 * Builds archive URLs as strings. MVCHelper.WriteUrl writes into a StringWriter backed by a
 * StringBuilder, and the text is then read back. GetRetrieveFileURL passes the document id and
 * source flags as route parameters. GetShowFileURL writes a base URL and appends the caller's text
 * as given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public class ArchiveHelper
    {
        public static string GetRetrieveFileURL(long documentID, bool getDocFromCommunity = false, bool getDocFromPaymentGateway = false, string docUniqueIdentifier = null)
        {
            string result = "";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.IO.TextWriter tw = new System.IO.StringWriter(sb);

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DocumentId", documentID);
            parameters.Add("InCommunity", getDocFromCommunity);
            parameters.Add("InPaymentGateway", getDocFromPaymentGateway);
            parameters.Add("DocUniqueIdentifier", docUniqueIdentifier);

            // All four keys are always added, even when docUniqueIdentifier is null, so how a null
            // value is rendered is left to WriteUrl.
            MVCHelper.WriteUrl(tw, null, "Archive", "RetrieveFile", "Index", parameters, false, null);

            result = tw.ToString();

            tw.Close();
            return result;
        }

        public static string GetShowFileURL(string showFileURLParameters)
        {
            string result = "";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.IO.TextWriter tw = new System.IO.StringWriter(sb);

            MVCHelper.WriteUrl(tw, null, "Archive", "ShowFile", "Index", false);
            // Appended verbatim right after the base URL; no separator or encoding is added here.
            tw.Write(showFileURLParameters);

            result = tw.ToString();

            tw.Close();
            return result;
        }
    }
}
