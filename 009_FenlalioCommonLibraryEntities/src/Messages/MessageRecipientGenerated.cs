using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace  Fenlalio.CommonLibrary.Entities.Messages
{
	#pragma warning disable 1591

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]

	[BaseEntityMetaData(TypeCode=1469343780, XmlElementName="Fenlalio.CommonLibrary.Entities.Messages.MessageRecipient")]
    
	public abstract class MessageRecipientGenerated : BaseEntity
	{
		#region Private Members

		private string _MessageBoxUniqueIdentifier = null;
		private string _Friendlyname = null;
		private string _CompanyCode = null;
		private long _MessageRecipientsId = 0;
		private Message _MessageRecipients = null;
		#endregion

		#region	Public Members

        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Messages.MessageRecipient";

        public const string ENTITY_NAME = "MessageRecipient";


        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

		public override string ClassName { get { return CLASS_NAME; } }
		public override string EntityName { get { return ENTITY_NAME; } }

		public virtual string MessageBoxUniqueIdentifier
		{
			get { return _MessageBoxUniqueIdentifier; }
			set
			{
				if (!CompareProperty(_MessageBoxUniqueIdentifier, value))
				{	
					this.AddPersistenceValue("MessageBoxUniqueIdentifier", _MessageBoxUniqueIdentifier);
					_MessageBoxUniqueIdentifier = value;
				}
			}
		}

		public virtual string Friendlyname
		{
			get { return _Friendlyname; }
			set
			{
				if (!CompareProperty(_Friendlyname, value))
				{	
					this.AddPersistenceValue("Friendlyname", _Friendlyname);
					_Friendlyname = value;
				}
			}
		}

		public virtual string CompanyCode
		{
			get { return _CompanyCode; }
			set
			{
				if (!CompareProperty(_CompanyCode, value))
				{	
					this.AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		[XmlIgnore]
		public virtual Message MessageRecipients
		{
			get
			{
				if ((this.RuntimeState != BaseEntityStateEnum.Deleted) &&
					(_MessageRecipients == null) &&
					(_MessageRecipientsId > 0))
				{
					_MessageRecipients = MessageGenerated.Repository.GetById(_MessageRecipientsId);
				}
				return _MessageRecipients;
			}
			set
			{
                if (!ReferenceEquals(_MessageRecipients, value))
				{	
					_MessageRecipients = value;					
				}
                if (value == null)
				{
					MessageRecipientsId = 0;
				}
				else
				{
					MessageRecipientsId = value.Id;
				}
			}
		}

		public virtual long MessageRecipientsId
		{
			get
			{
				if ((_MessageRecipients != null) &&
					(_MessageRecipients.Id != _MessageRecipientsId))
				{
					_MessageRecipientsId = _MessageRecipients.Id;
				}
				return _MessageRecipientsId;
			}
			set
			{
				if (!CompareProperty(_MessageRecipientsId, value))
				{
					if ((_MessageRecipients != null) &&
						(_MessageRecipients.Id != value))
					{
						_MessageRecipients = null;
					}
					this.AddPersistenceValue("MessageRecipientsId", _MessageRecipientsId);
					_MessageRecipientsId = value;
				}
			}
		}

		public virtual bool MessageRecipientsFilled
		{
			get { return this._MessageRecipientsId > 0; }
		}

		#endregion

        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

		#region Repository

        private static MessageRecipientRepository repository = null;

   
        public static MessageRecipientRepository Repository
		{
			get
			{
				if (repository == null)
				{
                    lock (typeof(MessageRecipient))
                    {
                        if (repository == null)
                        {
                            MessageRecipientRepository newRepository = new MessageRecipientRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
				}
				return repository;
			}
            set
            {
                repository = value;
            }
		}


        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"]; 
        #endregion

		#region Base Implementation

		public override void Persist()
		{
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
			    Repository.Save((MessageRecipient) this);
                OnAfterPersist();
                ts.Complete();
            }
        }

		public override void Delete()
		{
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
			    Repository.Delete((MessageRecipient) this);
                OnAfterPersist();
                ts.Complete();
            }
        }

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        public virtual MessageRecipient Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration
            {
                MarkAsNew = markAsNew
            });

        }

        public virtual MessageRecipient Clone(EntityCloneConfiguration configuration)
        {
            MessageRecipient instance = new MessageRecipient();

            if (configuration.CleanParents)
                configuration.CleanParents = false;
            else
                instance.MessageRecipientsId = this.MessageRecipientsId;
			instance.CompanyCode = this.CompanyCode;
			instance.Friendlyname = this.Friendlyname;
			instance.Id = this.Id;
			instance.MessageBoxUniqueIdentifier = this.MessageBoxUniqueIdentifier;
			instance.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				instance.MarkNew();
				instance.Id = BaseEntity.GenerateRandomId();
			}

            return instance;
        }

		public override int GetSerializationTypeCode()
		{
			return 1469343780;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (CompanyCode != null)
			{
				bw.Write((short)2);
				bw.Write(CompanyCode);
			}
			if (Friendlyname != null)
			{
				bw.Write((short)10);
				bw.Write(Friendlyname);
			}
			if (MessageBoxUniqueIdentifier != null)
			{
				bw.Write((short)12);
				bw.Write(MessageBoxUniqueIdentifier);
			}

			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);

			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 token;
			while ((token = br.ReadInt16()) != END_OF_OBJECT_SERIALIZATION_TOKEN &&
				token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (token == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					 base.DeserializeFieldsFromBinary(br);
				}
				else if (token == 2)
				{
					CompanyCode = br.ReadString();
				}
				else if (token == 10)
				{
					Friendlyname = br.ReadString();
				}
				else if (token == 12)
				{
					MessageBoxUniqueIdentifier = br.ReadString();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "CompanyCode") && (CompanyCode != null))
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "Friendlyname") && (Friendlyname != null))
			{
				writer.WriteAttributeString(attributeName, Friendlyname.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBoxUniqueIdentifier") && (MessageBoxUniqueIdentifier != null))
			{
				writer.WriteAttributeString(attributeName, MessageBoxUniqueIdentifier.ToString());
				return;
			}
		}

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "CompanyCode") && (CompanyCode != null))
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "Friendlyname") && (Friendlyname != null))
			{
				writer.WriteAttributeString(attributeName, Friendlyname.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBoxUniqueIdentifier") && (MessageBoxUniqueIdentifier != null))
			{
				writer.WriteAttributeString(attributeName, MessageBoxUniqueIdentifier.ToString());
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, 
			ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "CompanyCode") && (CompanyCode != null))
			{
				writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "Friendlyname") && (Friendlyname != null))
			{
				writer.WriteElementString(elementName, Friendlyname.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBoxUniqueIdentifier") && (MessageBoxUniqueIdentifier != null))
			{
				writer.WriteElementString(elementName, MessageBoxUniqueIdentifier.ToString());
				return;
			}
		}

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "CompanyCode") && (CompanyCode != null))
			{
				writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "Friendlyname") && (Friendlyname != null))
			{
				writer.WriteElementString(elementName, Friendlyname.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBoxUniqueIdentifier") && (MessageBoxUniqueIdentifier != null))
			{
				writer.WriteElementString(elementName, MessageBoxUniqueIdentifier.ToString());
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "CompanyCode"))
			{
                reader.Read();

				CompanyCode = reader.Value;
                reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Friendlyname"))
			{
                reader.Read();
				Friendlyname = reader.Value;
                reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MessageBoxUniqueIdentifier"))
			{
                reader.Read();
				MessageBoxUniqueIdentifier = reader.Value;
                reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (String.Equals(fieldName, "CompanyCode"))
			{
				_CompanyCode = fieldValue;	
				return; 
			}
			if (String.Equals(fieldName, "Friendlyname"))
			{
				_Friendlyname = fieldValue;	
				return; 
			}
			if (String.Equals(fieldName, "MessageBoxUniqueIdentifier"))
			{
				_MessageBoxUniqueIdentifier = fieldValue;	
				return; 
			}
		}

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));

        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
            var res = new List<AggregationPropertyInformation>();


            return res;
        }

        public override void MarkCompositionsNew(bool deep)
        {

        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig result = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        result.AddFieldSerialization("Id", attribConfig);
                        result.AddFieldSerialization("VersionNumber", attribConfig);
                        result.AddFieldSerialization("CompanyCode", attribConfig);
                        result.AddFieldSerialization("Friendlyname", attribConfig);
                        result.AddFieldSerialization("MessageBoxUniqueIdentifier", attribConfig);

                        _defaultXmlConfig = result;
                    }
                }
            }

            return _defaultXmlConfig;
        }
		#endregion	

		#region Comparing

		public override bool Equals(object other)
		{
            if (!(other is MessageRecipient))
                return false;

			return this.Equals((MessageRecipient) other, null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public Boolean Equals(MessageRecipient other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
            return this.Equals(other, compareOptionsList, null);
		}

        public Boolean Equals(MessageRecipient other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
			bool result = true;

            if (compareHandler != null && !compareHandler(this, other))
                return result;

			if (other != null)
			{
                BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());

				bool compareAllValues = compareOptions == null || (compareOptions.CompareAllValues);

				if (result)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode"))
                    {
                        if (other.CompanyCode == null && this.CompanyCode == null)
                        {
                            result = true;
                        }
                        else if (this.CompanyCode != null && other.CompanyCode != null)
                        {
                            result = this.CompanyCode.Equals(other.CompanyCode);
                        }
                        else
                        {
                            result = false;
                        }
                    }
				}
				if (result)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("Friendlyname"))
                    {
                        if (other.Friendlyname == null && this.Friendlyname == null)
                        {
                            result = true;
                        }
                        else if (this.Friendlyname != null && other.Friendlyname != null)
                        {
                            result = this.Friendlyname.Equals(other.Friendlyname);
                        }
                        else
                        {
                            result = false;
                        }
                    }
				}
				if (result)
				{
                    if (compareAllValues)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                                result = Id.Equals(other.Id);
                    }
				}
				if (result)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("MessageBoxUniqueIdentifier"))
                    {
                        if (other.MessageBoxUniqueIdentifier == null && this.MessageBoxUniqueIdentifier == null)
                        {
                            result = true;
                        }
                        else if (this.MessageBoxUniqueIdentifier != null && other.MessageBoxUniqueIdentifier != null)
                        {
                            result = this.MessageBoxUniqueIdentifier.Equals(other.MessageBoxUniqueIdentifier);
                        }
                        else
                        {
                            result = false;
                        }
                    }
				}
				if (result)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("MessageRecipients"))
						result = this.MessageRecipientsId.Equals(other.MessageRecipientsId);
				}
                }
            else
            {
                result = false;
            }

            return result;
		}
		#endregion Compare

		#region	Repository

		public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion Repository

        #region Merge

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MessageRecipient mergeEntity = (MessageRecipient)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string f in this.DirtyProperties)
                {
                    switch (f)
                    {
						case "CompanyCode":
							if (!object.Equals(this.GetPersistenceValue("CompanyCode"), mergeEntity.CompanyCode))
							{
								return false;
							}
							break;
						case "Friendlyname":
							if (!object.Equals(this.GetPersistenceValue("Friendlyname"), mergeEntity.Friendlyname))
							{
								return false;
							}
							break;
						case "MessageBoxUniqueIdentifier":
							if (!object.Equals(this.GetPersistenceValue("MessageBoxUniqueIdentifier"), mergeEntity.MessageBoxUniqueIdentifier))
							{
								return false;
							}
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
            MessageRecipient mergeEntity = (MessageRecipient)entity;

			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = mergeEntity.CompanyCode;
			if (!IsDirtyProperty("Friendlyname")) this.Friendlyname = mergeEntity.Friendlyname;
			if (!IsDirtyProperty("MessageBoxUniqueIdentifier")) this.MessageBoxUniqueIdentifier = mergeEntity.MessageBoxUniqueIdentifier;
            this.VersionNumber = mergeEntity.VersionNumber;

        }
        #endregion Merge

		#region Event Handlers


		protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
		
        #endregion

		#region Fill
		protected override void FillInternal(IDataReader dr)
		{
            base.FillInternal(dr);


            if (!dr.IsDBNull(dr.GetOrdinal("Friendlyname")))
			    _Friendlyname = GetString(dr,"Friendlyname");
            if (!dr.IsDBNull(dr.GetOrdinal("MessageBoxUniqueIdentifier")))
			    _MessageBoxUniqueIdentifier = GetString(dr,"MessageBoxUniqueIdentifier");
            if (!dr.IsDBNull(dr.GetOrdinal("MessageRecipients")))
                _MessageRecipientsId = GetInt64(dr, "MessageRecipients");
        }
		#endregion

        #region IIndexable Members

        public static bool IsIndexable { get { return false; } }

        public virtual void Validate()
        {
            
        }
        #endregion

        #region Constructors

        protected MessageRecipientGenerated()
		{
		}
		#endregion
	}
	
	#pragma warning restore 1591
}
