using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    /// <summary>
    /// RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated is model collection object used for value node collections.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RecognizedCertificateIssuersModelValueNode, RecognizedCertificateIssuersModel>
    {
        /// <summary>
        /// Constructor instantiating new RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated and all its parameters.
        /// </summary>
        protected RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
