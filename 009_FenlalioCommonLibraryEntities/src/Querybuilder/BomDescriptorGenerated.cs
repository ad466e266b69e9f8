using System;
using System.Collections.Generic;
using System.IO;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    /// <summary>
    /// Entity 'BomDescriptor'. <br/>
    ///
    /// </summary>
    /// <remarks>
    /// Do not attempt to edit or add code to this class as it is subject to be auto-generated again in the future!<br/>
    /// To add extended functionality to this entity please use child class <see cref="BomDescriptor" /> <br/>
    /// Should you be need more control over this entity, please use the available partial classes. <br/>
    /// </remarks>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0"), Serializable]
    [BaseEntityMetaData(TypeCode = -982683562, XmlElementName = CLASS_NAME)]
    public abstract class BomDescriptorGenerated : BaseEntity
    {
        /// <summary>
        /// Entity type 'BomDescriptor' identification constant.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor";

        /// <summary>
        /// Constant containing the full name of this entity (namespace and name).
        /// </summary>
        public const string ENTITY_NAME = "BomDescriptor";
        #region fields
        private string _Name;
		private string _Label;
		private CustomList<String> _DefaultColumns = null;
		private string _Alias;
		private EntityList<BomAttributeDescriptor> _Attributes;
		
		private EntityList<BomAttributeDescriptor> _AttributesWithoutAssociations;
		
		private EntityList<NieLovDefinition> _Lovs;

		private static BomDescriptorRepository _repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion

        #region class properties
        /// <summary>
        /// </summary>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// </summary>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        /// <summary>
        /// </summary>
        public virtual string Name
        {
            get { return _Name;; }
            set
            {
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
					_Name = value;
                }
            }
        }

        /// <summary>
        /// </summary>
        public virtual string Label
        {
            get { return _Label;; }
            set
            {
                if (!CompareProperty(_Label, value))
                {
                    AddPersistenceValue("Label", _Label);
					_Label = value;
                }
            }
        }

        /// <summary>
        /// Points to all columns which will be shown on simple select
        /// </summary>
        public virtual CustomList<string> DefaultColumns
        {
            get { return _DefaultColumns; }
            set
            {
	            if(!CompareProperty(_DefaultColumns, value))
	            {
                    AddPersistenceValue("DefaultColumns", _DefaultColumns);
		            _DefaultColumns = value;
	            }
            }
        }

        /// <summary>
        /// </summary>
        public virtual string Alias
        {
            get { return _Alias;; }
            set
            {
                if (!CompareProperty(_Alias, value))
                {
                    AddPersistenceValue("Alias", _Alias);
					_Alias = value;
                }
            }
        }



        /// <summary>
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<BomAttributeDescriptor> Attributes
		{ 
			get
			{
				if(_Attributes == null ) _Attributes = new EntityList<BomAttributeDescriptor>(); 
				return _Attributes;
			} 
			set {
			_Attributes = value; }
		}

        public virtual bool AttributesFilled
        {
            get
            {
				return _Attributes != null && _Attributes.Count > 0;
            }
        }

        public virtual bool AttributesRemovedIdsFilled
        {
            get
            {
				return (_Attributes != null && _Attributes.RemovedIds.Count > 0);
            }
        }

        /// <summary>
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<BomAttributeDescriptor> AttributesWithoutAssociations
		{ 
			get
			{
				if(_AttributesWithoutAssociations == null ) _AttributesWithoutAssociations = new EntityList<BomAttributeDescriptor>(); 
				return _AttributesWithoutAssociations;
			} 
			set {
			_AttributesWithoutAssociations = value; }
		}

        public virtual bool AttributesWithoutAssociationsFilled
        {
            get
            {
				return _AttributesWithoutAssociations != null && _AttributesWithoutAssociations.Count > 0;
            }
        }

        public virtual bool AttributesWithoutAssociationsRemovedIdsFilled
        {
            get
            {
				return (_AttributesWithoutAssociations != null && _AttributesWithoutAssociations.RemovedIds.Count > 0);
            }
        }

        /// <summary>
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<NieLovDefinition> Lovs
		{ 
			get
			{
				if(_Lovs == null ) _Lovs = new EntityList<NieLovDefinition>(); 
				return _Lovs;
			} 
			set {
			_Lovs = value; }
		}

        public virtual bool LovsFilled
        {
            get
            {
				return _Lovs != null && _Lovs.Count > 0;
            }
        }

        public virtual bool LovsRemovedIdsFilled
        {
            get
            {
				return (_Lovs != null && _Lovs.RemovedIds.Count > 0);
            }
        }
        #endregion

        #region static properties

        /// <summary>
        /// Gets the appropriate unique-code from the entity. This concept will be later removed.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

        public static BomDescriptorRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    lock (typeof(BomDescriptor))
                    {
                        if (_repository == null)
                        {
							BomDescriptorRepository newRepository = new BomDescriptorRepository(dataBaseName);;
							newRepository.Initialize();
							_repository = newRepository;
						}
                    }
                }

                return _repository;
            }
            set { _repository = value; }
        }
        #endregion

        #region persistency methods

        /// <summary>
        /// Persists the BomDescriptor object to the database in a single transaction<br/>
        /// </summary>
        public override void Persist()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((BomDescriptor)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the BomDescriptor object from the database <br/>
        /// </summary>
        public override void Delete()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((BomDescriptor)this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        #endregion

        #region Compare with other and clone
        /// <summary>
        /// </summary>
        /// <remarks>It's obvious that all associations to other objects are resolved through the cloned ones. 
        /// But the parent association is still pointing to the original object.</remarks> 
        /// <returns>Cloned object (without an Id)</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// </summary> 
        /// <param name="markAsNew">Specifies if cloned object should be marked as new or not.</param> 
        /// <returns>Cloned object (without an Id)</returns>
        public virtual BomDescriptor Clone(bool markAsNew)
        {
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// </summary> 
        /// <param name="configuration">Specifies the cloning configuration options.</param> 
        /// <returns>Cloned object (without an Id)</returns>
        public virtual BomDescriptor Clone(EntityCloneConfiguration configuration)
        {
            BomDescriptor returnObject = new BomDescriptor();

            //do not pass this reference any further
            if (configuration.CleanParents) configuration.CleanParents = false;

			returnObject.Alias = this.Alias;
			if(this.Attributes != null && !configuration.WithoutChilds && Attributes.Count > 0)
			{
				returnObject.Attributes = new EntityList<BomAttributeDescriptor>(new List<BomAttributeDescriptor>(), 0, int.MaxValue);
				foreach(BomAttributeDescriptor child in Attributes)
				{
					BomAttributeDescriptor clonedChild = child.Clone(configuration);
					returnObject.Attributes.Add(clonedChild);
				}
			}
			if(this.AttributesWithoutAssociations != null && !configuration.WithoutChilds && AttributesWithoutAssociations.Count > 0)
			{
				returnObject.AttributesWithoutAssociations = new EntityList<BomAttributeDescriptor>(new List<BomAttributeDescriptor>(), 0, int.MaxValue);
				foreach(BomAttributeDescriptor child in AttributesWithoutAssociations)
				{
					BomAttributeDescriptor clonedChild = child.Clone(configuration);
					returnObject.AttributesWithoutAssociations.Add(clonedChild);
				}
			}
			if (this.DefaultColumns != null)
			{
				returnObject.DefaultColumns = new CustomList<string>(this.DefaultColumns);
			}

			returnObject.Id = this.Id;
			returnObject.Label = this.Label;
			if(this.Lovs != null && !configuration.WithoutChilds && Lovs.Count > 0)
			{
				returnObject.Lovs = new EntityList<NieLovDefinition>(new List<NieLovDefinition>(), 0, int.MaxValue);
				foreach(NieLovDefinition child in Lovs)
				{
					NieLovDefinition clonedChild = child.Clone(configuration);
					returnObject.Lovs.Add(clonedChild);
				}
			}

			returnObject.Name = this.Name;
			returnObject.VersionNumber = this.VersionNumber;


			if (configuration.MarkAsNew)
			{
				returnObject.MarkNew();
				returnObject.Id = GenerateRandomId();
			}

            return returnObject;
        }
        #endregion

        #region Serialization
        public override int GetSerializationTypeCode()
        {
            return -982683562;
        }

        /// <summary>
        /// Gets the type name (element name for the serialization).
        /// </summary> 
        /// <returns>A serialized string representing a type name (element name for the serialization).</returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Serializes an BomDescriptor type object to a binary form
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (Alias != null)
            {
                bw.Write((Int16)1);
                bw.Write((String) Alias);
            }

            if (_Attributes != null && (_Attributes.Count > 0 || (_Attributes.RemovedIds != null && _Attributes.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)2);
                int collCount = _Attributes != null ? _Attributes.Count : 0;
                int removedCount = _Attributes != null && _Attributes.RemovedIds != null ? _Attributes.RemovedIds.Count : 0;
                bw.Write(collCount);
                bw.Write(removedCount);

                for (int i = 0; i < collCount; i++)
                    _Attributes[i].SerializeToBinary(bw);
                for (int i = 0; i < removedCount; i++)
                    bw.Write((long)_Attributes.RemovedIds[i]);
            }

            if (_AttributesWithoutAssociations != null && (_AttributesWithoutAssociations.Count > 0 || (_AttributesWithoutAssociations.RemovedIds != null && _AttributesWithoutAssociations.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)3);
                int collCount = _AttributesWithoutAssociations != null ? _AttributesWithoutAssociations.Count : 0;
                int removedCount = _AttributesWithoutAssociations != null && _AttributesWithoutAssociations.RemovedIds != null ? _AttributesWithoutAssociations.RemovedIds.Count : 0;
                bw.Write(collCount);
                bw.Write(removedCount);

                for (int i = 0; i < collCount; i++)
                    _AttributesWithoutAssociations[i].SerializeToBinary(bw);
                for (int i = 0; i < removedCount; i++)
                    bw.Write((long)_AttributesWithoutAssociations.RemovedIds[i]);
            }

            if (DefaultColumns != null && DefaultColumns.Count > 0)
            {
                bw.Write((Int16)12);
                bw.Write(DefaultColumns.Count);
                foreach (string defaultColumnsItem in DefaultColumns)
                {
                    bw.Write(defaultColumnsItem);
                }
            }

            if (Label != null)
            {
                bw.Write((Int16)14);
                bw.Write((String) Label);
            }

            if (_Lovs != null && (_Lovs.Count > 0 || (_Lovs.RemovedIds != null && _Lovs.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)15);
                int collCount = _Lovs != null ? _Lovs.Count : 0;
                int removedCount = _Lovs != null && _Lovs.RemovedIds != null ? _Lovs.RemovedIds.Count : 0;
                bw.Write(collCount);
                bw.Write(removedCount);

                for (int i = 0; i < collCount; i++)
                    _Lovs[i].SerializeToBinary(bw);
                for (int i = 0; i < removedCount; i++)
                    bw.Write((long)_Lovs.RemovedIds[i]);
            }

            if (Name != null)
            {
                bw.Write((Int16)16);
                bw.Write((String) Name);
            }

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 dataType = br.ReadInt16();
            while (dataType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && dataType != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (dataType == 0)//base
                {
                    base.DeserializeFieldsFromBinary(br);
				}
                if (dataType == 1)//Alias
                {
                    Alias = br.ReadString();
                    
                }
                if (dataType == 2) 
                {
                    int attributesCount = br.ReadInt32();
                    int attributesRemovedCount = br.ReadInt32();
                    Attributes = new EntityList<BomAttributeDescriptor>(attributesCount);
                    for (int i = 0; i < attributesCount; i++)
                    {
                        Attributes.Add(BaseEntityDeserializer.DeserializeFromBinary<BomAttributeDescriptor>(br));
                    }
                    for (int i = 0; i < attributesRemovedCount; i++)
                    {
                        Attributes.RemovedIds.Add(br.ReadInt64());
                    }
                }
                if (dataType == 3) 
                {
                    int attributesWithoutAssociationsCount = br.ReadInt32();
                    int attributesWithoutAssociationsRemovedCount = br.ReadInt32();
                    AttributesWithoutAssociations = new EntityList<BomAttributeDescriptor>(attributesWithoutAssociationsCount);
                    for (int i = 0; i < attributesWithoutAssociationsCount; i++)
                    {
                        AttributesWithoutAssociations.Add(BaseEntityDeserializer.DeserializeFromBinary<BomAttributeDescriptor>(br));
                    }
                    for (int i = 0; i < attributesWithoutAssociationsRemovedCount; i++)
                    {
                        AttributesWithoutAssociations.RemovedIds.Add(br.ReadInt64());
                    }
                }
                if (dataType == 12)
                {
                    int defaultColumnsCount = br.ReadInt32();
                    DefaultColumns = new CustomList<string>(defaultColumnsCount);
                    for (int i = 0; i < defaultColumnsCount; i++)
                    {
                        DefaultColumns[i] = br.ReadString();
                    }
                }
                if (dataType == 14)//Label
                {
                    Label = br.ReadString();
                    
                }
                if (dataType == 15) 
                {
                    int lovsCount = br.ReadInt32();
                    int lovsRemovedCount = br.ReadInt32();
                    Lovs = new EntityList<NieLovDefinition>(lovsCount);
                    for (int i = 0; i < lovsCount; i++)
                    {
                        Lovs.Add(BaseEntityDeserializer.DeserializeFromBinary<NieLovDefinition>(br));
                    }
                    for (int i = 0; i < lovsRemovedCount; i++)
                    {
                        Lovs.RemovedIds.Add(br.ReadInt64());
                    }
                }
                if (dataType == 16)//Name
                {
                    Name = br.ReadString();
                    
                }

                dataType = br.ReadInt16();
            }//end of while
        }
        #endregion

        #region XML Serialization
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "Alias") && Alias != null)
			{
				writer.WriteAttributeString(attributeName, Alias.ToString());
			}
			else if (string.Equals(fieldName, "Attributes") && Attributes != null && Attributes.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Attributes.ToString());
			}
			else if (string.Equals(fieldName, "AttributesWithoutAssociations") && AttributesWithoutAssociations != null && AttributesWithoutAssociations.Count > 0)
			{
				writer.WriteAttributeString(attributeName, AttributesWithoutAssociations.ToString());
			}
			else if (DefaultColumns != null && string.Equals(fieldName, "DefaultColumns"))
			{
				writer.WriteAttributeString(attributeName, this.DefaultColumns.ToString());
			}
			else if (string.Equals(fieldName, "Label") && Label != null)
			{
				writer.WriteAttributeString(attributeName, Label.ToString());
			}
			else if (string.Equals(fieldName, "Lovs") && Lovs != null && Lovs.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Lovs.ToString());
			}
			else if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
		}

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "Alias") && Alias != null)
			{
				writer.WriteAttributeString(attributeName, Alias.ToString());
			}
			else if (string.Equals(fieldName, "Attributes") && Attributes != null && Attributes.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Attributes.ToString());
			}
			else if (string.Equals(fieldName, "AttributesWithoutAssociations") && AttributesWithoutAssociations != null && AttributesWithoutAssociations.Count > 0)
			{
				writer.WriteAttributeString(attributeName, AttributesWithoutAssociations.ToString());
			}
			else if (DefaultColumns != null && string.Equals(fieldName, "DefaultColumns"))
			{
				writer.WriteAttributeString(attributeName, this.DefaultColumns.ToString());
			}
			else if (string.Equals(fieldName, "Label") && Label != null)
			{
				writer.WriteAttributeString(attributeName, Label.ToString());
			}
			else if (string.Equals(fieldName, "Lovs") && Lovs != null && Lovs.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Lovs.ToString());
			}
			else if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
		}

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "Alias") && Alias != null)
			{
				writer.WriteElementString(elementName, Alias.ToString());
			}
			else if (string.Equals(fieldName, "Attributes") && Attributes != null && Attributes.Count > 0)
			{
                writer.WriteStartElement(elementName);
                Attributes.ToXml(writer, elemConfig);
                writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "AttributesWithoutAssociations") && AttributesWithoutAssociations != null && AttributesWithoutAssociations.Count > 0)
			{
                writer.WriteStartElement(elementName);
                AttributesWithoutAssociations.ToXml(writer, elemConfig);
                writer.WriteEndElement();
			}
			else if (DefaultColumns !=  null && string.Equals(fieldName, "DefaultColumns"))
			{
                writer.WriteStartElement(elementName);
                foreach (string defaultColumnsItem in this.DefaultColumns)
                {
                    writer.WriteElementString("Item", defaultColumnsItem.ToString());
                }
                writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "Label") && Label != null)
			{
				writer.WriteElementString(elementName, Label.ToString());
			}
			else if (string.Equals(fieldName, "Lovs") && Lovs != null && Lovs.Count > 0)
			{
                writer.WriteStartElement(elementName);
                Lovs.ToXml(writer, elemConfig);
                writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}
		}

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "Alias") && Alias != null)
			{
				writer.WriteElementString(elementName, Alias.ToString());
			}
			else if (string.Equals(fieldName, "Attributes") && Attributes != null && Attributes.Count > 0)
			{
                writer.WriteStartElement(elementName);
                Attributes.ToXml(writer, elemConfig);
                writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "AttributesWithoutAssociations") && AttributesWithoutAssociations != null && AttributesWithoutAssociations.Count > 0)
			{
                writer.WriteStartElement(elementName);
                AttributesWithoutAssociations.ToXml(writer, elemConfig);
                writer.WriteEndElement();
			}
			else if (DefaultColumns !=  null && string.Equals(fieldName, "DefaultColumns"))
			{
                writer.WriteStartElement(elementName);
                foreach (string defaultColumnsItem in DefaultColumns)
                {
                    writer.WriteElementString("Item", defaultColumnsItem.ToString());
                }
                writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "Label") && Label != null)
			{
				writer.WriteElementString(elementName, Label.ToString());
			}
			else if (string.Equals(fieldName, "Lovs") && Lovs != null && Lovs.Count > 0)
			{
                writer.WriteStartElement(elementName);
                Lovs.ToXml(writer, elemConfig);
                writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}
		}

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
		    if (string.Equals(fieldName, "Alias"))
			{
				reader.Read();
				Alias = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Attributes"))
			{
				Attributes = new EntityList<BomAttributeDescriptor>(reader, elemConfig);
				
			}
			else if (string.Equals(fieldName, "AttributesWithoutAssociations"))
			{
				AttributesWithoutAssociations = new EntityList<BomAttributeDescriptor>(reader, elemConfig);
				
			}
			else if (string.Equals(fieldName, "DefaultColumns"))
			{
		        if (!reader.IsEmptyElement)
		        {
		            DefaultColumns = new CustomList<string>();

                    string currentElem = reader.Name;
		            while (reader.Read())
		            {
		                if (reader.Name == currentElem)
		                    break;

		                reader.Read();
                        DefaultColumns.Add(reader.Value); 
		                reader.Read();
		            }
		        }
			}
			else if (string.Equals(fieldName, "Label"))
			{
				reader.Read();
				Label = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Lovs"))
			{
				Lovs = new EntityList<NieLovDefinition>(reader, elemConfig);
				
			}
			else if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
		}
		#endregion

		#region Set Field Value
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
            if (string.Equals(fieldName, "Alias"))
            {
                _Alias = fieldValue;
            }
            else if (string.Equals(fieldName, "Attributes"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Attributes\" from a String because its not supported!");
            }
            else if (string.Equals(fieldName, "AttributesWithoutAssociations"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"AttributesWithoutAssociations\" from a String because its not supported!");
            }
            else if (string.Equals(fieldName, "DefaultColumns"))
            {
	            throw new NotImplementedException("Cannot set the value of the field \"DefaultColumns\" from string because its a List attribute!");
            }
            else if (string.Equals(fieldName, "Label"))
            {
                _Label = fieldValue;
            }
            else if (string.Equals(fieldName, "Lovs"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Lovs\" from a String because its not supported!");
            }
            else if (string.Equals(fieldName, "Name"))
            {
                _Name = fieldValue;
            }
		}

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        #endregion

        #region AggregatedText Generation
        #endregion

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
            return aggregationsInfo;
        }
        
        public override void MarkCompositionsNew(bool deep)
        {
			foreach (BaseEntity ent in Attributes)
			{
				ent.MarkNew(deep);
			}

			foreach (BaseEntity ent in AttributesWithoutAssociations)
			{
				ent.MarkNew(deep);
			}

			foreach (BaseEntity ent in Lovs)
			{
				ent.MarkNew(deep);
			}

        }

        #region Xml Serialization Configuration
        private static object _xmlConfigLockObj = new Object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (BomDescriptorGenerated._defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (BomDescriptorGenerated._defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig eleConfig = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attConfig);
                        config.AddFieldSerialization("VersionNumber", attConfig);
                        config.AddFieldSerialization("Alias", attConfig);
                        config.AddFieldSerialization("Attributes", eleConfig);
                        config.AddFieldSerialization("AttributesWithoutAssociations", eleConfig);
                        config.AddFieldSerialization("DefaultColumns", eleConfig);
                        config.AddFieldSerialization("Label", attConfig);
                        config.AddFieldSerialization("Lovs", eleConfig);
                        config.AddFieldSerialization("Name", attConfig);

                        BomDescriptorGenerated._defaultXmlConfig = config;
                    }
                }
            }

            return BomDescriptorGenerated._defaultXmlConfig;
        }
        #endregion

        #region equals
        public override bool Equals(object other)
        {
            if (other is BomDescriptor)
                return Equals((BomDescriptor) other, null);
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(BomDescriptor other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(BomDescriptor other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions cmpOptionsForType = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = cmpOptionsForType == null || cmpOptionsForType.CompareAllValues;

                    if (result)
                    {
                        if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("Alias"))
                        {
                            if (other.Alias == null && Alias == null) result = true;
                            else if (Alias != null && other.Alias != null)
                                result = Alias.Equals(other.Alias);
                            else result = false;
                        }
                    }

                    if (result)
                    {
                        if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("Attributes"))
                        {
                            if (other.Attributes == null && Attributes == null) result = true;
                            else if (Attributes !=null && other.Attributes != null)
                            {
                                if (Attributes.Count == other.Attributes.Count)
                                {
                                    for (int i = 0; result && i < Attributes.Count; i++)
                                    {
                                        if (Attributes[i] == null && other.Attributes[i] == null) result = true;
                                        else if (Attributes[i] != null && other.Attributes[i] != null)
                                            result = Attributes[i].Equals(other.Attributes[i], compareOptionsList, compareHandler);
                                        else result = false;
                                    }
                                }
                                else result = false;
                            }
                            else result = false;
                        }
                    }

                    if (result)
                    {
                        if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("AttributesWithoutAssociations"))
                        {
                            if (other.AttributesWithoutAssociations == null && AttributesWithoutAssociations == null) result = true;
                            else if (AttributesWithoutAssociations !=null && other.AttributesWithoutAssociations != null)
                            {
                                if (AttributesWithoutAssociations.Count == other.AttributesWithoutAssociations.Count)
                                {
                                    for (int i = 0; result && i < AttributesWithoutAssociations.Count; i++)
                                    {
                                        if (AttributesWithoutAssociations[i] == null && other.AttributesWithoutAssociations[i] == null) result = true;
                                        else if (AttributesWithoutAssociations[i] != null && other.AttributesWithoutAssociations[i] != null)
                                            result = AttributesWithoutAssociations[i].Equals(other.AttributesWithoutAssociations[i], compareOptionsList, compareHandler);
                                        else result = false;
                                    }
                                }
                                else result = false;
                            }
                            else result = false;
                        }
                    }

                    if (result)
                    {
                        if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("DefaultColumns"))
                        {
                            if (other.DefaultColumns == null && DefaultColumns == null) result = true;
                            else if (DefaultColumns != null && other.DefaultColumns != null)
                            {
                                if (this.DefaultColumns.Count == other.DefaultColumns.Count)
                                {
                                    for (int i = 0; result && i < this.DefaultColumns.Count; i++)
                                    {
                                        result = object.Equals(this.DefaultColumns[i], other.DefaultColumns[i]);
                                        if (!result)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else result = false;
                            }
                            else result = false;
                        }
                    }

                    if (result)
                    {
                        if (compareAllValues)
                        {
                            if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("Id"))
                            {
                                result = Id.Equals(other.Id);
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("Label"))
                        {
                            if (other.Label == null && Label == null) result = true;
                            else if (Label != null && other.Label != null)
                                result = Label.Equals(other.Label);
                            else result = false;
                        }
                    }

                    if (result)
                    {
                        if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("Lovs"))
                        {
                            if (other.Lovs == null && Lovs == null) result = true;
                            else if (Lovs !=null && other.Lovs != null)
                            {
                                if (Lovs.Count == other.Lovs.Count)
                                {
                                    for (int i = 0; result && i < Lovs.Count; i++)
                                    {
                                        if (Lovs[i] == null && other.Lovs[i] == null) result = true;
                                        else if (Lovs[i] != null && other.Lovs[i] != null)
                                            result = Lovs[i].Equals(other.Lovs[i], compareOptionsList, compareHandler);
                                        else result = false;
                                    }
                                }
                                else result = false;
                            }
                            else result = false;
                        }
                    }

                    if (result)
                    {
                        if (cmpOptionsForType == null || cmpOptionsForType.ShouldCompare("Name"))
                        {
                            if (other.Name == null && Name == null) result = true;
                            else if (Name != null && other.Name != null)
                                result = Name.Equals(other.Name);
                            else result = false;
                        }
                    }
				}
                else
                    result = false;
            }

            return result;
        }
        #endregion


        #region persistence code
        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var newVersion = (BomDescriptor) entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
            {
                foreach (string name in this.DirtyProperties.Keys)
                {
                    switch (name)
                    {
                        case "Alias":
                            if (!object.Equals(GetPersistenceValue("Alias"), newVersion.Alias))
                                return false;
                            break;
                        case "DefaultColumns":
                            if (!object.Equals(GetPersistenceValue("DefaultColumns"), newVersion.DefaultColumns))
                                return false;
                            break;
                        case "Label":
                            if (!object.Equals(GetPersistenceValue("Label"), newVersion.Label))
                                return false;
                            break;
                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), newVersion.Name))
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
            var newVersion = (BomDescriptor) entity;

            if (!IsDirtyProperty("Alias")) this.Alias = newVersion.Alias; 
            if (!IsDirtyProperty("DefaultColumns")) this.DefaultColumns = newVersion.DefaultColumns;
            
            if (!IsDirtyProperty("Label")) this.Label = newVersion.Label; 
            if (!IsDirtyProperty("Name")) this.Name = newVersion.Name; 

            this.VersionNumber = newVersion.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        #endregion

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            
            if (!dr.IsDBNull(dr.GetOrdinal("Alias")))
            {
                _Alias = BaseEntity.GetString(dr, "Alias");
            }    
            
            if (!dr.IsDBNull(dr.GetOrdinal("Label")))
            {
                _Label = BaseEntity.GetString(dr, "Label");
            }    
            
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                _Name = BaseEntity.GetString(dr, "Name");
            }    
            
        }
        
        public static bool IsIndexable
        {
	        get { return false; }
        }

        public virtual void Validate()
        {
        }
    }//end of class
}//end of nmsp
