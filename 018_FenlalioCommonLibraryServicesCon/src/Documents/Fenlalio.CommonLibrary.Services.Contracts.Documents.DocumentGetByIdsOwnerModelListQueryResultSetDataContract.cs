/*
 * Gives the generated owner-row contract the wire name
 * DocumentGetByIdsOwnerModelListQueryResultSet in the Documents namespace, replacing the default
 * class-based name. It adds no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Generated;
    using System.Runtime.Serialization;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    [System.Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents", Name = "DocumentGetByIdsOwnerModelListQueryResultSet")]
    public class DocumentGetByIdsOwnerModelListQueryResultSetDataContract : DocumentGetByIdsOwnerModelListQueryResultSetDataContractGenerated
    {
        public DocumentGetByIdsOwnerModelListQueryResultSetDataContract() { }
    }
}
