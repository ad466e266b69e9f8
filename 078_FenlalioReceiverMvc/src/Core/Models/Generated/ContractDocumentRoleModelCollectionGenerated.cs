/*
 * Abstract base binding NodeBase to ContractDocumentRoleModel; its protected constructor only
 * calls the base, so it adds no state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ContractDocumentRoleModelCollectionGenerated : NodeBase<ContractDocumentRoleModel>
    {
        protected ContractDocumentRoleModelCollectionGenerated()
            : base()
        {
			
        }
    }
}
