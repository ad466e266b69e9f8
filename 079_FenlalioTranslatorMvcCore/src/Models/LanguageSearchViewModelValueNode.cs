namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This class is used as the root node in the collection object LanguageSearchViewModel
    /// </summary>
    [Serializable()]
    public class LanguageSearchViewModelValueNode : LanguageSearchViewModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Both constructors only forward to the generated base.
        /// </summary>
        public LanguageSearchViewModelValueNode() : 
                base()
        {
        }
        
        /// <summary>
        /// The given view model becomes the node's value through the base class. Nothing more is
        /// done here.
        /// </summary>
        public LanguageSearchViewModelValueNode(LanguageSearchViewModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
