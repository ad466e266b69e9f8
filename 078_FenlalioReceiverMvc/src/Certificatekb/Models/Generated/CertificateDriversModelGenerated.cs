using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    #region Node Base

    /// <summary>
    ///  автоматически сгенерированный Node базового класса для CertificateDriversModel 
    /// </summary>
    [Serializable]
    public abstract class CertificateDriversModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Fields

        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.Code"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.Name"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.Driver"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _driver;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.OperatingSystem"/> property.
        ///</summary>
        private OperatingSystemValueNode _operatingSystem;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.ManualPassword"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _manualPassword;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.RecognizedCertificateDriversId"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _recognizedCertificateDriversId;

        #endregion


        #region Properties
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.Code"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                // The getter returns the node created in the constructor, so it is not null for a
                // constructed model.
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.Name"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.Driver"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Driver
        {
            get
            {
                return _driver;
            }
            protected set
            {
                _driver = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.OperatingSystem"/> property.
        ///</summary>
        public virtual OperatingSystemValueNode OperatingSystem
        {
            get
            {
                return _operatingSystem;
            }
            // The setter is protected; a replacement node is not registered as a child by this
            // setter.
            protected set
            {
                _operatingSystem = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.ManualPassword"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ManualPassword
        {
            get
            {
                return _manualPassword;
            }
            protected set
            {
                _manualPassword = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated.RecognizedCertificateDriversId"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RecognizedCertificateDriversId
        {
            get
            {
                return _recognizedCertificateDriversId;
            }
            protected set
            {
                _recognizedCertificateDriversId = value;
            }
        }




        ///<summary>
        /// Возвращает признак того, что значение узла было изменено.
        ///</summary>
        public override bool IsDirty
        {
            get
            {
                // All six value nodes must be listed here for changes to mark the model dirty.
                // Each field is read without a null check, so it must be set in the constructor
                // first.
                return base.IsDirty ||
                    _code.IsDirty ||
                    _name.IsDirty ||
                    _driver.IsDirty ||
                    _operatingSystem.IsDirty ||
                    _manualPassword.IsDirty ||
                    _recognizedCertificateDriversId.IsDirty
                    ;

            }
        }

        #endregion



        #region Constructor

        /// <summary>
        /// Создает новый <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated"/>
        /// </summary>
        public CertificateDriversModelGenerated()
        {
            // перечисление простых типизированных свойств
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // Each node is assigned first and then registered, so AddChildNode never receives
            // null.
            this.AddChildNode(Code);
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            Driver = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Driver);
            // OperatingSystem uses its own value node type, but it is registered the same way as
            // the string and boolean nodes.
            OperatingSystem = new OperatingSystemValueNode();
            this.AddChildNode(OperatingSystem);
            ManualPassword = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ManualPassword);
            RecognizedCertificateDriversId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // All six nodes are created here, so every node IsDirty reads is non-null after
            // construction.
            this.AddChildNode(RecognizedCertificateDriversId);

            // The validator is assigned last, after every value node exists.
            Validator = new CertificateDriversModelValidator();
        }

        #endregion

        #region Methods

        ///<summary>
        /// Создает копию <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated"/> с сохранением свойств <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.Id"/>.
        ///</summary>
        ///<returns>Новый объект, реализующий интерфейс <see cref="System.ICloneable"/>, копия текущего объекта</returns>
        public override object Clone()
        {
            // Clone() passes false, so the copy keeps this model's Id and is not marked new.
            return Clone(false);
        }
        /// <summary>
        /// Создает копию <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateDriversModelGenerated"/>
        /// </summary>
        public virtual CertificateDriversModel Clone(bool markAsNew)
        {
            // The concrete subclass is constructed, giving the clone its own freshly registered
            // value nodes.
            CertificateDriversModel clone = new CertificateDriversModel();

            // Only Values are copied into the clone's own nodes; the source and the clone never
            // share a value node.
            clone.Code.Value = this.Code.Value;
            clone.Name.Value = this.Name.Value;
            clone.Driver.Value = this.Driver.Value;
            clone.OperatingSystem.Value = this.OperatingSystem.Value;
            clone.ManualPassword.Value = this.ManualPassword.Value;
            // The Id is copied first even when markAsNew will overwrite it below.
            clone.Id.Value = this.Id.Value;
            // RecognizedCertificateDriversId is copied as a plain value; unlike Id, it is kept
            // even when markAsNew is true.
            clone.RecognizedCertificateDriversId.Value = this.RecognizedCertificateDriversId.Value;

            if (markAsNew)
            {
                // MarkNew then a generated Id: the copy is flagged new and gets an identity
                // distinct from the source.
                clone.MarkNew();
                clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }

        #endregion
    } // CertificateDriversModelGenerated
    #endregion

    #region NodeValidatorBase

    ///<summary>
    /// Валидатор класса CertificateDriversModel.
    ///</summary>
    [Serializable]
    public abstract class CertificateDriversModelValidatorGenerated : NodeValidator<CertificateDriversModel>
    {
        protected override bool OnValidate(CertificateDriversModel node)
        {
            // No rule is checked, so validation always succeeds for this model.
            bool result = true;

            return result;
        }
    } // CertificateDriversModelValidatorGenerated
    #endregion



    #region ValueNodeBase

    /// <summary>
    /// базовый тип для значений класса <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.CertificateDriversModel"/>
    /// </summary>
    [Serializable]
    public abstract class CertificateDriversModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<CertificateDriversModel>
    {
        /// <summary>
        /// Parameterless constructor; the node starts without a model value.
        /// </summary>
        public CertificateDriversModelValueNodeGenerated()
            : base()
        {

        }
        /// <summary>
        /// Wraps an existing model as the value of this node.
        /// </summary>
        public CertificateDriversModelValueNodeGenerated(CertificateDriversModel value)
            : base(value)
        {

        }
    }

    #endregion

    #region BaseCollection{ValueNode}

    ///<summary>
    /// Базовый класс-коллекции значений CertificateDriversModel
    ///</summary>
    [Serializable]
    public abstract class CertificateDriversModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModel>
    {


    } // CertificateDriversModelCollectionGenerated

    #endregion

    #region ValueNodeCollection

    /// <summary>
    /// Represents a collection of <see cref="CertificateDriversModelValueNode">значений <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.CertificateDriversModel"/></see>.
    /// </summary>
    [Serializable]
    public abstract class CertificateDriversModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<CertificateDriversModelValueNode, CertificateDriversModel>
    {

    } // CertificateDriversModelValueNodeCollectionValueNodeGenerated

    #endregion
} // Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
