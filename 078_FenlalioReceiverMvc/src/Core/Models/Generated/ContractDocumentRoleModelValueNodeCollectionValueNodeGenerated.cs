/*
 * Abstract base binding MVCEntityModelValueNodeCollectionBase to
 * ContractDocumentRoleModelValueNode items holding ContractDocumentRoleModel values; its
 * constructor adds no state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ContractDocumentRoleModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractDocumentRoleModelValueNode, ContractDocumentRoleModel>
    {
        protected ContractDocumentRoleModelValueNodeCollectionValueNodeGenerated()
        {
			
        }
    }
}
