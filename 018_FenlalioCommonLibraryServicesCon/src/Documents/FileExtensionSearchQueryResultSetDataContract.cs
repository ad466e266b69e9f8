/*
 * One row of a file extension search result, named FileExtensionSearchQueryResultSet on the wire
 * and listed in FileExtensionSearchResponseMessage. It holds Id, Name, Extension, Icon and
 * Restricted, but not Code.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "FileExtensionSearchQueryResultSet", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionSearchQueryResultSetDataContract : FileExtensionSearchQueryResultSetDataContractGenerated
    {
    }
}
