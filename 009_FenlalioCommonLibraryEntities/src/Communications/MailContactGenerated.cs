using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;

using System.Data.Common;
using System.Transactions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This object represents the properties and methods of a MailContact.
	/// </summary>
	[Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = 1797766886, XmlElementName = "Fenlalio.CommonLibrary.Entities.Communications.MailContact")]
	public abstract class MailContactGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.MailContact";
		public const string ENTITY_NAME = "MailContact";
		
		
		#region localVariables
        static object _xmlConfigLockObj = new object();
        static XmlSerializationConfig _defaultXmlConfig = null;
        static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		/// <summary>
		/// Email address of the contact
		/// </summary>
		private string _EmailAddress;		
		
		/// <summary>
		/// Name of the contact
		/// </summary>
		private string _DisplayName;		
		
		/// <summary>
		/// Foreign Key Id
		/// </summary>		
		private long? _MailMessageReceiversId;		
		
		/// <summary>
		/// The reference object
		/// </summary>
		private MailMessage _MailMessageReceivers;		
		
		/// <summary>
		/// Foreign Key Id
		/// </summary>		
		private long? _MailMessageSenderId;		
		
		/// <summary>
		/// The reference object
		/// </summary>
		private MailMessage _MailMessageSender;
		
		private static MailContactRepository repository;
		#endregion						
		
		#region constructur
		protected MailContactGenerated() {}
		#endregion							
		
		#region properties

		/// <summary>
		/// Gets the class name
		/// </summary>		
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

        /// <summary>
		/// Gets the entity name
		/// </summary>	
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		

		/// <summary>
		/// Gets or sets the EmailAddress.
		/// </summary>
		public virtual string EmailAddress
		{
			get { return _EmailAddress; }
			set 
			{
				if(!CompareProperty(this._EmailAddress, value))
				{
					this.AddPersistenceValue("EmailAddress", this._EmailAddress);
					this._EmailAddress = value; 
				}
			}
		}		

		/// <summary>
		/// Gets or sets the DisplayName.
		/// </summary>
		public virtual string DisplayName
		{
			get { return _DisplayName; }
			set 
			{
				if(!CompareProperty(this._DisplayName, value))
				{
					this.AddPersistenceValue("DisplayName", this._DisplayName);
					this._DisplayName = value; 
				}
			}
		}


		/// <summary>
        /// Gets or sets the value of the field MailMessageReceivers
        /// </summary>		
		[XmlIgnore()]
		public virtual MailMessage MailMessageReceivers
		{
		    get
		    {
		        if (RuntimeState != Fenlalio.CommonLibrary.Entities.BaseEntityStateEnum.Loading)
		        {
		            if (_MailMessageReceivers == null && _MailMessageReceiversId.HasValue && _MailMessageReceiversId > 0)
		            {
		                _MailMessageReceivers = MailMessage.Repository.GetById(_MailMessageReceiversId.Value);
		            }
		        }
		        return _MailMessageReceivers;
		    }
		    set
		    {
		        if (_MailMessageReceivers != value)
		        {
		            this._MailMessageReceivers = value;
		        }

                if (value == null)
                {
                    MailMessageReceiversId = null;
                }
                else
                {
                    MailMessageReceiversId = value.Id;
                }
        
		    }
		}
		
		/// <summary>
		/// Gets or sets the value of the field MailMessageReceiversId
		/// </summary>
		public virtual Int64? MailMessageReceiversId
		{
		    get
		    {
		        if (this._MailMessageReceivers != null && (this._MailMessageReceivers.Id != this._MailMessageReceiversId || !this._MailMessageReceiversId.HasValue))
		            this._MailMessageReceiversId = this._MailMessageReceivers.Id;
		        return this._MailMessageReceiversId;
		    }
		    set
		    {
		        if (!CompareProperty(this._MailMessageReceiversId, value))
		        {
		            if(this._MailMessageReceivers != null && (this._MailMessageReceivers.Id != value || !value.HasValue))
		                this._MailMessageReceivers = null;
				    this.AddPersistenceValue("MailMessageReceiversId", this._MailMessageReceiversId);
				    this._MailMessageReceiversId = value; 
		        }
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the MailMessageReceivers is set.
		/// </summary>		
		public virtual bool MailMessageReceiversFilled
		{
			get { return this._MailMessageReceiversId.HasValue; }
		}
		
		

		/// <summary>
        /// Gets or sets the value of the field MailMessageSender
        /// </summary>		
		[XmlIgnore()]
		public virtual MailMessage MailMessageSender
		{
		    get
		    {
		        if (RuntimeState != Fenlalio.CommonLibrary.Entities.BaseEntityStateEnum.Loading)
		        {
		            if (_MailMessageSender == null && _MailMessageSenderId.HasValue && _MailMessageSenderId > 0)
		            {
		                _MailMessageSender = MailMessage.Repository.GetById(_MailMessageSenderId.Value);
		            }
		        }
		        return _MailMessageSender;
		    }
		    set
		    {
		        if (_MailMessageSender != value)
		        {
		            this._MailMessageSender = value;
		        }

                if (value == null)
                {
                    MailMessageSenderId = null;
                }
                else
                {
                    MailMessageSenderId = value.Id;
                }
        
		    }
		}
		
		/// <summary>
		/// Gets or sets the value of the field MailMessageSenderId
		/// </summary>
		public virtual Int64? MailMessageSenderId
		{
		    get
		    {
		        if (this._MailMessageSender != null && (this._MailMessageSender.Id != this._MailMessageSenderId || !this._MailMessageSenderId.HasValue))
		            this._MailMessageSenderId = this._MailMessageSender.Id;
		        return this._MailMessageSenderId;
		    }
		    set
		    {
		        if (!CompareProperty(this._MailMessageSenderId, value))
		        {
		            if(this._MailMessageSender != null && (this._MailMessageSender.Id != value || !value.HasValue))
		                this._MailMessageSender = null;
				    this.AddPersistenceValue("MailMessageSenderId", this._MailMessageSenderId);
				    this._MailMessageSenderId = value; 
		        }
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the MailMessageSender is set.
		/// </summary>		
		public virtual bool MailMessageSenderFilled
		{
			get { return this._MailMessageSenderId.HasValue; }
		}
		
	
		/// <summary>
		/// A unique identifier for this business object, returned as the string form of the Id of the entity.
		/// </summary>		
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}
		
		/// <summary>
        /// Gets a Repository object which is type safe ordinated to work
        /// with this business object, or sets it (used for testing purposes). If this property isn't set, the application will work with the Database.
        /// </summary>
		public static MailContactRepository Repository
		{
			get 
			{
				if(repository == null)
				{
					lock(typeof(MailContact))
					{
						if(repository == null)
						{
							MailContactRepository newRepository = new MailContactRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository; 
			}
			set { repository = value;}
		}
		#endregion						
				
		#region methods

		/// <summary>
        /// Persists this business object to the database.
        /// </summary>
        public override void Persist()
        {
			using(TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
	            Repository.Save((MailContact)this);
	 			
	 			OnAfterPersist();
	 			
                transaction.Complete();
            }
		}

        /// <summary>
        /// Deletes this object from the Database (Not recoverable).
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((MailContact)this);
                
                OnAfterPersist();

                transaction.Complete();
            }
        }
        
        /// <summary>
		/// Clones this instance
		/// </summary>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Clones this instance
		/// </summary>
		/// <param name="markAsNew">If it's <c>true</c> the return instance will be marked as new </param>
		public virtual MailContact Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}
		
		/// <summary>
		/// Clones this instance
		/// </summary>
		/// <param name="configuration">The clone configuration to use</param>
		public virtual MailContact Clone(EntityCloneConfiguration configuration)
		{
			var copy = new MailContact();
			
			if(configuration.CleanParents) 
			{						
				configuration.CleanParents = false;			
			}
			else
			{
			copy.MailMessageReceiversId = this.MailMessageReceiversId;
			copy.MailMessageSenderId = this.MailMessageSenderId;
			}
			copy.DisplayName = this.DisplayName;
			copy.EmailAddress = this.EmailAddress;
			copy.Id = this.Id;			
			copy.VersionNumber = this.VersionNumber;
			
			if(configuration.MarkAsNew)
			{
				copy.MarkNew();
				copy.Id = GenerateRandomId();
			}
			return copy;
		}
        
        /// <summary>
        /// This method returns the serialization type code which is a unique identifier for the entity type.
        /// </summary>        
        public override int GetSerializationTypeCode()
        {
            return 1797766886;
        }        
        
        /// <summary>
        /// This method returns the XML serialization name for this entity. This should be the same as the fully qualified entity name.
        /// </summary>        
        public override string GetXmlSerializationElementName() 
        {
            return CLASS_NAME;
        }
        
		/// <summary>
        /// This method serializes all the fields of this entity to the BinaryWriter.
        /// </summary>        
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.DisplayName != null)
            {
                bw.Write((short)9);
                bw.Write(this.DisplayName);
            }
            if (this.EmailAddress != null)
            {
                bw.Write((short)10);
                bw.Write(this.EmailAddress);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// This method deserializes all the fields of this entity from the BinaryReader.
        /// </summary>        
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldType = br.ReadInt16(); fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != END_OF_SERIALIZATION_STREAM_TOKEN; fieldType = br.ReadInt16())
            {
                if (fieldType == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                    continue;
                }
                switch (fieldType)
                {
                    case 9:
                        this.DisplayName = br.ReadString();
                        break;
                    case 10:
                        this.EmailAddress = br.ReadString();
                        break;
                }
            }
        }

        /// <summary>
        /// This method serializes a field as an xml attribute. The result would be something like &lt;ClassName Field1="value" /&gt;, where Field1 is the field passed in.
        /// </summary>       
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "DisplayName") && this.DisplayName != null)
            {
                writer.WriteAttributeString(attributeName, this.DisplayName.ToString());
                return;
            }
            if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
            {
                writer.WriteAttributeString(attributeName, this.EmailAddress.ToString());
            }
        }

        /// <summary>
        /// This method serializes a field as an xml attribute. The result would be something like &lt;ClassName Field1="value" /&gt;, where Field1 is the field passed in.
        /// This method shall pass all aggregated entities.
        /// </summary>       
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath, 		
			XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "DisplayName") && this.DisplayName != null)
            {
                writer.WriteAttributeString(attributeName, this.DisplayName.ToString());
                return;
            }
            if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
            {
                writer.WriteAttributeString(attributeName, this.EmailAddress.ToString());
            }
        }

        /// <summary>
        /// This method serializes a field as an xml element  The result would be something like &lt;ClassName&gt;&lt;Field1&gt;value&lt;/Field1&gt;&lt;/ClassName&gt;, where Field1 is the field passed in.
        /// </summary>        
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "DisplayName") && this.DisplayName != null)
            {
                writer.WriteElementString(elementName, this.DisplayName.ToString());
                return;
            }
            if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
            {
                writer.WriteElementString(elementName, this.EmailAddress.ToString());
            }
        }

        /// <summary>
        /// This method serializes a field as an xml element  The result would be something like &lt;ClassName&gt;&lt;Field1&gt;value&lt;/Field1&gt;&lt;/ClassName&gt;, where Field1 is the field passed in.
        /// This method shall pass all aggregated entities.
        /// </summary>        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath, 		
			XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "DisplayName") && this.DisplayName != null)
            {
                writer.WriteElementString(elementName, this.DisplayName.ToString());
                return;
            }
            if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
            {
                writer.WriteElementString(elementName, this.EmailAddress.ToString());
            }
        }

        /// <summary>
        /// This method deserializes a field from a node.
        /// </summary>        
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "DisplayName"))
            {
                reader.Read();
                this.DisplayName = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "EmailAddress"))
            {
                reader.Read();
                this.EmailAddress = reader.Value;
                reader.Read();
            }
        }
        
        /// <summary>
        /// This method sets the value of a field. This method sets the field directly and doesn't use the property.
        /// </summary>        
        public override void SetFieldValue(string fieldName, string fieldValue) 
        {
            if (string.Equals(fieldName, "DisplayName"))
            {
                this._DisplayName = fieldValue;                  
            }
            else if (string.Equals(fieldName, "EmailAddress"))
            {
                this._EmailAddress = fieldValue;
            }
        }        
        
        /// <summary>
        /// This method sets the value of a field of the Aggregation Type. This entity has no aggregations, so it always throws an exception.
        /// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
		    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
		
		/// <summary>
        /// This method returns a List of AggregationPropertyInformation for this instance.
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var ret = new List<AggregationPropertyInformation>();
            return ret;
        }		
        
        

		/// <summary>
        /// Marks the compositions of this entity as new. This entity has no compositions.
        /// </summary>
		public override void MarkCompositionsNew(bool deep)
        {
		}

		/// <summary>
		/// This method returns an default  XmlSerializationConfig which can be modified by the consumer to custom suit it's needs.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null) 
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null) 
					{
						var config = new XmlSerializationConfig();
						var attrSerialization = new AttributeXmlSerializationConfig();
						var elemSerialization = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attrSerialization);
						config.AddFieldSerialization("VersionNumber", attrSerialization);
						config.AddFieldSerialization("DisplayName", attrSerialization);
						config.AddFieldSerialization("EmailAddress", attrSerialization);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;	
		}	
		
		/// <summary>
        /// Determines whether the specified System.Object, is equal to this instance.
        /// </summary>        
		public override bool Equals(object other)
        {
            if (!(other is MailContact)) return false;
            return this.Equals((MailContact)other, null);
        }


        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>  
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
               
        /// <summary>
        /// Determines whether the specified MailContact is equal to this instance.
        /// </summary>
        public bool Equals(MailContact other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
	        return this.Equals(other, compareOptionsList, null);
        }
        
        /// <summary>
        /// Determines whether the specified MailContact is equal to this instance.        
        /// <param name="compareHandler">A delegate that determines if two objects of entityType should be compared.</param>            
        /// </summary>
        public bool Equals(MailContact other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool ret = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;


                    //Check each property, if necessary
                    if(ret)
                    {
	                    if(compareOptions == null || compareOptions.ShouldCompare("DisplayName"))
	                    {
		                    if (other.DisplayName == null && this.DisplayName == null) ret = true;
		                    else if (this.DisplayName != null && other.DisplayName != null)
		                        ret = this.DisplayName.Equals(other.DisplayName);
		                    else
		                        ret = false;
	                    }
                    }
                                
                    if(ret)
                    {
	                    if(compareOptions == null || compareOptions.ShouldCompare("EmailAddress"))
	                    {
		                    if (other.EmailAddress == null && this.EmailAddress == null) ret = true;
		                    else if (this.EmailAddress != null && other.EmailAddress != null)
		                        ret = this.EmailAddress.Equals(other.EmailAddress);
		                    else
		                        ret = false;
	                    }
                    }
                                
                    if(ret)
                    {
                    	if(compareAllValues)
		                {
		                    if(compareOptions == null || compareOptions.ShouldCompare("Id"))
		                    {	
		                    	ret = this.Id.Equals(other.Id);
		                    }
		                }
                    }
                                
                    if(ret)
                    {
	                    if(compareOptions == null || compareOptions.ShouldCompare("MailMessageReceivers"))
	                    {
		                    if(other.MailMessageReceiversId == null && this.MailMessageReceiversId == null)
		                    {
		                    	ret = true;
		                    }
		                    else if(this.MailMessageReceiversId != null && other.MailMessageReceiversId != null)
		                    	ret = this.MailMessageReceiversId.Equals(other.MailMessageReceiversId);
		                    else
		                    	ret = false;
				        }
                    }
                                    
                    if(ret)
                    {
	                    if(compareOptions == null || compareOptions.ShouldCompare("MailMessageSender"))
	                    {
		                    if(other.MailMessageSenderId == null && this.MailMessageSenderId == null)
		                    {
		                    	ret = true;
		                    }
		                    else if(this.MailMessageSenderId != null && other.MailMessageSenderId != null)
		                    	ret = this.MailMessageSenderId.Equals(other.MailMessageSenderId);
		                    else
		                    	ret = false;
				        }
                    }
                }
                else
                    ret = false;
            }
            return ret;
        }		
        
        /// <summary>
        /// Returns a Repository object which is type safe ordinated to work
        /// with this business object.
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }
        
		/// <summary>
		/// This method should be called only by auto merge vote process.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			MailContact mergingEntity = (MailContact)entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string propertyChanged in DirtyProperties)
				{
                    switch (propertyChanged)
                    {
                         case "DisplayName":
                           {
                           		if(!object.Equals(GetPersistenceValue("DisplayName"), mergingEntity.DisplayName))
                                	return false;
                           }break;
                         case "EmailAddress":
                           {
                           		if(!object.Equals(GetPersistenceValue("EmailAddress"), mergingEntity.EmailAddress))
                                	return false;
                           }break;
                    }
				}
			}
			return true;
		}

		/// <summary>
		/// This methods should be called only by auto merge vote process.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			MailContact mergingEntity = (MailContact)entity;
            if (!IsDirtyProperty("DisplayName")) this.DisplayName = mergingEntity.DisplayName;
            if (!IsDirtyProperty("EmailAddress")) this.EmailAddress = mergingEntity.EmailAddress;
			this.VersionNumber = mergingEntity.VersionNumber;
		}

        #endregion	
        
	 	#region customMethods
        /// <summary>
        /// This method is called after this entity is persisted or deleted.
        /// </summary>        
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// This method fills in the internal variables from using the record reader.
        /// </summary>
        /// <param name="dr">The IDataReader from which to read.</param>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("DisplayName")))
                this._DisplayName = GetString(dr, "DisplayName");
            if (!dr.IsDBNull(dr.GetOrdinal("EmailAddress")))
                this._EmailAddress = GetString(dr, "EmailAddress");
            if (!dr.IsDBNull(dr.GetOrdinal("MailMessageReceivers")))
                this._MailMessageReceiversId = GetInt64(dr, "MailMessageReceivers");
            if (!dr.IsDBNull(dr.GetOrdinal("MailMessageSender")))
                this._MailMessageSenderId = GetInt64(dr, "MailMessageSender");
        }
        /// <summary>
        /// Use this property to know if this entity supports full-text search indexing operations.
        /// </summary>
        /// <returns>A boolean value indicating if this entity supports full-text search.</returns>
        public static bool IsIndexable { get { return false; } }
        
        public virtual void Validate() { }
        
	    #endregion				
	}
}
