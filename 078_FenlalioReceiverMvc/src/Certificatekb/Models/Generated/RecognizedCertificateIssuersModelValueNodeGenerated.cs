using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using Fenlalio.Receiver.Mvc.Certificatekb.Models;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    /// <summary>
    /// RecognizedCertificateIssuersModelValueNodeGenerated represent single value node to be used in collection models.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateIssuersModelValueNodeGenerated : MVCEntityModelValueNodeBase<RecognizedCertificateIssuersModel>
    {
        /// <summary>
        /// Constructor instantiating new RecognizedCertificateIssuersModelValueNodeGenerated and all its parameters.
        /// </summary>
        public RecognizedCertificateIssuersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Constructor instantiating new RecognizedCertificateIssuersModelValueNodeGenerated with given value.
        /// </summary>
        /// <param name="value">RecognizedCertificateIssuersModel</param>
        public RecognizedCertificateIssuersModelValueNodeGenerated(RecognizedCertificateIssuersModel value) : base(value)
        {
        }
    }
}
