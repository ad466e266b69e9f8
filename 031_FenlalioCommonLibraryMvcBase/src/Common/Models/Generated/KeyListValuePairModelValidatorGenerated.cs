/*
 * Supplies the validation hook for KeyListValuePairModel; OnValidate checks nothing and returns
 * true for any node, so every key list pair passes validation.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class KeyListValuePairModelValidatorGenerated
        : NodeValidator<KeyListValuePairModel>
    {
        #region Protected Methods

        protected override bool OnValidate(KeyListValuePairModel node)
        {
            var isValid = true;
            return isValid;
        }

        #endregion
    }
}
