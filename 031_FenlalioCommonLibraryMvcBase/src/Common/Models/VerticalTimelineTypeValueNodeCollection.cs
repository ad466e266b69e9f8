/*
 * Collection node of VerticalTimelineTypeValueNode items with nullable
 * VerticalTimelineTypeDataContract item values. It only chains to the
 * PrimitiveValueNodeCollectionBase constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class VerticalTimelineTypeValueNodeCollection : MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<VerticalTimelineTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract?>
    {
        #region Constructor
        public VerticalTimelineTypeValueNodeCollection()
            : base()
        {
        }
        #endregion // Constructor
    }
}
