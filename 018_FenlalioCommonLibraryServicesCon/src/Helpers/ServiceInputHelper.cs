/*
 * Stores a data contract in the archive as XML bytes and reads it back. SendToArchive serializes
 * the contract and names it from the contract's ToString text plus a fresh Guid. It returns the id
 * the archive client hands back. RetrieveFromArchive takes that id, fetches the bytes and
 * deserializes them with an XmlSerializer for the same DC.
 */
using System;
using System.Linq;
using System.Text;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Helpers
{
    /// <summary>
    /// Helper class used by external systems to collect data from the <typeparamref name="DC"/> to send to the archive
    /// </summary>
    /// <typeparam name="DC">The <see cref="EntityDataContract"/> class that will be sent to the archive</typeparam>
    public static class ServiceInputHelper<DC> where DC : EntityDataContract
    {
        /// <summary>
        /// Archive name format: the contract text, a dot, then the Guid.
        /// </summary>
        private const string NIEIDENTIFIER = "{0}.{1}";

        /// <summary>
        /// Sends a given <typeparamref name="DC"/> object to the archive.
        /// </summary>
        /// <param name="datacontract">The SOA data contract type <typeparamref name="DC"/> that wants to keep track of in archive</param>
        /// <returns>A <c>string</c> identifying the object that was sent</returns>
        public static string SendToArchive(DC datacontract)
        {
            UTF8Encoding encoding = new UTF8Encoding(true);
            string xmlData = datacontract.SerializeToXml(encoding);
            var data = encoding.GetBytes(xmlData);

            ClientArchive client = new ClientArchive();
            // Replace strips every hyphen in the whole string, the Guid's four and any in the
            // contract text; the new Guid makes each call's name distinct.
            string auxNIEIdentifier = string.Format(NIEIDENTIFIER, datacontract.ToString(), Guid.NewGuid()).Replace("-", "");

            var tempFileId = client.StoreNIEData(auxNIEIdentifier, data);
            return tempFileId;
        }

        /// <summary>
        /// Retrieves a <typeparamref name="DC"/> from the archive, given a <c>string</c> that identifies it
        /// </summary>
        /// <param name="fileId">The <c>string</c> that identifies the object wanted from the archive</param>
        /// <returns>A <typeparamref name="DC"/> object that corresponds with the identifier <c>string</c></returns>
        public static DC RetrieveFromArchive(string fileId)
        { 
            ClientArchive client = new ClientArchive();
            var data = client.RetrieveNIEData(fileId);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(DC));

            using (var ms = new System.IO.MemoryStream(data))
            {
                using (var sr = new System.IO.StreamReader(ms))
                {
                    // The StreamReader takes the encoding from a byte order mark if one is
                    // present, else UTF-8; "as" yields null when the deserialized object is not a
                    // DC.
                    return serializer.Deserialize(sr) as DC;
                }
            }
        }
    }
}
