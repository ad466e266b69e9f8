namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// This is a generated class. Add your custom code in the user file that this class derives from.
    /// </summary>
    [Serializable]
    public abstract class RFC3161TSAModelValueNodeGenerated : MVCEntityModelValueNodeBase<RFC3161TSAModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated.RFC3161TSAModelValueNodeGenerated"/> class.
        /// </summary>
        public RFC3161TSAModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated.RFC3161TSAModelValueNodeGenerated"/> class.
        /// </summary>
        public RFC3161TSAModelValueNodeGenerated(RFC3161TSAModel value)
            : base(value)
        {
        }
    }
}
