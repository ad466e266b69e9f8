/*
 * Provides the concrete key list pair model that the generated Clone creates; its constructor only
 * runs the generated one, which builds both child nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyListValuePairModel
        : KeyListValuePairModelGenerated
    {
        #region Constructors

        public KeyListValuePairModel()
            : base()
        {
        }


        #endregion
    }
}
