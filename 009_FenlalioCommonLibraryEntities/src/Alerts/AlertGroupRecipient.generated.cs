namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	using System;
	using System.IO;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Transactions;
	using System.Xml;
	using Fenlalio.CommonLibrary.Serialization;

    /// <summary>
    /// Entity type AlertGroupRecipient.
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = 1745491033, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AlertGroupRecipientGenerated : BaseEntity
	{ 
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient";
        public const string ENTITY_NAME = "AlertGroupRecipient";
        
		///<summary>
        ///Gets the full class name of this business entity.
        ///</summary>
        public override string ClassName
        {
            get { return AlertGroupRecipientGenerated.CLASS_NAME; }
        }

        ///<summary>
        ///Gets the name (without namespace) of this business entity.
        ///</summary>
        public override string EntityName
        {
            get { return AlertGroupRecipientGenerated.ENTITY_NAME; }
        }
        private string _Name;
		private bool _SendToMe;
		private bool _SendToMyCompanies;
		private bool _SendToMyGroups;
		private string _TargetBusinessUnitCode;
		private string _TargetUserCode;
		private string _EmailAddress;
		private string _SecuritySMSNumber;
		private long? _AlertGroupEmailRecipientsId;
		private AlertGroup _AlertGroupEmailRecipients;
		private long? _AlertGroupSmsRecipientsId;
		private AlertGroup _AlertGroupSmsRecipients;
		private long? _AlertGroupHomePageRecipientsId;
		private AlertGroup _AlertGroupHomePageRecipients;
        
		//concrete instance property
		public virtual string Name 
		{
			get { return this._Name;}
			set 
			{ 
				if(!this.CompareProperty(this._Name, value))
				{
					AddPersistenceValue("Name", this._Name); 
					this._Name = value;
				}
			}
		}

        
		//concrete instance property
		public virtual bool SendToMe 
		{
			get { return this._SendToMe;}
			set 
			{ 
				if(!this.CompareProperty(this._SendToMe, value))
				{
					AddPersistenceValue("SendToMe", this._SendToMe); 
					this._SendToMe = value;
				}
			}
		}

        
		//concrete instance property
		public virtual bool SendToMyCompanies 
		{
			get { return this._SendToMyCompanies;}
			set 
			{ 
				if(!this.CompareProperty(this._SendToMyCompanies, value))
				{
					AddPersistenceValue("SendToMyCompanies", this._SendToMyCompanies); 
					this._SendToMyCompanies = value;
				}
			}
		}

        
		//concrete instance property
		public virtual bool SendToMyGroups 
		{
			get { return this._SendToMyGroups;}
			set 
			{ 
				if(!this.CompareProperty(this._SendToMyGroups, value))
				{
					AddPersistenceValue("SendToMyGroups", this._SendToMyGroups); 
					this._SendToMyGroups = value;
				}
			}
		}

        
		//concrete instance property
		public virtual string TargetBusinessUnitCode 
		{
			get { return this._TargetBusinessUnitCode;}
			set 
			{ 
				if(!this.CompareProperty(this._TargetBusinessUnitCode, value))
				{
					AddPersistenceValue("TargetBusinessUnitCode", this._TargetBusinessUnitCode); 
					this._TargetBusinessUnitCode = value;
				}
			}
		}

        
		//concrete instance property
		public virtual string TargetUserCode 
		{
			get { return this._TargetUserCode;}
			set 
			{ 
				if(!this.CompareProperty(this._TargetUserCode, value))
				{
					AddPersistenceValue("TargetUserCode", this._TargetUserCode); 
					this._TargetUserCode = value;
				}
			}
		}

        
		//concrete instance property
		public virtual string EmailAddress 
		{
			get { return this._EmailAddress;}
			set 
			{ 
				if(!this.CompareProperty(this._EmailAddress, value))
				{
					AddPersistenceValue("EmailAddress", this._EmailAddress); 
					this._EmailAddress = value;
				}
			}
		}

        
		//concrete instance property
		public virtual string SecuritySMSNumber 
		{
			get { return this._SecuritySMSNumber;}
			set 
			{ 
				if(!this.CompareProperty(this._SecuritySMSNumber, value))
				{
					AddPersistenceValue("SecuritySMSNumber", this._SecuritySMSNumber); 
					this._SecuritySMSNumber = value;
				}
			}
		}

		[XmlIgnore]
			
        //concrete instance property
        public virtual AlertGroup AlertGroupEmailRecipients
        {
            
            get 
				{
					if(this.RuntimeState != BaseEntityStateEnum.Deleted && this._AlertGroupEmailRecipients == null)
					{
	                    if(this._AlertGroupEmailRecipientsId != null && this._AlertGroupEmailRecipientsId > 0)
	                    {
	                       this._AlertGroupEmailRecipients = AlertGroup.Repository.GetById((long)this._AlertGroupEmailRecipientsId);
	                    }
					}
                    return this._AlertGroupEmailRecipients;
                }
            set 
            { 
            	if(this._AlertGroupEmailRecipients != value)
         		{
	            	this._AlertGroupEmailRecipients = value;
				}

            	if(value == null)
            		this.AlertGroupEmailRecipientsId = null;
            	else
            		this.AlertGroupEmailRecipientsId = ((AlertGroup)value).Id;
            }
        }

		
        //concrete instance property
        public virtual long? AlertGroupEmailRecipientsId
        {
            get 
				{
					if(this._AlertGroupEmailRecipients != null &&
                        ((AlertGroup)this._AlertGroupEmailRecipients).Id != this._AlertGroupEmailRecipientsId)
                    {
                            this._AlertGroupEmailRecipientsId = ((AlertGroup)this._AlertGroupEmailRecipients).Id;
                    }
                    return this._AlertGroupEmailRecipientsId;
				}
            set 
			{
                if(!this.CompareProperty(this._AlertGroupEmailRecipientsId, value))
				{
					if (this._AlertGroupEmailRecipients != null &&
                        ((AlertGroup)this._AlertGroupEmailRecipients).Id != value)
                    {
                            this._AlertGroupEmailRecipients = null;
                    }
				AddPersistenceValue("AlertGroupEmailRecipientsId", this._AlertGroupEmailRecipientsId);
				this._AlertGroupEmailRecipientsId = value;
				}
			}
        }

        
        public virtual bool AlertGroupEmailRecipientsFilled
        {
            get { return this._AlertGroupEmailRecipientsId != null; }
        }

		[XmlIgnore]
			
        //concrete instance property
        public virtual AlertGroup AlertGroupSmsRecipients
        {
            
            get 
				{
					if(this.RuntimeState != BaseEntityStateEnum.Deleted && this._AlertGroupSmsRecipients == null)
					{
	                    if(this._AlertGroupSmsRecipientsId != null && this._AlertGroupSmsRecipientsId > 0)
	                    {
	                       this._AlertGroupSmsRecipients = AlertGroup.Repository.GetById((long)this._AlertGroupSmsRecipientsId);
	                    }
					}
                    return this._AlertGroupSmsRecipients;
                }
            set 
            { 
            	if(this._AlertGroupSmsRecipients != value)
         		{
	            	this._AlertGroupSmsRecipients = value;
				}

            	if(value == null)
            		this.AlertGroupSmsRecipientsId = null;
            	else
            		this.AlertGroupSmsRecipientsId = ((AlertGroup)value).Id;
            }
        }

		
        //concrete instance property
        public virtual long? AlertGroupSmsRecipientsId
        {
            get 
				{
					if(this._AlertGroupSmsRecipients != null &&
                        ((AlertGroup)this._AlertGroupSmsRecipients).Id != this._AlertGroupSmsRecipientsId)
                    {
                            this._AlertGroupSmsRecipientsId = ((AlertGroup)this._AlertGroupSmsRecipients).Id;
                    }
                    return this._AlertGroupSmsRecipientsId;
				}
            set 
			{
                if(!this.CompareProperty(this._AlertGroupSmsRecipientsId, value))
				{
					if (this._AlertGroupSmsRecipients != null &&
                        ((AlertGroup)this._AlertGroupSmsRecipients).Id != value)
                    {
                            this._AlertGroupSmsRecipients = null;
                    }
				AddPersistenceValue("AlertGroupSmsRecipientsId", this._AlertGroupSmsRecipientsId);
				this._AlertGroupSmsRecipientsId = value;
				}
			}
        }

        
        public virtual bool AlertGroupSmsRecipientsFilled
        {
            get { return this._AlertGroupSmsRecipientsId != null; }
        }

		[XmlIgnore]
			
        //concrete instance property
        public virtual AlertGroup AlertGroupHomePageRecipients
        {
            
            get 
				{
					if(this.RuntimeState != BaseEntityStateEnum.Deleted && this._AlertGroupHomePageRecipients == null)
					{
	                    if(this._AlertGroupHomePageRecipientsId != null && this._AlertGroupHomePageRecipientsId > 0)
	                    {
	                       this._AlertGroupHomePageRecipients = AlertGroup.Repository.GetById((long)this._AlertGroupHomePageRecipientsId);
	                    }
					}
                    return this._AlertGroupHomePageRecipients;
                }
            set 
            { 
            	if(this._AlertGroupHomePageRecipients != value)
         		{
	            	this._AlertGroupHomePageRecipients = value;
				}

            	if(value == null)
            		this.AlertGroupHomePageRecipientsId = null;
            	else
            		this.AlertGroupHomePageRecipientsId = ((AlertGroup)value).Id;
            }
        }

		
        //concrete instance property
        public virtual long? AlertGroupHomePageRecipientsId
        {
            get 
				{
					if(this._AlertGroupHomePageRecipients != null &&
                        ((AlertGroup)this._AlertGroupHomePageRecipients).Id != this._AlertGroupHomePageRecipientsId)
                    {
                            this._AlertGroupHomePageRecipientsId = ((AlertGroup)this._AlertGroupHomePageRecipients).Id;
                    }
                    return this._AlertGroupHomePageRecipientsId;
				}
            set 
			{
                if(!this.CompareProperty(this._AlertGroupHomePageRecipientsId, value))
				{
					if (this._AlertGroupHomePageRecipients != null &&
                        ((AlertGroup)this._AlertGroupHomePageRecipients).Id != value)
                    {
                            this._AlertGroupHomePageRecipients = null;
                    }
				AddPersistenceValue("AlertGroupHomePageRecipientsId", this._AlertGroupHomePageRecipientsId);
				this._AlertGroupHomePageRecipientsId = value;
				}
			}
        }

        
        public virtual bool AlertGroupHomePageRecipientsFilled
        {
            get { return this._AlertGroupHomePageRecipientsId != null; }
        }

        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }



        
        /// <summary>
        /// Repository type exposing the Repository methods for the AlertGroupRecipient entity class.
        /// </summary>
        static AlertGroupRecipientRepository repository = null;
        public static AlertGroupRecipientRepository Repository
        {
            get 
            {
                if (repository == null)
                {
                    lock (typeof(AlertGroupRecipient))
                    {
                        if (repository == null)
                        {
                            AlertGroupRecipientRepository newRepository = new AlertGroupRecipientRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }
                
        /// <summary>
        /// Persists the entity in the database.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope remoteTransactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((AlertGroupRecipient)this);
                this.OnAfterPersist();
                remoteTransactionScope.Complete();
            }
        }

        /// <summary>
        /// Delete the entity in the database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope remoteTransactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((AlertGroupRecipient)this);
                this.OnAfterPersist();
                remoteTransactionScope.Complete();
            }
        }
        
        public override Object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual AlertGroupRecipient Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration(){MarkAsNew = markAsNew});
		}

		public virtual AlertGroupRecipient  Clone(EntityCloneConfiguration configuration)
		{
			AlertGroupRecipient clone = new AlertGroupRecipient();
			if(configuration.CleanParents)
				configuration.CleanParents = false;
			else
			{
				clone.AlertGroupEmailRecipientsId = this.AlertGroupEmailRecipientsId;
				clone.AlertGroupHomePageRecipientsId = this.AlertGroupHomePageRecipientsId;
				clone.AlertGroupSmsRecipientsId = this.AlertGroupSmsRecipientsId;
			}
			clone.EmailAddress = this.EmailAddress;
			clone.Id = this.Id;
			clone.Name = this.Name;
			clone.SecuritySMSNumber = this.SecuritySMSNumber;
			clone.SendToMe = this.SendToMe;
			clone.SendToMyCompanies = this.SendToMyCompanies;
			clone.SendToMyGroups = this.SendToMyGroups;
			clone.TargetBusinessUnitCode = this.TargetBusinessUnitCode;
			clone.TargetUserCode = this.TargetUserCode;
			clone.VersionNumber = this.VersionNumber;
			if(configuration.MarkAsNew)
			{
				 clone.MarkNew();
				 clone.Id = BaseEntity.GenerateRandomId();
			}
			return clone;
		}

		/// <summary>
        /// Gets a unique type code used in binary serialization.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return 1745491033;
        }

        /// <summary>
        /// Gets the xml serialization element name.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return AlertGroupRecipient.CLASS_NAME;
        }

        /// <summary>
        /// Serializes the fields to a binary, followed by the base fields in BaseEntity.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.EmailAddress != null)
            {
				bw.Write((short)12);
				bw.Write(this.EmailAddress); 
            }

            if (this.Name != null)
            {
				bw.Write((short)14);
				bw.Write(this.Name); 
            }

            if (this.SecuritySMSNumber != null)
            {
				bw.Write((short)16);
				bw.Write(this.SecuritySMSNumber); 
            }

			bw.Write((short)17);
			bw.Write(this.SendToMe);


			bw.Write((short)18);
			bw.Write(this.SendToMyCompanies);


			bw.Write((short)19);
			bw.Write(this.SendToMyGroups);


            if (this.TargetBusinessUnitCode != null)
            {
				bw.Write((short)20);
				bw.Write(this.TargetBusinessUnitCode); 
            }

            if (this.TargetUserCode != null)
            {
				bw.Write((short)21);
				bw.Write(this.TargetUserCode); 
            }




            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

		/// <summary>
        /// Deserializes the fields from a binary.
        /// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
			Int16 fieldTokenId = br.ReadInt16();
			while(	fieldTokenId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && 
					fieldTokenId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{   
            	if (fieldTokenId == 0)
				{
				   base.DeserializeFieldsFromBinary(br); 
				}
				else if(fieldTokenId == 12)
				{
					this.EmailAddress = br.ReadString();
				}
				else if(fieldTokenId == 14)
				{
					this.Name = br.ReadString();
				}
				else if(fieldTokenId == 16)
				{
					this.SecuritySMSNumber = br.ReadString();
				}
				else if(fieldTokenId == 17)
				{
					this.SendToMe = br.ReadBoolean();
				}
				else if(fieldTokenId == 18)
				{
					this.SendToMyCompanies = br.ReadBoolean();
				}
				else if(fieldTokenId == 19)
				{
					this.SendToMyGroups = br.ReadBoolean();
				}
				else if(fieldTokenId == 20)
				{
					this.TargetBusinessUnitCode = br.ReadString();
				}
				else if(fieldTokenId == 21)
				{
					this.TargetUserCode = br.ReadString();
				}
                fieldTokenId = br.ReadInt16();
			}
        }

		/// <summary>
        /// Serializes a non-aggregated field as xml attribute.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
			{
				writer.WriteAttributeString(attributeName, this.EmailAddress.ToString());
				return;
			}

			if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteAttributeString(attributeName, this.Name.ToString());
				return;
			}

			if (string.Equals(fieldName, "SecuritySMSNumber") && this.SecuritySMSNumber != null)
			{
				writer.WriteAttributeString(attributeName, this.SecuritySMSNumber.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMe"))
			{
				writer.WriteAttributeString(attributeName, this.SendToMe.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyCompanies"))
			{
				writer.WriteAttributeString(attributeName, this.SendToMyCompanies.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyGroups"))
			{
				writer.WriteAttributeString(attributeName, this.SendToMyGroups.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetBusinessUnitCode") && this.TargetBusinessUnitCode != null)
			{
				writer.WriteAttributeString(attributeName, this.TargetBusinessUnitCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetUserCode") && this.TargetUserCode != null)
			{
				writer.WriteAttributeString(attributeName, this.TargetUserCode.ToString());
				return;
			}


        }

		/// <summary>
        /// Serializes a non-aggregated field as xml attribute.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
			{
				writer.WriteAttributeString(attributeName, this.EmailAddress.ToString());
				return;
			}

			if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteAttributeString(attributeName, this.Name.ToString());
				return;
			}

			if (string.Equals(fieldName, "SecuritySMSNumber") && this.SecuritySMSNumber != null)
			{
				writer.WriteAttributeString(attributeName, this.SecuritySMSNumber.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMe"))
			{
				writer.WriteAttributeString(attributeName, this.SendToMe.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyCompanies"))
			{
				writer.WriteAttributeString(attributeName, this.SendToMyCompanies.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyGroups"))
			{
				writer.WriteAttributeString(attributeName, this.SendToMyGroups.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetBusinessUnitCode") && this.TargetBusinessUnitCode != null)
			{
				writer.WriteAttributeString(attributeName, this.TargetBusinessUnitCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetUserCode") && this.TargetUserCode != null)
			{
				writer.WriteAttributeString(attributeName, this.TargetUserCode.ToString());
				return;
			}


        }

		/// <summary>
        /// Serializes a non-aggregated field as xml element.
        /// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
			{
				writer.WriteElementString(elementName, this.EmailAddress.ToString());
				return;
			}

			if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteElementString(elementName, this.Name.ToString());
				return;
			}

			if (string.Equals(fieldName, "SecuritySMSNumber") && this.SecuritySMSNumber != null)
			{
				writer.WriteElementString(elementName, this.SecuritySMSNumber.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMe"))
			{
				writer.WriteElementString(elementName, this.SendToMe.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyCompanies"))
			{
				writer.WriteElementString(elementName, this.SendToMyCompanies.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyGroups"))
			{
				writer.WriteElementString(elementName, this.SendToMyGroups.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetBusinessUnitCode") && this.TargetBusinessUnitCode != null)
			{
				writer.WriteElementString(elementName, this.TargetBusinessUnitCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetUserCode") && this.TargetUserCode != null)
			{
				writer.WriteElementString(elementName, this.TargetUserCode.ToString());
				return;
			}


        }

		/// <summary>
        /// Serializes a non-aggregated field as xml element.
        /// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "EmailAddress") && this.EmailAddress != null)
			{
				writer.WriteElementString(elementName, this.EmailAddress.ToString());
				return;
			}

			if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteElementString(elementName, this.Name.ToString());
				return;
			}

			if (string.Equals(fieldName, "SecuritySMSNumber") && this.SecuritySMSNumber != null)
			{
				writer.WriteElementString(elementName, this.SecuritySMSNumber.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMe"))
			{
				writer.WriteElementString(elementName, this.SendToMe.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyCompanies"))
			{
				writer.WriteElementString(elementName, this.SendToMyCompanies.ToString());
				return;
			}

			if (string.Equals(fieldName, "SendToMyGroups"))
			{
				writer.WriteElementString(elementName, this.SendToMyGroups.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetBusinessUnitCode") && this.TargetBusinessUnitCode != null)
			{
				writer.WriteElementString(elementName, this.TargetBusinessUnitCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "TargetUserCode") && this.TargetUserCode != null)
			{
				writer.WriteElementString(elementName, this.TargetUserCode.ToString());
				return;
			}


        }

		/// <summary>
        /// Deserializes a non-aggregated field from an XmlElement.
        /// </summary>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{

			if (string.Equals(fieldName, "EmailAddress"))
			{
				reader.Read();
				this.EmailAddress = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "SecuritySMSNumber"))
			{
				reader.Read();
				this.SecuritySMSNumber = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "SendToMe"))
			{
				reader.Read();
				this.SendToMe = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "SendToMyCompanies"))
			{
				reader.Read();
				this.SendToMyCompanies = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "SendToMyGroups"))
			{
				reader.Read();
				this.SendToMyGroups = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "TargetBusinessUnitCode"))
			{
				reader.Read();
				this.TargetBusinessUnitCode = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "TargetUserCode"))
			{
				reader.Read();
				this.TargetUserCode = reader.Value;
				reader.Read();
				return;
			}

        }
        
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "EmailAddress"))
			{
				this._EmailAddress = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				this._Name = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "SecuritySMSNumber"))
			{
				this._SecuritySMSNumber = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "SendToMe"))
			{
				this._SendToMe = Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "SendToMyCompanies"))
			{
				this._SendToMyCompanies = Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "SendToMyGroups"))
			{
				this._SendToMyGroups = Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "TargetBusinessUnitCode"))
			{
				this._TargetBusinessUnitCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "TargetUserCode"))
			{
				this._TargetUserCode = fieldValue;
				return;
			}

		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> propsInfo = new List<AggregationPropertyInformation>();

			return propsInfo;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
		    if (AlertGroupRecipientGenerated._defaultXmlConfig == null)
            {
                lock (AlertGroupRecipientGenerated._xmlConfigLockObj)
                {
                    if (AlertGroupRecipientGenerated._defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        
                        config.AddFieldSerialization("Id", attrConfig);
                        config.AddFieldSerialization("VersionNumber", attrConfig);
                        config.AddFieldSerialization("EmailAddress", attrConfig);
                        config.AddFieldSerialization("Name", attrConfig);
                        config.AddFieldSerialization("SecuritySMSNumber", attrConfig);
                        config.AddFieldSerialization("SendToMe", attrConfig);
                        config.AddFieldSerialization("SendToMyCompanies", attrConfig);
                        config.AddFieldSerialization("SendToMyGroups", attrConfig);
                        config.AddFieldSerialization("TargetBusinessUnitCode", attrConfig);
                        config.AddFieldSerialization("TargetUserCode", attrConfig);
                                           
                        AlertGroupRecipientGenerated._defaultXmlConfig = config;
                    }
                }
            }
            return AlertGroupRecipientGenerated._defaultXmlConfig;
		}

		public override bool Equals(object other)
        {
			return other is AlertGroupRecipient && this.Equals((AlertGroupRecipient)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public bool Equals(AlertGroupRecipient other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(AlertGroupRecipient other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool bMatch = true;
			if(compareHandler == null || compareHandler(this, other))
			{
				if(other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;  
					bool bCompareOnlyLightWeightProperties = compareOptions == null ? true : compareOptions.CompareAllValues;
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("AlertGroupEmailRecipients")))
					{
						if (other.AlertGroupEmailRecipientsId == null && this.AlertGroupEmailRecipientsId == null)
							bMatch = true;
						else if (this.AlertGroupEmailRecipientsId != null && other.AlertGroupEmailRecipientsId != null)
							bMatch = ((long)this.AlertGroupEmailRecipientsId).Equals(other.AlertGroupEmailRecipientsId);
						else
							bMatch = false;
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("AlertGroupHomePageRecipients")))
					{
						if (other.AlertGroupHomePageRecipientsId == null && this.AlertGroupHomePageRecipientsId == null)
							bMatch = true;
						else if (this.AlertGroupHomePageRecipientsId != null && other.AlertGroupHomePageRecipientsId != null)
							bMatch = ((long)this.AlertGroupHomePageRecipientsId).Equals(other.AlertGroupHomePageRecipientsId);
						else
							bMatch = false;
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("AlertGroupSmsRecipients")))
					{
						if (other.AlertGroupSmsRecipientsId == null && this.AlertGroupSmsRecipientsId == null)
							bMatch = true;
						else if (this.AlertGroupSmsRecipientsId != null && other.AlertGroupSmsRecipientsId != null)
							bMatch = ((long)this.AlertGroupSmsRecipientsId).Equals(other.AlertGroupSmsRecipientsId);
						else
							bMatch = false;
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("EmailAddress")))
					{
						if (other.EmailAddress == null && this.EmailAddress == null)
							bMatch = true;
						else if (this.EmailAddress != null && other.EmailAddress != null)
							bMatch = this.EmailAddress.Equals(other.EmailAddress);
						else
							bMatch = false;
					}
					if (bMatch && bCompareOnlyLightWeightProperties && (compareOptions == null || compareOptions.ShouldCompare("Id")))
					{
						bMatch = this.Id.Equals(other.Id);
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("Name")))
					{
						if (other.Name == null && this.Name == null)
							bMatch = true;
						else if (this.Name != null && other.Name != null)
							bMatch = this.Name.Equals(other.Name);
						else
							bMatch = false;
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("SecuritySMSNumber")))
					{
						if (other.SecuritySMSNumber == null && this.SecuritySMSNumber == null)
							bMatch = true;
						else if (this.SecuritySMSNumber != null && other.SecuritySMSNumber != null)
							bMatch = this.SecuritySMSNumber.Equals(other.SecuritySMSNumber);
						else
							bMatch = false;
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("SendToMe")))
					{
						bMatch = this.SendToMe.Equals(other.SendToMe);
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("SendToMyCompanies")))
					{
						bMatch = this.SendToMyCompanies.Equals(other.SendToMyCompanies);
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("SendToMyGroups")))
					{
						bMatch = this.SendToMyGroups.Equals(other.SendToMyGroups);
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("TargetBusinessUnitCode")))
					{
						if (other.TargetBusinessUnitCode == null && this.TargetBusinessUnitCode == null)
							bMatch = true;
						else if (this.TargetBusinessUnitCode != null && other.TargetBusinessUnitCode != null)
							bMatch = this.TargetBusinessUnitCode.Equals(other.TargetBusinessUnitCode);
						else
							bMatch = false;
					}
					if (bMatch && (compareOptions == null || compareOptions.ShouldCompare("TargetUserCode")))
					{
						if (other.TargetUserCode == null && this.TargetUserCode == null)
							bMatch = true;
						else if (this.TargetUserCode != null && other.TargetUserCode != null)
							bMatch = this.TargetUserCode.Equals(other.TargetUserCode);
						else
							bMatch = false;
					}
				}
				else
					bMatch = false;
			}
            return bMatch;
        }

		        public override Repository GetRepository()
        {
            return Repository;
        }

		public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            AlertGroupRecipient alertGroupRecipient = (AlertGroupRecipient)entity;


			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string dirtyPropertyName in this.DirtyProperties.Keys)
                {
                    switch (dirtyPropertyName)
                    {
                        case "EmailAddress":
                            if(!object.Equals(this.GetPersistenceValue("EmailAddress"), alertGroupRecipient.EmailAddress))
                                return false;
                            break;

                        case "Name":
                            if(!object.Equals(this.GetPersistenceValue("Name"), alertGroupRecipient.Name))
                                return false;
                            break;

                        case "SecuritySMSNumber":
                            if(!object.Equals(this.GetPersistenceValue("SecuritySMSNumber"), alertGroupRecipient.SecuritySMSNumber))
                                return false;
                            break;

                        case "SendToMe":
                            if(!object.Equals(this.GetPersistenceValue("SendToMe"), alertGroupRecipient.SendToMe))
                                return false;
                            break;

                        case "SendToMyCompanies":
                            if(!object.Equals(this.GetPersistenceValue("SendToMyCompanies"), alertGroupRecipient.SendToMyCompanies))
                                return false;
                            break;

                        case "SendToMyGroups":
                            if(!object.Equals(this.GetPersistenceValue("SendToMyGroups"), alertGroupRecipient.SendToMyGroups))
                                return false;
                            break;

                        case "TargetBusinessUnitCode":
                            if(!object.Equals(this.GetPersistenceValue("TargetBusinessUnitCode"), alertGroupRecipient.TargetBusinessUnitCode))
                                return false;
                            break;

                        case "TargetUserCode":
                            if(!object.Equals(this.GetPersistenceValue("TargetUserCode"), alertGroupRecipient.TargetUserCode))
                                return false;
                            break;

                        default:
                             break;
                    }
                 }
            }
            return true;
        }


		        public override void MergeVersions(BaseEntity entity)
        {
            AlertGroupRecipient alertGroupRecipient = (AlertGroupRecipient)entity;


			    if (!IsDirtyProperty("EmailAddress")) this.EmailAddress = alertGroupRecipient.EmailAddress;
			if (!IsDirtyProperty("Name")) this.Name = alertGroupRecipient.Name;
			if (!IsDirtyProperty("SecuritySMSNumber")) this.SecuritySMSNumber = alertGroupRecipient.SecuritySMSNumber;
			if (!IsDirtyProperty("SendToMe")) this.SendToMe = alertGroupRecipient.SendToMe;
			if (!IsDirtyProperty("SendToMyCompanies")) this.SendToMyCompanies = alertGroupRecipient.SendToMyCompanies;
			if (!IsDirtyProperty("SendToMyGroups")) this.SendToMyGroups = alertGroupRecipient.SendToMyGroups;
			if (!IsDirtyProperty("TargetBusinessUnitCode")) this.TargetBusinessUnitCode = alertGroupRecipient.TargetBusinessUnitCode;
			if (!IsDirtyProperty("TargetUserCode")) this.TargetUserCode = alertGroupRecipient.TargetUserCode;
			  this.VersionNumber = alertGroupRecipient.VersionNumber; 
        }

		protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
		
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);


			if (!dr.IsDBNull(dr.GetOrdinal("AlertGroupEmailRecipients")))
			    this._AlertGroupEmailRecipientsId = BaseEntity.GetInt64(dr, "AlertGroupEmailRecipients");

			if (!dr.IsDBNull(dr.GetOrdinal("AlertGroupHomePageRecipients")))
			    this._AlertGroupHomePageRecipientsId = BaseEntity.GetInt64(dr, "AlertGroupHomePageRecipients");

			if (!dr.IsDBNull(dr.GetOrdinal("AlertGroupSmsRecipients")))
			    this._AlertGroupSmsRecipientsId = BaseEntity.GetInt64(dr, "AlertGroupSmsRecipients");

			if (!dr.IsDBNull(dr.GetOrdinal("EmailAddress")))
			    this._EmailAddress = BaseEntity.GetString(dr, "EmailAddress");

			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			    this._Name = BaseEntity.GetString(dr, "Name");

			if (!dr.IsDBNull(dr.GetOrdinal("SecuritySMSNumber")))
			    this._SecuritySMSNumber = BaseEntity.GetString(dr, "SecuritySMSNumber");

			if (!dr.IsDBNull(dr.GetOrdinal("SendToMe")))
			    this._SendToMe = BaseEntity.GetBoolean(dr, "SendToMe");

			if (!dr.IsDBNull(dr.GetOrdinal("SendToMyCompanies")))
			    this._SendToMyCompanies = BaseEntity.GetBoolean(dr, "SendToMyCompanies");

			if (!dr.IsDBNull(dr.GetOrdinal("SendToMyGroups")))
			    this._SendToMyGroups = BaseEntity.GetBoolean(dr, "SendToMyGroups");

			if (!dr.IsDBNull(dr.GetOrdinal("TargetBusinessUnitCode")))
			    this._TargetBusinessUnitCode = BaseEntity.GetString(dr, "TargetBusinessUnitCode");

			if (!dr.IsDBNull(dr.GetOrdinal("TargetUserCode")))
			    this._TargetUserCode = BaseEntity.GetString(dr, "TargetUserCode");

		}
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public static bool IsIndexable => false;

		#region Additional Definitions
		/// <summary>
        /// Database name for all instances regardless of the domain, read from the application settings.
        /// </summary>
		private static String dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion 

	    #region Validation

        /// <summary>
        /// Validates this instance. By default it does nothing, and can be overridden in subclasses.
        /// </summary>
	    public virtual void Validate()
	    {

	    }
		#endregion 


		protected AlertGroupRecipientGenerated() : base()
		{
		}
	}
}
