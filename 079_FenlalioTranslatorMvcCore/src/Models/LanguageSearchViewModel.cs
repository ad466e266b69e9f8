namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This class is used as the root class in the strongly typed model which represents the LanguageSearchViewModel model for the TreeMVC framework.<para />
    /// This class is used to customize the model as a whole, it can be done in two ways:<para />
    /// Implement functionality regarding how the model itself is constructed, by implementing the partial method OnCreateDefaults. This makes it possible<para />
    /// to add default values to child nodes dependent on external services e.g.<para />
    /// Implement all other functionality in this class, which requires external services etc. This makes it possible to control<para />
    /// the lifecycle of the service proxies, which will be handled by the generated method.<para />
    /// Functionality to control the lifecycle of service proxies can be implemented in the partial methods generated in order to have the implementation<para />
    /// follow the lifecycle of the model
    /// </summary>
    [Serializable()]
    public class LanguageSearchViewModel : LanguageSearchViewModelGenerated
    {
        /// <summary>
        /// Both values are passed through unchanged. Passing null makes InitAction read as Single
        /// and CurrentPerspective as Default.
        /// </summary>
        public LanguageSearchViewModel(System.Nullable<LanguageSearchViewInitActionEnum> initAction, System.Nullable<LanguageSearchViewPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
}
