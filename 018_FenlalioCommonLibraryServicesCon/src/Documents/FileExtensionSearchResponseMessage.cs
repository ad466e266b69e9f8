/*
 * Reply to the search request. It adds no members, so its body is the base's QueryResult list of
 * FileExtensionSearchQueryResultSetDataContract rows.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileExtensionSearchResponseMessage : FileExtensionSearchResponseMessageGenerated
    {
        #region Construction
        public FileExtensionSearchResponseMessage() : base()
        {
        }
        #endregion
    }
}
