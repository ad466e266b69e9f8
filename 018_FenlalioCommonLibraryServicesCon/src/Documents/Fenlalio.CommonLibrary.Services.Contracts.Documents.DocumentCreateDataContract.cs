namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Generated;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the data needed to create a <see cref="DocumentDataContract">Document</see>.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents", Name = "DocumentCreate")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    public class DocumentCreateDataContract : DocumentCreateDataContractGenerated
    {
    }
}
