/*
 * Declares the abstract base for a value node that holds a collection of management-model value
 * nodes, with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageManagementModelValueNode, HorizontalLanguageManagementModel>
    {
    }
}
