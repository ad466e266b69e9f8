/*
 * Collection node of VerticalTimelinePositionValueNode items whose item values are the nullable
 * VerticalTimelinePositionDataContract. All behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class VerticalTimelinePositionValueNodeCollection : MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<VerticalTimelinePositionValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract?>
    {
        #region Constructor
        public VerticalTimelinePositionValueNodeCollection()
            : base()
        {
        }
        #endregion // Constructor
    }
}
