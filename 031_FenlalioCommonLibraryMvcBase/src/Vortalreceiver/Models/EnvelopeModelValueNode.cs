using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{

    /// <summary>
    /// Represents the value node for an EnvelopeModel type.
    /// </summary>
    [Serializable]
    public partial class EnvelopeModelValueNode : EnvelopeModelValueNodeGenerated
    {
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="EnvelopeModelValueNode"/> class.
        /// </summary>
        public EnvelopeModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvelopeModelValueNode"/> class with an assigned value instance.
        /// </summary>
        /// <param name="value">The value to wrap.</param>
        public EnvelopeModelValueNode(EnvelopeModel value)
            : base(value)
        {
        }
        #endregion
    }
}
