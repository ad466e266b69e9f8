#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Web;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Transactions;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary.Entities.Logging;

#endregion



namespace Fenlalio.CommonLibrary.Entities.Logging
{
    #region Entity Class
    /// <summary>
    /// <para>Entity class user to handle the business logic and serves as a proxy between the presentation layer and the persistence layer.</para>
    /// <para>It encapsulates the Entity Type named BTLog and any related logic.</para>
    /// </summary>
	
        [System.SerializableAttribute()]
        [BaseEntityMetaData (
             TypeCode =-1781210867, XmlElementName = "Fenlalio.CommonLibrary.Entities.Logging.BTLog")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
        public abstract class BTLogGenerated : BaseEntity
    {
        #region Constants, Members, Properties

		
		
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Logging.BTLog";
		public const string ENTITY_NAME = "BTLog";
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

        #region Public Properties

        /// <summary>
        /// Gets the physical name associated with the entity class.
        /// </summary>
        public override String ClassName
        {
            get { return CLASS_NAME; }
        }
		
        /// <summary>
        /// Gets the logical name associated with the entity class.
        /// </summary>
        public override String EntityName
        {
            get { return ENTITY_NAME; }
        }
		
		#region Simple Properties
		    
        private System.String _Name;
        /// <summary>
        /// Gets or sets the Name associated with this instance.
        /// </summary>
	
		
        public virtual System.String Name
        {
            set
            {
            	if (!CompareProperty(this._Name, value))
            	{
                	AddPersistenceValue("Name",_Name);
                	this._Name = value;
                }
            }
            get
            { 
                return this._Name; 
            }
        }
		
		
        private System.String _ResponsibleUserName;
        /// <summary>
        /// Gets or sets the ResponsibleUserName associated with this instance.
        /// </summary>
	
		
        public virtual System.String ResponsibleUserName
        {
            set
            {
            	if (!CompareProperty(this._ResponsibleUserName, value))
            	{
                	AddPersistenceValue("ResponsibleUserName",_ResponsibleUserName);
                	this._ResponsibleUserName = value;
                }
            }
            get
            { 
                return this._ResponsibleUserName; 
            }
        }
		
		
        private System.String _RepresentativeUserName;
        /// <summary>
        /// Gets or sets the RepresentativeUserName associated with this instance.
        /// </summary>
	
		
        public virtual System.String RepresentativeUserName
        {
            set
            {
            	if (!CompareProperty(this._RepresentativeUserName, value))
            	{
                	AddPersistenceValue("RepresentativeUserName",_RepresentativeUserName);
                	this._RepresentativeUserName = value;
                }
            }
            get
            { 
                return this._RepresentativeUserName; 
            }
        }
		
		
        private System.String _AuthenticationMethod;
        /// <summary>
        /// Gets or sets the AuthenticationMethod associated with this instance.
        /// </summary>
	
		
        public virtual System.String AuthenticationMethod
        {
            set
            {
            	if (!CompareProperty(this._AuthenticationMethod, value))
            	{
                	AddPersistenceValue("AuthenticationMethod",_AuthenticationMethod);
                	this._AuthenticationMethod = value;
                }
            }
            get
            { 
                return this._AuthenticationMethod; 
            }
        }
		
		
        private System.String _TimeZoneCode;
        /// <summary>
        /// Gets or sets the TimeZoneCode associated with this instance.
        /// </summary>
	
		
        public virtual System.String TimeZoneCode
        {
            set
            {
            	if (!CompareProperty(this._TimeZoneCode, value))
            	{
                	AddPersistenceValue("TimeZoneCode",_TimeZoneCode);
                	this._TimeZoneCode = value;
                }
            }
            get
            { 
                return this._TimeZoneCode; 
            }
        }
		
		
        private System.String _CultureCode;
        /// <summary>
        /// Gets or sets the CultureCode associated with this instance.
        /// </summary>
	
		
        public virtual System.String CultureCode
        {
            set
            {
            	if (!CompareProperty(this._CultureCode, value))
            	{
                	AddPersistenceValue("CultureCode",_CultureCode);
                	this._CultureCode = value;
                }
            }
            get
            { 
                return this._CultureCode; 
            }
        }
		
		
        private System.String _CompanyCode;
        /// <summary>
        /// Gets or sets the CompanyCode associated with this instance.
        /// </summary>
	
		
        public virtual System.String CompanyCode
        {
            set
            {
            	if (!CompareProperty(this._CompanyCode, value))
            	{
                	AddPersistenceValue("CompanyCode",_CompanyCode);
                	this._CompanyCode = value;
                }
            }
            get
            { 
                return this._CompanyCode; 
            }
        }
		
		
        private System.String _ClientApplicationName;
        /// <summary>
        /// Gets or sets the ClientApplicationName associated with this instance.
        /// </summary>
	
		
        public virtual System.String ClientApplicationName
        {
            set
            {
            	if (!CompareProperty(this._ClientApplicationName, value))
            	{
                	AddPersistenceValue("ClientApplicationName",_ClientApplicationName);
                	this._ClientApplicationName = value;
                }
            }
            get
            { 
                return this._ClientApplicationName; 
            }
        }
		
		
        private System.String _FailureReason;
        /// <summary>
        /// Gets or sets the FailureReason associated with this instance.
        /// </summary>
	
		
        public virtual System.String FailureReason
        {
            set
            {
            	if (!CompareProperty(this._FailureReason, value))
            	{
                	AddPersistenceValue("FailureReason",_FailureReason);
                	this._FailureReason = value;
                }
            }
            get
            { 
                return this._FailureReason; 
            }
        }
		
		
        private System.String _DetailedFailureReason;
        /// <summary>
        /// Gets or sets the DetailedFailureReason associated with this instance.
        /// </summary>
	
		
        public virtual System.String DetailedFailureReason
        {
            set
            {
            	if (!CompareProperty(this._DetailedFailureReason, value))
            	{
                	AddPersistenceValue("DetailedFailureReason",_DetailedFailureReason);
                	this._DetailedFailureReason = value;
                }
            }
            get
            { 
                return this._DetailedFailureReason; 
            }
        }
		
		
        private System.DateTime _ClientApplicationDateTime;
        /// <summary>
        /// Gets or sets the ClientApplicationDateTime associated with this instance.
        /// </summary>
	
		
        public virtual System.DateTime ClientApplicationDateTime
        {
            set
            {
            	if (!CompareProperty(this._ClientApplicationDateTime, value))
            	{
                	AddPersistenceValue("ClientApplicationDateTime",_ClientApplicationDateTime);
                	this._ClientApplicationDateTime = value;
                }
            }
            get
            { 
                return this._ClientApplicationDateTime; 
            }
        }
		
		
        private Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum _Result;
        /// <summary>
        /// Gets or sets the Result associated with this instance.
        /// </summary>
	
		
        public virtual Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum Result
        {
            set
            {
            	if (!CompareProperty(this._Result, value))
            	{
                	AddPersistenceValue("Result",_Result);
                	this._Result = value;
                }
            }
            get
            { 
                return this._Result; 
            }
        }
		
		
        private Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum _BillingState;
        /// <summary>
        /// Gets or sets the BillingState associated with this instance.
        /// </summary>
	
		
        public virtual Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum BillingState
        {
            set
            {
            	if (!CompareProperty(this._BillingState, value))
            	{
                	AddPersistenceValue("BillingState",_BillingState);
                	this._BillingState = value;
                }
            }
            get
            { 
                return this._BillingState; 
            }
        }
		 		
		#endregion
		#region Composition Properties
        
        private EntityList<Fenlalio.CommonLibrary.Entities.Logging.BTLog> _EnlistedTransactions;
        /// <summary>
        /// Gets or sets the EnlistedTransactions associated with this instance.
        /// </summary>
		[XmlIgnore()]
        public virtual EntityList<Fenlalio.CommonLibrary.Entities.Logging.BTLog> EnlistedTransactions
        {
            set
            {
                if (!ReferenceEquals(this._EnlistedTransactions, value))
                {
                    if (this._EnlistedTransactions != null)
                    {
                        this._EnlistedTransactions.AddedItem -= OnBTLogAddedToEnlistedTransactions;
                        this._EnlistedTransactions.RemovedItem -= OnBTLogRemovedFromEnlistedTransactions;
                        foreach(var item in this._EnlistedTransactions)
                        {
                            item.ParentTransaction = null;
                        }
                    }
                 
                    this._EnlistedTransactions = value;
                    if (this._EnlistedTransactions != null)
                    {
                        this._EnlistedTransactions.AddedItem += OnBTLogAddedToEnlistedTransactions;
                        this._EnlistedTransactions.RemovedItem += OnBTLogRemovedFromEnlistedTransactions;
                        foreach(var item in this._EnlistedTransactions)
                        {
                            item.ParentTransaction = this as BTLog;
                        }
                    }
                }
            }
            get
            {
                if (this._EnlistedTransactions == null)
                {
                    if (this.IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deserializing)
                        this._EnlistedTransactions = new EntityList<Fenlalio.CommonLibrary.Entities.Logging.BTLog>(new List<Fenlalio.CommonLibrary.Entities.Logging.BTLog>(),0,int.MaxValue);
                    else if (Id > 0)
                    {
                        this._EnlistedTransactions = Repository.ByBTLogEnlistedTransactions(Id);
                        foreach(var item in this._EnlistedTransactions)
                        {
                            item.ParentTransaction = this as BTLog;
                        }
                    }
                    this._EnlistedTransactions.AddedItem += OnBTLogAddedToEnlistedTransactions;
                    this._EnlistedTransactions.RemovedItem += OnBTLogRemovedFromEnlistedTransactions;
                }
                return this._EnlistedTransactions;
            }
        }
        
        protected virtual void OnBTLogAddedToEnlistedTransactions(CustomListEventArgs<BTLog> args)
        {
            args.Item.ParentTransaction = this as BTLog;
        }
        
        protected virtual void OnBTLogRemovedFromEnlistedTransactions(CustomListEventArgs<BTLog> args)
        {
            args.Item.ParentTransaction = null;
        }
		
        public virtual Boolean EnlistedTransactionsFilled
        {
            get
            {
                return this._EnlistedTransactions != null && this._EnlistedTransactions.Count > 0;
            }
        }
		
        public virtual Boolean EnlistedTransactionsRemovedIdsFilled
        {
            get
            {
                return this._EnlistedTransactions != null && this._EnlistedTransactions.RemovedIds.Count > 0;
            }
        }
        
        private EntityList<Fenlalio.CommonLibrary.Entities.Logging.NIELog> _RelatedNIEs;
        /// <summary>
        /// Gets or sets the RelatedNIEs associated with this instance.
        /// </summary>
		[XmlIgnore()]
        public virtual EntityList<Fenlalio.CommonLibrary.Entities.Logging.NIELog> RelatedNIEs
        {
            set
            {
                if (!ReferenceEquals(this._RelatedNIEs, value))
                {
                    if (this._RelatedNIEs != null)
                    {
                        this._RelatedNIEs.AddedItem -= OnNIELogAddedToRelatedNIEs;
                        this._RelatedNIEs.RemovedItem -= OnNIELogRemovedFromRelatedNIEs;
                        foreach(var item in this._RelatedNIEs)
                        {
                            item.BTLog = null;
                        }
                    }
                 
                    this._RelatedNIEs = value;
                    if (this._RelatedNIEs != null)
                    {
                        this._RelatedNIEs.AddedItem += OnNIELogAddedToRelatedNIEs;
                        this._RelatedNIEs.RemovedItem += OnNIELogRemovedFromRelatedNIEs;
                        foreach(var item in this._RelatedNIEs)
                        {
                            item.BTLog = this as BTLog;
                        }
                    }
                }
            }
            get
            {
                if (this._RelatedNIEs == null)
                {
                    if (this.IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deserializing)
                        this._RelatedNIEs = new EntityList<Fenlalio.CommonLibrary.Entities.Logging.NIELog>(new List<Fenlalio.CommonLibrary.Entities.Logging.NIELog>(),0,int.MaxValue);
                    else if (Id > 0)
                    {
                        this._RelatedNIEs = NIELogGenerated.Repository.ByBTLogRelatedNIEs(Id);
                        foreach(var item in this._RelatedNIEs)
                        {
                            item.BTLog = this as BTLog;
                        }
                    }
                    this._RelatedNIEs.AddedItem += OnNIELogAddedToRelatedNIEs;
                    this._RelatedNIEs.RemovedItem += OnNIELogRemovedFromRelatedNIEs;
                }
                return this._RelatedNIEs;
            }
        }
        
        protected virtual void OnNIELogAddedToRelatedNIEs(CustomListEventArgs<NIELog> args)
        {
            args.Item.BTLog = this as BTLog;
        }
        
        protected virtual void OnNIELogRemovedFromRelatedNIEs(CustomListEventArgs<NIELog> args)
        {
            args.Item.BTLog = null;
        }
		
        public virtual Boolean RelatedNIEsFilled
        {
            get
            {
                return this._RelatedNIEs != null && this._RelatedNIEs.Count > 0;
            }
        }
		
        public virtual Boolean RelatedNIEsRemovedIdsFilled
        {
            get
            {
                return this._RelatedNIEs != null && this._RelatedNIEs.RemovedIds.Count > 0;
            }
        }
		
		#endregion
		#region Special Handling Properties
	    
        private System.Int32 _CreatedObjects;
        /// <summary>
        /// Gets or sets the CreatedObjects associated with this instance.
        /// </summary>
	
		
        public virtual System.Int32 CreatedObjects
        {
            set
            {
            	if (!CompareProperty(this._CreatedObjects, value))
            	{
                	AddPersistenceValue("CreatedObjects",_CreatedObjects);
                	this._CreatedObjects = value;
                }
            }
            get
            { 
                return this._CreatedObjects; 
            }
        }
		
		
        private System.String _ProcessCodeBuyerSide;
        /// <summary>
        /// Gets or sets the ProcessCodeBuyerSide associated with this instance.
        /// </summary>
	
		
        public virtual System.String ProcessCodeBuyerSide
        {
            set
            {
            	if (!CompareProperty(this._ProcessCodeBuyerSide, value))
            	{
                	AddPersistenceValue("ProcessCodeBuyerSide",_ProcessCodeBuyerSide);
                	this._ProcessCodeBuyerSide = value;
                }
            }
            get
            { 
                return this._ProcessCodeBuyerSide; 
            }
        }
		
		
        private System.String _ProcessCodeSupplierSide;
        /// <summary>
        /// Gets or sets the ProcessCodeSupplierSide associated with this instance.
        /// </summary>
	
		
        public virtual System.String ProcessCodeSupplierSide
        {
            set
            {
            	if (!CompareProperty(this._ProcessCodeSupplierSide, value))
            	{
                	AddPersistenceValue("ProcessCodeSupplierSide",_ProcessCodeSupplierSide);
                	this._ProcessCodeSupplierSide = value;
                }
            }
            get
            { 
                return this._ProcessCodeSupplierSide; 
            }
        }
		
		
        private System.String _DocumentIdentifier;
        /// <summary>
        /// Gets or sets the DocumentIdentifier associated with this instance.
        /// </summary>
	
		
        public virtual System.String DocumentIdentifier
        {
            set
            {
            	if (!CompareProperty(this._DocumentIdentifier, value))
            	{
                	AddPersistenceValue("DocumentIdentifier",_DocumentIdentifier);
                	this._DocumentIdentifier = value;
                }
            }
            get
            { 
                return this._DocumentIdentifier; 
            }
        }
		
		
        private System.String _DocumentType;
        /// <summary>
        /// Gets or sets the DocumentType associated with this instance.
        /// </summary>
	
		
        public virtual System.String DocumentType
        {
            set
            {
            	if (!CompareProperty(this._DocumentType, value))
            	{
                	AddPersistenceValue("DocumentType",_DocumentType);
                	this._DocumentType = value;
                }
            }
            get
            { 
                return this._DocumentType; 
            }
        }
		
		
        private System.String _RelatedInitTransaction;
        /// <summary>
        /// Gets or sets the RelatedInitTransaction associated with this instance.
        /// </summary>
	
		
        public virtual System.String RelatedInitTransaction
        {
            set
            {
            	if (!CompareProperty(this._RelatedInitTransaction, value))
            	{
                	AddPersistenceValue("RelatedInitTransaction",_RelatedInitTransaction);
                	this._RelatedInitTransaction = value;
                }
            }
            get
            { 
                return this._RelatedInitTransaction; 
            }
        }
		
		
        private System.String _SessionID;
        /// <summary>
        /// Gets or sets the SessionID associated with this instance.
        /// </summary>
	
		
        public virtual System.String SessionID
        {
            set
            {
            	if (!CompareProperty(this._SessionID, value))
            	{
                	AddPersistenceValue("SessionID",_SessionID);
                	this._SessionID = value;
                }
            }
            get
            { 
                return this._SessionID; 
            }
        }
		
		
        private System.String _RemoteHostAddress;
        /// <summary>
        /// Gets or sets the RemoteHostAddress associated with this instance.
        /// </summary>
	
		
        public virtual System.String RemoteHostAddress
        {
            set
            {
            	if (!CompareProperty(this._RemoteHostAddress, value))
            	{
                	AddPersistenceValue("RemoteHostAddress",_RemoteHostAddress);
                	this._RemoteHostAddress = value;
                }
            }
            get
            { 
                return this._RemoteHostAddress; 
            }
        }
		
		
        private System.String _FrontEndAddress;
        /// <summary>
        /// Gets or sets the FrontEndAddress associated with this instance.
        /// </summary>
	
		
        public virtual System.String FrontEndAddress
        {
            set
            {
            	if (!CompareProperty(this._FrontEndAddress, value))
            	{
                	AddPersistenceValue("FrontEndAddress",_FrontEndAddress);
                	this._FrontEndAddress = value;
                }
            }
            get
            { 
                return this._FrontEndAddress; 
            }
        }
		
		
        private System.String _BackEndAddress;
        /// <summary>
        /// Gets or sets the BackEndAddress associated with this instance.
        /// </summary>
	
		
        public virtual System.String BackEndAddress
        {
            set
            {
            	if (!CompareProperty(this._BackEndAddress, value))
            	{
                	AddPersistenceValue("BackEndAddress",_BackEndAddress);
                	this._BackEndAddress = value;
                }
            }
            get
            { 
                return this._BackEndAddress; 
            }
        }
		
		
        private System.String _EventType;
        /// <summary>
        /// Gets or sets the EventType associated with this instance.
        /// </summary>
	
		
        public virtual System.String EventType
        {
            set
            {
            	if (!CompareProperty(this._EventType, value))
            	{
                	AddPersistenceValue("EventType",_EventType);
                	this._EventType = value;
                }
            }
            get
            { 
                return this._EventType; 
            }
        }
		
		
        private System.String _EventDescription;
        /// <summary>
        /// Gets or sets the EventDescription associated with this instance.
        /// </summary>
	
		
        public virtual System.String EventDescription
        {
            set
            {
            	if (!CompareProperty(this._EventDescription, value))
            	{
                	AddPersistenceValue("EventDescription",_EventDescription);
                	this._EventDescription = value;
                }
            }
            get
            { 
                return this._EventDescription; 
            }
        }
		
		
        private System.Int32? _EventNumber;
        /// <summary>
        /// Gets or sets the EventNumber associated with this instance.
        /// </summary>
	
		
        public virtual System.Int32? EventNumber
        {
            set
            {
            	if (!CompareProperty(this._EventNumber, value))
            	{
                	AddPersistenceValue("EventNumber",_EventNumber);
                	this._EventNumber = value;
                }
            }
            get
            { 
                return this._EventNumber; 
            }
        }
		
		
        private System.String _ParentUniqueIdentifier;
        /// <summary>
        /// Gets or sets the ParentUniqueIdentifier associated with this instance.
        /// </summary>
	
		
        public virtual System.String ParentUniqueIdentifier
        {
            set
            {
            	if (!CompareProperty(this._ParentUniqueIdentifier, value))
            	{
                	AddPersistenceValue("ParentUniqueIdentifier",_ParentUniqueIdentifier);
                	this._ParentUniqueIdentifier = value;
                }
            }
            get
            { 
                return this._ParentUniqueIdentifier; 
            }
        }
		
		
        private System.String _TSUniqueReference;
        /// <summary>
        /// Gets or sets the TSUniqueReference associated with this instance.
        /// </summary>
	
		
        public virtual System.String TSUniqueReference
        {
            set
            {
            	if (!CompareProperty(this._TSUniqueReference, value))
            	{
                	AddPersistenceValue("TSUniqueReference",_TSUniqueReference);
                	this._TSUniqueReference = value;
                }
            }
            get
            { 
                return this._TSUniqueReference; 
            }
        }
		
		
        private System.String _ContentFilename;
        /// <summary>
        /// Gets or sets the ContentFilename associated with this instance.
        /// </summary>
	
		
        public virtual System.String ContentFilename
        {
            set
            {
            	if (!CompareProperty(this._ContentFilename, value))
            	{
                	AddPersistenceValue("ContentFilename",_ContentFilename);
                	this._ContentFilename = value;
                }
            }
            get
            { 
                return this._ContentFilename; 
            }
        }
		
		
        private System.Boolean _Updated;
        /// <summary>
        /// Gets or sets the Updated associated with this instance.
        /// </summary>
	
		
        public virtual System.Boolean Updated
        {
            set
            {
            	if (!CompareProperty(this._Updated, value))
            	{
                	AddPersistenceValue("Updated",_Updated);
                	this._Updated = value;
                }
            }
            get
            { 
                return this._Updated; 
            }
        }
		
		
        private System.Guid _UniqueId = default(Guid);
        /// <summary>
        /// Gets or sets the UniqueId associated with this instance.
        /// </summary>
	
		
        public virtual System.Guid UniqueId
        {
            set
            {
            	if (!CompareProperty(this._UniqueId, value))
            	{
                	AddPersistenceValue("UniqueId",_UniqueId);
                	this._UniqueId = value;
                }
            }
            get
            { 
                return this._UniqueId; 
            }
        }
		
		
        private System.Guid? _ExecutionUniqueId;
        /// <summary>
        /// Gets or sets the ExecutionUniqueId associated with this instance.
        /// </summary>
	
		
        public virtual System.Guid? ExecutionUniqueId
        {
            set
            {
            	if (!CompareProperty(this._ExecutionUniqueId, value))
            	{
                	AddPersistenceValue("ExecutionUniqueId",_ExecutionUniqueId);
                	this._ExecutionUniqueId = value;
                }
            }
            get
            { 
                return this._ExecutionUniqueId; 
            }
        }
		
		
        private System.Int32? _ExecutionTime;
        /// <summary>
        /// Gets or sets the ExecutionTime associated with this instance.
        /// </summary>
	
		
        public virtual System.Int32? ExecutionTime
        {
            set
            {
            	if (!CompareProperty(this._ExecutionTime, value))
            	{
                	AddPersistenceValue("ExecutionTime",_ExecutionTime);
                	this._ExecutionTime = value;
                }
            }
            get
            { 
                return this._ExecutionTime; 
            }
        }
		
		#endregion
		#region Relation Properties
        
        private Fenlalio.CommonLibrary.Entities.Logging.BTLog _ParentTransaction;
        /// <summary>
        /// Gets or sets the ParentTransaction associated with this instance.
        /// </summary>
		[XmlIgnore()]
        public virtual Fenlalio.CommonLibrary.Entities.Logging.BTLog ParentTransaction
        {
            set{ 
                if (!ReferenceEquals(this._ParentTransaction, value))
                {
                    this._ParentTransaction = value;
                }
                
                if (value == null)
                    this.ParentTransactionId = default(long?);
                 else
                    this.ParentTransactionId = value.Id;
                }
            get
            {
                if (RuntimeState != BaseEntityStateEnum.Deserializing)
                {
                    if (this._ParentTransaction == null && this._ParentTransactionId.HasValue && this._ParentTransactionId > 0)
                    {
                   		this._ParentTransaction = Repository.GetById(this._ParentTransactionId.Value);
                    }
                }
                return this._ParentTransaction; 
            }
        }
		
        private Nullable<System.Int64> _ParentTransactionId;
		/// <summary>
        /// Gets or sets the ParentTransactionId associated with this instance.
        /// <para>The ParentTransactionId is the foreign key value from the associated ParentTransaction table.</para>
        /// </summary>
        public virtual Nullable<System.Int64> ParentTransactionId
        {
            set
            {
                if (!CompareProperty(this._ParentTransactionId, value)) 
                {
                    if (_ParentTransaction != null)
                    {
                        if (_ParentTransaction.Id != value || !value.HasValue)
                            _ParentTransaction = null;
                    }
                    AddPersistenceValue("ParentTransactionId",_ParentTransactionId); 
                    this._ParentTransactionId = value; 
                }
            }
            get
            { 
                if (this._ParentTransaction != null)
                {
                    if (this._ParentTransaction.Id != _ParentTransactionId)
                        this._ParentTransactionId = this._ParentTransaction.Id;
                }
                return this._ParentTransactionId; 
            }
        }
        
        public virtual Boolean ParentTransactionFilled
        {
        	get
        	{
        	    return this._ParentTransactionId.HasValue;
        	}
        
        }
        
        #endregion
        #region Logical Properties
        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }
		#endregion
		#endregion
        #region Persistence Methods

        #region GetRepository Method

        private static BTLogRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// This is a reference to the <see cref="BTLogRepository"/> repository class
        /// </summary>
        public static BTLogRepository Repository
        {
            set { repository = value; }
            get
            {
                if (repository == null)
                {
	                lock (typeof(BTLog))
	                {
	                    if (repository == null)
	                    {
	                        BTLogRepository newRepository = new BTLogRepository(BTLog.dataBaseName); 
	                      	newRepository.Initialize();  
	                      	repository = newRepository;
	                    }     
	                }      
                }                    
                return repository;
            }       
        }
        #endregion

        #region Persist Method
        /// <summary>
        /// This method persists all changes made on current instance. It is the equivalent
        /// of calling the Save() method on the associated repository class.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
        		Repository.Save(this as BTLog);
            	this.OnAfterPersist();
                scope.Complete();
            }
        }
        #endregion

        #region Delete Method

        /// <summary>
        /// This method deletes the associated instance from the persistence layer. It is the equivalent
        /// of calling the Delete() method on the associated repository class.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete(this as BTLog);
                this.OnAfterPersist();
                scope.Complete();
            }

        }

        #endregion

        #endregion
		#region Clone Methods
		
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual BTLog Clone(bool markAsNew)
		{
		    return this.Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
		}
		
		public virtual BTLog Clone(EntityCloneConfiguration configuration)
		{
			BTLog newBTLog = new BTLog();
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else{
			newBTLog.ParentTransactionId = this.ParentTransactionId;
			}
			newBTLog.AuthenticationMethod = this.AuthenticationMethod;
			newBTLog.BackEndAddress = this.BackEndAddress;
			newBTLog.BillingState = this.BillingState;
			newBTLog.ClientApplicationDateTime = this.ClientApplicationDateTime;
			newBTLog.ClientApplicationName = this.ClientApplicationName;
			newBTLog.CompanyCode = this.CompanyCode;
			newBTLog.ContentFilename = this.ContentFilename;
			newBTLog.CreatedObjects = this.CreatedObjects;
			newBTLog.CultureCode = this.CultureCode;
			newBTLog.DetailedFailureReason = this.DetailedFailureReason;
			newBTLog.DocumentIdentifier = this.DocumentIdentifier;
			newBTLog.DocumentType = this.DocumentType;
			if(EnlistedTransactions != null && !configuration.WithoutChilds)
			{
				if(EnlistedTransactions.Count > 0)
				{
					newBTLog.EnlistedTransactions = new EntityList<BTLog>(new List<BTLog>(), 0, int.MaxValue);
					foreach(var item in this.EnlistedTransactions)
					{
						var clone = item.Clone(configuration);
						clone.ParentTransaction = newBTLog;
						newBTLog.EnlistedTransactions.Add(clone);
					}
				}
			}
			newBTLog.EventDescription = this.EventDescription;
			newBTLog.EventNumber = this.EventNumber;
			newBTLog.EventType = this.EventType;
			newBTLog.ExecutionTime = this.ExecutionTime;
			newBTLog.ExecutionUniqueId = this.ExecutionUniqueId;
			newBTLog.FailureReason = this.FailureReason;
			newBTLog.FrontEndAddress = this.FrontEndAddress;
			newBTLog.Id = this.Id;
			newBTLog.Name = this.Name;
			newBTLog.ParentUniqueIdentifier = this.ParentUniqueIdentifier;
			newBTLog.ProcessCodeBuyerSide = this.ProcessCodeBuyerSide;
			newBTLog.ProcessCodeSupplierSide = this.ProcessCodeSupplierSide;
			newBTLog.RelatedInitTransaction = this.RelatedInitTransaction;
			if(RelatedNIEs != null && !configuration.WithoutChilds)
			{
				if(RelatedNIEs.Count > 0)
				{
					newBTLog.RelatedNIEs = new EntityList<NIELog>(new List<NIELog>(), 0, int.MaxValue);
					foreach(var item in this.RelatedNIEs)
					{
						var clone = item.Clone(configuration);
						clone.BTLog = newBTLog;
						newBTLog.RelatedNIEs.Add(clone);
					}
				}
			}
			newBTLog.RemoteHostAddress = this.RemoteHostAddress;
			newBTLog.RepresentativeUserName = this.RepresentativeUserName;
			newBTLog.ResponsibleUserName = this.ResponsibleUserName;
			newBTLog.Result = this.Result;
			newBTLog.SessionID = this.SessionID;
			newBTLog.TSUniqueReference = this.TSUniqueReference;
			newBTLog.TimeZoneCode = this.TimeZoneCode;
			newBTLog.UniqueId = this.UniqueId;
			newBTLog.Updated = this.Updated;
			newBTLog.VersionNumber = this.VersionNumber;
			if(configuration.MarkAsNew)
			{
				newBTLog.MarkNew();
				newBTLog.Id = BaseEntity.GenerateRandomId();
			}
			return newBTLog;
		}
		#endregion
			#region Serialization Methods
		public override int GetSerializationTypeCode()
        {
        	return -1781210867;
        }
        
		public override string GetXmlSerializationElementName()
		{
		    return CLASS_NAME;
		}

        protected override void SerializeFields(BinaryWriter bw)
        {
        	if (this.AuthenticationMethod != null)
        	{
                bw.Write((Int16)2);
                bw.Write((String)this.AuthenticationMethod);
            }

        	if (this.BackEndAddress != null)
        	{
                bw.Write((Int16)3);
                bw.Write((String)this.BackEndAddress);
            }

            bw.Write((Int16)4);
            bw.Write((Int32)(this.BillingState).GetHashCode());

            bw.Write((Int16)5);
            bw.Write((Int64)this.ClientApplicationDateTime.Ticks);

        	if (this.ClientApplicationName != null)
        	{
                bw.Write((Int16)6);
                bw.Write((String)this.ClientApplicationName);
            }

        	if (this.CompanyCode != null)
        	{
                bw.Write((Int16)7);
                bw.Write((String)this.CompanyCode);
            }

        	if (this.ContentFilename != null)
        	{
                bw.Write((Int16)8);
                bw.Write((String)this.ContentFilename);
            }

            bw.Write((Int16)16);
            bw.Write((Int32)this.CreatedObjects);

        	if (this.CultureCode != null)
        	{
                bw.Write((Int16)17);
                bw.Write((String)this.CultureCode);
            }

        	if (this.DetailedFailureReason != null)
        	{
                bw.Write((Int16)18);
                bw.Write((String)this.DetailedFailureReason);
            }

        	if (this.DocumentIdentifier != null)
        	{
                bw.Write((Int16)19);
                bw.Write((String)this.DocumentIdentifier);
            }

        	if (this.DocumentType != null)
        	{
                bw.Write((Int16)20);
                bw.Write((String)this.DocumentType);
            }

        	if (this.EnlistedTransactions != null && (this.EnlistedTransactions.Count > 0 || (this.EnlistedTransactions.RemovedIds != null && this.EnlistedTransactions.RemovedIds.Count > 0)))
        	{
                bw.Write((Int16)21);
                // Write the contents of field EnlistedTransactions to the output
                int nfItemsCount = EnlistedTransactions != null ? this.EnlistedTransactions.Count : 0;
                int nfRemovedIdsCount = EnlistedTransactions != null && this.EnlistedTransactions.RemovedIds != null ? this.EnlistedTransactions.RemovedIds.Count : 0;
                bw.Write(nfItemsCount);
                bw.Write(nfRemovedIdsCount);
                for (int i = 0; i < nfItemsCount; i++)
                	this.EnlistedTransactions[i].SerializeToBinary(bw);
                for (int i = 0; i < nfRemovedIdsCount; i++)
                    bw.Write((long)this.EnlistedTransactions.RemovedIds[i]);
            }

        	if (this.EventDescription != null)
        	{
                bw.Write((Int16)22);
                bw.Write((String)this.EventDescription);
            }

        	if (this.EventNumber != null)
        	{
                bw.Write((Int16)23);
                bw.Write((Int32)this.EventNumber);
			}

        	if (this.EventType != null)
        	{
                bw.Write((Int16)24);
                bw.Write((String)this.EventType);
            }

        	if (this.ExecutionTime != null)
        	{
                bw.Write((Int16)25);
                bw.Write((Int32)this.ExecutionTime);
			}

        	if (this.ExecutionUniqueId != null)
        	{
                bw.Write((Int16)26);
                bw.Write(this.ExecutionUniqueId.Value.ToByteArray());
				}

        	if (this.FailureReason != null)
        	{
                bw.Write((Int16)27);
                bw.Write((String)this.FailureReason);
            }

        	if (this.FrontEndAddress != null)
        	{
                bw.Write((Int16)28);
                bw.Write((String)this.FrontEndAddress);
            }

        	if (this.Name != null)
        	{
                bw.Write((Int16)30);
                bw.Write((String)this.Name);
            }
	
        	if (this.ParentUniqueIdentifier != null)
        	{
                bw.Write((Int16)32);
                bw.Write((String)this.ParentUniqueIdentifier);
            }

        	if (this.ProcessCodeBuyerSide != null)
        	{
                bw.Write((Int16)34);
                bw.Write((String)this.ProcessCodeBuyerSide);
            }

        	if (this.ProcessCodeSupplierSide != null)
        	{
                bw.Write((Int16)35);
                bw.Write((String)this.ProcessCodeSupplierSide);
            }

        	if (this.RelatedInitTransaction != null)
        	{
                bw.Write((Int16)36);
                bw.Write((String)this.RelatedInitTransaction);
            }

        	if (this.RelatedNIEs != null && (this.RelatedNIEs.Count > 0 || (this.RelatedNIEs.RemovedIds != null && this.RelatedNIEs.RemovedIds.Count > 0)))
        	{
                bw.Write((Int16)37);
                // Write the contents of field RelatedNIEs to the output
                int nfItemsCount = RelatedNIEs != null ? this.RelatedNIEs.Count : 0;
                int nfRemovedIdsCount = RelatedNIEs != null && this.RelatedNIEs.RemovedIds != null ? this.RelatedNIEs.RemovedIds.Count : 0;
                bw.Write(nfItemsCount);
                bw.Write(nfRemovedIdsCount);
                for (int i = 0; i < nfItemsCount; i++)
                	this.RelatedNIEs[i].SerializeToBinary(bw);
                for (int i = 0; i < nfRemovedIdsCount; i++)
                    bw.Write((long)this.RelatedNIEs.RemovedIds[i]);
            }

        	if (this.RemoteHostAddress != null)
        	{
                bw.Write((Int16)38);
                bw.Write((String)this.RemoteHostAddress);
            }

        	if (this.RepresentativeUserName != null)
        	{
                bw.Write((Int16)39);
                bw.Write((String)this.RepresentativeUserName);
            }

        	if (this.ResponsibleUserName != null)
        	{
                bw.Write((Int16)40);
                bw.Write((String)this.ResponsibleUserName);
            }

            bw.Write((Int16)41);
            bw.Write((Int32)(this.Result).GetHashCode());

        	if (this.SessionID != null)
        	{
                bw.Write((Int16)42);
                bw.Write((String)this.SessionID);
            }

        	if (this.TSUniqueReference != null)
        	{
                bw.Write((Int16)43);
                bw.Write((String)this.TSUniqueReference);
            }

        	if (this.TimeZoneCode != null)
        	{
                bw.Write((Int16)44);
                bw.Write((String)this.TimeZoneCode);
            }

            bw.Write((Int16)45);
            bw.Write((Byte[])this.UniqueId.ToByteArray());

            bw.Write((Int16)46);
            bw.Write((Boolean)this.Updated);

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldCount = br.ReadInt16(); fieldCount != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCount != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldCount = br.ReadInt16())
            {
				if(fieldCount == 0)base.DeserializeFieldsFromBinary(br);
				 else if(fieldCount == 2)
					this.AuthenticationMethod = br.ReadString();
				else if(fieldCount == 3)
					this.BackEndAddress = br.ReadString();
				else if(fieldCount == 4)
					this.BillingState = (Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum)br.ReadInt32();
				else if(fieldCount == 5)
					this.ClientApplicationDateTime = new System.DateTime(br.ReadInt64());
				else if(fieldCount == 6)
					this.ClientApplicationName = br.ReadString();
				else if(fieldCount == 7)
					this.CompanyCode = br.ReadString();
				else if(fieldCount == 8)
					this.ContentFilename = br.ReadString();
				else if(fieldCount == 16)
					this.CreatedObjects = br.ReadInt32();
				else if(fieldCount == 17)
					this.CultureCode = br.ReadString();
				else if(fieldCount == 18)
					this.DetailedFailureReason = br.ReadString();
				else if(fieldCount == 19)
					this.DocumentIdentifier = br.ReadString();
				else if(fieldCount == 20)
					this.DocumentType = br.ReadString();
				else if(fieldCount == 21)
				{
					int nfItemsCount = br.ReadInt32();
					int nfRemovedIdsCount = br.ReadInt32();
					this.EnlistedTransactions = new EntityList<BTLog>(nfItemsCount);
					for (int i = 0; i < nfItemsCount; i++)
					{
						this.EnlistedTransactions.Add(BaseEntityDeserializer.DeserializeFromBinary<BTLog>(br));
					}
					for (int i = 0; i < nfRemovedIdsCount; i++)
					     this.EnlistedTransactions.RemovedIds.Add(br.ReadInt64());
				}
				else if(fieldCount == 22)
					this.EventDescription = br.ReadString();
				else if(fieldCount == 23)
					this.EventNumber = br.ReadInt32();
				else if(fieldCount == 24)
					this.EventType = br.ReadString();
				else if(fieldCount == 25)
					this.ExecutionTime = br.ReadInt32();
				else if(fieldCount == 26)
					this.ExecutionUniqueId = new Guid(br.ReadBytes((int)BaseEntity.GUID_BYTES_COUNT));
				else if(fieldCount == 27)
					this.FailureReason = br.ReadString();
				else if(fieldCount == 28)
					this.FrontEndAddress = br.ReadString();
				else if(fieldCount == 30)
					this.Name = br.ReadString();
				else if(fieldCount == 32)
					this.ParentUniqueIdentifier = br.ReadString();
				else if(fieldCount == 34)
					this.ProcessCodeBuyerSide = br.ReadString();
				else if(fieldCount == 35)
					this.ProcessCodeSupplierSide = br.ReadString();
				else if(fieldCount == 36)
					this.RelatedInitTransaction = br.ReadString();
				else if(fieldCount == 37)
				{
					int nfItemsCount = br.ReadInt32();
					int nfRemovedIdsCount = br.ReadInt32();
					this.RelatedNIEs = new EntityList<NIELog>(nfItemsCount);
					for (int i = 0; i < nfItemsCount; i++)
					{
						this.RelatedNIEs.Add(BaseEntityDeserializer.DeserializeFromBinary<NIELog>(br));
					}
					for (int i = 0; i < nfRemovedIdsCount; i++)
					     this.RelatedNIEs.RemovedIds.Add(br.ReadInt64());
				}
				else if(fieldCount == 38)
					this.RemoteHostAddress = br.ReadString();
				else if(fieldCount == 39)
					this.RepresentativeUserName = br.ReadString();
				else if(fieldCount == 40)
					this.ResponsibleUserName = br.ReadString();
				else if(fieldCount == 41)
					this.Result = (Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum)br.ReadInt32();
				else if(fieldCount == 42)
					this.SessionID = br.ReadString();
				else if(fieldCount == 43)
					this.TSUniqueReference = br.ReadString();
				else if(fieldCount == 44)
					this.TimeZoneCode = br.ReadString();
				else if(fieldCount == 45)
					this.UniqueId = new Guid(br.ReadBytes((int)BaseEntity.GUID_BYTES_COUNT));
				else if(fieldCount == 46)
					this.Updated = br.ReadBoolean();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
			if (String.Equals(fieldName, "AuthenticationMethod") && this.AuthenticationMethod != null)
				writer.WriteAttributeString(attributeName, this.AuthenticationMethod.ToString());
			else if (String.Equals(fieldName, "BackEndAddress") && this.BackEndAddress != null)
				writer.WriteAttributeString(attributeName, this.BackEndAddress.ToString());
			else if (String.Equals(fieldName, "BillingState"))
				writer.WriteAttributeString(attributeName, this.BillingState.ToString());
			else if (String.Equals(fieldName, "ClientApplicationDateTime"))
				writer.WriteAttributeString(attributeName, this.ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture));
			else if (String.Equals(fieldName, "ClientApplicationName") && this.ClientApplicationName != null)
				writer.WriteAttributeString(attributeName, this.ClientApplicationName.ToString());
			else if (String.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
				writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			else if (String.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
				writer.WriteAttributeString(attributeName, this.ContentFilename.ToString());
			else if (String.Equals(fieldName, "CreatedObjects"))
				writer.WriteAttributeString(attributeName, this._CreatedObjects.ToString());
			else if (String.Equals(fieldName, "CultureCode") && this.CultureCode != null)
				writer.WriteAttributeString(attributeName, this.CultureCode.ToString());
			else if (String.Equals(fieldName, "DetailedFailureReason") && this.DetailedFailureReason != null)
				writer.WriteAttributeString(attributeName, this.DetailedFailureReason.ToString());
			else if (String.Equals(fieldName, "DocumentIdentifier") && this.DocumentIdentifier != null)
				writer.WriteAttributeString(attributeName, this.DocumentIdentifier.ToString());
			else if (String.Equals(fieldName, "DocumentType") && this.DocumentType != null)
				writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
			else if (String.Equals(fieldName, "EnlistedTransactions") && this.EnlistedTransactions != null && this.EnlistedTransactions.Count > 0)
				writer.WriteAttributeString(attributeName, this.EnlistedTransactions.ToString());
			else if (String.Equals(fieldName, "EventDescription") && this.EventDescription != null)
				writer.WriteAttributeString(attributeName, this.EventDescription.ToString());
			else if (String.Equals(fieldName, "EventNumber") && this.EventNumber != null)
				writer.WriteAttributeString(attributeName, this._EventNumber.Value.ToString());
			else if (String.Equals(fieldName, "EventType") && this.EventType != null)
				writer.WriteAttributeString(attributeName, this.EventType.ToString());
			else if (String.Equals(fieldName, "ExecutionTime") && this.ExecutionTime != null)
				writer.WriteAttributeString(attributeName, this._ExecutionTime.Value.ToString());
			else if (String.Equals(fieldName, "ExecutionUniqueId") && this.ExecutionUniqueId != null)
				writer.WriteAttributeString(attributeName, this.ExecutionUniqueId.ToString());
			else if (String.Equals(fieldName, "FailureReason") && this.FailureReason != null)
				writer.WriteAttributeString(attributeName, this.FailureReason.ToString());
			else if (String.Equals(fieldName, "FrontEndAddress") && this.FrontEndAddress != null)
				writer.WriteAttributeString(attributeName, this.FrontEndAddress.ToString());
			else if (String.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteAttributeString(attributeName, this.Name.ToString());
			else if (String.Equals(fieldName, "ParentUniqueIdentifier") && this.ParentUniqueIdentifier != null)
				writer.WriteAttributeString(attributeName, this.ParentUniqueIdentifier.ToString());
			else if (String.Equals(fieldName, "ProcessCodeBuyerSide") && this.ProcessCodeBuyerSide != null)
				writer.WriteAttributeString(attributeName, this.ProcessCodeBuyerSide.ToString());
			else if (String.Equals(fieldName, "ProcessCodeSupplierSide") && this.ProcessCodeSupplierSide != null)
				writer.WriteAttributeString(attributeName, this.ProcessCodeSupplierSide.ToString());
			else if (String.Equals(fieldName, "RelatedInitTransaction") && this.RelatedInitTransaction != null)
				writer.WriteAttributeString(attributeName, this.RelatedInitTransaction.ToString());
			else if (String.Equals(fieldName, "RelatedNIEs") && this.RelatedNIEs != null && this.RelatedNIEs.Count > 0)
				writer.WriteAttributeString(attributeName, this.RelatedNIEs.ToString());
			else if (String.Equals(fieldName, "RemoteHostAddress") && this.RemoteHostAddress != null)
				writer.WriteAttributeString(attributeName, this.RemoteHostAddress.ToString());
			else if (String.Equals(fieldName, "RepresentativeUserName") && this.RepresentativeUserName != null)
				writer.WriteAttributeString(attributeName, this.RepresentativeUserName.ToString());
			else if (String.Equals(fieldName, "ResponsibleUserName") && this.ResponsibleUserName != null)
				writer.WriteAttributeString(attributeName, this.ResponsibleUserName.ToString());
			else if (String.Equals(fieldName, "Result"))
				writer.WriteAttributeString(attributeName, this.Result.ToString());
			else if (String.Equals(fieldName, "SessionID") && this.SessionID != null)
				writer.WriteAttributeString(attributeName, this.SessionID.ToString());
			else if (String.Equals(fieldName, "TSUniqueReference") && this.TSUniqueReference != null)
				writer.WriteAttributeString(attributeName, this.TSUniqueReference.ToString());
			else if (String.Equals(fieldName, "TimeZoneCode") && this.TimeZoneCode != null)
				writer.WriteAttributeString(attributeName, this.TimeZoneCode.ToString());
			else if (String.Equals(fieldName, "UniqueId"))
				writer.WriteAttributeString(attributeName, this.UniqueId.ToString());
			else if (String.Equals(fieldName, "Updated"))
				writer.WriteAttributeString(attributeName, this.Updated.ToString());
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
			if (String.Equals(fieldName, "AuthenticationMethod") && this.AuthenticationMethod != null)
				writer.WriteAttributeString(attributeName, this.AuthenticationMethod.ToString());
			else if (String.Equals(fieldName, "BackEndAddress") && this.BackEndAddress != null)
				writer.WriteAttributeString(attributeName, this.BackEndAddress.ToString());
			else if (String.Equals(fieldName, "BillingState"))
				writer.WriteAttributeString(attributeName, this.BillingState.ToString());
			else if (String.Equals(fieldName, "ClientApplicationDateTime"))
				writer.WriteAttributeString(attributeName, this.ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture));
			else if (String.Equals(fieldName, "ClientApplicationName") && this.ClientApplicationName != null)
				writer.WriteAttributeString(attributeName, this.ClientApplicationName.ToString());
			else if (String.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
				writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			else if (String.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
				writer.WriteAttributeString(attributeName, this.ContentFilename.ToString());
			else if (String.Equals(fieldName, "CreatedObjects"))
				writer.WriteAttributeString(attributeName, this._CreatedObjects.ToString());
			else if (String.Equals(fieldName, "CultureCode") && this.CultureCode != null)
				writer.WriteAttributeString(attributeName, this.CultureCode.ToString());
			else if (String.Equals(fieldName, "DetailedFailureReason") && this.DetailedFailureReason != null)
				writer.WriteAttributeString(attributeName, this.DetailedFailureReason.ToString());
			else if (String.Equals(fieldName, "DocumentIdentifier") && this.DocumentIdentifier != null)
				writer.WriteAttributeString(attributeName, this.DocumentIdentifier.ToString());
			else if (String.Equals(fieldName, "DocumentType") && this.DocumentType != null)
				writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
			else if (String.Equals(fieldName, "EnlistedTransactions") && this.EnlistedTransactions != null && this.EnlistedTransactions.Count > 0)
				writer.WriteAttributeString(attributeName, this.EnlistedTransactions.ToString());
			else if (String.Equals(fieldName, "EventDescription") && this.EventDescription != null)
				writer.WriteAttributeString(attributeName, this.EventDescription.ToString());
			else if (String.Equals(fieldName, "EventNumber") && this.EventNumber != null)
				writer.WriteAttributeString(attributeName, this._EventNumber.Value.ToString());
			else if (String.Equals(fieldName, "EventType") && this.EventType != null)
				writer.WriteAttributeString(attributeName, this.EventType.ToString());
			else if (String.Equals(fieldName, "ExecutionTime") && this.ExecutionTime != null)
				writer.WriteAttributeString(attributeName, this._ExecutionTime.Value.ToString());
			else if (String.Equals(fieldName, "ExecutionUniqueId") && this.ExecutionUniqueId != null)
				writer.WriteAttributeString(attributeName, this.ExecutionUniqueId.ToString());
			else if (String.Equals(fieldName, "FailureReason") && this.FailureReason != null)
				writer.WriteAttributeString(attributeName, this.FailureReason.ToString());
			else if (String.Equals(fieldName, "FrontEndAddress") && this.FrontEndAddress != null)
				writer.WriteAttributeString(attributeName, this.FrontEndAddress.ToString());
			else if (String.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteAttributeString(attributeName, this.Name.ToString());
			else if (String.Equals(fieldName, "ParentUniqueIdentifier") && this.ParentUniqueIdentifier != null)
				writer.WriteAttributeString(attributeName, this.ParentUniqueIdentifier.ToString());
			else if (String.Equals(fieldName, "ProcessCodeBuyerSide") && this.ProcessCodeBuyerSide != null)
				writer.WriteAttributeString(attributeName, this.ProcessCodeBuyerSide.ToString());
			else if (String.Equals(fieldName, "ProcessCodeSupplierSide") && this.ProcessCodeSupplierSide != null)
				writer.WriteAttributeString(attributeName, this.ProcessCodeSupplierSide.ToString());
			else if (String.Equals(fieldName, "RelatedInitTransaction") && this.RelatedInitTransaction != null)
				writer.WriteAttributeString(attributeName, this.RelatedInitTransaction.ToString());
			else if (String.Equals(fieldName, "RelatedNIEs") && this.RelatedNIEs != null && this.RelatedNIEs.Count > 0)
				writer.WriteAttributeString(attributeName, this.RelatedNIEs.ToString());
			else if (String.Equals(fieldName, "RemoteHostAddress") && this.RemoteHostAddress != null)
				writer.WriteAttributeString(attributeName, this.RemoteHostAddress.ToString());
			else if (String.Equals(fieldName, "RepresentativeUserName") && this.RepresentativeUserName != null)
				writer.WriteAttributeString(attributeName, this.RepresentativeUserName.ToString());
			else if (String.Equals(fieldName, "ResponsibleUserName") && this.ResponsibleUserName != null)
				writer.WriteAttributeString(attributeName, this.ResponsibleUserName.ToString());
			else if (String.Equals(fieldName, "Result"))
				writer.WriteAttributeString(attributeName, this.Result.ToString());
			else if (String.Equals(fieldName, "SessionID") && this.SessionID != null)
				writer.WriteAttributeString(attributeName, this.SessionID.ToString());
			else if (String.Equals(fieldName, "TSUniqueReference") && this.TSUniqueReference != null)
				writer.WriteAttributeString(attributeName, this.TSUniqueReference.ToString());
			else if (String.Equals(fieldName, "TimeZoneCode") && this.TimeZoneCode != null)
				writer.WriteAttributeString(attributeName, this.TimeZoneCode.ToString());
			else if (String.Equals(fieldName, "UniqueId"))
				writer.WriteAttributeString(attributeName, this.UniqueId.ToString());
			else if (String.Equals(fieldName, "Updated"))
				writer.WriteAttributeString(attributeName, this.Updated.ToString());
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
			if (String.Equals(fieldName, "AuthenticationMethod") && this.AuthenticationMethod != null)
				writer.WriteElementString(elementName, this.AuthenticationMethod.ToString());
			else if (String.Equals(fieldName, "BackEndAddress") && this.BackEndAddress != null)
				writer.WriteElementString(elementName, this.BackEndAddress.ToString());
			else if (String.Equals(fieldName, "BillingState"))
				writer.WriteElementString(elementName, this.BillingState.ToString());
			else if (String.Equals(fieldName, "ClientApplicationDateTime"))
				writer.WriteElementString(elementName, this.ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture));
			else if (String.Equals(fieldName, "ClientApplicationName") && this.ClientApplicationName != null)
				writer.WriteElementString(elementName, this.ClientApplicationName.ToString());
			else if (String.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
				writer.WriteElementString(elementName, this.CompanyCode.ToString());
			else if (String.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
				writer.WriteElementString(elementName, this.ContentFilename.ToString());
			else if (String.Equals(fieldName, "CreatedObjects"))
				writer.WriteElementString(elementName, this.CreatedObjects.ToString());
			else if (String.Equals(fieldName, "CultureCode") && this.CultureCode != null)
				writer.WriteElementString(elementName, this.CultureCode.ToString());
			else if (String.Equals(fieldName, "DetailedFailureReason") && this.DetailedFailureReason != null)
				writer.WriteElementString(elementName, this.DetailedFailureReason.ToString());
			else if (String.Equals(fieldName, "DocumentIdentifier") && this.DocumentIdentifier != null)
				writer.WriteElementString(elementName, this.DocumentIdentifier.ToString());
			else if (String.Equals(fieldName, "DocumentType") && this.DocumentType != null)
				writer.WriteElementString(elementName, this.DocumentType.ToString());
            else if (String.Equals(fieldName, "EnlistedTransactions") && this.EnlistedTransactions != null && this.EnlistedTransactions.Count > 0)
            {
            	writer.WriteStartElement(elementName);
            	this.EnlistedTransactions.ToXml(writer, elemConfig);
            	writer.WriteEndElement();
            }
			else if (String.Equals(fieldName, "EventDescription") && this.EventDescription != null)
				writer.WriteElementString(elementName, this.EventDescription.ToString());
			else if (String.Equals(fieldName, "EventNumber") && this.EventNumber != null)
				writer.WriteElementString(elementName, this.EventNumber.Value.ToString());
			else if (String.Equals(fieldName, "EventType") && this.EventType != null)
				writer.WriteElementString(elementName, this.EventType.ToString());
			else if (String.Equals(fieldName, "ExecutionTime") && this.ExecutionTime != null)
				writer.WriteElementString(elementName, this.ExecutionTime.Value.ToString());
			else if (String.Equals(fieldName, "ExecutionUniqueId") && this.ExecutionUniqueId != null)
				writer.WriteElementString(elementName, this.ExecutionUniqueId.ToString());
			else if (String.Equals(fieldName, "FailureReason") && this.FailureReason != null)
				writer.WriteElementString(elementName, this.FailureReason.ToString());
			else if (String.Equals(fieldName, "FrontEndAddress") && this.FrontEndAddress != null)
				writer.WriteElementString(elementName, this.FrontEndAddress.ToString());
			else if (String.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteElementString(elementName, this.Name.ToString());
			else if (String.Equals(fieldName, "ParentUniqueIdentifier") && this.ParentUniqueIdentifier != null)
				writer.WriteElementString(elementName, this.ParentUniqueIdentifier.ToString());
			else if (String.Equals(fieldName, "ProcessCodeBuyerSide") && this.ProcessCodeBuyerSide != null)
				writer.WriteElementString(elementName, this.ProcessCodeBuyerSide.ToString());
			else if (String.Equals(fieldName, "ProcessCodeSupplierSide") && this.ProcessCodeSupplierSide != null)
				writer.WriteElementString(elementName, this.ProcessCodeSupplierSide.ToString());
			else if (String.Equals(fieldName, "RelatedInitTransaction") && this.RelatedInitTransaction != null)
				writer.WriteElementString(elementName, this.RelatedInitTransaction.ToString());
            else if (String.Equals(fieldName, "RelatedNIEs") && this.RelatedNIEs != null && this.RelatedNIEs.Count > 0)
            {
            	writer.WriteStartElement(elementName);
            	this.RelatedNIEs.ToXml(writer, elemConfig);
            	writer.WriteEndElement();
            }
			else if (String.Equals(fieldName, "RemoteHostAddress") && this.RemoteHostAddress != null)
				writer.WriteElementString(elementName, this.RemoteHostAddress.ToString());
			else if (String.Equals(fieldName, "RepresentativeUserName") && this.RepresentativeUserName != null)
				writer.WriteElementString(elementName, this.RepresentativeUserName.ToString());
			else if (String.Equals(fieldName, "ResponsibleUserName") && this.ResponsibleUserName != null)
				writer.WriteElementString(elementName, this.ResponsibleUserName.ToString());
			else if (String.Equals(fieldName, "Result"))
				writer.WriteElementString(elementName, this.Result.ToString());
			else if (String.Equals(fieldName, "SessionID") && this.SessionID != null)
				writer.WriteElementString(elementName, this.SessionID.ToString());
			else if (String.Equals(fieldName, "TSUniqueReference") && this.TSUniqueReference != null)
				writer.WriteElementString(elementName, this.TSUniqueReference.ToString());
			else if (String.Equals(fieldName, "TimeZoneCode") && this.TimeZoneCode != null)
				writer.WriteElementString(elementName, this.TimeZoneCode.ToString());
			else if (String.Equals(fieldName, "UniqueId"))
				writer.WriteElementString(elementName, this.UniqueId.ToString());
			else if (String.Equals(fieldName, "Updated"))
				writer.WriteElementString(elementName, this.Updated.ToString());
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
			if (String.Equals(fieldName, "AuthenticationMethod") && this.AuthenticationMethod != null)
				writer.WriteElementString(elementName, this.AuthenticationMethod.ToString());
			else if (String.Equals(fieldName, "BackEndAddress") && this.BackEndAddress != null)
				writer.WriteElementString(elementName, this.BackEndAddress.ToString());
			else if (String.Equals(fieldName, "BillingState"))
				writer.WriteElementString(elementName, this.BillingState.ToString());
			else if (String.Equals(fieldName, "ClientApplicationDateTime"))
				writer.WriteElementString(elementName, this.ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture));
			else if (String.Equals(fieldName, "ClientApplicationName") && this.ClientApplicationName != null)
				writer.WriteElementString(elementName, this.ClientApplicationName.ToString());
			else if (String.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
				writer.WriteElementString(elementName, this.CompanyCode.ToString());
			else if (String.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
				writer.WriteElementString(elementName, this.ContentFilename.ToString());
			else if (String.Equals(fieldName, "CreatedObjects"))
				writer.WriteElementString(elementName, this.CreatedObjects.ToString());
			else if (String.Equals(fieldName, "CultureCode") && this.CultureCode != null)
				writer.WriteElementString(elementName, this.CultureCode.ToString());
			else if (String.Equals(fieldName, "DetailedFailureReason") && this.DetailedFailureReason != null)
				writer.WriteElementString(elementName, this.DetailedFailureReason.ToString());
			else if (String.Equals(fieldName, "DocumentIdentifier") && this.DocumentIdentifier != null)
				writer.WriteElementString(elementName, this.DocumentIdentifier.ToString());
			else if (String.Equals(fieldName, "DocumentType") && this.DocumentType != null)
				writer.WriteElementString(elementName, this.DocumentType.ToString());
            else if (String.Equals(fieldName, "EnlistedTransactions") && this.EnlistedTransactions != null && this.EnlistedTransactions.Count > 0)
            {
            	writer.WriteStartElement(elementName);
            	this.EnlistedTransactions.ToXml(writer, elemConfig);
            	writer.WriteEndElement();
            }
			else if (String.Equals(fieldName, "EventDescription") && this.EventDescription != null)
				writer.WriteElementString(elementName, this.EventDescription.ToString());
			else if (String.Equals(fieldName, "EventNumber") && this.EventNumber != null)
				writer.WriteElementString(elementName, this.EventNumber.Value.ToString());
			else if (String.Equals(fieldName, "EventType") && this.EventType != null)
				writer.WriteElementString(elementName, this.EventType.ToString());
			else if (String.Equals(fieldName, "ExecutionTime") && this.ExecutionTime != null)
				writer.WriteElementString(elementName, this.ExecutionTime.Value.ToString());
			else if (String.Equals(fieldName, "ExecutionUniqueId") && this.ExecutionUniqueId != null)
				writer.WriteElementString(elementName, this.ExecutionUniqueId.ToString());
			else if (String.Equals(fieldName, "FailureReason") && this.FailureReason != null)
				writer.WriteElementString(elementName, this.FailureReason.ToString());
			else if (String.Equals(fieldName, "FrontEndAddress") && this.FrontEndAddress != null)
				writer.WriteElementString(elementName, this.FrontEndAddress.ToString());
			else if (String.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteElementString(elementName, this.Name.ToString());
			else if (String.Equals(fieldName, "ParentUniqueIdentifier") && this.ParentUniqueIdentifier != null)
				writer.WriteElementString(elementName, this.ParentUniqueIdentifier.ToString());
			else if (String.Equals(fieldName, "ProcessCodeBuyerSide") && this.ProcessCodeBuyerSide != null)
				writer.WriteElementString(elementName, this.ProcessCodeBuyerSide.ToString());
			else if (String.Equals(fieldName, "ProcessCodeSupplierSide") && this.ProcessCodeSupplierSide != null)
				writer.WriteElementString(elementName, this.ProcessCodeSupplierSide.ToString());
			else if (String.Equals(fieldName, "RelatedInitTransaction") && this.RelatedInitTransaction != null)
				writer.WriteElementString(elementName, this.RelatedInitTransaction.ToString());
            else if (String.Equals(fieldName, "RelatedNIEs") && this.RelatedNIEs != null && this.RelatedNIEs.Count > 0)
            {
            	writer.WriteStartElement(elementName);
            	this.RelatedNIEs.ToXml(writer, elemConfig);
            	writer.WriteEndElement();
            }
			else if (String.Equals(fieldName, "RemoteHostAddress") && this.RemoteHostAddress != null)
				writer.WriteElementString(elementName, this.RemoteHostAddress.ToString());
			else if (String.Equals(fieldName, "RepresentativeUserName") && this.RepresentativeUserName != null)
				writer.WriteElementString(elementName, this.RepresentativeUserName.ToString());
			else if (String.Equals(fieldName, "ResponsibleUserName") && this.ResponsibleUserName != null)
				writer.WriteElementString(elementName, this.ResponsibleUserName.ToString());
			else if (String.Equals(fieldName, "Result"))
				writer.WriteElementString(elementName, this.Result.ToString());
			else if (String.Equals(fieldName, "SessionID") && this.SessionID != null)
				writer.WriteElementString(elementName, this.SessionID.ToString());
			else if (String.Equals(fieldName, "TSUniqueReference") && this.TSUniqueReference != null)
				writer.WriteElementString(elementName, this.TSUniqueReference.ToString());
			else if (String.Equals(fieldName, "TimeZoneCode") && this.TimeZoneCode != null)
				writer.WriteElementString(elementName, this.TimeZoneCode.ToString());
			else if (String.Equals(fieldName, "UniqueId"))
				writer.WriteElementString(elementName, this.UniqueId.ToString());
			else if (String.Equals(fieldName, "Updated"))
				writer.WriteElementString(elementName, this.Updated.ToString());
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
        {
			if (String.Equals(fieldName, "AuthenticationMethod"))
			{
            	reader.Read();
				this.AuthenticationMethod = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "BackEndAddress"))
			{
            	reader.Read();
				this.BackEndAddress = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "BillingState"))
			{
            	reader.Read();
				this.BillingState = (Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum), reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "ClientApplicationDateTime"))
			{
            	reader.Read();
				this.ClientApplicationDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture), DateTimeKind.Utc);
				reader.Read();
			}
			else if (String.Equals(fieldName, "ClientApplicationName"))
			{
            	reader.Read();
				this.ClientApplicationName = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "CompanyCode"))
			{
            	reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "ContentFilename"))
			{
            	reader.Read();
				this.ContentFilename = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "CreatedObjects"))
			{
            	reader.Read();
				this.CreatedObjects = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "CultureCode"))
			{
            	reader.Read();
				this.CultureCode = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "DetailedFailureReason"))
			{
            	reader.Read();
				this.DetailedFailureReason = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "DocumentIdentifier"))
			{
            	reader.Read();
				this.DocumentIdentifier = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "DocumentType"))
			{
            	reader.Read();
				this.DocumentType = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "EnlistedTransactions"))
				this.EnlistedTransactions = new EntityList<Fenlalio.CommonLibrary.Entities.Logging.BTLog>(reader, elemConfig);
			else if (String.Equals(fieldName, "EventDescription"))
			{
            	reader.Read();
				this.EventDescription = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "EventNumber"))
			{
            	reader.Read();
				this.EventNumber = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "EventType"))
			{
            	reader.Read();
				this.EventType = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "ExecutionTime"))
			{
            	reader.Read();
				this.ExecutionTime = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "ExecutionUniqueId"))
			{
            	reader.Read();
				this.ExecutionUniqueId = new Guid(reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "FailureReason"))
			{
            	reader.Read();
				this.FailureReason = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "FrontEndAddress"))
			{
            	reader.Read();
				this.FrontEndAddress = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "Name"))
			{
            	reader.Read();
				this.Name = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "ParentUniqueIdentifier"))
			{
            	reader.Read();
				this.ParentUniqueIdentifier = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "ProcessCodeBuyerSide"))
			{
            	reader.Read();
				this.ProcessCodeBuyerSide = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "ProcessCodeSupplierSide"))
			{
            	reader.Read();
				this.ProcessCodeSupplierSide = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "RelatedInitTransaction"))
			{
            	reader.Read();
				this.RelatedInitTransaction = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "RelatedNIEs"))
				this.RelatedNIEs = new EntityList<Fenlalio.CommonLibrary.Entities.Logging.NIELog>(reader, elemConfig);
			else if (String.Equals(fieldName, "RemoteHostAddress"))
			{
            	reader.Read();
				this.RemoteHostAddress = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "RepresentativeUserName"))
			{
            	reader.Read();
				this.RepresentativeUserName = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "ResponsibleUserName"))
			{
            	reader.Read();
				this.ResponsibleUserName = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "Result"))
			{
            	reader.Read();
				this.Result = (Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum), reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "SessionID"))
			{
            	reader.Read();
				this.SessionID = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "TSUniqueReference"))
			{
            	reader.Read();
				this.TSUniqueReference = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "TimeZoneCode"))
			{
            	reader.Read();
				this.TimeZoneCode = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "UniqueId"))
			{
            	reader.Read();
				this.UniqueId = new Guid(reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "Updated"))
			{
            	reader.Read();
				this.Updated = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
        }
		#endregion

		#region SetFieldValue Method

        public override void SetFieldValue(String fieldName, String fieldValue)
        {
			if (String.Equals(fieldName, "AuthenticationMethod"))
				_AuthenticationMethod = fieldValue;
			else if (String.Equals(fieldName, "BackEndAddress"))
				_BackEndAddress = fieldValue;
			else if (String.Equals(fieldName, "BillingState"))
				_BillingState = (Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum), fieldValue);
			else if (String.Equals(fieldName, "ClientApplicationDateTime"))
				_ClientApplicationDateTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture), DateTimeKind.Utc);
			else if (String.Equals(fieldName, "ClientApplicationName"))
				_ClientApplicationName = fieldValue;
			else if (String.Equals(fieldName, "CompanyCode"))
				_CompanyCode = fieldValue;
			else if (String.Equals(fieldName, "ContentFilename"))
				_ContentFilename = fieldValue;
			else if (String.Equals(fieldName, "CreatedObjects"))
				_CreatedObjects = Convert.ToInt32(fieldValue);
			else if (String.Equals(fieldName, "CultureCode"))
				_CultureCode = fieldValue;
			else if (String.Equals(fieldName, "DetailedFailureReason"))
				_DetailedFailureReason = fieldValue;
			else if (String.Equals(fieldName, "DocumentIdentifier"))
				_DocumentIdentifier = fieldValue;
			else if (String.Equals(fieldName, "DocumentType"))
				_DocumentType = fieldValue;
			else if (String.Equals(fieldName, "EnlistedTransactions"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"EnlistedTransactions\" from a String because its not supported!");
			else if (String.Equals(fieldName, "EventDescription"))
				_EventDescription = fieldValue;
			else if (String.Equals(fieldName, "EventNumber"))
				_EventNumber = fieldValue == null ? (System.Int32?)null : Convert.ToInt32(fieldValue);
			else if (String.Equals(fieldName, "EventType"))
				_EventType = fieldValue;
			else if (String.Equals(fieldName, "ExecutionTime"))
				_ExecutionTime = fieldValue == null ? (System.Int32?)null : Convert.ToInt32(fieldValue);
			else if (String.Equals(fieldName, "ExecutionUniqueId"))
				_ExecutionUniqueId = new Guid(fieldValue);
			else if (String.Equals(fieldName, "FailureReason"))
				_FailureReason = fieldValue;
			else if (String.Equals(fieldName, "FrontEndAddress"))
				_FrontEndAddress = fieldValue;
			else if (String.Equals(fieldName, "Name"))
				_Name = fieldValue;
			else if (String.Equals(fieldName, "ParentUniqueIdentifier"))
				_ParentUniqueIdentifier = fieldValue;
			else if (String.Equals(fieldName, "ProcessCodeBuyerSide"))
				_ProcessCodeBuyerSide = fieldValue;
			else if (String.Equals(fieldName, "ProcessCodeSupplierSide"))
				_ProcessCodeSupplierSide = fieldValue;
			else if (String.Equals(fieldName, "RelatedInitTransaction"))
				_RelatedInitTransaction = fieldValue;
			else if (String.Equals(fieldName, "RelatedNIEs"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"RelatedNIEs\" from a String because its not supported!");
			else if (String.Equals(fieldName, "RemoteHostAddress"))
				_RemoteHostAddress = fieldValue;
			else if (String.Equals(fieldName, "RepresentativeUserName"))
				_RepresentativeUserName = fieldValue;
			else if (String.Equals(fieldName, "ResponsibleUserName"))
				_ResponsibleUserName = fieldValue;
			else if (String.Equals(fieldName, "Result"))
				_Result = (Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum), fieldValue);
			else if (String.Equals(fieldName, "SessionID"))
				_SessionID = fieldValue;
			else if (String.Equals(fieldName, "TSUniqueReference"))
				_TSUniqueReference = fieldValue;
			else if (String.Equals(fieldName, "TimeZoneCode"))
				_TimeZoneCode = fieldValue;
			else if (String.Equals(fieldName, "UniqueId"))
				_UniqueId = new Guid(fieldValue);
			else if (String.Equals(fieldName, "Updated"))
				_Updated = Convert.ToBoolean(fieldValue);
        }

        public override void SetAggregationValue(String fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!",fieldName));
        }
		#endregion
		#region GetAggregationsInfo Method
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
		    return aggregations;
		}
		#endregion
        #region MarkCompositionsNew Method

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var item in this.EnlistedTransactions)
                item.MarkNew(deep);
            foreach (var item in this.RelatedNIEs)
                item.MarkNew(deep);
        }
        #endregion
        #region GetDefaultConfiguration

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
        	if (_defaultXmlConfig == null)
	       	{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
			            XmlSerializationConfig config = new XmlSerializationConfig();
			            AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
			            ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
			
			            config.AddFieldSerialization("Id", attrConfig);
			            config.AddFieldSerialization("VersionNumber", attrConfig);
			            config.AddFieldSerialization("AuthenticationMethod", attrConfig);
			            config.AddFieldSerialization("BackEndAddress", attrConfig);
			            config.AddFieldSerialization("BillingState", attrConfig);
			            config.AddFieldSerialization("ClientApplicationDateTime", attrConfig);
			            config.AddFieldSerialization("ClientApplicationName", attrConfig);
			            config.AddFieldSerialization("CompanyCode", attrConfig);
			            config.AddFieldSerialization("ContentFilename", attrConfig);
			            config.AddFieldSerialization("CreatedObjects", attrConfig);
			            config.AddFieldSerialization("CultureCode", attrConfig);
			            config.AddFieldSerialization("DetailedFailureReason", attrConfig);
			            config.AddFieldSerialization("DocumentIdentifier", attrConfig);
			            config.AddFieldSerialization("DocumentType", attrConfig);
			            config.AddFieldSerialization("EnlistedTransactions", elemConfig);
			            config.AddFieldSerialization("EventDescription", attrConfig);
			            config.AddFieldSerialization("EventNumber", attrConfig);
			            config.AddFieldSerialization("EventType", attrConfig);
			            config.AddFieldSerialization("ExecutionTime", attrConfig);
			            config.AddFieldSerialization("ExecutionUniqueId", attrConfig);
			            config.AddFieldSerialization("FailureReason", attrConfig);
			            config.AddFieldSerialization("FrontEndAddress", attrConfig);
			            config.AddFieldSerialization("Name", attrConfig);
			            config.AddFieldSerialization("ParentUniqueIdentifier", attrConfig);
			            config.AddFieldSerialization("ProcessCodeBuyerSide", attrConfig);
			            config.AddFieldSerialization("ProcessCodeSupplierSide", attrConfig);
			            config.AddFieldSerialization("RelatedInitTransaction", attrConfig);
			            config.AddFieldSerialization("RelatedNIEs", elemConfig);
			            config.AddFieldSerialization("RemoteHostAddress", attrConfig);
			            config.AddFieldSerialization("RepresentativeUserName", attrConfig);
			            config.AddFieldSerialization("ResponsibleUserName", attrConfig);
			            config.AddFieldSerialization("Result", attrConfig);
			            config.AddFieldSerialization("SessionID", attrConfig);
			            config.AddFieldSerialization("TSUniqueReference", attrConfig);
			            config.AddFieldSerialization("TimeZoneCode", attrConfig);
			            config.AddFieldSerialization("UniqueId", attrConfig);
			            config.AddFieldSerialization("Updated", attrConfig);

						_defaultXmlConfig = config;
					}
				}
	       	}
            return _defaultXmlConfig;
        }
		#endregion
        #region Equals and GetHashCode Methods

        /// <summary>
        /// Compares this instance with another BTLog by value.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            return other is BTLog && this.Equals(other as BTLog, null);
        }

        /// <summary>
        /// Since the Equals method is overriden than one must also override the
        /// GetHashCode method, so that to keep the equity-hashcode equilibrium
        /// (an object must have the same hashcode as one another).
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(BTLog other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, (BaseEntityComparisonOptionsShouldCompareObjectsHandler)null);
        }

        public bool Equals(BTLog other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler != null && !compareHandler(this, other))
                return result;
            if (other == null)
                return false;

            BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
            bool compareAllValues = options == null || options.CompareAllValues;

            if (result && (options == null || options.ShouldCompare("AuthenticationMethod")))
                result = String.Equals(this.AuthenticationMethod, other.AuthenticationMethod);
            if (result && (options == null || options.ShouldCompare("BackEndAddress")))
                result = String.Equals(this.BackEndAddress, other.BackEndAddress);
            if (result && (options == null || options.ShouldCompare("BillingState")))
                result = this.BillingState.Equals(other.BillingState);
            if (result && (options == null || options.ShouldCompare("ClientApplicationDateTime")))
                result = this.ClientApplicationDateTime.Equals(other.ClientApplicationDateTime);
            if (result && (options == null || options.ShouldCompare("ClientApplicationName")))
                result = String.Equals(this.ClientApplicationName, other.ClientApplicationName);
            if (result && (options == null || options.ShouldCompare("CompanyCode")))
                result = String.Equals(this.CompanyCode, other.CompanyCode);
            if (result && (options == null || options.ShouldCompare("ContentFilename")))
                result = String.Equals(this.ContentFilename, other.ContentFilename);
            if (result && (options == null || options.ShouldCompare("CreatedObjects")))
                result = this.CreatedObjects.Equals(other.CreatedObjects);
            if (result && (options == null || options.ShouldCompare("CultureCode")))
                result = String.Equals(this.CultureCode, other.CultureCode);
            if (result && (options == null || options.ShouldCompare("DetailedFailureReason")))
                result = String.Equals(this.DetailedFailureReason, other.DetailedFailureReason);
            if (result && (options == null || options.ShouldCompare("DocumentIdentifier")))
                result = String.Equals(this.DocumentIdentifier, other.DocumentIdentifier);
            if (result && (options == null || options.ShouldCompare("DocumentType")))
                result = String.Equals(this.DocumentType, other.DocumentType);
            if (result && (options == null || options.ShouldCompare("EnlistedTransactions")))
            {
                if (this.EnlistedTransactions == null && other.EnlistedTransactions == null)
                    result = true;
                else if (this.EnlistedTransactions != null && other.EnlistedTransactions != null && this.EnlistedTransactions.Count == other.EnlistedTransactions.Count)
                {
                    for (int i = 0; result && i < this.EnlistedTransactions.Count; i++)
                    {
                        if (this.EnlistedTransactions[i] == null && other.EnlistedTransactions[i] == null)
                            result = true;
                        else if (this.EnlistedTransactions[i] != null && other.EnlistedTransactions[i] != null)
                            result = this.EnlistedTransactions[i].Equals(other.EnlistedTransactions[i], compareOptionsList, compareHandler);
                        else
                            result = false;
                    }
                }
                else
                    result = false;
            }
            if (result && (options == null || options.ShouldCompare("EventDescription")))
                result = String.Equals(this.EventDescription, other.EventDescription);
            if (result && (options == null || options.ShouldCompare("EventNumber")))
                result = Nullable.Equals(this.EventNumber, other.EventNumber);
            if (result && (options == null || options.ShouldCompare("EventType")))
                result = String.Equals(this.EventType, other.EventType);
            if (result && (options == null || options.ShouldCompare("ExecutionTime")))
                result = Nullable.Equals(this.ExecutionTime, other.ExecutionTime);
            if (result && (options == null || options.ShouldCompare("ExecutionUniqueId")))
                result = Nullable.Equals(this.ExecutionUniqueId, other.ExecutionUniqueId);
            if (result && (options == null || options.ShouldCompare("FailureReason")))
                result = String.Equals(this.FailureReason, other.FailureReason);
            if (result && (options == null || options.ShouldCompare("FrontEndAddress")))
                result = String.Equals(this.FrontEndAddress, other.FrontEndAddress);
            if (result && compareAllValues && (options == null || options.ShouldCompare("Id")))
                result = this.Id.Equals(other.Id);
            if (result && (options == null || options.ShouldCompare("Name")))
                result = String.Equals(this.Name, other.Name);
            if (result && (options == null || options.ShouldCompare("ParentTransaction")))
                result = Nullable.Equals(this.ParentTransactionId, other.ParentTransactionId);
            if (result && (options == null || options.ShouldCompare("ParentUniqueIdentifier")))
                result = String.Equals(this.ParentUniqueIdentifier, other.ParentUniqueIdentifier);
            if (result && (options == null || options.ShouldCompare("ProcessCodeBuyerSide")))
                result = String.Equals(this.ProcessCodeBuyerSide, other.ProcessCodeBuyerSide);
            if (result && (options == null || options.ShouldCompare("ProcessCodeSupplierSide")))
                result = String.Equals(this.ProcessCodeSupplierSide, other.ProcessCodeSupplierSide);
            if (result && (options == null || options.ShouldCompare("RelatedInitTransaction")))
                result = String.Equals(this.RelatedInitTransaction, other.RelatedInitTransaction);
            if (result && (options == null || options.ShouldCompare("RelatedNIEs")))
            {
                if (this.RelatedNIEs == null && other.RelatedNIEs == null)
                    result = true;
                else if (this.RelatedNIEs != null && other.RelatedNIEs != null && this.RelatedNIEs.Count == other.RelatedNIEs.Count)
                {
                    for (int i = 0; result && i < this.RelatedNIEs.Count; i++)
                    {
                        if (this.RelatedNIEs[i] == null && other.RelatedNIEs[i] == null)
                            result = true;
                        else if (this.RelatedNIEs[i] != null && other.RelatedNIEs[i] != null)
                            result = this.RelatedNIEs[i].Equals(other.RelatedNIEs[i], compareOptionsList, compareHandler);
                        else
                            result = false;
                    }
                }
                else
                    result = false;
            }
            if (result && (options == null || options.ShouldCompare("RemoteHostAddress")))
                result = String.Equals(this.RemoteHostAddress, other.RemoteHostAddress);
            if (result && (options == null || options.ShouldCompare("RepresentativeUserName")))
                result = String.Equals(this.RepresentativeUserName, other.RepresentativeUserName);
            if (result && (options == null || options.ShouldCompare("ResponsibleUserName")))
                result = String.Equals(this.ResponsibleUserName, other.ResponsibleUserName);
            if (result && (options == null || options.ShouldCompare("Result")))
                result = this.Result.Equals(other.Result);
            if (result && (options == null || options.ShouldCompare("SessionID")))
                result = String.Equals(this.SessionID, other.SessionID);
            if (result && (options == null || options.ShouldCompare("TSUniqueReference")))
                result = String.Equals(this.TSUniqueReference, other.TSUniqueReference);
            if (result && (options == null || options.ShouldCompare("TimeZoneCode")))
                result = String.Equals(this.TimeZoneCode, other.TimeZoneCode);
            if (result && (options == null || options.ShouldCompare("UniqueId")))
                result = this.UniqueId.Equals(other.UniqueId);
            if (result && (options == null || options.ShouldCompare("Updated")))
                result = this.Updated.Equals(other.Updated);
            return result;
        }

        #endregion
        #region Repository

		public override Repository GetRepository()
		{
		    return (Repository as Repository);
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			BTLog other = (BTLog)entity;
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			foreach(string pName in this.DirtyProperties)
			{
				switch(pName){
				case "AuthenticationMethod":
					if(!object.Equals(GetPersistenceValue("AuthenticationMethod"), other.AuthenticationMethod)) return false;
					break;
				case "BackEndAddress":
					if(!object.Equals(GetPersistenceValue("BackEndAddress"), other.BackEndAddress)) return false;
					break;
				case "BillingState":
					if(!object.Equals(GetPersistenceValue("BillingState"), other.BillingState)) return false;
					break;
				case "ClientApplicationDateTime":
					if(!object.Equals(GetPersistenceValue("ClientApplicationDateTime"), other.ClientApplicationDateTime)) return false;
					break;
				case "ClientApplicationName":
					if(!object.Equals(GetPersistenceValue("ClientApplicationName"), other.ClientApplicationName)) return false;
					break;
				case "CompanyCode":
					if(!object.Equals(GetPersistenceValue("CompanyCode"), other.CompanyCode)) return false;
					break;
				case "ContentFilename":
					if(!object.Equals(GetPersistenceValue("ContentFilename"), other.ContentFilename)) return false;
					break;
				case "CreatedObjects":
					if(!object.Equals(GetPersistenceValue("CreatedObjects"), other.CreatedObjects)) return false;
					break;
				case "CultureCode":
					if(!object.Equals(GetPersistenceValue("CultureCode"), other.CultureCode)) return false;
					break;
				case "DetailedFailureReason":
					if(!object.Equals(GetPersistenceValue("DetailedFailureReason"), other.DetailedFailureReason)) return false;
					break;
				case "DocumentIdentifier":
					if(!object.Equals(GetPersistenceValue("DocumentIdentifier"), other.DocumentIdentifier)) return false;
					break;
				case "DocumentType":
					if(!object.Equals(GetPersistenceValue("DocumentType"), other.DocumentType)) return false;
					break;
				case "EventDescription":
					if(!object.Equals(GetPersistenceValue("EventDescription"), other.EventDescription)) return false;
					break;
				case "EventNumber":
					if(!object.Equals(GetPersistenceValue("EventNumber"), other.EventNumber)) return false;
					break;
				case "EventType":
					if(!object.Equals(GetPersistenceValue("EventType"), other.EventType)) return false;
					break;
				case "ExecutionTime":
					if(!object.Equals(GetPersistenceValue("ExecutionTime"), other.ExecutionTime)) return false;
					break;
				case "ExecutionUniqueId":
					if(!object.Equals(GetPersistenceValue("ExecutionUniqueId"), other.ExecutionUniqueId)) return false;
					break;
				case "FailureReason":
					if(!object.Equals(GetPersistenceValue("FailureReason"), other.FailureReason)) return false;
					break;
				case "FrontEndAddress":
					if(!object.Equals(GetPersistenceValue("FrontEndAddress"), other.FrontEndAddress)) return false;
					break;
				case "Name":
					if(!object.Equals(GetPersistenceValue("Name"), other.Name)) return false;
					break;
				case "ParentUniqueIdentifier":
					if(!object.Equals(GetPersistenceValue("ParentUniqueIdentifier"), other.ParentUniqueIdentifier)) return false;
					break;
				case "ProcessCodeBuyerSide":
					if(!object.Equals(GetPersistenceValue("ProcessCodeBuyerSide"), other.ProcessCodeBuyerSide)) return false;
					break;
				case "ProcessCodeSupplierSide":
					if(!object.Equals(GetPersistenceValue("ProcessCodeSupplierSide"), other.ProcessCodeSupplierSide)) return false;
					break;
				case "RelatedInitTransaction":
					if(!object.Equals(GetPersistenceValue("RelatedInitTransaction"), other.RelatedInitTransaction)) return false;
					break;
				case "RemoteHostAddress":
					if(!object.Equals(GetPersistenceValue("RemoteHostAddress"), other.RemoteHostAddress)) return false;
					break;
				case "RepresentativeUserName":
					if(!object.Equals(GetPersistenceValue("RepresentativeUserName"), other.RepresentativeUserName)) return false;
					break;
				case "ResponsibleUserName":
					if(!object.Equals(GetPersistenceValue("ResponsibleUserName"), other.ResponsibleUserName)) return false;
					break;
				case "Result":
					if(!object.Equals(GetPersistenceValue("Result"), other.Result)) return false;
					break;
				case "SessionID":
					if(!object.Equals(GetPersistenceValue("SessionID"), other.SessionID)) return false;
					break;
				case "TSUniqueReference":
					if(!object.Equals(GetPersistenceValue("TSUniqueReference"), other.TSUniqueReference)) return false;
					break;
				case "TimeZoneCode":
					if(!object.Equals(GetPersistenceValue("TimeZoneCode"), other.TimeZoneCode)) return false;
					break;
				case "UniqueId":
					if(!object.Equals(GetPersistenceValue("UniqueId"), other.UniqueId)) return false;
					break;
				case "Updated":
					if(!object.Equals(GetPersistenceValue("Updated"), other.Updated)) return false;
					break;
				}
			}


			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			BTLog other = (BTLog)entity;
			if (!IsDirtyProperty("AuthenticationMethod")) this.AuthenticationMethod = other.AuthenticationMethod;
			if (!IsDirtyProperty("BackEndAddress")) this.BackEndAddress = other.BackEndAddress;
			if (!IsDirtyProperty("BillingState")) this.BillingState = other.BillingState;
			if (!IsDirtyProperty("ClientApplicationDateTime")) this.ClientApplicationDateTime = other.ClientApplicationDateTime;
			if (!IsDirtyProperty("ClientApplicationName")) this.ClientApplicationName = other.ClientApplicationName;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = other.CompanyCode;
			if (!IsDirtyProperty("ContentFilename")) this.ContentFilename = other.ContentFilename;
			if (!IsDirtyProperty("CreatedObjects")) this.CreatedObjects = other.CreatedObjects;
			if (!IsDirtyProperty("CultureCode")) this.CultureCode = other.CultureCode;
			if (!IsDirtyProperty("DetailedFailureReason")) this.DetailedFailureReason = other.DetailedFailureReason;
			if (!IsDirtyProperty("DocumentIdentifier")) this.DocumentIdentifier = other.DocumentIdentifier;
			if (!IsDirtyProperty("DocumentType")) this.DocumentType = other.DocumentType;
			if (!IsDirtyProperty("EventDescription")) this.EventDescription = other.EventDescription;
			if (!IsDirtyProperty("EventNumber")) this.EventNumber = other.EventNumber;
			if (!IsDirtyProperty("EventType")) this.EventType = other.EventType;
			if (!IsDirtyProperty("ExecutionTime")) this.ExecutionTime = other.ExecutionTime;
			if (!IsDirtyProperty("ExecutionUniqueId")) this.ExecutionUniqueId = other.ExecutionUniqueId;
			if (!IsDirtyProperty("FailureReason")) this.FailureReason = other.FailureReason;
			if (!IsDirtyProperty("FrontEndAddress")) this.FrontEndAddress = other.FrontEndAddress;
			if (!IsDirtyProperty("Name")) this.Name = other.Name;
			if (!IsDirtyProperty("ParentUniqueIdentifier")) this.ParentUniqueIdentifier = other.ParentUniqueIdentifier;
			if (!IsDirtyProperty("ProcessCodeBuyerSide")) this.ProcessCodeBuyerSide = other.ProcessCodeBuyerSide;
			if (!IsDirtyProperty("ProcessCodeSupplierSide")) this.ProcessCodeSupplierSide = other.ProcessCodeSupplierSide;
			if (!IsDirtyProperty("RelatedInitTransaction")) this.RelatedInitTransaction = other.RelatedInitTransaction;
			if (!IsDirtyProperty("RemoteHostAddress")) this.RemoteHostAddress = other.RemoteHostAddress;
			if (!IsDirtyProperty("RepresentativeUserName")) this.RepresentativeUserName = other.RepresentativeUserName;
			if (!IsDirtyProperty("ResponsibleUserName")) this.ResponsibleUserName = other.ResponsibleUserName;
			if (!IsDirtyProperty("Result")) this.Result = other.Result;
			if (!IsDirtyProperty("SessionID")) this.SessionID = other.SessionID;
			if (!IsDirtyProperty("TSUniqueReference")) this.TSUniqueReference = other.TSUniqueReference;
			if (!IsDirtyProperty("TimeZoneCode")) this.TimeZoneCode = other.TimeZoneCode;
			if (!IsDirtyProperty("UniqueId")) this.UniqueId = other.UniqueId;
			if (!IsDirtyProperty("Updated")) this.Updated = other.Updated;
			this.VersionNumber = other.VersionNumber;

		}
		protected override void OnAfterPersist ()
		{
		    base.OnAfterPersist ();
		    if (this.EnlistedTransactionsFilled)
		        foreach (BTLog item in this.EnlistedTransactions)
		        {
		            item.IsDirty = false;
		            item.AfterPersist();
		        }
		     if (this.EnlistedTransactionsRemovedIdsFilled && this.EnlistedTransactions.RemovedIds != null)
		        this.EnlistedTransactions.RemovedIds.Clear();
		    if (this.RelatedNIEsFilled)
		        foreach (NIELog item in this.RelatedNIEs)
		        {
		            item.IsDirty = false;
		            item.AfterPersist();
		        }
		     if (this.RelatedNIEsRemovedIdsFilled && this.RelatedNIEs.RemovedIds != null)
		        this.RelatedNIEs.RemovedIds.Clear();
		
		}
		protected override void FillInternal(IDataReader dr)
		{
		    base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("AuthenticationMethod"))){
				this._AuthenticationMethod = (System.String)GetString(dr, "AuthenticationMethod");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("BackEndAddress"))){
				this._BackEndAddress = (System.String)GetString(dr, "BackEndAddress");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("BillingState"))){
				this._BillingState = (Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum)GetInt32(dr, "BillingState");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ClientApplicationDateTime"))){
				this._ClientApplicationDateTime = (System.DateTime)GetDateTime(dr, "ClientApplicationDateTime");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ClientApplicationName"))){
				this._ClientApplicationName = (System.String)GetString(dr, "ClientApplicationName");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))){
				this._CompanyCode = (System.String)GetString(dr, "CompanyCode");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ContentFilename"))){
				this._ContentFilename = (System.String)GetString(dr, "ContentFilename");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CreatedObjects"))){
				this._CreatedObjects = (System.Int32)GetInt32(dr, "CreatedObjects");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("CultureCode"))){
				this._CultureCode = (System.String)GetString(dr, "CultureCode");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("DetailedFailureReason"))){
				this._DetailedFailureReason = (System.String)GetString(dr, "DetailedFailureReason");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("DocumentIdentifier"))){
				this._DocumentIdentifier = (System.String)GetString(dr, "DocumentIdentifier");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("DocumentType"))){
				this._DocumentType = (System.String)GetString(dr, "DocumentType");
			}


			if(!dr.IsDBNull(dr.GetOrdinal("EventDescription"))){
				this._EventDescription = (System.String)GetString(dr, "EventDescription");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("EventNumber"))){
				this._EventNumber = (System.Int32)GetInt32(dr, "EventNumber");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("EventType"))){
				this._EventType = (System.String)GetString(dr, "EventType");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ExecutionTime"))){
				this._ExecutionTime = (System.Int32)GetInt32(dr, "ExecutionTime");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ExecutionUniqueId"))){
				this._ExecutionUniqueId = (System.Guid)GetGuid(dr, "ExecutionUniqueId");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FailureReason"))){
				this._FailureReason = (System.String)GetString(dr, "FailureReason");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("FrontEndAddress"))){
				this._FrontEndAddress = (System.String)GetString(dr, "FrontEndAddress");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Name"))){
				this._Name = (System.String)GetString(dr, "Name");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ParentTransaction"))){
				this._ParentTransactionId = (System.Int64)GetInt64(dr, "ParentTransaction");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ParentUniqueIdentifier"))){
				this._ParentUniqueIdentifier = (System.String)GetString(dr, "ParentUniqueIdentifier");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ProcessCodeBuyerSide"))){
				this._ProcessCodeBuyerSide = (System.String)GetString(dr, "ProcessCodeBuyerSide");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ProcessCodeSupplierSide"))){
				this._ProcessCodeSupplierSide = (System.String)GetString(dr, "ProcessCodeSupplierSide");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("RelatedInitTransaction"))){
				this._RelatedInitTransaction = (System.String)GetString(dr, "RelatedInitTransaction");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("RemoteHostAddress"))){
				this._RemoteHostAddress = (System.String)GetString(dr, "RemoteHostAddress");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("RepresentativeUserName"))){
				this._RepresentativeUserName = (System.String)GetString(dr, "RepresentativeUserName");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ResponsibleUserName"))){
				this._ResponsibleUserName = (System.String)GetString(dr, "ResponsibleUserName");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Result"))){
				this._Result = (Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum)GetInt32(dr, "Result");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("SessionID"))){
				this._SessionID = (System.String)GetString(dr, "SessionID");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("TSUniqueReference"))){
				this._TSUniqueReference = (System.String)GetString(dr, "TSUniqueReference");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("TimeZoneCode"))){
				this._TimeZoneCode = (System.String)GetString(dr, "TimeZoneCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("UniqueId"))){
				this._UniqueId = (System.Guid)GetGuid(dr, "UniqueId");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Updated"))){
				this._Updated = (System.Boolean)GetBoolean(dr, "Updated");
			}

		}
		#endregion
		#region Index
		public static Boolean IsIndexable
		{
			get { return false; }
		}
		#endregion
		
		#region Validare
		public virtual void Validate()
		{
		}
		#endregion
		#endregion
    }
	 #endregion
}
