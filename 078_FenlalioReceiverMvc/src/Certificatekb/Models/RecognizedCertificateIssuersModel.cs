/*
 * Concrete serializable types for a recognized certificate issuer: the model, a value node that
 * wraps one model, a paginated collection and a value-node collection. Each type derives from its
 * generated base. The model gets its Code, Issuer, IssuerCertificate and id child nodes and its
 * validator from that base, and the base's Clone(bool) creates instances of this model class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    /// <summary>
    /// Holds docs
    /// </summary>
    [Serializable]
    public class RecognizedCertificateIssuersModel : RecognizedCertificateIssuersModelGenerated
    {
        
    }

    /// <summary>
    /// Value node 
    /// </summary>
	[Serializable]
	public class RecognizedCertificateIssuersModelValueNode : RecognizedCertificateIssuersModelValueNodeGenerated
    {
        /// <summary>
        /// Passes straight to the generated base; the overload below hands the given model to the
        /// base as the node's value.
        /// </summary>
        public RecognizedCertificateIssuersModelValueNode() : base() { }
        public RecognizedCertificateIssuersModelValueNode(RecognizedCertificateIssuersModel value) : base(value) { }
    }

    /// <summary>
    /// Model collection object used for paginated collections.
    /// </summary>
    [Serializable]
    public class RecognizedCertificateIssuersModelCollection : RecognizedCertificateIssuersModelCollectionGenerated
    {
    }

    /// <summary>
    /// Model collection object used for value node collections.
    /// </summary>
    [Serializable]
    public class RecognizedCertificateIssuersModelValueNodeCollectionValueNode : RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
