/*
 * Closes the generic CUDListDataContract over the document create and update contracts, so the
 * serializer gets a concrete type. With no Name set, its contract name is the class name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Fenlalio.CommonLibrary.SOA;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocumentCUDListDataContract : CUDListDataContract<DocumentCreateDataContract, DocumentUpdateDataContract>
    {
    }
}
