using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents the value node of a DocumentReceiverModelValueNodeCollection type.
    /// </summary>
    [Serializable]
    public partial class DocumentReceiverModelValueNodeCollectionValueNode : DocumentReceiverModelValueNodeCollectionValueNodeGenerated
    {
        #region Methods

        #region Validation

        #endregion

        #endregion
    }
}
