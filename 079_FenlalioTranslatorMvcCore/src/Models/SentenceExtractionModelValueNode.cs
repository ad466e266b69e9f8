using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Contains an instance of <see cref="SentenceExtractionModel"/> and supports direct data binding. For internal use only.
    /// </summary>
    [Serializable]
    public partial class SentenceExtractionModelValueNode : SentenceExtractionModelValueNodeGenerated {
		/// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelValueNode">SentenceExtractionModelValueNode</see>, with a null value.  For internal use only.
        /// </summary>
        public SentenceExtractionModelValueNode() : 
                base() {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelValueNode">SentenceExtractionModelValueNode</see>. For internal use only.
        /// </summary>
        public SentenceExtractionModelValueNode(SentenceExtractionModel value) : 
                base(value) {
		}
           
    }
}
