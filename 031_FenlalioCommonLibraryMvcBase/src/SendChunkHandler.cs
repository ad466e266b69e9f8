/*
 * Takes one base64 chunk of an upload per request and appends it to the file named by the
 * request's id in the configured repository directory. It appends only when the chunk number
 * equals the count of chunks already on disk. It replies with the next chunk number it expects, or
 * -1 when the file is missing or outside the repository, and logs sizes and timings.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase
{
    public class SendChunkHandler : IHttpHandler
    {
        private static DirectoryInfo repository = new DirectoryInfo(ConfigurationManager.AppSettings["MagicBucket"]);

        /// <summary>
        /// One static lock serializes appends across all requests and files, so two requests cannot
        /// both pass the chunk check for the same file length.
        /// </summary>
        private static readonly object appendLock = new object();

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            StringBuilder buffer = new StringBuilder();

            buffer.Append("SendChunkInternal");
            buffer.Append(" -- ");
            buffer.Append("ReceivedBytes=" + context.Request.ContentLength + "bytes");

            Stopwatch timer = new Stopwatch();
            timer.Start();

            string fileId = context.Request["VB_hdnFileId"];
            long chunkNumber = Convert.ToInt64(context.Request["VB_hdnChunkNumber"]);
            buffer.Append(" -- ");
            buffer.Append("ChunkNumber=" + chunkNumber);
            long neededChunkNumber = -1;

            FileInfo file = new FileInfo(repository.FullName + @"\" + fileId);
            if (IsInsideRepository(file) && file.Exists)
            {
                lock (appendLock)
                {
                    // Refresh re-reads the length after the lock is taken, because the Exists
                    // check cached it and another request may have appended in the meantime. With
                    // a chunk size of 4, a length of 8 expects chunk 2 and a length of 9 expects
                    // chunk 3.
                    file.Refresh();
                    neededChunkNumber = Convert.ToInt64(Math.Ceiling(file.Length / Convert.ToDouble(CommonSettings.ChunkSize)));
                    // A mismatched chunk is dropped without being written, and the reply tells the
                    // client which number to send next.
                    if (chunkNumber == neededChunkNumber)
                    {
                        byte[] chunkData = Convert.FromBase64String(context.Request["VB_hdnBase64Data"]);
                        using (FileStream stream = new FileStream(file.FullName, FileMode.Append, FileAccess.Write, FileShare.None, CommonSettings.ChunkSize))
                            stream.Write(chunkData, 0, chunkData.Length);

                        neededChunkNumber++;
                    }
                }
            }

            long writeDuration = timer.ElapsedMilliseconds;
            buffer.Append(" -- ");
            buffer.Append("Write Duration=" + writeDuration + "ms");

            buffer.Append(" -- ");
            buffer.Append("NeededChunkNumber=" + neededChunkNumber);

            context.Response.Write("<SendChunkResponse result=\"" + neededChunkNumber + "\" duration=\"" + writeDuration + "\" />");

            timer.Stop();
            writeDuration = timer.ElapsedMilliseconds;

            buffer.Append(" -- ");
            buffer.Append("Method duration=" + writeDuration + "ms");

            LogHelper.Instance.Debug(buffer.ToString());
        }

        private static bool IsInsideRepository(FileInfo file)
        {
            // Appending the separator stops a sibling folder whose name merely starts with the
            // repository's name from matching the prefix.
            string basePath = repository.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return file.FullName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
