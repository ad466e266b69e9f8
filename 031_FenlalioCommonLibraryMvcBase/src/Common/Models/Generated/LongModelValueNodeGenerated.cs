/*
 * Declares the abstract value node that wraps a single LongModel entity inside the tree. Both
 * constructors only forward to MVCEntityModelValueNodeBase.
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
    public abstract class LongModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModel>
    {
        #region Ctors

        public LongModelValueNodeGenerated() :
            base() { }
        /// <summary>
        /// Hands the given model straight to the base constructor, with no checks of its own.
        /// </summary>
        public LongModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModel value) :
            base(value) { }

        #endregion
    }
}
