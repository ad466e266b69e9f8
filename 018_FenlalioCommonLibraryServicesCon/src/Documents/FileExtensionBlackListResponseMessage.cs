/*
 * Reply message for the black-list request. It adds no members, so its body is the base's
 * QueryResult list of FileExtensionDataContract items.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileExtensionBlackListResponseMessage : FileExtensionBlackListResponseMessageGenerated
    {
        #region Construction
        public FileExtensionBlackListResponseMessage() : base()
        {
        }
        #endregion
    }
}
