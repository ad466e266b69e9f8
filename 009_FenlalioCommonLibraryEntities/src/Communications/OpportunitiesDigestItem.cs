namespace Fenlalio.CommonLibrary.Entities.Communications
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Data.Common;
	using System.IO;
	using System.Net.Sockets;
	using System.Transactions;
	using System.Xml;

	using Fenlalio.CommonLibrary.Serialization;

	[Serializable]
	[BaseEntityMetaDataAttribute(TypeCode=510070149, 
                    XmlElementName="Fenlalio.CommonLibrary.Entities.Communications.OpportunitiesDigestItem")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class OpportunitiesDigestItemGenerated: BaseEntity
	{
		#region Instance variables
		
		public const String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.OpportunitiesDigestItem";
		public const String ENTITY_NAME = "OpportunitiesDigestItem";
		
		private String _ManagingAuthorityCompanyCode;
		private String _ManagingAuthorityName;
		private String _ProcedureType;
		private String _RequestUniqueIdentifier;
		private String _RequestReference;
		private String _RequestDescription;
		private String _FullLocation;
		private DateTime _PublishingDate;
		private DateTime _ExpirationDate;
		
		private static OpportunitiesDigestItemRepository repository;
		#endregion

		#region Properties
		public override String ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
		
		public override String EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		public virtual String ManagingAuthorityCompanyCode
		{
			get
			{
				return _ManagingAuthorityCompanyCode;
			}
			set 
			{
				if(!this.CompareProperty(_ManagingAuthorityCompanyCode, value))
				{
				    AddPersistenceValue("ManagingAuthorityCompanyCode",_ManagingAuthorityCompanyCode);
					_ManagingAuthorityCompanyCode = value;
				}
			}
		}
		
		public virtual String ManagingAuthorityName
		{
			get
			{
				return _ManagingAuthorityName;
			}
			set 
			{
				if(!this.CompareProperty(_ManagingAuthorityName, value))
				{
				    AddPersistenceValue("ManagingAuthorityName",_ManagingAuthorityName);
					_ManagingAuthorityName = value;
				}
			}
		}
		
		public virtual String ProcedureType
		{
			get
			{
				return _ProcedureType;
			}
			set 
			{
				if(!this.CompareProperty(_ProcedureType, value))
				{
				    AddPersistenceValue("ProcedureType",_ProcedureType);
					_ProcedureType = value;
				}
			}
		}
		
		public virtual String RequestUniqueIdentifier
		{
			get
			{
				return _RequestUniqueIdentifier;
			}
			set 
			{
				if(!this.CompareProperty(_RequestUniqueIdentifier, value))
				{
				    AddPersistenceValue("RequestUniqueIdentifier",_RequestUniqueIdentifier);
					_RequestUniqueIdentifier = value;
				}
			}
		}
		
		public virtual String RequestReference
		{
			get
			{
				return _RequestReference;
			}
			set 
			{
				if(!this.CompareProperty(_RequestReference, value))
				{
				    AddPersistenceValue("RequestReference",_RequestReference);
					_RequestReference = value;
				}
			}
		}
		
		public virtual String RequestDescription
		{
			get
			{
				return _RequestDescription;
			}
			set 
			{
				if(!this.CompareProperty(_RequestDescription, value))
				{
				    AddPersistenceValue("RequestDescription",_RequestDescription);
					_RequestDescription = value;
				}
			}
		}
		
		public virtual String FullLocation
		{
			get
			{
				return _FullLocation;
			}
			set 
			{
				if(!this.CompareProperty(_FullLocation, value))
				{
				    AddPersistenceValue("FullLocation",_FullLocation);
					_FullLocation = value;
				}
			}
		}
		
		public virtual DateTime PublishingDate
		{
			get
			{
				return _PublishingDate;
			}
			set 
			{
				if(!this.CompareProperty(_PublishingDate, value))
				{
				    AddPersistenceValue("PublishingDate",_PublishingDate);
					_PublishingDate = value;
				}
			}
		}
		
		public virtual DateTime ExpirationDate
		{
			get
			{
				return _ExpirationDate;
			}
			set 
			{
				if(!this.CompareProperty(_ExpirationDate, value))
				{
				    AddPersistenceValue("ExpirationDate",_ExpirationDate);
					_ExpirationDate = value;
				}
			}
		}

		public override string GetEntityUniqueCode { get => Id.ToString(); }

		public static OpportunitiesDigestItemRepository Repository
		{
			get 
			{
		        if (repository == null)
		        {
		            lock (typeof(OpportunitiesDigestItem))
		            {
		                if (repository == null)
		                {
		                   OpportunitiesDigestItemRepository newRepository = new OpportunitiesDigestItemRepository(dataBaseName);
		                   newRepository.Initialize();
		                   repository = newRepository;
		                }
		            }
		            
		        }
		        
				return repository; 
			}
			set {repository = value;}
		}

		#endregion
		
		#region Public Methods
		/// <summary>
        /// Persists this <see cref = "OpportunitiesDigestItem"/> object using the <see cref="Repository"/> object.
		/// Performs necessary operations defined for persisting (insert or updated or none). Please check the method to see what kind of operation it really performs.
        /// </summary>
        public override void Persist()
		{
		    using(TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
		    {
			    Repository.Save((OpportunitiesDigestItem)this);
			    OnAfterPersist();
			    tran.Complete();
		    }
		}

		/// <summary>
        /// Deletes this <see cref = "OpportunitiesDigestItem"/> object using the <see cref="Repository"/> object.
        /// </summary>
        public override void Delete()
		{
		    using(TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
		    {
			    Repository.Delete((OpportunitiesDigestItem)this);
			    OnAfterPersist();
			    tran.Complete();
		    }
		}

		/// <summary>
        /// This method clones the entity using the default <see cref="EntityCloneConfiguration"/>.
        /// </summary>
        public override Object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// This method clones the entity using an <see cref="EntityCloneConfiguration"/> built from <paramref name="markAsNew"/>.
        /// </summary>
        /// <param name="markAsNew">Should the clone be mark as new</param>
        public virtual OpportunitiesDigestItem Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew } );
        }

       /// <summary>
        /// Clones the entity; if the configuration asks for it, the clone is marked as new and gets a new id.
        /// </summary>
        public virtual OpportunitiesDigestItem Clone(EntityCloneConfiguration configuration)
        {
            OpportunitiesDigestItem clone = new OpportunitiesDigestItem();
            if(configuration.CleanParents)
            {
            	//prevent infinite recursion
                configuration.CleanParents = false;
            }

		    clone.ExpirationDate = ExpirationDate; 
		    clone.FullLocation = FullLocation; 
		    clone.Id = Id; 
		    clone.ManagingAuthorityCompanyCode = ManagingAuthorityCompanyCode; 
		    clone.ManagingAuthorityName = ManagingAuthorityName; 
		    clone.ProcedureType = ProcedureType; 
		    clone.PublishingDate = PublishingDate; 
		    clone.RequestDescription = RequestDescription; 
		    clone.RequestReference = RequestReference; 
		    clone.RequestUniqueIdentifier = RequestUniqueIdentifier; 
		    clone.VersionNumber = VersionNumber; 

            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
        
        public override int GetSerializationTypeCode()
        {
            return 510070149;
        }
        
        public override String GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        #endregion
        #region Serialization
        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write((Int16)9);
            bw.Write((ExpirationDate).Ticks);
            if (FullLocation != null)
            {
                bw.Write((Int16)10);
                bw.Write(FullLocation);
            }
            if (ManagingAuthorityCompanyCode != null)
            {
                bw.Write((Int16)12);
                bw.Write(ManagingAuthorityCompanyCode);
            }
            if (ManagingAuthorityName != null)
            {
                bw.Write((Int16)13);
                bw.Write(ManagingAuthorityName);
            }
            if (ProcedureType != null)
            {
                bw.Write((Int16)15);
                bw.Write(ProcedureType);
            }
            bw.Write((Int16)16);
            bw.Write((PublishingDate).Ticks);
            if (RequestDescription != null)
            {
                bw.Write((Int16)17);
                bw.Write(RequestDescription);
            }
            if (RequestReference != null)
            {
                bw.Write((Int16)18);
                bw.Write(RequestReference);
            }
            if (RequestUniqueIdentifier != null)
            {
                bw.Write((Int16)19);
                bw.Write(RequestUniqueIdentifier);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldId;
            for (fieldId = br.ReadInt16(); fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
            {
                if (fieldId == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldId == 9) //ExpirationDate
                {
                    ExpirationDate = new DateTime(br.ReadInt64());
                }
                else if (fieldId == 10) //FullLocation
                {
                    FullLocation = br.ReadString();
                }
                else if (fieldId == 12) //ManagingAuthorityCompanyCode
                {
                    ManagingAuthorityCompanyCode = br.ReadString();
                }
                else if (fieldId == 13) //ManagingAuthorityName
                {
                    ManagingAuthorityName = br.ReadString();
                }
                else if (fieldId == 15) //ProcedureType
                {
                    ProcedureType = br.ReadString();
                }
                else if (fieldId == 16) //PublishingDate
                {
                    PublishingDate = new DateTime(br.ReadInt64());
                }
                else if (fieldId == 17) //RequestDescription
                {
                    RequestDescription = br.ReadString();
                }
                else if (fieldId == 18) //RequestReference
                {
                    RequestReference = br.ReadString();
                }
                else if (fieldId == 19) //RequestUniqueIdentifier
                {
                    RequestUniqueIdentifier = br.ReadString();
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(fieldName.Equals("ExpirationDate"))
            {
                writer.WriteAttributeString(attributeName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("FullLocation"))
            {
                if(FullLocation != null)
                    writer.WriteAttributeString(attributeName, FullLocation.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityCompanyCode"))
            {
                if(ManagingAuthorityCompanyCode != null)
                    writer.WriteAttributeString(attributeName, ManagingAuthorityCompanyCode.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityName"))
            {
                if(ManagingAuthorityName != null)
                    writer.WriteAttributeString(attributeName, ManagingAuthorityName.ToString());
            }
            else if(fieldName.Equals("ProcedureType"))
            {
                if(ProcedureType != null)
                    writer.WriteAttributeString(attributeName, ProcedureType.ToString());
            }
            else if(fieldName.Equals("PublishingDate"))
            {
                writer.WriteAttributeString(attributeName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("RequestDescription"))
            {
                if(RequestDescription != null)
                    writer.WriteAttributeString(attributeName, RequestDescription.ToString());
            }
            else if(fieldName.Equals("RequestReference"))
            {
                if(RequestReference != null)
                    writer.WriteAttributeString(attributeName, RequestReference.ToString());
            }
            else if(fieldName.Equals("RequestUniqueIdentifier"))
            {
                if(RequestUniqueIdentifier != null)
                    writer.WriteAttributeString(attributeName, RequestUniqueIdentifier.ToString());
                
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(fieldName.Equals("ExpirationDate"))
            {
                writer.WriteAttributeString(attributeName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("FullLocation"))
            {
                if(FullLocation != null)
                    writer.WriteAttributeString(attributeName, FullLocation.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityCompanyCode"))
            {
                if(ManagingAuthorityCompanyCode != null)
                    writer.WriteAttributeString(attributeName, ManagingAuthorityCompanyCode.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityName"))
            {
                if(ManagingAuthorityName != null)
                    writer.WriteAttributeString(attributeName, ManagingAuthorityName.ToString());
            }
            else if(fieldName.Equals("ProcedureType"))
            {
                if(ProcedureType != null)
                    writer.WriteAttributeString(attributeName, ProcedureType.ToString());
            }
            else if(fieldName.Equals("PublishingDate"))
            {
                writer.WriteAttributeString(attributeName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("RequestDescription"))
            {
                if(RequestDescription != null)
                    writer.WriteAttributeString(attributeName, RequestDescription.ToString());
            }
            else if(fieldName.Equals("RequestReference"))
            {
                if(RequestReference != null)
                    writer.WriteAttributeString(attributeName, RequestReference.ToString());
            }
            else if(fieldName.Equals("RequestUniqueIdentifier"))
            {
                if(RequestUniqueIdentifier != null)
                    writer.WriteAttributeString(attributeName, RequestUniqueIdentifier.ToString());
                
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(fieldName.Equals("ExpirationDate"))
            {
                writer.WriteElementString(elementName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("FullLocation"))
            {
                if(FullLocation != null)
                    writer.WriteElementString(elementName, FullLocation.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityCompanyCode"))
            {
                if(ManagingAuthorityCompanyCode != null)
                    writer.WriteElementString(elementName, ManagingAuthorityCompanyCode.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityName"))
            {
                if(ManagingAuthorityName != null)
                    writer.WriteElementString(elementName, ManagingAuthorityName.ToString());
            }
            else if(fieldName.Equals("ProcedureType"))
            {
                if(ProcedureType != null)
                    writer.WriteElementString(elementName, ProcedureType.ToString());
            }
            else if(fieldName.Equals("PublishingDate"))
            {
                writer.WriteElementString(elementName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("RequestDescription"))
            {
                if(RequestDescription != null)
                    writer.WriteElementString(elementName, RequestDescription.ToString());
            }
            else if(fieldName.Equals("RequestReference"))
            {
                if(RequestReference != null)
                    writer.WriteElementString(elementName, RequestReference.ToString());
            }
            else if(fieldName.Equals("RequestUniqueIdentifier"))
            {
                if(RequestUniqueIdentifier != null)
                    writer.WriteElementString(elementName, RequestUniqueIdentifier.ToString());
                
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(fieldName.Equals("ExpirationDate"))
            {
                writer.WriteElementString(elementName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("FullLocation"))
            {
                if(FullLocation != null)
                    writer.WriteElementString(elementName, FullLocation.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityCompanyCode"))
            {
                if(ManagingAuthorityCompanyCode != null)
                    writer.WriteElementString(elementName, ManagingAuthorityCompanyCode.ToString());
            }
            else if(fieldName.Equals("ManagingAuthorityName"))
            {
                if(ManagingAuthorityName != null)
                    writer.WriteElementString(elementName, ManagingAuthorityName.ToString());
            }
            else if(fieldName.Equals("ProcedureType"))
            {
                if(ProcedureType != null)
                    writer.WriteElementString(elementName, ProcedureType.ToString());
            }
            else if(fieldName.Equals("PublishingDate"))
            {
                writer.WriteElementString(elementName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if(fieldName.Equals("RequestDescription"))
            {
                if(RequestDescription != null)
                    writer.WriteElementString(elementName, RequestDescription.ToString());
            }
            else if(fieldName.Equals("RequestReference"))
            {
                if(RequestReference != null)
                    writer.WriteElementString(elementName, RequestReference.ToString());
            }
            else if(fieldName.Equals("RequestUniqueIdentifier"))
            {
                if(RequestUniqueIdentifier != null)
                    writer.WriteElementString(elementName, RequestUniqueIdentifier.ToString());
                
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if(fieldName.Equals("ExpirationDate"))
            {
                reader.Read();
                ExpirationDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
            else if(fieldName.Equals("FullLocation"))
            {
                reader.Read();
                FullLocation = reader.Value;
                reader.Read();
            }
            else if(fieldName.Equals("ManagingAuthorityCompanyCode"))
            {
                reader.Read();
                ManagingAuthorityCompanyCode = reader.Value;
                reader.Read();
            }
            else if(fieldName.Equals("ManagingAuthorityName"))
            {
                reader.Read();
                ManagingAuthorityName = reader.Value;
                reader.Read();
            }
            else if(fieldName.Equals("ProcedureType"))
            {
                reader.Read();
                ProcedureType = reader.Value;
                reader.Read();
            }
            else if(fieldName.Equals("PublishingDate"))
            {
                reader.Read();
                PublishingDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
            else if(fieldName.Equals("RequestDescription"))
            {
                reader.Read();
                RequestDescription = reader.Value;
                reader.Read();
            }
            else if(fieldName.Equals("RequestReference"))
            {
                reader.Read();
                RequestReference = reader.Value;
                reader.Read();
            }
            else if(fieldName.Equals("RequestUniqueIdentifier"))
            {
                reader.Read();
                RequestUniqueIdentifier = reader.Value;
                reader.Read();
            }
        }
        #endregion
        
        #region Set / Get Methods
        public override void SetFieldValue (String fieldName, String fieldValue)
        {
            if(fieldName.Equals("ExpirationDate"))
            {
                _ExpirationDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            }
            else if(fieldName.Equals("FullLocation"))
            {
                _FullLocation = fieldValue;
            }
            else if(fieldName.Equals("ManagingAuthorityCompanyCode"))
            {
                _ManagingAuthorityCompanyCode = fieldValue;
            }
            else if(fieldName.Equals("ManagingAuthorityName"))
            {
                _ManagingAuthorityName = fieldValue;
            }
            else if(fieldName.Equals("ProcedureType"))
            {
                _ProcedureType = fieldValue;
            }
            else if(fieldName.Equals("PublishingDate"))
            {
                _PublishingDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            }
            else if(fieldName.Equals("RequestDescription"))
            {
                _RequestDescription = fieldValue;
            }
            else if(fieldName.Equals("RequestReference"))
            {
                _RequestReference = fieldValue;
            }
            else if(fieldName.Equals("RequestUniqueIdentifier"))
            {
                _RequestUniqueIdentifier = fieldValue;
            }
        }
        
        public override void SetAggregationValue(String fieldName, BaseEntity value)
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
            //This entity does not have compositions!
        }
        #endregion
        #region Serialization configuration

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attribCfg = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();    
                        
                        config.AddFieldSerialization("Id",attribCfg); 
                        config.AddFieldSerialization("VersionNumber",attribCfg); 
                        config.AddFieldSerialization("ExpirationDate",attribCfg); 
                        
                        config.AddFieldSerialization("FullLocation",attribCfg); 
                        
                        config.AddFieldSerialization("ManagingAuthorityCompanyCode",attribCfg); 
                        
                        config.AddFieldSerialization("ManagingAuthorityName",attribCfg); 
                        
                        config.AddFieldSerialization("ProcedureType",attribCfg); 
                        
                        config.AddFieldSerialization("PublishingDate",attribCfg); 
                        
                        config.AddFieldSerialization("RequestDescription",attribCfg); 
                        
                        config.AddFieldSerialization("RequestReference",attribCfg); 
                        
                        config.AddFieldSerialization("RequestUniqueIdentifier",attribCfg); 
                        
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion
        #region Entity compare support
        public override bool Equals(object other)
        {
            if (other is OpportunitiesDigestItem)
            {
                return Equals((OpportunitiesDigestItem)other, null);
            }
            else
            {
                return false;
            }
        }
    
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
            
        /// <summary>
        /// Checks equalness of two <see cref = "OpportunitiesDigestItem"/>  entities
		/// <param name="other">The object which should be compared with the current object.</param>
		/// <param name="compareOptionsList">Instance of <see cref = "BaseEntityComparisonOptionsCollection"/> object containing options how this entities should be compared</param>
		/// <returns><b>true</b> if the specified <see cref="System.Object"/> is equal to
		/// this instance; otherwise, <b>false</b>.</returns>
		/// </summary>
        public bool Equals(OpportunitiesDigestItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        /// <summary>
        /// Checks equalness of two <see cref = "OpportunitiesDigestItem"/>  entities
		/// <param name="other">The object which should be compared with the current object.</param>
		/// <param name="compareOptionsList">Instance of <see cref = "BaseEntityComparisonOptionsCollection"/> object containing options how this entities should be compared</param>
		/// <param name="compareHandler">Instance of compare handler which will be called for every object when comparing if comparison should procede with other objects</param>
		/// <returns><b>true</b> if the specified <see cref="System.Object"/> is equal to
		/// this instance; otherwise, <b>false</b>.</returns>
		/// </summary>
        public bool Equals(OpportunitiesDigestItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler == null || compareHandler(this, other))
			{
			    if (other != null)
			    {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllFields = options == null || options.CompareAllValues;
                    // Compare ExpirationDate
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("ExpirationDate"))
                        {
                            DateTime currObj = this.ExpirationDate;
                            result = currObj.Equals(other.ExpirationDate);
                        }
                    }                  
                    // Compare FullLocation
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("FullLocation"))
                        {
                            if (other.FullLocation == null && this.FullLocation == null) // If both objects are null they are the same
                            {
                                result = true;
                            }
                            else if (this.FullLocation != null && other.FullLocation != null) // If both objects are set compare their values
                            {
                                result = this.FullLocation.Equals(other.FullLocation);
                            }
                            else // One of them is null and one of them is not, they are different
                            {
                                result = false;
                            }
                        }
                    }                  
                    if(result && compareAllFields)
                    // Compare Id
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("Id"))
                        {
                            result = this.Id.Equals(other.Id);
                        }
                    }                 
                    // Compare ManagingAuthorityCompanyCode
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("ManagingAuthorityCompanyCode"))
                        {
                            if (other.ManagingAuthorityCompanyCode == null && this.ManagingAuthorityCompanyCode == null) // If both objects are null they are the same
                            {
                                result = true;
                            }
                            else if (this.ManagingAuthorityCompanyCode != null && other.ManagingAuthorityCompanyCode != null) // If both objects are set compare their values
                            {
                                result = this.ManagingAuthorityCompanyCode.Equals(other.ManagingAuthorityCompanyCode);
                            }
                            else // One of them is null and one of them is not, they are different
                            {
                                result = false;
                            }
                        }
                    }                  
                    // Compare ManagingAuthorityName
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("ManagingAuthorityName"))
                        {
                            if (other.ManagingAuthorityName == null && this.ManagingAuthorityName == null) // If both objects are null they are the same
                            {
                                result = true;
                            }
                            else if (this.ManagingAuthorityName != null && other.ManagingAuthorityName != null) // If both objects are set compare their values
                            {
                                result = this.ManagingAuthorityName.Equals(other.ManagingAuthorityName);
                            }
                            else // One of them is null and one of them is not, they are different
                            {
                                result = false;
                            }
                        }
                    }                  
                    // Compare ProcedureType
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("ProcedureType"))
                        {
                            if (other.ProcedureType == null && this.ProcedureType == null) // If both objects are null they are the same
                            {
                                result = true;
                            }
                            else if (this.ProcedureType != null && other.ProcedureType != null) // If both objects are set compare their values
                            {
                                result = this.ProcedureType.Equals(other.ProcedureType);
                            }
                            else // One of them is null and one of them is not, they are different
                            {
                                result = false;
                            }
                        }
                    }
                    // Compare PublishingDate
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("PublishingDate"))
                        {
                            DateTime currObj = this.PublishingDate;
                            result = currObj.Equals(other.PublishingDate);
                        }
                    }                  
                    // Compare RequestDescription
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("RequestDescription"))
                        {
                            if (other.RequestDescription == null && this.RequestDescription == null) // If both objects are null they are the same
                            {
                                result = true;
                            }
                            else if (this.RequestDescription != null && other.RequestDescription != null) // If both objects are set compare their values
                            {
                                result = this.RequestDescription.Equals(other.RequestDescription);
                            }
                            else // One of them is null and one of them is not, they are different
                            {
                                result = false;
                            }
                        }
                    }                  
                    // Compare RequestReference
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("RequestReference"))
                        {
                            if (other.RequestReference == null && this.RequestReference == null) // If both objects are null they are the same
                            {
                                result = true;
                            }
                            else if (this.RequestReference != null && other.RequestReference != null) // If both objects are set compare their values
                            {
                                result = this.RequestReference.Equals(other.RequestReference);
                            }
                            else // One of them is null and one of them is not, they are different
                            {
                                result = false;
                            }
                        }
                    }                 
                    // Compare RequestUniqueIdentifier
                    if (result)
                    {
                        if (options == null || options.ShouldCompare("RequestUniqueIdentifier"))
                        {
                            if (other.RequestUniqueIdentifier == null && this.RequestUniqueIdentifier == null) // If both objects are null they are the same
                            {
                                result = true;
                            }
                            else if (this.RequestUniqueIdentifier != null && other.RequestUniqueIdentifier != null) // If both objects are set compare their values
                            {
                                result = this.RequestUniqueIdentifier.Equals(other.RequestUniqueIdentifier);
                            }
                            else // One of them is null and one of them is not, they are different
                            {
                                result = false;
                            }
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
        
        #endregion
        #region Auto merge support
        
        /// <summary>
        /// Gets the repository for particular <see cref = "OpportunitiesDigestItem"/> entity.
        /// </summary>
        /// <returns>Instance of <see cref = "Repository"/> object which is used for persisting and fetching objects of this type.</returns>
        public override Repository GetRepository()
        {
            return OpportunitiesDigestItem.Repository;
        }
        
        /// <summary>
        /// Checks should merging be possible if both version numbers are same.  It really checks are needed fields changed and need saving.
        /// Checks if there are some somulteneous changes which may result in losing of data.
        /// Returns false if field which should determine if saving is required changed and one of them is not null. <br/>
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            bool canAutoMerge = true;
            OpportunitiesDigestItem other = (OpportunitiesDigestItem)entity;
            //If no properties has been changed there is no need to check for potential conflict
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string dirtyPropKey in DirtyProperties.Keys)
                {
                     switch (dirtyPropKey)
                     {
                         case "ExpirationDate":
                             if (!object.Equals(GetPersistenceValue("ExpirationDate"), other.ExpirationDate))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "FullLocation":
                             if (!Object.Equals(GetPersistenceValue("FullLocation"), other.FullLocation))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "ManagingAuthorityCompanyCode":
                             if (!Object.Equals(GetPersistenceValue("ManagingAuthorityCompanyCode"), other.ManagingAuthorityCompanyCode))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "ManagingAuthorityName":
                             if (!Object.Equals(GetPersistenceValue("ManagingAuthorityName"), other.ManagingAuthorityName))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "ProcedureType":
                             if (!Object.Equals(GetPersistenceValue("ProcedureType"), other.ProcedureType))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "PublishingDate":
                             if (!object.Equals(GetPersistenceValue("PublishingDate"), other.PublishingDate))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "RequestDescription":
                             if (!Object.Equals(GetPersistenceValue("RequestDescription"), other.RequestDescription))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "RequestReference":
                             if (!Object.Equals(GetPersistenceValue("RequestReference"), other.RequestReference))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                         case "RequestUniqueIdentifier":
                             if (!Object.Equals(GetPersistenceValue("RequestUniqueIdentifier"), other.RequestUniqueIdentifier))
                             {
                                 //Concurrency has occurred
                                 return false;
                             }
                             break;
                     }
                }
            }
            return canAutoMerge;	
        }

        /// <summary>
        /// Merges current <see cref = "BaseEntity"/> into it's older version.
        /// </summary> 
        public override void MergeVersions(BaseEntity entity)
        {
            OpportunitiesDigestItem other = (OpportunitiesDigestItem)entity;

			if (!IsDirtyProperty("ExpirationDate")) this.ExpirationDate = other.ExpirationDate;
			if (!IsDirtyProperty("FullLocation")) this.FullLocation = other.FullLocation;
			if (!IsDirtyProperty("ManagingAuthorityCompanyCode")) this.ManagingAuthorityCompanyCode = other.ManagingAuthorityCompanyCode;
			if (!IsDirtyProperty("ManagingAuthorityName")) this.ManagingAuthorityName = other.ManagingAuthorityName;
			if (!IsDirtyProperty("ProcedureType")) this.ProcedureType = other.ProcedureType;
			if (!IsDirtyProperty("PublishingDate")) this.PublishingDate = other.PublishingDate;
			if (!IsDirtyProperty("RequestDescription")) this.RequestDescription = other.RequestDescription;
			if (!IsDirtyProperty("RequestReference")) this.RequestReference = other.RequestReference;
			if (!IsDirtyProperty("RequestUniqueIdentifier")) this.RequestUniqueIdentifier = other.RequestUniqueIdentifier;
			this.VersionNumber = other.VersionNumber;
		}
        
        #endregion
        #region Instance post event handlers support
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
        #endregion
        #region Indexing support
        public static Boolean IsIndexable{get { return false; }}
        #endregion
        #region Validation support
        public virtual void Validate()
        {
        }
        #endregion
        #region Constructors
		protected OpportunitiesDigestItemGenerated()
		{
		}
		#endregion
		private static String dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
	}  //end class OpportunitiesDigestItem
}  //end namespace Fenlalio.CommonLibrary.Entities.Communications
