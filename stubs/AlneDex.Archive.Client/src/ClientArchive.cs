// Stand-in for the AlneDex Archive product's client: the archive service is not available here, so
// temp files live in the local folder named by the "MagicBucket" app setting (joined by plain
// concatenation, as the callers do). Only the members this project calls.
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using AlneDex.Services.Archive;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        private static string PathOf(string fileId)
        {
            return ConfigurationManager.AppSettings["MagicBucket"] + fileId;
        }

        /// <summary>Hash of the stored file's bytes, as Base64.</summary>
        public string GetFileHash(string fileId, SignatureHelperHashType hashType)
        {
            HashAlgorithm algorithm;
            switch (hashType)
            {
                case SignatureHelperHashType.SHA256: algorithm = SHA256.Create(); break;
                case SignatureHelperHashType.MD5: algorithm = MD5.Create(); break;
                case SignatureHelperHashType.SHA1: algorithm = SHA1.Create(); break;
                default: throw new NotSupportedException("Hash type not supported by the archive stand-in: " + hashType);
            }
            using (algorithm)
            using (var stream = File.OpenRead(PathOf(fileId)))
            {
                return Convert.ToBase64String(algorithm.ComputeHash(stream));
            }
        }

        /// <summary>Registers a file already written to the bucket; true when it is there.</summary>
        public bool StoreTempFile(string fileHashName, string userCode, string companyCode, bool validateWithDB)
        {
            return File.Exists(PathOf(fileHashName));
        }

        /// <summary>Writes the bytes to the bucket and returns the file id (MD5 hex of the content followed by MD5 hex of the name).</summary>
        public string StoreTempFileFromByteArr(string fileName, byte[] data, string userCode, string companyCode)
        {
            string fileId = Md5Hex(data) + Md5Hex(Encoding.UTF8.GetBytes(fileName));
            File.WriteAllBytes(PathOf(fileId), data);
            return fileId;
        }

        public byte[] RetrieveTempFileData(string fileId, string userCode, string companyCode)
        {
            return File.ReadAllBytes(PathOf(fileId));
        }

        private static string Md5Hex(byte[] data)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", string.Empty);
            }
        }
    }
}
