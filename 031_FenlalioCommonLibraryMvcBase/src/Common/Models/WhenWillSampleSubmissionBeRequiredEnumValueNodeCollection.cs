/*
 * Collection node of WhenWillSampleSubmissionBeRequiredEnumValueNode items whose item value type
 * is the nullable enum contract. It declares only a constructor chaining to
 * PrimitiveValueNodeCollectionBase.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class WhenWillSampleSubmissionBeRequiredEnumValueNodeCollection : MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<WhenWillSampleSubmissionBeRequiredEnumValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract?>
    {
        #region Constructor
        public WhenWillSampleSubmissionBeRequiredEnumValueNodeCollection()
            : base()
        {
        }
        #endregion // Constructor
    }
}
