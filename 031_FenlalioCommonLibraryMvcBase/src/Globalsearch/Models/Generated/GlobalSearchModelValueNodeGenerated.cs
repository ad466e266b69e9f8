using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated {
    /// <summary>
    /// GlobalSearchModel custom value node base
    /// </summary>
    [Serializable]
    public abstract class GlobalSearchModelValueNodeGenerated : MVCModelValueNodeBase<GlobalSearchModel> {

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModelValueNodeGenerated"/> class.
        /// </summary>
        public GlobalSearchModelValueNodeGenerated() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GlobalSearchModelValueNodeGenerated(GlobalSearchModel value) : base(value) { }
    }
}
