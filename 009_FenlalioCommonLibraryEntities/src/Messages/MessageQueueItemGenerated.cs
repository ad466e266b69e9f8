using System;
using System.IO;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml;
using System.Transactions;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	/// <summary>
	/// This Class handles all the Entity operations for <see cref="MessageQueueItem"/> entity.
	/// </summary>
	[Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -1090515505, XmlElementName = MessageQueueItem.CLASS_NAME)]
	public abstract class MessageQueueItemGenerated : BaseEntity
	{
		#region Enumerations Generated and Constants
		/// <summary>
		/// This constant defines the default / built in Name for the MessageQueueItem entity.
		/// </summary>
		public const string CLASS_NAME="Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem";
		public const string ENTITY_NAME="MessageQueueItem";

		#endregion
		#region Fields

		// Instance fields
		/// <summary>
		/// This field holds the value of the Type field.
		/// </summary>
		private MessageQueueTypeEnum?_Type;

		/// <summary>
		/// This field holds the value of the Data field.
		/// </summary>
		private string _Data;

		/// <summary>
		/// This field holds the value of the RetryCounter field.
		/// </summary>
		private int?_RetryCounter;

		/// <summary>
		/// This field holds the value of the UserCode field.
		/// </summary>
		private string _UserCode;

		/// <summary>
		/// This field holds the value of the CompanyCode field.
		/// </summary>
		private string _CompanyCode;

		/// <summary>
		/// This field holds the value of the Application field.
		/// </summary>
		private string _Application;



		/// <summary>
		/// This field holds the Repository to be used with the class.
		/// </summary>
		private static MessageQueueItemRepository repository;

		/// <summary>
		/// This field holds the name of the database used by the repository.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion
		#region Properties
			
		/// <summary>
		/// This property returns the class name of the MessageQueueItem entity.
		/// </summary>
		public override string ClassName
		{
			get 
			{
				return CLASS_NAME;
			}
		}

		/// <summary>
		/// This property returns the entity name of the MessageQueueItem entity.
		/// </summary>
		public override string EntityName
		{
			get 
			{
				return ENTITY_NAME;
			}
		}

		/// <summary>
		/// This property gets/sets the value of the Type field.
		/// </summary>
		public virtual MessageQueueTypeEnum?Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if(!(CompareProperty(this._Type, value)))
				{
					AddPersistenceValue("Type", this._Type);
					this._Type = value;
				}
			}
		}

		/// <summary>
		/// This property gets/sets the value of the Data field.
		/// </summary>
		public virtual string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if(!(CompareProperty(this._Data, value)))
				{
					AddPersistenceValue("Data", this._Data);
					this._Data = value;
				}
			}
		}

		/// <summary>
		/// This property gets/sets the value of the RetryCounter field.
		/// </summary>
		public virtual int?RetryCounter
		{
			get
			{
				return this._RetryCounter;
			}
			set
			{
				if(!(CompareProperty(this._RetryCounter, value)))
				{
					AddPersistenceValue("RetryCounter", this._RetryCounter);
					this._RetryCounter = value;
				}
			}
		}

		/// <summary>
		/// This property gets/sets the value of the UserCode field.
		/// </summary>
		public virtual string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if(!(CompareProperty(this._UserCode, value)))
				{
					AddPersistenceValue("UserCode", this._UserCode);
					this._UserCode = value;
				}
			}
		}

		/// <summary>
		/// This property gets/sets the value of the CompanyCode field.
		/// </summary>
		public virtual string CompanyCode
		{
			get
			{
				return this._CompanyCode;
			}
			set
			{
				if(!(CompareProperty(this._CompanyCode, value)))
				{
					AddPersistenceValue("CompanyCode", this._CompanyCode);
					this._CompanyCode = value;
				}
			}
		}
		
		/// <summary>
		/// This property gets/sets the value of the Application field.
		/// </summary>
		public virtual string Application
		{
			get
			{
				return this._Application;
			}
			set
			{
				if(!(CompareProperty(this._Application, value)))
				{
					AddPersistenceValue("Application", this._Application);
					this._Application = value;
				}
			}
		}

		/// <summary>
		/// This property returns the unique code of an instance. The unique code will uniquely identify an object 
		/// instance throught the application, and must be the same every time it is requested most of the times. 
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get 
			{
				return this.Id.ToString();
			}
		}


		/// <summary>
		/// Gets the MessageQueueItemRepository Repository. 
		/// </summary>
		public static MessageQueueItemRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(MessageQueueItem))
					{
						if (repository == null)
						{
							MessageQueueItemRepository newRepository = new MessageQueueItemRepository(dataBaseName);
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

		#endregion
		
		#region Instance Persistance Methods

		/// <summary>
		/// This method persists the correct instance to the database.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save(this as MessageQueueItem);
				OnAfterPersist();
				transaction.Complete();
			}
		}

		/// <summary>
		/// This method deletes the correct instance from the database.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete(this as MessageQueueItem);
				OnAfterPersist();
				transaction.Complete();
			}
		}

		#endregion

		#region Methods

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// This method clones the instance, releasing the identitiy and marking the persistence as new if wished.
		/// </summary>
		/// <param name="markAsNew"></param>
		/// <returns></returns>
		public virtual MessageQueueItem Clone(bool markAsNew)
		{
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		public virtual MessageQueueItem Clone(EntityCloneConfiguration configuration)
		{
			MessageQueueItem clone = new MessageQueueItem();
			if (configuration.CleanParents)
			{
				configuration.CleanParents =false;
			}

			clone.Application = this.Application;
			clone.CompanyCode = this.CompanyCode;
			clone.Data = this.Data;
			clone.Id = this.Id;
			clone.RetryCounter = this.RetryCounter;
			clone.Type = this.Type;
			clone.UserCode = this.UserCode;
			clone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}


			return clone;
		}

        #endregion

        #region Serialization Methods

        public override int GetSerializationTypeCode()
        {
            return -1090515505;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.Application != null)
            {
                bw.Write((Int16)1);
                bw.Write(this.Application);
            }
            if (this.CompanyCode != null)
            {
                bw.Write((Int16)3);
                bw.Write(this.CompanyCode);
            }
            if (this.Data != null)
            {
                bw.Write((Int16)11);
                bw.Write(this.Data);
            }
            if (this.RetryCounter != null)
            {
                bw.Write((Int16)14);
                bw.Write(this.RetryCounter.Value);
            }
            if (this.Type != null)
            {
                bw.Write((Int16)15);
                bw.Write(this.Type.Value.GetHashCode());
            }
            if (this.UserCode != null)
            {
                bw.Write((Int16)16);
                bw.Write(this.UserCode);
            }
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldSerializationToken = br.ReadInt16();
            while (fieldSerializationToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && 
                   fieldSerializationToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN )
            {
                switch (fieldSerializationToken)
                {
                    case 0: 
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 1: 
                        this.Application = br.ReadString();
                        break;
                    case 3: 
                        this.CompanyCode = br.ReadString();
                        break;
                    case 11: 
                        this.Data = br.ReadString();
                        break;
                    case 14: 
                        this.RetryCounter = br.ReadInt32();
                        break;
                    case 15: 
                        this.Type = (MessageQueueTypeEnum)br.ReadInt32();
                        break;
                    case 16: 
                        this.UserCode = br.ReadString();
                        break;
                }
                fieldSerializationToken = br.ReadInt16();
            }
        }

        // XML
        /// <summary>
        /// This method is called for every field while serializing an Entity and serializes the field as XML attribute
        /// if such a rule exists in the configuration or directly.
        /// </summary>
        /// <param name="writer">The XML stream.</param>
        /// <param name="config">The serialization configuration object.</param>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="attributeName">The name that must be used if the field is serialized as attribute.</param>
        protected override void SerializeFieldAsXmlAttribute(
            XmlWriter writer,
            AttributeXmlSerializationConfig config,
            string fieldName,
            string attributeName)
        {
            if (string.Equals(fieldName, "Application") && this.Application != null)
            {
                writer.WriteAttributeString(attributeName, this.Application.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Data") && this.Data != null)
            {
                writer.WriteAttributeString(attributeName, this.Data.ToString());
            }
            else if (string.Equals(fieldName, "RetryCounter") && this.RetryCounter !=null)
            {
                writer.WriteAttributeString(attributeName, this._RetryCounter.Value.ToString());
            }
            else if (string.Equals(fieldName, "Type") && this.Type !=null)
            {
                writer.WriteAttributeString(attributeName, this.Type.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(
            Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
            string currentPath, 
            XmlWriter writer, 
            AttributeXmlSerializationConfig config, 
            string fieldName, 
            string attributeName)
        {
            if (string.Equals(fieldName, "Application") && this.Application != null)
            {
                writer.WriteAttributeString(attributeName, this.Application.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Data") && this.Data != null)
            {
                writer.WriteAttributeString(attributeName, this.Data.ToString());
            }
            else if (string.Equals(fieldName, "RetryCounter") && this.RetryCounter !=null)
            {
                writer.WriteAttributeString(attributeName, this._RetryCounter.Value.ToString());
            }
            else if (string.Equals(fieldName, "Type") && this.Type !=null)
            {
                writer.WriteAttributeString(attributeName, this.Type.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }

        /// <summary>
        /// This method is called for every field while serializing an Entity and serializes the field as XML element
        /// if such a rule exists in the configuration or directly.
        /// </summary>
        /// <param name="writer">The XML stream.</param>
        /// <param name="elemConfig">The serialization configuration object.</param>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="elementName">The name that must be used if the field is serialized as element.</param>
        protected override void SerializeFieldAsXmlElement(
            XmlWriter writer, 
            ElementXmlSerializationConfig elemConfig, 
            string fieldName, 
            string elementName)
        {
            if (string.Equals(fieldName, "Application") && this.Application != null)
            {
                writer.WriteElementString(elementName, this.Application.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Data") && this.Data != null)
            {
                writer.WriteElementString(elementName, this.Data.ToString());
            }
            else if (string.Equals(fieldName, "RetryCounter") && this.RetryCounter !=null)
            {
                writer.WriteElementString(elementName, this.RetryCounter.Value.ToString());
            }
            else if (string.Equals(fieldName, "Type") && this.Type !=null)
            {
                writer.WriteElementString(elementName, this.Type.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(
            Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
            string currentPath, 
            XmlWriter writer, 
            ElementXmlSerializationConfig elemConfig, 
            string fieldName, 
            string elementName)
        {
            if (string.Equals(fieldName, "Application") && this.Application != null)
            {
                writer.WriteElementString(elementName, this.Application.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Data") && this.Data != null)
            {
                writer.WriteElementString(elementName, this.Data.ToString());
            }
            else if (string.Equals(fieldName, "RetryCounter") && this.RetryCounter !=null)
            {
                writer.WriteElementString(elementName, this.RetryCounter.Value.ToString());
            }
            else if (string.Equals(fieldName, "Type") && this.Type !=null)
            {
                writer.WriteElementString(elementName, this.Type.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Application"))
            {
                reader.Read();
                this.Application = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Data"))
            {
                reader.Read();
                this.Data = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                reader.Read();
                this.RetryCounter = Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Type"))
            {
                reader.Read();
                this.Type = (MessageQueueTypeEnum)Enum.Parse(typeof(MessageQueueTypeEnum), reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "UserCode"))
            {
                reader.Read();
                this.UserCode = reader.Value;
                reader.Read();
            }
        }

        #endregion

        #region Synchronization Methods

        /// <summary>
        /// Sets the value of the field.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="fieldValue">The value of the field.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Application"))
            {
                this._Application = fieldValue;
            }
            else if (string.Equals(fieldName, "CompanyCode"))
            {
                this._CompanyCode = fieldValue;
            }
            else if (string.Equals(fieldName, "Data"))
            {
                this._Data = fieldValue;
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                this._RetryCounter = Convert.ToInt32(fieldValue);
            }
            else if (string.Equals(fieldName, "Type"))
            {
                this._Type = (MessageQueueTypeEnum)Enum.Parse(typeof(MessageQueueTypeEnum), fieldValue);
            }
            else if (string.Equals(fieldName, "UserCode"))
            {
                this._UserCode = fieldValue;
            }
        }

        /// <summary>
        /// Sets the value of the aggregation field.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The value of the field.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        #endregion

        #region Aggregations

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }

        #endregion

        #region Compositions aggregtaions marking as new

        public override void MarkCompositionsNew(bool deep)
        {
        }

        #endregion

        #region Xml Serialization

        /// <summary>
        /// An instance configuration used when serializing this entity with default configuration.
        /// </summary>
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;


        /// <summary>
        /// This property holds the Default Xml Serialization Configuration for this entity.
        /// </summary>
        /// <returns>The xml serialization configuration to be used.</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				//Locking
				lock (_xmlConfigLockObj)
				{
					//Check Again just in case two threads are in collision. 
					if (_defaultXmlConfig == null)
					{
						//Initializing an empty config object
						XmlSerializationConfig config = new XmlSerializationConfig();

						//Adding configuration for all serializable fields and aggregations.
						AttributeXmlSerializationConfig attributeXmlConfig =new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementXmlConfig =new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id",attributeXmlConfig);
						config.AddFieldSerialization("VersionNumber",attributeXmlConfig);
						config.AddFieldSerialization("Application",attributeXmlConfig);
						config.AddFieldSerialization("CompanyCode",attributeXmlConfig);
						config.AddFieldSerialization("Data",attributeXmlConfig);
						config.AddFieldSerialization("RetryCounter",attributeXmlConfig);
						config.AddFieldSerialization("Type",attributeXmlConfig);
						config.AddFieldSerialization("UserCode",attributeXmlConfig);

						//Setting the _defaultXmlConfig.
						_defaultXmlConfig = config;				
					}
				}				
			}
			return _defaultXmlConfig;
		}

        #endregion

        #region Comparisons

        /// <summary>
        /// This method compares the instance with the specified object and returns true if they have the same database identiy.
        /// </summary>
        /// <param name="other">The other instance to become compared with.</param>
        /// <returns>true if they have the same database identiy, false otherwise.</returns>
        public override bool Equals(object other)
		{
			bool isEqual = false;
			if (!(other is MessageQueueItem))
			{
				isEqual = false;
			}
			else
			{
				isEqual = Equals((MessageQueueItem)other, null);
			}
			return isEqual;
		}

		/// <summary>
		/// This method returns a hash code of the instance.
		/// </summary>
		/// <returns>The Hash Code.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// This method compares two instances of MessageQueueItem.
        /// </summary>
        /// <param name="other">The other MessageQueueItem to become compared with.</param>
        /// <param name="compareOptionsList">The configuration on how to perform the comparison.</param>
        /// <returns>The result of comparing 2 objects.</returns>
        public bool Equals(MessageQueueItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

		/// <summary>
		/// This method compares two instances of MessageQueueItem.
		/// </summary>
		/// <param name="other">The other MessageQueueItem to become compared with.</param>
		/// <param name="compareOptionsList">The configuration on how to perform the comparison.</param>
		/// <param name="compareHandler">The handler deciding whether the two objects are to be compared.</param>
		/// <returns>The result of comparing 2 objects.</returns>
		public bool Equals(MessageQueueItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = options == null || options.CompareAllValues;
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("Application"))
                        {
                            if (other.Application == null && this.Application == null) result = true;
                            else if (this.Application != null && other.Application != null) result = this.Application.Equals(other.Application);
                            else result = false;
                        }
                    }
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("CompanyCode"))
                        {
                            if (other.CompanyCode == null && this.CompanyCode == null) result = true;
                            else if (this.CompanyCode != null && other.CompanyCode != null) result = this.CompanyCode.Equals(other.CompanyCode);
                            else result = false;
                        }
                    }
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("Data"))
                        {
                            if (other.Data == null && this.Data == null) result = true;
                            else if (this.Data != null && other.Data != null) result = this.Data.Equals(other.Data);
                            else result = false;
                        }
                    }
                    if(result && compareAllValues)
                    {
                        if(options == null || options.ShouldCompare("Id")) result = this.Id.Equals(other.Id);
                    }
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("RetryCounter"))
                        {
                            if (other.RetryCounter == null && this.RetryCounter == null) result = true;
                            else if (this.RetryCounter != null && other.RetryCounter != null) result = this.RetryCounter.Equals(other.RetryCounter);
                            else result = false;
                        }
                    }
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("Type"))
                        {
                            if (other.Type == null && this.Type == null) result = true;
                            else if (this.Type != null && other.Type != null) result = this.Type.Equals(other.Type);
                            else result = false;
                        }
                    }
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("UserCode"))
                        {
                            if (other.UserCode == null && this.UserCode == null) result = true;
                            else if (this.UserCode != null && other.UserCode != null) result = this.UserCode.Equals(other.UserCode);
                            else result = false;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }

			return result;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion

		#region Auto Merge

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			MessageQueueItem otherInstance = (MessageQueueItem)entity;
        
            if ( DirtyProperties != null && DirtyProperties.Count > 0 )
            {
                foreach (string editableProperty in DirtyProperties.Keys)
                {
                    switch(editableProperty)
                    {
                        case "Application":
                            if (!object.Equals(GetPersistenceValue("Application"), otherInstance.Application)) return false;
                            break;
                        case "CompanyCode":
                            if (!object.Equals(GetPersistenceValue("CompanyCode"), otherInstance.CompanyCode)) return false;
                            break;
                        case "Data":
                            if (!object.Equals(GetPersistenceValue("Data"), otherInstance.Data)) return false;
                            break;
                        case "RetryCounter":
                            if (!object.Equals(GetPersistenceValue("RetryCounter"), otherInstance.RetryCounter)) return false;
                            break;
                        case "Type":
                            if (!object.Equals(GetPersistenceValue("Type"), otherInstance.Type)) return false;
                            break;
                        case "UserCode":
                            if (!object.Equals(GetPersistenceValue("UserCode"), otherInstance.UserCode)) return false;
                            break;
                    }
                }
			}

            // Auto Merge is possible
		    return true;
        }

		public override void MergeVersions(BaseEntity entity)
		{
			MessageQueueItem otherInstance = (MessageQueueItem)entity;

            if (!IsDirtyProperty("Application")) this.Application = otherInstance.Application;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = otherInstance.CompanyCode;
            if (!IsDirtyProperty("Data")) this.Data = otherInstance.Data;
            if (!IsDirtyProperty("RetryCounter")) this.RetryCounter = otherInstance.RetryCounter;
            if (!IsDirtyProperty("Type")) this.Type = otherInstance.Type;
            if (!IsDirtyProperty("UserCode")) this.UserCode = otherInstance.UserCode;
			this.VersionNumber = otherInstance.VersionNumber;
		}

		#endregion

		#region Hooking Methods
		#region OnAfterPersist
		/// <summary>
		/// This method is called after an update / insert / delete to trigger code.
		/// </summary>
		protected override void OnAfterPersist()
		{
			// Call the base class last!
			base.OnAfterPersist();
		}
		#endregion
		#endregion

		#region Indexing

		public static bool IsIndexable { get { return false; } }

		#endregion

		#region Validations

		/// <summary>
		///  This method has to be used for calling Entity Validations if any has been configured.
		/// </summary>
		public virtual void Validate()
		{
		}
		#endregion
	}
}
