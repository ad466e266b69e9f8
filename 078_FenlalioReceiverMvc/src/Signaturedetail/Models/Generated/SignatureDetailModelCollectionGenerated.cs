/*
 * Declares an abstract, empty NodeBase over SignatureDetailModel, so all behavior comes from
 * NodeBase; SignatureDetailModelCollection derives from it and can be instantiated.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Mvc.Signaturedetail.Models;
namespace Fenlalio.Receiver.Mvc.Signaturedetail.Models.Generated {
    #region Collection
    [Serializable]
    public abstract class SignatureDetailModelCollectionGenerated : NodeBase<SignatureDetailModel> {
    }
    #endregion
    
}
