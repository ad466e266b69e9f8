/*
 * A serializable collection of BTBillingStateValueNode items keyed on the nullable enum value. All
 * of its behaviour comes from the generic primitive collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class BTBillingStateValueNodeCollection : PrimitiveValueNodeCollectionBase<BTBillingStateValueNode, BTBillingStateDataContract?>
    {
        public BTBillingStateValueNodeCollection() : base() { }
    }
}
