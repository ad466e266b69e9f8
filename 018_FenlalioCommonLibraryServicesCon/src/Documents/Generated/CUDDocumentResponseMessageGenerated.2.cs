using AlneDex.Archive.Client;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Response data contract for document CUD data operations.
    /// </summary>
    [MessageContract]
    public partial class CUDDocumentResponseMessageGenerated
    {
    }
}
