/*
 * Concrete contract document role model; its fields, dirty tracking, cloning and validator all
 * come from ContractDocumentRoleModelGenerated, and its constructor adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ContractDocumentRoleModel : ContractDocumentRoleModelGenerated
    {
        #region IMPLEMENTATION
        public ContractDocumentRoleModel()
        {
        }
        #endregion
    }
}
