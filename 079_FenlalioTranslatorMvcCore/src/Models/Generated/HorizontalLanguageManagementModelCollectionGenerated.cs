/*
 * Declares the abstract base for a collection of management models, built on NodeBase of
 * HorizontalLanguageManagementModel, with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageManagementModelCollectionGenerated : NodeBase<HorizontalLanguageManagementModel>
    { 
    
    }
}
