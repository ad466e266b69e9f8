using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// ContractDocumentsConfidentialityManagementModel "InAdminModeSelectorModel" include creator for "ContractDocumentsConfidentialityManagementModelMain" include element
    /// </summary>
    public class ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreator : ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated
    {
        /// <summary>
        /// Constructor. Receives the parent model and sets <see cref="ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated.ParentModel"/> property.
        /// </summary>
        /// <param name="parentModel">Parent view model</param>
        public ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreator(ContractDocumentsConfidentialityManagementModel parentModel) : base(parentModel)
        {
        }
       
    }
}
