namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

    /// <summary>
    /// A custom ValueNode object for InterestNoticeModel
    /// </summary>
    [Serializable]
    public class InterestNoticeModelValueNode : InterestNoticeModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InterestNoticeModelValueNode() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Initial value</param>
        public InterestNoticeModelValueNode(InterestNoticeModel value) : base(value)
        {
        }
    }
}
