namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This class represents the collection in the LanguageSearchQueryQueryParametersModel model
    /// </summary>
    [Serializable()]
    public class LanguageSearchQueryQueryParametersModelValueNodeCollectionValueNode : LanguageSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
