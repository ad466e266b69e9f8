/*
 * Concrete value node for a collection of ContractDocumentRoleModelValueNode items; all of its
 * behavior comes from its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ContractDocumentRoleModelValueNodeCollectionValueNode : ContractDocumentRoleModelValueNodeCollectionValueNodeGenerated
    {
        public ContractDocumentRoleModelValueNodeCollectionValueNode()
        {
        }
    }
}
