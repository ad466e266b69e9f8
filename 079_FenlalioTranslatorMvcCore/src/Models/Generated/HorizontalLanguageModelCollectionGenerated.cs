/*
 * Declares the abstract base for a collection of HorizontalLanguageModel nodes, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageModelCollectionGenerated : NodeBase<HorizontalLanguageModel>
    { 
    
    }
}
