#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Contains an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/> and supports direct data binding. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
		/// <summary>
        /// Initializes a new instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated">SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated</see>, with a null value.  For internal use only.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated() : 
                base() {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated">SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated</see>. For internal use only.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated(SentenceGetAllByLanguageAndGroupQueryParametersModel value) : 
                base(value) {
		}
           
    }
}
#pragma warning restore 1591
