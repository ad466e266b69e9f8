/*
 * Declares the base for a value node holding a single KeyListValuePairModel: one constructor
 * leaves it empty, the other wraps a given model, and both pass straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class KeyListValuePairModelValueNodeGenerated
        : MVCEntityModelValueNodeBase<KeyListValuePairModel>
    {
        #region Public Methods
        public KeyListValuePairModelValueNodeGenerated() : base() {}
        public KeyListValuePairModelValueNodeGenerated(KeyListValuePairModel value)
            : base(value)
        {
        }

        #endregion

    }
}
