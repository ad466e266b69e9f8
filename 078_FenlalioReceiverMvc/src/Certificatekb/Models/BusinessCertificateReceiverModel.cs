/*
 * Concrete, serializable types for the business certificate receiver model. Each one is an empty
 * subclass of its counterpart in the Generated namespace, and those generated bases hold the
 * fields, dirty tracking, cloning and validation. The generated model constructor creates a
 * BusinessCertificateReceiverModelValidator, and Clone(bool) creates a
 * BusinessCertificateReceiverModel. These concrete names are therefore the ones the generated code
 * actually instantiates, so renaming or removing them breaks the base classes.
 */
using System;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    #region Node

    /// <summary>
    /// The parameterless constructor only chains to the generated base, which builds the Message
    /// and BusinessCertificateId child nodes and then installs the validator.
    /// </summary>
    [Serializable]
    public class BusinessCertificateReceiverModel : Generated.BusinessCertificateReceiverModelGenerated
    {
        #region Constructor

        /// <summary>
        /// Создает новый экземпляр
        /// </summary>
        public BusinessCertificateReceiverModel() : base() { }

        #endregion

    } // BusinessCertificateReceiverModel
    #endregion

    #region ValueNode

    /// <summary>
    /// Represents a value for a <see cref="BusinessCertificateReceiverModel"/>.
    /// </summary>
    [Serializable]
    public class BusinessCertificateReceiverModelValueNode : Generated.BusinessCertificateReceiverModelValueNodeGenerated
    {
        /// <summary>
        /// Chains to the parameterless base constructor, so no model is passed to the wrapper.
        /// </summary>
        public BusinessCertificateReceiverModelValueNode()
            : base()
        {

        }
        /// <summary>
        /// Hands the given model to the base constructor, which wraps it as this node's value.
        /// </summary>
        public BusinessCertificateReceiverModelValueNode(BusinessCertificateReceiverModel value)
            : base(value)
        {

        }
    }


    #endregion





    #region Collection

    ///<summary>
    /// Укомплектованный класс-коллекция значений BusinessCertificateReceiverModel
    ///</summary>
    [Serializable]
    public class BusinessCertificateReceiverModelCollection : Generated.BusinessCertificateReceiverModelCollectionGenerated
    {


    } // BusinessCertificateReceiverModelCollection

    #endregion


    #region ValueNodeCollection

    /// <summary>
    /// Represents a collection of <see cref="BusinessCertificateReceiverModelValueNode">BusinessCertificateReceiverModel values</see>.
    /// </summary>
    [Serializable]
    public class BusinessCertificateReceiverModelValueNodeCollectionValueNode : Generated.BusinessCertificateReceiverModelValueNodeCollectionValueNodeGenerated
    {
    } // BusinessCertificateReceiverModelValueNodeCollectionValueNode

    #endregion

    #region Validator

    /// <summary>
    /// The generated model constructor assigns an instance of this class as its Validator; it
    /// inherits OnValidate, which accepts every node.
    /// </summary>
    [Serializable]
    public class BusinessCertificateReceiverModelValidator : Generated.BusinessCertificateReceiverModelValidatorGenerated
    {
    } // BusinessCertificateReceiverModelValidator

    #endregion

} // Fenlalio.Receiver.Mvc.Certificatekb.Models
