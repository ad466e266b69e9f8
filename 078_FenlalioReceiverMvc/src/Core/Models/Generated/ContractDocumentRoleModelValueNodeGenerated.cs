/*
 * Abstract base binding MVCEntityModelValueNodeBase to ContractDocumentRoleModel; the
 * parameterless constructor gives an empty node, and the other hands the given model to the base
 * unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ContractDocumentRoleModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractDocumentRoleModel>
    {
        public ContractDocumentRoleModelValueNodeGenerated(): base()
        {
			
        }

        public ContractDocumentRoleModelValueNodeGenerated(ContractDocumentRoleModel value) : base(value)
        {
			
        }
    }
}
