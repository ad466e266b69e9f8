using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract partial class EnvelopeModelCollectionGenerated : NodeBase<EnvelopeModel>
    {
        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvelopeModelCollection"/> class.
        /// </summary>
        protected EnvelopeModelCollectionGenerated()
            : base()
        {

        }
        #endregion
    }

}
