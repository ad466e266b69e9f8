using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    #region Node Base

    /// <summary>
    ///  автоматически сгенерированный Node базового класса для CertificateInfoModel 
    /// </summary>
    [Serializable]
    public abstract class CertificateInfoModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Fields

        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.Code"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.Subject"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subject;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.Issuer"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _issuer;
        ///<summary>
        /// This member backing <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.ParentIssuerList"/> property.
        ///</summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _parentIssuerList;

        #endregion


        #region Properties
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.Code"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.Subject"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Subject
        {
            get
            {
                return _subject;
            }
            protected set
            {
                _subject = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.Issuer"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Issuer
        {
            get
            {
                return _issuer;
            }
            protected set
            {
                _issuer = value;
            }
        }
        ///<summary>
        /// Gets the value node of the <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated.ParentIssuerList"/> property.
        ///</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ParentIssuerList
        {
            get
            {
                // The getter returns the collection node created in the constructor.
                return _parentIssuerList;
            }
            protected set
            {
                _parentIssuerList = value;
            }
        }




        ///<summary>
        /// Возвращает признак того, что значение узла было изменено.
        ///</summary>
        public override bool IsDirty
        {
            get
            {
                // ParentIssuerList counts as one node here, so its own IsDirty decides whether a
                // change to the list marks the model dirty.
                return base.IsDirty ||
                    _code.IsDirty ||
                    _subject.IsDirty ||
                    _issuer.IsDirty ||
                    _parentIssuerList.IsDirty
                    ;

            }
        }

        #endregion



        #region Constructor

        /// <summary>
        /// Создает новый <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated"/>
        /// </summary>
        public CertificateInfoModelGenerated()
        {
            // перечисление простых типизированных свойств
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Code);
            Subject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Subject);
            Issuer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Issuer);
            // The collection node is created empty and registered as a child like the scalar
            // nodes.
            ParentIssuerList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(ParentIssuerList);

            // The validator is assigned last, after every value node exists.
            Validator = new CertificateInfoModelValidator();
        }

        #endregion

        #region Methods

        ///<summary>
        /// Создает копию <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated"/> с сохранением свойств <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.Id"/>.
        ///</summary>
        ///<returns>Новый объект, реализующий интерфейс <see cref="System.ICloneable"/>, копия текущего объекта</returns>
        public override object Clone()
        {
            // Clone() passes false, so the copy keeps this model's Id and is not marked new.
            return Clone(false);
        }
        /// <summary>
        /// Создает копию <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated.CertificateInfoModelGenerated"/>
        /// </summary>
        public virtual CertificateInfoModel Clone(bool markAsNew)
        {
            // The concrete subclass is constructed, so its ParentIssuerList starts as the empty
            // node made by the constructor.
            CertificateInfoModel clone = new CertificateInfoModel();

            clone.Code.Value = this.Code.Value;
            clone.Subject.Value = this.Subject.Value;
            clone.Issuer.Value = this.Issuer.Value;
            // The list is copied only when it has a value with at least one entry. When it has no
            // value or is empty, the clone keeps its constructor-made list, so an empty source
            // list is not reproduced as an assigned empty value.
            if (this.ParentIssuerList.HasValue && this.ParentIssuerList.Value.ChildNodesCount > 0)
            {
                // A new container is built, so adding entries to the clone's list does not add
                // them to this model's list.
                clone.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                foreach (var item in this.ParentIssuerList.Value)
                {
                    // Each entry is copied into a new StringValueNode, so the clone's list does
                    // not share its item nodes with the source.
                    clone.ParentIssuerList.Value.AddChildNode(new StringValueNode(item.Value));
                }
            }
            // The Id is copied after the list, and it is replaced below when markAsNew is true.
            clone.Id.Value = this.Id.Value;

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
    } // CertificateInfoModelGenerated
    #endregion

    #region NodeValidatorBase

    ///<summary>
    /// Валидатор класса CertificateInfoModel.
    ///</summary>
    [Serializable]
    public abstract class CertificateInfoModelValidatorGenerated : NodeValidator<CertificateInfoModel>
    {
        protected override bool OnValidate(CertificateInfoModel node)
        {
            // No rule is checked, so validation always succeeds for this model.
            bool result = true;

            return result;
        }
    } // CertificateInfoModelValidatorGenerated
    #endregion



    #region ValueNodeBase

    /// <summary>
    /// базовый тип для значений класса <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.CertificateInfoModel"/>
    /// </summary>
    [Serializable]
    public abstract class CertificateInfoModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<CertificateInfoModel>
    {
        /// <summary>
        /// Parameterless constructor; the node starts without a model value.
        /// </summary>
        public CertificateInfoModelValueNodeGenerated()
            : base()
        {

        }
        /// <summary>
        /// Wraps an existing model as the value of this node.
        /// </summary>
        public CertificateInfoModelValueNodeGenerated(CertificateInfoModel value)
            : base(value)
        {

        }
    }

    #endregion

    #region BaseCollection{ValueNode}

    ///<summary>
    /// Базовый класс-коллекции значений CertificateInfoModel
    ///</summary>
    [Serializable]
    public abstract class CertificateInfoModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateInfoModel>
    {


    } // CertificateInfoModelCollectionGenerated

    #endregion

    #region ValueNodeCollection

    /// <summary>
    /// Represents a collection of <see cref="CertificateInfoModelValueNode">значений <see cref="Fenlalio.Receiver.Mvc.Certificatekb.Models.CertificateInfoModel"/></see>.
    /// </summary>
    [Serializable]
    public abstract class CertificateInfoModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<CertificateInfoModelValueNode, CertificateInfoModel>
    {

    } // CertificateInfoModelValueNodeCollectionValueNodeGenerated

    #endregion
} // Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
