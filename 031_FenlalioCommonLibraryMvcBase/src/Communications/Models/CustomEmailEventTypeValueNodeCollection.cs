/*
 * Typed collection of CustomEmailEventTypeValueNode items carrying nullable
 * CustomEmailEventTypeDataContract values; every member comes from
 * PrimitiveValueNodeCollectionBase, and the constructor adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomEmailEventTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CustomEmailEventTypeValueNode, CustomEmailEventTypeDataContract?>
    {
        #region Constructors

        public CustomEmailEventTypeValueNodeCollection()
        {
        }

        #endregion
    }
}
