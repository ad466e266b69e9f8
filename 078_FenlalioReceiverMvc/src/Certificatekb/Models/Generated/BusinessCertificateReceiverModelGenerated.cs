/*
 * Generated base types for the business certificate receiver model: an abstract partial node with
 * a string Message and an Int64 BusinessCertificateId as child value nodes, plus a validator base,
 * a value-node wrapper base and two collection bases. The node constructor creates and registers
 * both nodes, calls InitializeCertificateNodes, and only then installs the validator. IsDirty and
 * Clone(bool) read the same fields and also use IsCertificateDirty and CopyCertificateValuesTo, so
 * both rely on the constructor having run first.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    #region Node Base

    /// <summary>
    ///  автоматически сгенерированный Node базового класса для BusinessCertificateReceiverModel 
    /// </summary>
    [Serializable]
    public abstract partial class BusinessCertificateReceiverModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Fields

        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.BusinessCertificateReceiverModelGenerated.Message"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _message;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.BusinessCertificateReceiverModelGenerated.BusinessCertificateId"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _businessCertificateId;

        #endregion


        #region Properties
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.BusinessCertificateReceiverModelGenerated.Message"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Message
        {
            get
            {
                return _message;
            }
            // A subclass can replace the node here, but the new node is not passed to
            // AddChildNode. Setting null would make IsDirty throw.
            protected set
            {
                _message = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.BusinessCertificateReceiverModelGenerated.BusinessCertificateId"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode BusinessCertificateId
        {
            get
            {
                return _businessCertificateId;
            }
            // Same as Message: the replacement node is not registered as a child, and null breaks
            // IsDirty.
            protected set
            {
                _businessCertificateId = value;
            }
        }




        ///<summary>
        /// Возвращает признак того, что значение узла было изменено.
        ///</summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR, so evaluation stops at the first term that is true. For
                // example, an edited Message alone marks the whole model dirty, and
                // IsCertificateDirty is not read in that case.
                return base.IsDirty ||
                    _message.IsDirty ||
                    _businessCertificateId.IsDirty ||
                    IsCertificateDirty
                    ;

            }
        }

        #endregion



        #region Constructor

        /// <summary>
        /// Создает новый <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.BusinessCertificateReceiverModelGenerated"/>
        /// </summary>
        public BusinessCertificateReceiverModelGenerated()
        {
            // перечисление простых типизированных свойств
            Message = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // Each node is handed to AddChildNode right after creation, so both fields are
            // non-null before any other member reads them.
            this.AddChildNode(Message);
            BusinessCertificateId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(BusinessCertificateId);
            // Runs only after both field nodes exist, and before the validator is assigned.
            InitializeCertificateNodes();

            // Assigned last, once every child node is in place.
            Validator = new BusinessCertificateReceiverModelValidator();
        }

        #endregion

        #region Methods

        ///<summary>
        /// Создает копию <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.BusinessCertificateReceiverModelGenerated"/> с сохранением свойств <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.Id"/>.
        ///</summary>
        ///<returns>Новый объект, реализующий интерфейс <see cref="System.ICloneable"/>, копия текущего объекта</returns>
        public override object Clone()
        {
            // The ICloneable form: it keeps the source Id and does not mark the copy as new.
            return Clone(false);
        }
        /// <summary>
        /// Создает копию <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.BusinessCertificateReceiverModelGenerated"/>
        /// </summary>
        public virtual BusinessCertificateReceiverModel Clone(bool markAsNew)
        {
            // The new model's own constructor has already built its child nodes, so only values
            // are copied below, never node instances.
            BusinessCertificateReceiverModel clone = new BusinessCertificateReceiverModel();

            clone.Message.Value = this.Message.Value;
            clone.BusinessCertificateId.Value = this.BusinessCertificateId.Value;
            // Runs after the two field values are copied and before the Id is set.
            CopyCertificateValuesTo(clone);
            // Copied even when markAsNew will replace it a few lines later.
            clone.Id.Value = this.Id.Value;

            // For example, Clone(true) on a model with Id 5 keeps the field values, but the copy
            // is marked new and gets a freshly generated Id instead of 5.
            if (markAsNew)
            {
                clone.MarkNew();
                // Replaces the Id node itself, not just its Value.
                clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            // The result is typed as the concrete subclass, so callers need no cast.
            return clone;
        }

        #endregion
    } // BusinessCertificateReceiverModelGenerated
    #endregion

    #region NodeValidatorBase

    ///<summary>
    /// Валидатор класса BusinessCertificateReceiverModel.
    ///</summary>
    [Serializable]
    public abstract class BusinessCertificateReceiverModelValidatorGenerated : NodeValidator<BusinessCertificateReceiverModel>
    {
        /// <summary>
        /// result starts true and nothing changes it, so every model passes this check.
        /// </summary>
        protected override bool OnValidate(BusinessCertificateReceiverModel node)
        {
            bool result = true;

            return result;
        }
    } // BusinessCertificateReceiverModelValidatorGenerated
    #endregion



    #region ValueNodeBase

    /// <summary>
    /// базовый тип для значений класса <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.BusinessCertificateReceiverModel"/>
    /// </summary>
    [Serializable]
    public abstract class BusinessCertificateReceiverModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BusinessCertificateReceiverModel>
    {
        public BusinessCertificateReceiverModelValueNodeGenerated()
            : base()
        {

        }
        /// <summary>
        /// Forwards the model to MVCEntityModelValueNodeBase to be held as this node's value.
        /// </summary>
        public BusinessCertificateReceiverModelValueNodeGenerated(BusinessCertificateReceiverModel value)
            : base(value)
        {

        }
    }

    #endregion

    #region BaseCollection{ValueNode}

    ///<summary>
    /// Базовый класс-коллекции значений BusinessCertificateReceiverModel
    ///</summary>
    [Serializable]
    public abstract class BusinessCertificateReceiverModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessCertificateReceiverModel>
    {


    } // BusinessCertificateReceiverModelCollectionGenerated

    #endregion

    #region ValueNodeCollection

    /// <summary>
    /// Represents a collection of <see cref="BusinessCertificateReceiverModelValueNode">значений <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.BusinessCertificateReceiverModel"/></see>.
    /// </summary>
    [Serializable]
    public abstract class BusinessCertificateReceiverModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<BusinessCertificateReceiverModelValueNode, BusinessCertificateReceiverModel>
    {

    } // BusinessCertificateReceiverModelValueNodeCollectionValueNodeGenerated

    #endregion
} // Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
