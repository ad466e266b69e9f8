/*
 * Concrete page for the contract documents confidentiality screen. All control lookup happens in
 * the generated base's OnInit and InitControls, and this partial part adds nothing yet.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for ContractDocumentsConfidentialityManagementView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class ContractDocumentsConfidentialityManagementView : ContractDocumentsConfidentialityManagementViewGenerated
    {
        /// <summary>
        /// Only chains to the base constructor.
        /// </summary>
        public ContractDocumentsConfidentialityManagementView() : base()
        {
        }
    }
}
