/*
 * Declares the abstract value node that wraps a single LogOutModel inside the tree. Both
 * constructors only forward to MVCModelValueNodeBase.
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
    public abstract class LogOutModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LogOutModel>
    {
        #region Ctors

        public LogOutModelValueNodeGenerated() :
            base() { }
        /// <summary>
        /// Hands the given model straight to the base constructor, with no checks of its own.
        /// </summary>
        public LogOutModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.LogOutModel value) :
            base(value) { }

        #endregion
    }
}
