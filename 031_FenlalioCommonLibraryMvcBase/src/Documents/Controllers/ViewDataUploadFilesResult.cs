/*
 * Data carrier for the outcome of one uploaded file: its identity, size and type, signature-file
 * links, URLs and delete method, and an error text with a numeric code. It has no logic; each
 * member is a public auto-property.
 */
using System.Web;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class ViewDataUploadFilesResult
    {
        public string name { get; set; }
        public string fileId { get; set; }

        public long size { get; set; }
        public string type { get; set; }

        public string description { get; set; }
        public string associatedSignatureFileId { get; set; }
        public string associatedSignatureFileName { get; set; }
        /// <summary>
        /// Held as a string, unlike size above, which is a long.
        /// </summary>
        public string associatedSignatureFileSize { get; set; }

        public string url { get; set; }
        public string delete_url { get; set; }

        public string thumbnail_url { get; set; }
        public string delete_type { get; set; }

        public string isSignatureFile { get; set; }
        public string error { get; set; }
        public int errorCode { get; set; }


        public bool saveToCompanyDocs { get; set; }
        public string docClassifDesc { get; set; }
    }
}
