using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Contains a collection of <see cref="SentenceExtractionModelValueNode"/>. For internal use only.
    /// </summary>
    [Serializable]
    public partial class SentenceExtractionModelValueNodeCollectionValueNode : SentenceExtractionModelValueNodeCollectionValueNodeGenerated {
        
        /// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelValueNodeCollectionValueNode">SentenceExtractionModelValueNodeCollectionValueNode</see>. For internal use only.
        /// </summary>
        public SentenceExtractionModelValueNodeCollectionValueNode() : base() {
        }
    }
}
