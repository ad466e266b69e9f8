/*
 * Abstract base for a paginated collection of RecognizedCertificateIssuersModel items, built on
 * NodeBase; it adds only a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.Receiver.Mvc.Certificatekb.Models;

using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    /// <summary>
    /// RecognizedCertificateIssuersModelCollectionGenerated is model collection object used for paginated collections.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateIssuersModelCollectionGenerated : NodeBase<RecognizedCertificateIssuersModel>
    {
        /// <summary>
        /// Protected, so that only derived types such as
        /// RecognizedCertificateIssuersModelCollection can be created.
        /// </summary>
        protected RecognizedCertificateIssuersModelCollectionGenerated() { }
    }
}
