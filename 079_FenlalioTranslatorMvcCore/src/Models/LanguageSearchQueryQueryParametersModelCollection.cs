namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This class is used as the root node in the collection object LanguageSearchQueryQueryParametersModel
    /// </summary>
    [Serializable()]
    public class LanguageSearchQueryQueryParametersModelCollection : LanguageSearchQueryQueryParametersModelCollectionGenerated
    {
    }
}
