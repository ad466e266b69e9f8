/*
 * Supplies the abstract value-node base that holds a HorizontalLanguageEditModel inside the tree
 * model. Both constructors only forward to MVCModelValueNodeBase, and
 * HorizontalLanguageEditModelValueNode repeats the same two signatures.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class HorizontalLanguageEditModelValueNodeGenerated : MVCModelValueNodeBase<HorizontalLanguageEditModel>
    {

        /// <summary>
        /// Leaves the value as the base's parameterless constructor sets it.
        /// </summary>
        public HorizontalLanguageEditModelValueNodeGenerated() : base()
        {
            
        }

        /// <summary>
        /// Hands the given edit model to the base constructor unchanged.
        /// </summary>
        public HorizontalLanguageEditModelValueNodeGenerated(HorizontalLanguageEditModel value) : base(value)
        {
            
        }
    }
}
