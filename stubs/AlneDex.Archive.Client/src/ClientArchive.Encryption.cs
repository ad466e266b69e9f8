// Stand-in for the AlneDex Archive client: the file encryption that part 043 (reply envelope
// encryption agent) calls. Encryption is done by the archive service with keys this deployment does
// not have, so the call fails as the service does when it cannot be reached.
using System;
using System.Collections.Generic;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        /// <summary>Encrypts the files (file id to name) of a reply and returns each file id with its
        /// ciphered file id.</summary>
        public Dictionary<string, string> EncryptFiles(Dictionary<string, string> filesIdName, string procedureRequestUID, string userCode, string companyCode, string buyerPPI, string supplierPPI, string replyUID, string replyClassName)
        {
            throw new InvalidOperationException("The AlneDex Archive encryption service is not available in this deployment (ClientArchive.EncryptFiles).");
        }
    }
}
