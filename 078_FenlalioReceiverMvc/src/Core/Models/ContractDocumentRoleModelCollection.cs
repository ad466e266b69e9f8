/*
 * Concrete node type holding ContractDocumentRoleModel items; its behavior comes from
 * ContractDocumentRoleModelCollectionGenerated, and its empty constructor adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ContractDocumentRoleModelCollection : ContractDocumentRoleModelCollectionGenerated
    {
        #region IMPLEMENTATION
        public ContractDocumentRoleModelCollection()
        {
        }
        #endregion
    }
}
