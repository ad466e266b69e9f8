using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Holds the query parameters for <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel" />s. For internal use only.
    /// </summary>
    [Serializable]
    public partial class SentenceGetAllByLanguageAndGroupQueryParametersModel : SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated {
        /// <summary>
        /// Initializes a new instance of the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel">SentenceGetAllByLanguageAndGroupQueryParametersModel</see>. For internal use only.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModel() : base() {
        }
    }
}
