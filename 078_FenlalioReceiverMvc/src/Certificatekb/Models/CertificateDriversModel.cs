/*
 * Concrete, serializable types for the certificate drivers model, each an empty subclass of its
 * Generated counterpart. The generated base holds string Code, Name and Driver nodes, an
 * OperatingSystemValueNode, a boolean ManualPassword and an Int64 RecognizedCertificateDriversId.
 * Its constructor creates a CertificateDriversModelValidator, and Clone(bool) creates a
 * CertificateDriversModel, so these are the concrete types the generated code builds.
 */
using System;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    #region Node

    /// <summary>
    /// Construction is left entirely to the generated base, which creates and registers all six
    /// child value nodes before assigning the validator.
    /// </summary>
    [Serializable]
    public class CertificateDriversModel : Generated.CertificateDriversModelGenerated
    {
        #region Constructor

        /// <summary>
        /// Создает новый экземпляр
        /// </summary>
        public CertificateDriversModel() : base() { }

        #endregion

    } // CertificateDriversModel
    #endregion

    #region ValueNode

    /// <summary>
    /// Represents a value for a <see cref="CertificateDriversModel"/>.
    /// </summary>
    [Serializable]
    public class CertificateDriversModelValueNode : Generated.CertificateDriversModelValueNodeGenerated
    {
        /// <summary>
        /// Chains to the base constructor without supplying a model.
        /// </summary>
        public CertificateDriversModelValueNode()
            : base()
        {

        }
        /// <summary>
        /// Passes the model to the base constructor to be wrapped as this node's value.
        /// </summary>
        public CertificateDriversModelValueNode(CertificateDriversModel value)
            : base(value)
        {

        }
    }


    #endregion





    #region Collection

    ///<summary>
    /// Укомплектованный класс-коллекция значений CertificateDriversModel
    ///</summary>
    [Serializable]
    public class CertificateDriversModelCollection : Generated.CertificateDriversModelCollectionGenerated
    {


    } // CertificateDriversModelCollection

    #endregion


    #region ValueNodeCollection

    /// <summary>
    /// Represents a collection of <see cref="CertificateDriversModelValueNode">CertificateDriversModel values</see>.
    /// </summary>
    [Serializable]
    public class CertificateDriversModelValueNodeCollectionValueNode : Generated.CertificateDriversModelValueNodeCollectionValueNodeGenerated
    {
    } // CertificateDriversModelValueNodeCollectionValueNode

    #endregion

    #region Validator

    /// <summary>
    /// Inherits a validation rule that returns true for every drivers model.
    /// </summary>
    [Serializable]
    public class CertificateDriversModelValidator : Generated.CertificateDriversModelValidatorGenerated
    {
    } // CertificateDriversModelValidator

    #endregion

} // Fenlalio.Receiver.Mvc.Certificatekb.Models
