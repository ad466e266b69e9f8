using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Represents the value node of a EnvelopeModelValueNodeCollection type.
    /// </summary>
    [Serializable]
    public abstract partial class EnvelopeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EnvelopeModelValueNode, EnvelopeModel>
    {
        #region Methods


    
        #endregion
    }
}
