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
    public abstract class Test_TabModelValueNodeGenerated : MVCModelValueNodeBase<Test_TabModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated.Test_TabModelValueNodeGenerated"/> class.
        /// </summary>
        public Test_TabModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated.Test_TabModelValueNodeGenerated"/> class.
        /// </summary>
        public Test_TabModelValueNodeGenerated(Test_TabModel value)
            : base(value)
        {
        }
    }
}
