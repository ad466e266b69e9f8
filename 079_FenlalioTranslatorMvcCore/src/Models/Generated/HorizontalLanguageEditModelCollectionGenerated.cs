/*
 * Declares a serializable abstract type over NodeBase<HorizontalLanguageEditModel> that adds no
 * members of its own, so everything it offers comes from that base.
 * HorizontalLanguageEditModelCollection derives from it and adds only a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class HorizontalLanguageEditModelCollectionGenerated : NodeBase<HorizontalLanguageEditModel>
    {
    }
}
