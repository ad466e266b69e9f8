/*
 * Reply message for the allowed-list request. It adds no members, so its body is the base's
 * QueryResult list of FileExtensionDataContract items.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileExtensionAllowedListResponseMessage : FileExtensionAllowedListResponseMessageGenerated
    {
        #region Construction
        public FileExtensionAllowedListResponseMessage() : base()
        {
        }
        #endregion
    }
}
