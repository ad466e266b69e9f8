using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{

    /// <summary>
    /// Represents the value node for an EnvelopeModel type.
    /// </summary>
    [Serializable]
    public abstract partial class EnvelopeModelValueNodeGenerated : MVCEntityModelValueNodeBase<EnvelopeModel>
    {
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="EnvelopeModelValueNode"/> class.
        /// </summary>
        public EnvelopeModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvelopeModelValueNode"/> class with an assigned value instance.
        /// </summary>
        /// <param name="value">The value to wrap.</param>
        public EnvelopeModelValueNodeGenerated(EnvelopeModel value)
            : base(value)
        {
        }
        #endregion
    }
}
