using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents a EnvelopeModel entity.
    /// </summary>
    [Serializable]
    public partial class EnvelopeModel : EnvelopeModelGenerated
    {
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="EnvelopeModel"/> class.
        /// </summary>
        public EnvelopeModel()
            : base()
        {
        }
        #endregion
    }
}
