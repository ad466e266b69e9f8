/*
 * Reply to the get-by-id request. Its body holds a single FileDataContract in QueryResult, which
 * stays null until something assigns it.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class FileGetByIdResponseMessage : FileGetByIdResponseMessageGenerated
    {
        #region Construction
        public FileGetByIdResponseMessage() : base()
        {
        }
        #endregion
    }
}
