/*
 * Declares the abstract value node that wraps a single LongValuePairModel entity inside the tree.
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
    public abstract class LongValuePairModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel>
    {
        #region Ctors

        public LongValuePairModelValueNodeGenerated() :
            base() { }
        /// <summary>
        /// Hands the given pair model straight to the base constructor, with no checks of its own.
        /// </summary>
        public LongValuePairModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel value) :
            base(value) { }

        #endregion
    }
}
