namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Generated;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a document.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents", Name = "Document")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    public class DocumentDataContract : DocumentDataContractGenerated
    {
    }
}
