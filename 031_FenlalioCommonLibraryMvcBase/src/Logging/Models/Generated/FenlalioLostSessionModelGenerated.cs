/************************************************************************************************
 * DO NOT MODIFY - This File is generated ! 
 * 
 * The design-time state of the class is saved to the FenlalioLostSession.tt file along with 
 * the associated schema file. To modify this class, take a look at the FenlalioLostSession.cs.
 * 
 ***********************************************************************************************/

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
   /// <summary>
   /// Base for the lost-session model: ten value nodes, each created in the constructor and
   /// registered as a child node, with protected setters so only derived types can swap them out.
   /// </summary>
   [Serializable]
   public abstract class FenlalioLostSessionModelGenerated : MVCEntityModelBase
   {
        /// <summary>
        /// Set in the constructor before any other member can run; IsDirty reads each of these
        /// fields without a null check.
        /// </summary>
        private StringValueNode _responsibleUserName;
        public virtual StringValueNode ResponsibleUserName
        {
            get { return this._responsibleUserName; }
            protected set { this._responsibleUserName = value; }
        }
        
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode
        {
            get { return this._companyCode; }
            protected set { this._companyCode = value; }
        }
        
        private StringValueNode _clientApplicationName;
        public virtual StringValueNode ClientApplicationName
        {
            get { return this._clientApplicationName; }
            protected set { this._clientApplicationName = value; }
        }
        
        private StringValueNode _detailedFailureReason;
        public virtual StringValueNode DetailedFailureReason
        {
            get { return this._detailedFailureReason; }
            protected set { this._detailedFailureReason = value; }
        }
        
        /// <summary>
        /// The only non-string field, cloned by copying its Value like the others.
        /// </summary>
        private DateTimeValueNode _clientApplicationDateTime;
        public virtual DateTimeValueNode ClientApplicationDateTime
        {
            get { return this._clientApplicationDateTime; }
            protected set { this._clientApplicationDateTime = value; }
        }
        
        private StringValueNode _sessionID;
        public virtual StringValueNode SessionID
        {
            get { return this._sessionID; }
            protected set { this._sessionID = value; }
        }
        
        private StringValueNode _remoteHostAddress;
        public virtual StringValueNode RemoteHostAddress
        {
            get { return this._remoteHostAddress; }
            protected set { this._remoteHostAddress = value; }
        }
        
        private StringValueNode _uRL;
        public virtual StringValueNode URL
        {
            get { return this._uRL; }
            protected set { this._uRL = value; }
        }
        
        private StringValueNode _userAgent;
        public virtual StringValueNode UserAgent
        {
            get { return this._userAgent; }
            protected set { this._userAgent = value; }
        }
        
        private StringValueNode _urlReferrer;
        public virtual StringValueNode UrlReferrer
        {
            get { return this._urlReferrer; }
            protected set { this._urlReferrer = value; }
        }
        
        
        /// <summary>
        /// Checks whether the object is dirty or not
        /// </summary>
        public override bool IsDirty
        {
            // True if the base entity or any of the ten child nodes is dirty, and the OR stops at
            // the first dirty one. A field added to this class needs its own term here, or edits
            // to it would not make the model dirty.
            get { return base.IsDirty || this._responsibleUserName.IsDirty || this._companyCode.IsDirty || this._clientApplicationName.IsDirty || this._detailedFailureReason.IsDirty || this._clientApplicationDateTime.IsDirty || this._sessionID.IsDirty || this._remoteHostAddress.IsDirty || this._uRL.IsDirty || this._userAgent.IsDirty || this._urlReferrer.IsDirty; }
        }
        
        
        /// <summary>
        /// Each node is assigned before AddChildNode so the getter hands over the new instance, not
        /// null. The validator goes in last and is the derived FenlalioLostSessionModelValidator,
        /// not the generated base.
        /// </summary>
        public FenlalioLostSessionModelGenerated()
        {
            this.ResponsibleUserName = new StringValueNode();
            this.AddChildNode(this.ResponsibleUserName);
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.ClientApplicationName = new StringValueNode();
            this.AddChildNode(this.ClientApplicationName);
            this.DetailedFailureReason = new StringValueNode();
            this.AddChildNode(this.DetailedFailureReason);
            this.ClientApplicationDateTime = new DateTimeValueNode();
            this.AddChildNode(this.ClientApplicationDateTime);
            this.SessionID = new StringValueNode();
            this.AddChildNode(this.SessionID);
            this.RemoteHostAddress = new StringValueNode();
            this.AddChildNode(this.RemoteHostAddress);
            this.URL = new StringValueNode();
            this.AddChildNode(this.URL);
            this.UserAgent = new StringValueNode();
            this.AddChildNode(this.UserAgent);
            this.UrlReferrer = new StringValueNode();
            this.AddChildNode(this.UrlReferrer);
            this.Validator = new FenlalioLostSessionModelValidator();
        }
        
        
        /// <summary>
        /// Delegates with markAsNew false, so the copy keeps the source's Id value and is not
        /// marked new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Builds the copy through the public constructor, so it gets its own node instances and
        /// validator, then copies each node's Value across; the source's nodes are never shared
        /// with the copy.
        /// </summary>
        public virtual FenlalioLostSessionModel Clone(bool markAsNew)
        {
            var clonedNode = new FenlalioLostSessionModel();
            clonedNode.ResponsibleUserName.Value = this.ResponsibleUserName.Value;
            clonedNode.CompanyCode.Value = this.CompanyCode.Value;
            clonedNode.ClientApplicationName.Value = this.ClientApplicationName.Value;
            clonedNode.DetailedFailureReason.Value = this.DetailedFailureReason.Value;
            clonedNode.ClientApplicationDateTime.Value = this.ClientApplicationDateTime.Value;
            clonedNode.SessionID.Value = this.SessionID.Value;
            clonedNode.RemoteHostAddress.Value = this.RemoteHostAddress.Value;
            clonedNode.URL.Value = this.URL.Value;
            clonedNode.UserAgent.Value = this.UserAgent.Value;
            clonedNode.UrlReferrer.Value = this.UrlReferrer.Value;
            // Id is copied unconditionally and the markAsNew branch below then overrides it.
            // Example: cloning a record with Id 42 gives Id 42 from Clone() or Clone(false), but a
            // random Id from Clone(true).
            clonedNode.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                clonedNode.MarkNew(); 
                // Unlike the Value copy above, this assigns the Id property itself to the result
                // of GenerateRandomId, after MarkNew has flagged the copy as new.
                clonedNode.Id = MVCEntityModelBase.GenerateRandomId(); 
            }
        
            return clonedNode;
        }
   }
   
   
   /// <summary>
   /// The generated validator accepts every node; rules belong in the derived
   /// FenlalioLostSessionModelValidator.
   /// </summary>
   [Serializable]
   public abstract class FenlalioLostSessionModelValidatorGenerated : NodeValidator<FenlalioLostSessionModel>
   {
        /// <summary>
        /// Receives the typed model; since nothing changes isValid, the result is true for any node
        /// passed in, including one whose fields are all empty.
        /// </summary>
        protected override bool OnValidate(FenlalioLostSessionModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// Wraps a whole lost-session model as the value of a single node; the second constructor hands
    /// its argument to the base as that value.
    /// </summary>
    [Serializable]
    public abstract class FenlalioLostSessionModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioLostSessionModel>
    {
        public FenlalioLostSessionModelValueNodeGenerated() { }
        public FenlalioLostSessionModelValueNodeGenerated( FenlalioLostSessionModel value ) : base( value ) { }
    }
    
    /// <summary>
    /// Node base typed to the lost-session model, used by FenlalioLostSessionModelCollection.
    /// </summary>
    [Serializable]
    public abstract class FenlalioLostSessionModelCollectionGenerated : NodeBase<FenlalioLostSessionModel>
    {
    }
    
    /// <summary>
    /// Collection node whose items are FenlalioLostSessionModelValueNode instances, each holding
    /// one FenlalioLostSessionModel.
    /// </summary>
    [Serializable]
    public abstract class FenlalioLostSessionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase< FenlalioLostSessionModelValueNode,FenlalioLostSessionModel>
    {
    }
}
