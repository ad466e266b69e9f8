/*
 * Wraps a HorizontalLanguageManagementModel as a value node. One constructor starts empty and the
 * other takes the model as its initial value; both only forward to MVCModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.Translator.Mvc.Core.Models;

using System;
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageManagementModelValueNodeGenerated : MVCModelValueNodeBase<HorizontalLanguageManagementModel>
    {
        public HorizontalLanguageManagementModelValueNodeGenerated() : base() { }

        public HorizontalLanguageManagementModelValueNodeGenerated(HorizontalLanguageManagementModel value) : base(value)
        {

        }
    }
}
