/*
 * Holds one provider's settings (contact data, server URL, certificate and user credentials,
 * backup provider names) as 24 value nodes, which the constructor creates, registers as children
 * of the model and pairs with a TSAProviderModelValidator. Callers read a property and work on
 * that node's Value. IsDirty reports a change when the base model or any of those nodes is dirty.
 * Clone builds a fresh TSAProviderModel, whose own constructor supplies new nodes, then transfers
 * each Value and the Id; asking for a new copy marks it new and gives it a random Id instead. A
 * field added here must be created in the constructor, listed in IsDirty and copied in Clone.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Entities;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    
    /// <summary>
    /// Generated MVC Model class TSAProviderModelGenerated.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each of the 24 fields from here down holds one node. The constructor fills every one of
        /// them, so none is null after construction unless a subclass replaces it through a
        /// protected setter.
        /// </summary>
        private StringValueNode _providerName;

        private StringValueNode _providerCountryCode;

        private StringValueNode _providerContactPerson;

        private StringValueNode _providerContactPhoneNumber;

        private StringValueNode _providerContactFaxNumber;

        private StringValueNode _providerContactEmail;

        private Int32ValueNode _activationState;

        /// <summary>
        /// Unlike the others, this field uses its own node type rather than a string, integer,
        /// boolean or binary node; Clone still transfers it through Value like the rest.
        /// </summary>
        private TimeStampModesValueNode _timeStampMode;

        private Int32ValueNode _numberOfTries;

        private StringValueNode _serverURL;

        private BooleanValueNode _hasCertAuthentication;

        private BooleanValueNode _hasUserAuthentication;

        private StringValueNode _certFilePath;

        /// <summary>
        /// This is the only binary node in the model; Clone assigns its Value to the copy's node
        /// the same way it does for the string nodes.
        /// </summary>
        private BinaryValueNode _certObject;

        private StringValueNode _certPassword;

        private StringValueNode _userName;

        private StringValueNode _userPassword;

        private StringValueNode _internalCertFilePath;

        private StringValueNode _certAlias;

        private StringValueNode _keyCertAlias;

        /// <summary>
        /// This flag and the two backup name nodes after it are three separate nodes; nothing in
        /// this class ties them together, and the validator shown accepts any model.
        /// </summary>
        private BooleanValueNode _useBackupProviders;

        private StringValueNode _backupProviderName1;

        private StringValueNode _backupProviderName2;

        private StringValueNode _timestampRequestPolicy;

        /// <summary>
        /// Every property is virtual with a protected setter, so outside code can change a node's
        /// Value but only this class or a subclass can swap the node itself; IsDirty and Clone both
        /// expect a node to be present.
        /// </summary>
        public virtual StringValueNode ProviderName
        {
            get
            {
                return this._providerName;
            }
            // The constructor assigns through this setter, then passes the node read back through
            // the getter to AddChildNode, so the registered child is the same instance the
            // property returns.
            protected set
            {
                this._providerName = value;
            }
        }

        public virtual StringValueNode ProviderCountryCode
        {
            get
            {
                return this._providerCountryCode;
            }
            protected set
            {
                this._providerCountryCode = value;
            }
        }

        public virtual StringValueNode ProviderContactPerson
        {
            get
            {
                return this._providerContactPerson;
            }
            protected set
            {
                this._providerContactPerson = value;
            }
        }

        public virtual StringValueNode ProviderContactPhoneNumber
        {
            get
            {
                return this._providerContactPhoneNumber;
            }
            protected set
            {
                this._providerContactPhoneNumber = value;
            }
        }

        public virtual StringValueNode ProviderContactFaxNumber
        {
            get
            {
                return this._providerContactFaxNumber;
            }
            protected set
            {
                this._providerContactFaxNumber = value;
            }
        }

        public virtual StringValueNode ProviderContactEmail
        {
            get
            {
                return this._providerContactEmail;
            }
            protected set
            {
                this._providerContactEmail = value;
            }
        }

        public virtual Int32ValueNode ActivationState
        {
            get
            {
                return this._activationState;
            }
            protected set
            {
                this._activationState = value;
            }
        }

        public virtual TimeStampModesValueNode TimeStampMode
        {
            get
            {
                return this._timeStampMode;
            }
            protected set
            {
                this._timeStampMode = value;
            }
        }

        public virtual Int32ValueNode NumberOfTries
        {
            get
            {
                return this._numberOfTries;
            }
            protected set
            {
                this._numberOfTries = value;
            }
        }

        public virtual StringValueNode ServerURL
        {
            get
            {
                return this._serverURL;
            }
            protected set
            {
                this._serverURL = value;
            }
        }

        public virtual BooleanValueNode HasCertAuthentication
        {
            get
            {
                return this._hasCertAuthentication;
            }
            protected set
            {
                this._hasCertAuthentication = value;
            }
        }

        public virtual BooleanValueNode HasUserAuthentication
        {
            get
            {
                return this._hasUserAuthentication;
            }
            protected set
            {
                this._hasUserAuthentication = value;
            }
        }

        public virtual StringValueNode CertFilePath
        {
            get
            {
                return this._certFilePath;
            }
            protected set
            {
                this._certFilePath = value;
            }
        }

        public virtual BinaryValueNode CertObject
        {
            get
            {
                return this._certObject;
            }
            protected set
            {
                this._certObject = value;
            }
        }

        public virtual StringValueNode CertPassword
        {
            get
            {
                return this._certPassword;
            }
            protected set
            {
                this._certPassword = value;
            }
        }

        public virtual StringValueNode UserName
        {
            get
            {
                return this._userName;
            }
            protected set
            {
                this._userName = value;
            }
        }

        public virtual StringValueNode UserPassword
        {
            get
            {
                return this._userPassword;
            }
            protected set
            {
                this._userPassword = value;
            }
        }

        public virtual StringValueNode InternalCertFilePath
        {
            get
            {
                return this._internalCertFilePath;
            }
            protected set
            {
                this._internalCertFilePath = value;
            }
        }

        public virtual StringValueNode CertAlias
        {
            get
            {
                return this._certAlias;
            }
            protected set
            {
                this._certAlias = value;
            }
        }

        public virtual StringValueNode KeyCertAlias
        {
            get
            {
                return this._keyCertAlias;
            }
            protected set
            {
                this._keyCertAlias = value;
            }
        }

        public virtual BooleanValueNode UseBackupProviders
        {
            get
            {
                return this._useBackupProviders;
            }
            protected set
            {
                this._useBackupProviders = value;
            }
        }

        public virtual StringValueNode BackupProviderName1
        {
            get
            {
                return this._backupProviderName1;
            }
            protected set
            {
                this._backupProviderName1 = value;
            }
        }

        public virtual StringValueNode BackupProviderName2
        {
            get
            {
                return this._backupProviderName2;
            }
            protected set
            {
                this._backupProviderName2 = value;
            }
        }

        public virtual StringValueNode TimestampRequestPolicy
        {
            get
            {
                return this._timestampRequestPolicy;
            }
            protected set
            {
                this._timestampRequestPolicy = value;
            }
        }

        /// <summary>
        /// Combines the model's own flag from the base class with the flag of every one of the 24
        /// child nodes, so a change to any single field marks the whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits. For example, with the base clean and only
                // CertObject dirty, evaluation reaches _certObject, the 14th node, and returns
                // true without reading the remaining ten. Every field must be non-null here, or
                // reading IsDirty throws NullReferenceException.
                return base.IsDirty || this._providerName.IsDirty || this._providerCountryCode.IsDirty
                    || this._providerContactPerson.IsDirty || this._providerContactPhoneNumber.IsDirty || this._providerContactFaxNumber.IsDirty || this._providerContactEmail.IsDirty
                    || this._activationState.IsDirty || this._timeStampMode.IsDirty || this._numberOfTries.IsDirty
                    || this._serverURL.IsDirty || this._hasCertAuthentication.IsDirty || this._hasUserAuthentication.IsDirty
                    || this._certFilePath.IsDirty || this._certObject.IsDirty || this._certPassword.IsDirty || this._userName.IsDirty
                    || this._userPassword.IsDirty || this._internalCertFilePath.IsDirty || this._certAlias.IsDirty || this._keyCertAlias.IsDirty || this._useBackupProviders.IsDirty
                    || this._backupProviderName1.IsDirty || this._backupProviderName2.IsDirty || this._timestampRequestPolicy.IsDirty;
            }
        }

        /// <summary>
        /// Runs for every TSAProviderModel, including the blank instance Clone creates, so each
        /// clone starts with its own set of nodes and its own validator.
        /// </summary>
        public TSAProviderModelGenerated()
        {
            // Each node is created and then registered in a pair. Skipping AddChildNode for a new
            // field would leave it outside the child list that the base class manages, even if
            // IsDirty and Clone mention it.
            this.ProviderName = new StringValueNode();
            this.AddChildNode(this.ProviderName);
            this.ProviderCountryCode = new StringValueNode();
            this.AddChildNode(this.ProviderCountryCode);
            this.ProviderContactPerson = new StringValueNode();
            this.AddChildNode(this.ProviderContactPerson);
            this.ProviderContactPhoneNumber = new StringValueNode();
            this.AddChildNode(this.ProviderContactPhoneNumber);
            this.ProviderContactFaxNumber = new StringValueNode();
            this.AddChildNode(this.ProviderContactFaxNumber);
            this.ProviderContactEmail = new StringValueNode();
            this.AddChildNode(this.ProviderContactEmail);
            this.ActivationState = new Int32ValueNode();
            this.AddChildNode(this.ActivationState);
            this.TimeStampMode = new TimeStampModesValueNode();
            this.AddChildNode(this.TimeStampMode);
            this.NumberOfTries = new Int32ValueNode();
            this.AddChildNode(this.NumberOfTries);
            this.ServerURL = new StringValueNode();
            this.AddChildNode(this.ServerURL);
            this.HasCertAuthentication = new BooleanValueNode();
            this.AddChildNode(this.HasCertAuthentication);
            this.HasUserAuthentication = new BooleanValueNode();
            this.AddChildNode(this.HasUserAuthentication);
            this.CertFilePath = new StringValueNode();
            this.AddChildNode(this.CertFilePath);
            this.CertObject = new BinaryValueNode();
            this.AddChildNode(this.CertObject);
            this.CertPassword = new StringValueNode();
            this.AddChildNode(this.CertPassword);
            this.UserName = new StringValueNode();
            this.AddChildNode(this.UserName);
            this.UserPassword = new StringValueNode();
            this.AddChildNode(this.UserPassword);
            this.InternalCertFilePath = new StringValueNode();
            this.AddChildNode(this.InternalCertFilePath);
            this.CertAlias = new StringValueNode();
            this.AddChildNode(this.CertAlias);
            this.KeyCertAlias = new StringValueNode();
            this.AddChildNode(this.KeyCertAlias);
            this.UseBackupProviders = new BooleanValueNode();
            this.AddChildNode(this.UseBackupProviders);
            this.BackupProviderName1 = new StringValueNode();
            this.AddChildNode(this.BackupProviderName1);
            this.BackupProviderName2 = new StringValueNode();
            this.AddChildNode(this.BackupProviderName2);
            this.TimestampRequestPolicy = new StringValueNode();
            this.AddChildNode(this.TimestampRequestPolicy);

            // Every instance gets its own validator object. The generated OnValidate it inherits
            // returns true for any model.
            this.Validator = new TSAProviderModelValidator();
        }

        /// <summary>
        /// The parameterless override passes markAsNew as false, so the copy keeps the source's Id;
        /// the TSAProviderModel is returned typed as object.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Returns a TSAProviderModel rather than object. The fields are copied in the same order
        /// they are declared, followed by the Id and, when requested, the new-entity steps.
        /// </summary>
        public virtual TSAProviderModel Clone(bool markAsNew)
        {
            // Building a TSAProviderModel runs the constructor above, so every target node already
            // exists and only its Value needs assigning; the copy holds new node instances, not
            // the source's.
            var clone = new TSAProviderModel();

            // Only Value moves across. Each copied node's other state is whatever the freshly
            // constructed node has, or whatever setting Value produces on it.
            clone.ProviderName.Value = this.ProviderName.Value;
            clone.ProviderCountryCode.Value = this.ProviderCountryCode.Value;
            clone.ProviderContactPerson.Value = this.ProviderContactPerson.Value;
            clone.ProviderContactPhoneNumber.Value = this.ProviderContactPhoneNumber.Value;
            clone.ProviderContactFaxNumber.Value = this.ProviderContactFaxNumber.Value;
            clone.ProviderContactEmail.Value = this.ProviderContactEmail.Value;
            clone.ActivationState.Value = this.ActivationState.Value;
            clone.TimeStampMode.Value = this.TimeStampMode.Value;
            clone.NumberOfTries.Value = this.NumberOfTries.Value;
            clone.ServerURL.Value = this.ServerURL.Value;
            clone.HasCertAuthentication.Value = this.HasCertAuthentication.Value;
            clone.HasUserAuthentication.Value = this.HasUserAuthentication.Value;
            clone.CertFilePath.Value = this.CertFilePath.Value;
            clone.CertObject.Value = this.CertObject.Value;
            clone.CertPassword.Value = this.CertPassword.Value;
            clone.UserName.Value = this.UserName.Value;
            clone.UserPassword.Value = this.UserPassword.Value;
            clone.InternalCertFilePath.Value = this.InternalCertFilePath.Value;
            clone.CertAlias.Value = this.CertAlias.Value;
            clone.KeyCertAlias.Value = this.KeyCertAlias.Value;
            clone.UseBackupProviders.Value = this.UseBackupProviders.Value;
            clone.BackupProviderName1.Value = this.BackupProviderName1.Value;
            clone.BackupProviderName2.Value = this.BackupProviderName2.Value;
            clone.TimestampRequestPolicy.Value = this.TimestampRequestPolicy.Value;
            // The Id is copied after the 24 fields. With markAsNew false, the copy ends up with
            // the same Id value as the source.
            clone.Id.Value = this.Id.Value;

            // With markAsNew true, the copy is marked new, and the Id copied just above is
            // replaced by one from GenerateRandomId.
            if (markAsNew)
            {
                clone.MarkNew();
                // This assigns the Id property itself, not Id.Value as the copy step above does.
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }
    }
}
