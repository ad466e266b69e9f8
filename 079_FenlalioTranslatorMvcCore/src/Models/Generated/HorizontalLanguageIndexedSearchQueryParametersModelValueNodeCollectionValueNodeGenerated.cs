/*
 * Declares a serializable abstract type that fixes MVCModelValueNodeCollectionBase to
 * HorizontalLanguageIndexedSearchQueryParametersModelValueNode items carrying
 * HorizontalLanguageIndexedSearchQueryParametersModel values. It adds no members, so its behaviour
 * is wholly that base's.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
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
    public abstract class HorizontalLanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageIndexedSearchQueryParametersModelValueNode, HorizontalLanguageIndexedSearchQueryParametersModel>
    {
    }
}
