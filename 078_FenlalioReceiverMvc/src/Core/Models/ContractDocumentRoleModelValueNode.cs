/*
 * Value node wrapping a single ContractDocumentRoleModel, so a role model can sit inside another
 * node tree; both constructors pass straight through to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ContractDocumentRoleModelValueNode : ContractDocumentRoleModelValueNodeGenerated
    {
        #region IMPLEMENTATION
        public ContractDocumentRoleModelValueNode()
        {
        }

        public ContractDocumentRoleModelValueNode(ContractDocumentRoleModel value) : base(value)
        {
        }
        #endregion
    }
}
