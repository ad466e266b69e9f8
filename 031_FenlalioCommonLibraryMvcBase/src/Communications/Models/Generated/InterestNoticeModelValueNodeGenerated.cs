namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

    /// <summary>
    /// A ValueNode object of type InterestNoticeModel
    /// </summary>
    [Serializable]
    public abstract class InterestNoticeModelValueNodeGenerated : MVCEntityModelValueNodeBase<InterestNoticeModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InterestNoticeModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Initial value</param>
        public InterestNoticeModelValueNodeGenerated(InterestNoticeModel value) : base(value)
        {
        }
    }
}
