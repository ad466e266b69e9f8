/*
 * Declares the abstract value node that wraps a single LovMasterItemModel entity inside the tree.
 * Both constructors only forward to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class LovMasterItemModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel>
    {
        #region Ctors

        public LovMasterItemModelValueNodeGenerated() :
            base() { }
        /// <summary>
        /// Hands the given item model straight to the base constructor, with no checks of its own.
        /// </summary>
        public LovMasterItemModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel value) :
            base(value) { }

        #endregion
    }
}
