namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This class is used for adding validation rules regarding the model and its value nodes.
    /// </summary>
    [Serializable()]
    public class LanguageSearchQueryQueryParametersModelValidator : LanguageSearchQueryQueryParametersModelValidatorGenerated
    {
    }
}
