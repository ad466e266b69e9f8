#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Contains a collection of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode"/>. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode,SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
        

        /// <summary>
        /// Initializes a new instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated">SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated</see>. For internal use only.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() {
        }
    }
}
#pragma warning restore 1591
