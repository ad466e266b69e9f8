using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using Fenlalio.Receiver.Mvc.Certificatekb.Models;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    /// <summary>
    /// RecognizedCertificateIssuersModelGenerated contains all basic methods used in MVC model RecognizedCertificateIssuersModel.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateIssuersModelGenerated : MVCEntityModelBase
    {
        #region Private Fields
        /// <summary>
        /// Holds docs for parameter Code
        /// </summary>
        private StringValueNode _code;

        /// <summary>
        /// Holds docs for parameter Issuer
        /// </summary>
        private StringValueNode _issuer;

        /// <summary>
        /// Holds docs for parameter IssuerCertificate
        /// </summary>
        private BinaryValueNode _issuerCertificate;

        /// <summary>
        /// Holds docs for parameter RecognizedCertificateCertificateIssuersId
        /// </summary>
        private Int64ValueNode _recognizedCertificateCertificateIssuersId;
        #endregion

        #region Properties
        /// <summary>
        /// Holds docs for parameter Code
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        /// <summary>
        /// Holds docs for parameter Issuer
        /// </summary>
        public virtual StringValueNode Issuer
        {
            get { return _issuer; }
            protected set { _issuer = value; }
        }

        /// <summary>
        /// Holds docs for parameter IssuerCertificate
        /// </summary>
        public virtual BinaryValueNode IssuerCertificate
        {
            get { return _issuerCertificate; }
            protected set { _issuerCertificate = value; }
        }

        /// <summary>
        /// Holds docs for parameter RecognizedCertificateCertificateIssuersId
        /// </summary>
        public virtual Int64ValueNode RecognizedCertificateCertificateIssuersId
        {
            get { return _recognizedCertificateCertificateIssuersId; }
            protected set { _recognizedCertificateCertificateIssuersId = value; }
        }

        /// <summary>
        /// Holds information if model was modified or not
        /// </summary>
        public override bool IsDirty
        {
            // Every field node is created in the constructor, so none is null here. A change to
            // any field, or to the base state, marks the whole model dirty.
            get { return base.IsDirty || _code.IsDirty || _issuer.IsDirty || _issuerCertificate.IsDirty || _recognizedCertificateCertificateIssuersId.IsDirty; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor instantiating new RecognizedCertificateIssuersModel and all its parameters.
        /// </summary>
        public RecognizedCertificateIssuersModelGenerated()
        {
            // Each node is registered as a child right after creation so the base tree can track
            // it. A node that is assigned but not registered is left out of that tracking.
            Code = new StringValueNode();
            this.AddChildNode(Code);
            
            Issuer = new StringValueNode();
            this.AddChildNode(Issuer);
            
            IssuerCertificate = new BinaryValueNode();
            this.AddChildNode(IssuerCertificate);
            
            RecognizedCertificateCertificateIssuersId = new Int64ValueNode();
            this.AddChildNode(RecognizedCertificateCertificateIssuersId);
            
            // The validator is set last, after all child nodes exist.
            this.Validator = new RecognizedCertificateIssuersModelValidator();
        }
        #endregion

        #region Clone methods
        /// <summary>
        /// Copies all the current model values.
        /// </summary>
        /// <returns>
        /// Copy of the model values
        /// </returns>
        public override object Clone()
        {
            // A plain clone keeps the same Id and is not marked new.
            return Clone(false);
        }

        /// <summary>
        /// Copies field values into a new RecognizedCertificateIssuersModel. Node values are
        /// assigned, not the nodes themselves, so the copy keeps its own registered child nodes.
        /// The byte array for the certificate is assigned, not copied.
        /// </summary>
        public virtual RecognizedCertificateIssuersModel Clone(bool markAsNew)
        {
            RecognizedCertificateIssuersModel recognizedCertificateIssuersModel = new RecognizedCertificateIssuersModel();
            recognizedCertificateIssuersModel.Code.Value = Code.Value;
            recognizedCertificateIssuersModel.Issuer.Value = Issuer.Value;
            recognizedCertificateIssuersModel.IssuerCertificate.Value = IssuerCertificate.Value;
            recognizedCertificateIssuersModel.Id.Value = Id.Value; 
            recognizedCertificateIssuersModel.RecognizedCertificateCertificateIssuersId.Value = RecognizedCertificateCertificateIssuersId.Value;
            if (markAsNew)
            {
                // MarkNew runs first, then the Id copied above is replaced by a random one, so the
                // clone does not share the source's identity.
                recognizedCertificateIssuersModel.MarkNew();
                recognizedCertificateIssuersModel.Id = GenerateRandomId();
            }
            return recognizedCertificateIssuersModel;
        }
        #endregion
    }
}
