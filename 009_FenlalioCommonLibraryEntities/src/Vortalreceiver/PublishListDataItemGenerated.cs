using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.Xsl;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// PublishListDataItemGenerated Entity Object.
    /// </summary>

    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = (int)ClassTypeCodingEnum.PublishListDataItem,
                                       XmlElementName = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem")]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]

    public abstract class PublishListDataItemGenerated: BaseEntity
    {
		#region Constants and Data Members

        /// <summary>
        /// An overridable string constant containing the name of the concrete entity implementing class.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem";

        /// <summary>
        /// An string constant containing the name of the entity.
        /// </summary>
        public const string ENTITY_NAME = "PublishListDataItem";

        private int _Position;

        private string _ReplyUniqueIdentifier;

		private EntityList<Envelope> _Envelopes;

        private FenlalioReceipt _FenlalioReceipts;

		private static object _xmlConfigLockObj = new object();

        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static PublishListDataItemRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion
		
		#region Constructors

        protected PublishListDataItemGenerated()
        {
        }

		#endregion
		
		#region IEntity Members

        /// <summary>
		/// Class Name
		/// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Entity name 
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

        #region Fields Support
        
		public virtual int Position
        {
            get { return _Position; }
            set 
			{
                if (!CompareProperty(_Position, value))
                {
                    AddPersistenceValue("Position", _Position);
                   
				    _Position = value;
                }
                
                           
            }
        }
        
		public virtual string ReplyUniqueIdentifier
        {
            get { return _ReplyUniqueIdentifier; }
            set 
			{
                if (!CompareProperty(_ReplyUniqueIdentifier, value))
                {
                    AddPersistenceValue("ReplyUniqueIdentifier", _ReplyUniqueIdentifier);
                   
				    _ReplyUniqueIdentifier = value;
                }
                
                           
            }
        }

		#endregion

		#region CompositionProperty Support

		[XmlIgnore]
		public virtual EntityList<Envelope> Envelopes
        {
            get 
			{
				if (_Envelopes == null)
				{
					_Envelopes = new EntityList<Envelope>();
				}

				return _Envelopes; 
			}
            set 
			{ 
				_Envelopes = value;
            }
        }

        public virtual bool EnvelopesFilled
        {
            get
            {
                return _Envelopes != null && _Envelopes.Count > 0;
            }
        }

        public virtual bool EnvelopesRemovedIdsFilled
        {
            get
            {
                return _Envelopes != null && _Envelopes.RemovedIds.Count > 0;
            }
        }

		#endregion

		#region AggregationProperty Support

		[XmlIgnore]
		public virtual FenlalioReceipt FenlalioReceipts
        {
            get { return _FenlalioReceipts; }
            set 
			{
            	_FenlalioReceipts = value;
            }
        }

        public virtual bool FenlalioReceiptsFilled
        {
            get
            {
                return _FenlalioReceipts != null;
            }
        }

		#endregion



        #region GetEntityUniqueCode Support

		public override string GetEntityUniqueCode 
		{
				get { return Id.ToString(); }
		}

		#endregion

		#endregion

		#region IRepositoryEntity Members

        public static PublishListDataItemRepository Repository 
		{
            get
            {
                if (repository == null)
                {
                    lock (typeof(PublishListDataItem))
                    {
                        if (repository == null)
                        {
                            PublishListDataItemRepository newRepository = new PublishListDataItemRepository(dataBaseName);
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

        public override void Persist()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
            {
                Repository.Save((PublishListDataItem)this);
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((PublishListDataItem)this);
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual PublishListDataItem Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public virtual PublishListDataItem Clone(EntityCloneConfiguration configuration)
        {
			PublishListDataItem newObj = new PublishListDataItem();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
		
			if (Envelopes != null && !configuration.WithoutChilds && Envelopes.Count > 0)
			{
                newObj.Envelopes = new EntityList<Envelope>(new List<Envelope>(), 0, int.MaxValue);
				foreach(Envelope childEnvelopes in Envelopes)
				{
                    Envelope clonedItem = childEnvelopes.Clone(configuration);
					newObj.Envelopes.Add(clonedItem);
				}
			}

			
			newObj.Id = Id;
			
			
			newObj.Position = Position;
			
			newObj.ReplyUniqueIdentifier = ReplyUniqueIdentifier;
			
			newObj.VersionNumber = VersionNumber;
			
			
			if (FenlalioReceipts != null && !configuration.WithoutChilds)
			{
			   newObj.FenlalioReceipts = FenlalioReceipts.Clone(configuration);
			}
			if (configuration.MarkAsNew)
			{
			    newObj.MarkNew();
                newObj.Id = GenerateRandomId();
			}



			return newObj;
		}
		
        #endregion

        #region IBinarySerializable Members

        /// <summary>
        /// Gets the serialization type code.
        /// </summary>
        /// <returns>Int value</returns>
        public override int GetSerializationTypeCode()
        {
            return (int)ClassTypeCodingEnum.PublishListDataItem;
        }

		/// <summary>
		/// Gets the XML serialization element name.
		/// </summary>
		/// <returns>String</returns>
		public override string GetXmlSerializationElementName()
		{
			return PublishListDataItemGenerated.CLASS_NAME;
		}
		
		protected override void SerializeFields(BinaryWriter bw)
        {
            // Envelopes
            if (Envelopes != null && (Envelopes.Count > 0 || (Envelopes.RemovedIds != null && Envelopes.RemovedIds.Count > 0)))
            {
			    bw.Write((short)FieldTypeCodingEnum.Envelopes);
			    int count = Envelopes != null ? Envelopes.Count : 0;
                int removedCount = Envelopes != null && Envelopes.RemovedIds != null ? Envelopes.RemovedIds.Count : 0; 
			    bw.Write(count);
                bw.Write(removedCount);
			    for (int i = 0; i < count; i++)
			    {
                    Envelopes[i].SerializeToBinary(bw);
			    }
                for (int r = 0; r < removedCount; r++)
                {
                    bw.Write(Envelopes.RemovedIds[r]);
                }
            }

            // Position
            bw.Write((short)FieldTypeCodingEnum.Position);
		    bw.Write(this.Position);
		    
            // ReplyUniqueIdentifier
            if (ReplyUniqueIdentifier != null)
            {
                bw.Write((short)FieldTypeCodingEnum.ReplyUniqueIdentifier);
                bw.Write(this.ReplyUniqueIdentifier);
            }
			
            // FenlalioReceipts
            if (FenlalioReceipts != null)
            { 
                bw.Write((short)FieldTypeCodingEnum.FenlalioReceipts);
                this.FenlalioReceipts.SerializeToBinary(bw);
            }

            // token indicating that we will try to go to base serialization fields
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
            short fieldKey = br.ReadInt16();
			while (fieldKey != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldKey != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
                if (fieldKey == GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    base.DeserializeFieldsFromBinary(br);
                    fieldKey = br.ReadInt16();
                    continue;
                }

                switch (fieldKey)
				{
					
					case (short)FieldTypeCodingEnum.Envelopes:
					{
						var cnt = br.ReadInt32();
					    var remCount = br.ReadInt32();
						Envelopes = new EntityList<Envelope>(cnt);
						for (int i = 0; i < cnt; i++)
						{
						    Envelopes.Add(BaseEntityDeserializer.DeserializeFromBinary<Envelope>(br));
						}

					    for (int r = 0; r < remCount; r++)
					    {
                            Envelopes.RemovedIds.Add(br.ReadInt64());
					    }
						break;
					}
					
					case (short)FieldTypeCodingEnum.Position:
					{
						Position = br.ReadInt32();
						break;
					}
					
					case (short)FieldTypeCodingEnum.ReplyUniqueIdentifier:
					{
						ReplyUniqueIdentifier = br.ReadString();
						break;
					}
					
					case (short)FieldTypeCodingEnum.FenlalioReceipts:
					{
						FenlalioReceipts = BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceipt>(br);
						break;
					}
				}

				fieldKey = br.ReadInt16();
			}

        }
        
        #endregion 

        #region IXmlSerializable Members

		 protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		 {  
              		  
              if (String.Equals(fieldName, "Envelopes") && Envelopes != null && Envelopes.Count > 0) 
              {
              	  writer.WriteAttributeString(attributeName, this.Envelopes.ToString());
              }

              if (String.Equals(fieldName, "Position")) 
              {
              	  writer.WriteAttributeString(attributeName, this._Position.ToString());
              }

              if (String.Equals(fieldName, "ReplyUniqueIdentifier") && this.ReplyUniqueIdentifier != null) 
              {
              	  writer.WriteAttributeString(attributeName, this.ReplyUniqueIdentifier.ToString());
              }

              if (String.Equals(fieldName, "FenlalioReceipts") && this.FenlalioReceipts != null) 
              {
              	  writer.WriteAttributeString(attributeName, this.FenlalioReceipts.ToString());
              }
		 }
		 
		 protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
                                                                      XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		 {  
              		  
              if (String.Equals(fieldName, "Envelopes") && Envelopes != null && Envelopes.Count > 0) 
              {
              	  writer.WriteAttributeString(attributeName, this.Envelopes.ToString());
              }

              if (String.Equals(fieldName, "Position")) 
              {
              	  writer.WriteAttributeString(attributeName, this._Position.ToString());
              }

              if (String.Equals(fieldName, "ReplyUniqueIdentifier") && this.ReplyUniqueIdentifier != null) 
              {
              	  writer.WriteAttributeString(attributeName, this.ReplyUniqueIdentifier.ToString());
              }

              if (String.Equals(fieldName, "FenlalioReceipts") && this.FenlalioReceipts != null) 
              {
              	  writer.WriteAttributeString(attributeName, this.FenlalioReceipts.ToString());
              }
		 }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
             
            if (String.Equals(fieldName, "Envelopes") && Envelopes != null && Envelopes.Count > 0)
            {
                  writer.WriteStartElement(elementName);
                  Envelopes.ToXml(writer, elemConfig);
                  writer.WriteEndElement();
            }   

            if (String.Equals(fieldName, "Position")) 
            {
                  writer.WriteElementString(elementName, Position.ToString());
            }
            
            if (String.Equals(fieldName, "ReplyUniqueIdentifier") && this.ReplyUniqueIdentifier != null) 
            {
                  writer.WriteElementString(elementName, ReplyUniqueIdentifier.ToString());
            }
		 
            if (String.Equals(fieldName, "FenlalioReceipts") && this.FenlalioReceipts != null)
            {
                  writer.WriteStartElement(elementName);
                  XmlSerializationConfig config = null;
                  elemConfig.GetConfig(this.FenlalioReceipts.GetSerializationTypeCode(), out config);
                  this.FenlalioReceipts.SerializeToXml(writer, config);
                  writer.WriteEndElement();
            }   
		}

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
                                                                   XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {

            if (String.Equals(fieldName, "Envelopes") && Envelopes != null && Envelopes.Count > 0)
            {
                  writer.WriteStartElement(elementName);
                  Envelopes.ToXml(writer, elemConfig);
                  writer.WriteEndElement();
            }   

            if (String.Equals(fieldName, "Position")) 
            {
                  writer.WriteElementString(elementName, Position.ToString());
            }
            
            if (String.Equals(fieldName, "ReplyUniqueIdentifier") && this.ReplyUniqueIdentifier != null) 
            {
                  writer.WriteElementString(elementName, ReplyUniqueIdentifier.ToString());
            }
		 
            if (String.Equals(fieldName, "FenlalioReceipts") && this.FenlalioReceipts != null)
            {
                  writer.WriteStartElement(elementName);
                  XmlSerializationConfig config = null;
                  elemConfig.GetConfig(this.FenlalioReceipts.GetSerializationTypeCode(), out config);
                  this.FenlalioReceipts.SerializeToXml(writer, config);
                  writer.WriteEndElement();
            }   
        }

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
          
            if (String.Equals(fieldName, "Envelopes"))
            {
                  Envelopes =  new EntityList<Envelope>(reader, elemConfig);
            }
            

            if (String.Equals(fieldName, "Position"))
            {    
                  reader.Read();
                  Position =  Convert.ToInt32(reader.Value);
                  reader.Read();
             }

            if (String.Equals(fieldName, "ReplyUniqueIdentifier"))
            {    
                  reader.Read();
                  ReplyUniqueIdentifier =  reader.Value;
                  reader.Read();
             }

            if (String.Equals(fieldName, "FenlalioReceipts"))
            {
                 reader.Read();
                 XmlSerializationConfig config = null;
                 elemConfig.GetConfig(reader.Name, out config);
                 FenlalioReceipts =  BaseEntityDeserializer.DeserializeFromXml<FenlalioReceipt>(reader, config);
                 reader.Read();
            }
               
		}

        #endregion

		#region Load Support

	    public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "Envelopes"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Envelopes\" from a String because its not supported!");
            }

            if (String.Equals(fieldName, "Position"))
            {
                this._Position = Convert.ToInt32(fieldValue);
            }

            if (String.Equals(fieldName, "ReplyUniqueIdentifier"))
            {
                this._ReplyUniqueIdentifier = fieldValue;
            }

            if (String.Equals(fieldName, "FenlalioReceipts"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"FenlalioReceipts\" from a String because its not supported!");
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        #endregion
		
		#region Methods
		
	    public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> parameters = new List<AggregationPropertyInformation>();
            return parameters;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var item in Envelopes)
            {
                item.MarkNew(deep);
            }
            if (FenlalioReceipts != null)
            {
                FenlalioReceipts.MarkNew(deep);
            }
        
        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attributeConfig);
                        config.AddFieldSerialization("VersionNumber", attributeConfig);
                          config.AddFieldSerialization("Envelopes", elementConfig);
                             config.AddFieldSerialization("Position", attributeConfig);
                             config.AddFieldSerialization("ReplyUniqueIdentifier", attributeConfig);
                          config.AddFieldSerialization("FenlalioReceipts", elementConfig);
                        _defaultXmlConfig = config;

                    }
                }
            }

            return _defaultXmlConfig;
        }
		
		#endregion

        #region Object overrides
        
		public override bool Equals(object other)
		{
		    if (!(other is PublishListDataItem))    
		        return false;
		    return this.Equals((PublishListDataItem)other, null);
		}
		
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}
		
		public override Repository GetRepository()
		{
			return Repository;
		}
		
		public bool Equals(PublishListDataItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
		    return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(PublishListDataItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;			
	        if (compareHandler == null || compareHandler(this, other))
	        {
			    if (other != null)
			    {
			        BaseEntityComparisonOptions entityCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
			        bool compareAllPropertyValues = entityCompareOptions == null || entityCompareOptions.CompareAllValues;
			        if (result)
			        {   
			        if (entityCompareOptions == null || entityCompareOptions.ShouldCompare("Envelopes"))	
			        {
			            if (other.Envelopes == null && this.Envelopes == null){ result = true; }
			            else if (this.Envelopes != null && other.Envelopes != null) 
			            {
                            if (this.Envelopes.Count == other.Envelopes.Count)
                            {
                                for (int idx = 0; result && idx < this.Envelopes.Count; idx++)
                                {
                                    if (this.Envelopes[idx] == null && other.Envelopes[idx] == null){ result = true; }
                                    else if (this.Envelopes[idx] != null && other.Envelopes[idx] != null) 
                                    { 
                                        result = this.Envelopes[idx].Equals(other.Envelopes[idx], compareOptionsList, compareHandler); 
                                    }
                                    else{ result = false; }
                                }
                            }
                            else
                            {
                                result = false;
                            }
			            }
                        else {result = false;}
			        }
			        }
					
					if (result)
			        {
					if (compareAllPropertyValues){			        
			        if (entityCompareOptions == null || entityCompareOptions.ShouldCompare("Id"))	
			        {
			            result = this.Id.Equals(other.Id);
			        }
			        }
			        }
			        
			        if (result)
			        {
			        if (entityCompareOptions == null || entityCompareOptions.ShouldCompare("Position"))	
			        {
			            result = this.Position.Equals(other.Position);
			        }
			        }
			        
			        if (result)
			        {
			        if (entityCompareOptions == null || entityCompareOptions.ShouldCompare("ReplyUniqueIdentifier"))	
			        {
			            if (other.ReplyUniqueIdentifier == null && this.ReplyUniqueIdentifier == null){ result = true; }
			            else if (this.ReplyUniqueIdentifier != null && other.ReplyUniqueIdentifier != null) { result = this.ReplyUniqueIdentifier.Equals(other.ReplyUniqueIdentifier); }
			            else{ result = false; }
			        }
			        }
			        
			        if (result)
			        {
			        if (entityCompareOptions == null || entityCompareOptions.ShouldCompare("FenlalioReceipts"))	
			        {
			            if (other.FenlalioReceipts == null && this.FenlalioReceipts == null){ result = true; }
			            else if (this.FenlalioReceipts != null && other.FenlalioReceipts != null) { result = this.FenlalioReceipts.Equals(other.FenlalioReceipts, compareOptionsList, compareHandler); }
			            else{ result = false; }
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

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PublishListDataItem remoteEntity = (PublishListDataItem)entity;
            bool mergePossible = true;

            if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
            {

                foreach (string dirtyProp in base.DirtyProperties.Keys)
                {
                    switch (dirtyProp)
                    {
                case "Position":
                {
                    if (!object.Equals(base.GetPersistenceValue("Position"), remoteEntity.Position))
                    {
                         mergePossible = false;
                    }
                break;
                }

                case "ReplyUniqueIdentifier":
                {
                    if (!object.Equals(base.GetPersistenceValue("ReplyUniqueIdentifier"), remoteEntity.ReplyUniqueIdentifier))
                    {
                         mergePossible = false;
                    }
                break;
                }

                    }
                    if (!mergePossible) { break; }
                }
            }


            return mergePossible;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            PublishListDataItem remoteEntity = (PublishListDataItem)entity;

            if (!IsDirtyProperty("Position")) this.Position = remoteEntity.Position;
            if (!IsDirtyProperty("ReplyUniqueIdentifier")) this.ReplyUniqueIdentifier = remoteEntity.ReplyUniqueIdentifier;

            base.VersionNumber = remoteEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();                     

		    if (EnvelopesFilled)
            {
                foreach (Envelope item in Envelopes)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
            }

            if (EnvelopesRemovedIdsFilled && Envelopes.RemovedIds != null)
            {
                Envelopes.RemovedIds.Clear();
            }
		    
            
             
        }

        public virtual void Validate()
        {
        }
		#endregion
        
        public static bool IsIndexable
        {
            get { return false; }
        }
    }
}
