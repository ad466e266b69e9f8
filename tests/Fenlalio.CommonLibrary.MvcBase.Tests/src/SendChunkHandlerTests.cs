using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// SendChunkHandler: the upload applet posts a file to the MagicBucket in chunks of ChunkSize KB
    /// (1 KB here); each post carries the file id, the chunk number and the chunk in base64, and the
    /// answer names the chunk the handler expects next.
    /// </summary>
    [TestFixture]
    public class SendChunkHandlerTests
    {
        static SendChunkHandlerTests()
        {
            // Under Mono, System.Web's runtime takes over the configuration system when it starts and
            // reads the web root's Web.config; it starts now and gets the settings App.config holds.
            var settings = new NameValueCollection(ConfigurationManager.AppSettings);
            var appPath = HttpRuntime.AppDomainAppVirtualPath;
            foreach (string key in settings)
                ConfigurationManager.AppSettings[key] = settings[key];
        }

        private static string Post(string fileId, long chunkNumber, byte[] chunk)
        {
            var query = "VB_hdnFileId=" + HttpUtility.UrlEncode(fileId) + "&VB_hdnChunkNumber=" + chunkNumber
                + "&VB_hdnBase64Data=" + HttpUtility.UrlEncode(Convert.ToBase64String(chunk));
            var output = new StringWriter();
            new SendChunkHandler().ProcessRequest(new HttpContext(new HttpRequest("", "http://localhost/SendChunk.axd", query), new HttpResponse(output)));
            return output.ToString();
        }

        // The chunk that is due is appended; a chunk sent again is not, and the answer still names
        // the next one due; a file that is not in the bucket (or lies outside it) gets -1.
        [TestCase(new[] { 0, 1 }, 2, 1500)]
        [TestCase(new[] { 0, 0 }, 1, 1024)]
        public void Chunk_IsAppendedOnlyWhenItIsTheOneDue(int[] chunksSent, int nextChunk, int storedLength)
        {
            Directory.CreateDirectory("data/MagicBucket");
            string fileId = Guid.NewGuid().ToString("N");
            File.WriteAllBytes(Path.Combine("data/MagicBucket", fileId), new byte[0]);
            string answer = null;

            foreach (int chunk in chunksSent)
                answer = Post(fileId, chunk, new byte[chunk == 0 ? 1024 : 476]);

            StringAssert.StartsWith("<SendChunkResponse result=\"" + nextChunk + "\"", answer);
            Assert.AreEqual(storedLength, new FileInfo(Path.Combine("data/MagicBucket", fileId)).Length);
        }

        [TestCase("not-uploaded")]
        [TestCase("../outside")]
        public void Chunk_ForAFileNotInTheBucket_IsRefused(string fileId)
        {
            Directory.CreateDirectory("data/MagicBucket");
            File.WriteAllBytes("data/outside", new byte[0]);

            StringAssert.StartsWith("<SendChunkResponse result=\"-1\"", Post(fileId, 0, new byte[10]));
            Assert.AreEqual(0, new FileInfo("data/outside").Length);
        }
    }
}
