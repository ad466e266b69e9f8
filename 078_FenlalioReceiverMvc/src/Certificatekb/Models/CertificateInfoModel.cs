/*
 * Concrete, serializable types for the certificate info model, each an empty subclass of its
 * Generated counterpart. The generated base holds Code, Subject and Issuer string nodes and a
 * ParentIssuerList string collection. Its Clone(bool) copies list entries into new nodes, so a
 * clone does not share its list items with the source. The concrete model and validator here are
 * the types that the base constructor and Clone instantiate.
 */
using System;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    #region Node

    /// <summary>
    /// The constructor only chains to the generated base, which creates the four child nodes and
    /// the validator.
    /// </summary>
    [Serializable]
    public class CertificateInfoModel : Generated.CertificateInfoModelGenerated
    {
        #region Constructor

        /// <summary>
        /// Создает новый экземпляр
        /// </summary>
        public CertificateInfoModel() : base() { }

        #endregion

    } // CertificateInfoModel
    #endregion

    #region ValueNode

    /// <summary>
    /// Represents a value for a <see cref="CertificateInfoModel"/>.
    /// </summary>
    [Serializable]
    public class CertificateInfoModelValueNode : Generated.CertificateInfoModelValueNodeGenerated
    {
        /// <summary>
        /// Chains to the base constructor without supplying a model.
        /// </summary>
        public CertificateInfoModelValueNode()
            : base()
        {

        }
        /// <summary>
        /// Passes the model to the base constructor to be wrapped.
        /// </summary>
        public CertificateInfoModelValueNode(CertificateInfoModel value)
            : base(value)
        {

        }
    }


    #endregion





    #region Collection

    ///<summary>
    /// Укомплектованный класс-коллекция значений CertificateInfoModel
    ///</summary>
    [Serializable]
    public class CertificateInfoModelCollection : Generated.CertificateInfoModelCollectionGenerated
    {


    } // CertificateInfoModelCollection

    #endregion


    #region ValueNodeCollection

    /// <summary>
    /// Represents a collection of <see cref="CertificateInfoModelValueNode">CertificateInfoModel values</see>.
    /// </summary>
    [Serializable]
    public class CertificateInfoModelValueNodeCollectionValueNode : Generated.CertificateInfoModelValueNodeCollectionValueNodeGenerated
    {
    } // CertificateInfoModelValueNodeCollectionValueNode

    #endregion

    #region Validator

    /// <summary>
    /// Inherits OnValidate, which accepts every info model.
    /// </summary>
    [Serializable]
    public class CertificateInfoModelValidator : Generated.CertificateInfoModelValidatorGenerated
    {
    } // CertificateInfoModelValidator

    #endregion

} // Fenlalio.Receiver.Mvc.Certificatekb.Models
