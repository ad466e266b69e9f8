using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.CodeDom.Compiler;
using System.Text;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Importexport;
namespace Fenlalio.CommonLibrary.Entities.Importexport {
	 /// <summary>
	///	Importexport.ImpExpConfig entity generated class
	///	</summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=-301778510,XmlElementName="Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig")]
	public abstract class ImpExpConfigGenerated : BaseEntity	{
		 /// <summary>
		 ///	This property is the class name constant representation
		 /// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig";
		
		 /// <summary>
		 ///	This property is the entity name constant representation 
		 /// </summary>
		public const string ENTITY_NAME = "ImpExpConfig";
		
		private string _CompanyCode;
		private Nullable<bool> _IsPublic;
		private string _KeyOwner;
		private string _ObjectName;
		private string _Description;
		private string _XmlDefinition;
		
		private EntityList<ImpExpConfigMapping> _Mappings;
		private EntityList<ImpExpConfigEntityProperty> _EntityProperties;
		
		
		 /// <summary>
		 ///	This property is the class full name constant
		 /// </summary>
		public override string ClassName {
			get { return CLASS_NAME; }
		}
		
		 /// <summary>
		 ///	This property is the entity name
		 /// </summary>
		public override string EntityName {
			get { return ENTITY_NAME; }
		}
		
		 /// <summary>
		 ///	This property  defines the contextual ID of the person / company.
		 /// </summary>
		public virtual string CompanyCode {
			get {
				return this._CompanyCode;
			}			
			set {
				if(!CompareProperty(this._CompanyCode, value))
				{
					AddPersistenceValue("CompanyCode", this._CompanyCode);
					this._CompanyCode = value;
				}
			}
		}
		
		 /// <summary>
		 ///	This property  deines if the configuration applies to public or confidential data.
		 /// </summary>
		public virtual Nullable<bool> IsPublic {
			get {
				return this._IsPublic;
			}			
			set {
				if(!CompareProperty(this._IsPublic, value))
				{
					AddPersistenceValue("IsPublic", this._IsPublic);
					this._IsPublic = value;
				}
			}
		}
		
		 /// <summary>
		 ///	This property  defines the full name (Namespace.ClassName) of the owner business entity which could be imported or exported.
		 ///	(example: Tendering.Publications.Message).
		 /// </summary>
		public virtual string KeyOwner {
			get {
				return this._KeyOwner;
			}			
			set {
				if(!CompareProperty(this._KeyOwner, value))
				{
					AddPersistenceValue("KeyOwner", this._KeyOwner);
					this._KeyOwner = value;
				}
			}
		}
		
		 /// <summary>
		 ///	This property  defines the name of the config. This could be easily changed.
		 /// </summary>
		public virtual string ObjectName {
			get {
				return this._ObjectName;
			}			
			set {
				if(!CompareProperty(this._ObjectName, value))
				{
					AddPersistenceValue("ObjectName", this._ObjectName);
					this._ObjectName = value;
				}
			}
		}
		
		 /// <summary>
		 ///	This property  contains human-readable decsription about the configuration.
		 /// </summary>
		public virtual string Description {
			get {
				return this._Description;
			}			
			set {
				if(!CompareProperty(this._Description, value))
				{
					AddPersistenceValue("Description", this._Description);
					this._Description = value;
				}
			}
		}
		
		 /// <summary>
		 ///	This property  contains all values persisted to the database in XML.
		 /// </summary>
		public virtual string XmlDefinition {
			get {
				return this._XmlDefinition;
			}			
			set {
				if(!CompareProperty(this._XmlDefinition, value))
				{
					AddPersistenceValue("XmlDefinition", this._XmlDefinition);
					this._XmlDefinition = value;
				}
			}
		}
		
		 /// <summary>
		 ///	This property is access the association with the entity class "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigMapping".
		 /// </summary>
		[XmlIgnore]
		public virtual EntityList<ImpExpConfigMapping> Mappings {
			get {
				 if(this._Mappings == null)
				 {
					this._Mappings = new EntityList<ImpExpConfigMapping>();
				 }
				
				return this._Mappings;
			}
			set {
				this._Mappings = value;
			}
		}
		
		 /// <summary> 
		 ///	This property indicates whether the field "Mappings" contain(s) any values.
		 /// </summary>
		public virtual bool MappingsFilled {
			get{				
				return (this._Mappings != null && this._Mappings.Count > 0);			
			}
		}
		
		 /// <summary>	
		 ///	This property indicates whether the field "Mappings" has had entities removed from it.
		 /// </summary>
		public virtual bool MappingsRemovedIdsFilled {
			get{				
				return (this._Mappings != null && this.Mappings.RemovedIds.Count > 0);			
			}
		}
		
		 /// <summary>
		 ///	This property is access the association with the entity class "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigEntityProperty".
		 /// </summary>
		[XmlIgnore]
		public virtual EntityList<ImpExpConfigEntityProperty> EntityProperties {
			get {
				 if(this._EntityProperties == null)
				 {
					this._EntityProperties = new EntityList<ImpExpConfigEntityProperty>();
				 }
				
				return this._EntityProperties;
			}
			set {
				this._EntityProperties = value;
			}
		}
		
		 /// <summary> 
		 ///	This property indicates whether the field "EntityProperties" contain(s) any values.
		 /// </summary>
		public virtual bool EntityPropertiesFilled {
			get{				
				return (this._EntityProperties != null && this._EntityProperties.Count > 0);			
			}
		}
		
		 /// <summary>	
		 ///	This property indicates whether the field "EntityProperties" has had entities removed from it.
		 /// </summary>
		public virtual bool EntityPropertiesRemovedIdsFilled {
			get{				
				return (this._EntityProperties != null && this.EntityProperties.RemovedIds.Count > 0);			
			}
		}
		
		
		 /// <summary>
		 ///	Returns a unique code for this entity (its ID).
		 /// </summary>
		public override string GetEntityUniqueCode {
			get {
				return this.Id.ToString();
			}
		}
		
		
		private static ImpExpConfigRepository repository;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		 /// <summary>
		 ///	Gets the repository of the entity.
		 /// </summary>
		 /// <value>
		 ///	The repository.
		 /// </value>
		public static ImpExpConfigRepository Repository {
			get{
				if (repository == null)
				{
					lock(typeof(ImpExpConfig))
					{
						if (repository == null)
						{
							ImpExpConfigRepository newRepository = new ImpExpConfigRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				
				return repository;
			}
			set{ repository = value; }
		}
		
		 /// <summary>
		 ///	Persists this instance to the permanent storage
		 /// </summary>
		public override void Persist()
		{
			using (TransactionScope tr = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ImpExpConfig)this);
				OnAfterPersist();
				
				tr.Complete();
			}
		}
		
		 /// <summary>
		 ///	  This command deletes the current item within a transaction
		 /// </summary>
		public override void Delete()
		{
			using (TransactionScope tr = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ImpExpConfig)this);
				OnAfterPersist();
				tr.Complete();
			}
		}
		
		 /// <summary>
		 ///	Clones this instance.
		 /// </summary>
		 /// <returns>
		 ///	A ImpExpConfig which is a deep copy of this instance.
		 /// </returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration) as ImpExpConfig;
		}
		
		 /// <summary>
		 ///	Clones the specified instance.
		 /// </summary>
		 /// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
		 /// <returns>
		 ///	A ImpExpConfig which is a deep copy of this instance.
		 /// </returns>
		public virtual ImpExpConfig Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration () { MarkAsNew = markAsNew}) as ImpExpConfig;
		}
		
		 /// <summary>
		 ///	Clones this instance.
		 /// </summary>
		 /// <returns>
		 ///	A ImpExpConfig which is a deep copy of this instance.
		 /// </returns>
		public virtual ImpExpConfig Clone(EntityCloneConfiguration configuration)
		{
			 ImpExpConfig ImpExpConfig = new ImpExpConfig();
			 
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			ImpExpConfig.CompanyCode = this.CompanyCode;
			ImpExpConfig.Description = this.Description;
			 
			if (this.EntityProperties != null && !configuration.WithoutChilds && this.EntityProperties.Count > 0) 
			{
				ImpExpConfig.EntityProperties = new EntityList<ImpExpConfigEntityProperty>(new List<ImpExpConfigEntityProperty>(), 0, Int32.MaxValue);
				foreach(ImpExpConfigEntityProperty xImpExpConfigEntityProperty in this.EntityProperties)
				{
					ImpExpConfigEntityProperty ImpExpConfigEntityPropertyClonedValue = xImpExpConfigEntityProperty.Clone(configuration);
					ImpExpConfig.EntityProperties.Add(ImpExpConfigEntityPropertyClonedValue);
				}
			}
			ImpExpConfig.Id = this.Id;
			ImpExpConfig.IsPublic = this.IsPublic;
			ImpExpConfig.KeyOwner = this.KeyOwner;
			 
			if (this.Mappings != null && !configuration.WithoutChilds && this.Mappings.Count > 0) 
			{
				ImpExpConfig.Mappings = new EntityList<ImpExpConfigMapping>(new List<ImpExpConfigMapping>(), 0, Int32.MaxValue);
				foreach(ImpExpConfigMapping xImpExpConfigMapping in this.Mappings)
				{
					ImpExpConfigMapping ImpExpConfigMappingClonedValue = xImpExpConfigMapping.Clone(configuration);
					ImpExpConfig.Mappings.Add(ImpExpConfigMappingClonedValue);
				}
			}
			ImpExpConfig.ObjectName = this.ObjectName;
			ImpExpConfig.VersionNumber = this.VersionNumber;
			ImpExpConfig.XmlDefinition = this.XmlDefinition;
			
			if(configuration.MarkAsNew)
			{
				ImpExpConfig.MarkNew();
				ImpExpConfig.Id = GenerateRandomId();
			}			
			
			return ImpExpConfig;
		}
		
		#region Serialization
		
		 /// <summary>
		 ///	Gets the type code. This type code is used to identify the type of this instance, while serializing / deserializing it to a binary format
		 /// </summary>
		 /// <returns>
		 /// </returns>
		public override int GetSerializationTypeCode() {
			return -301778510;
		}
		
		 /// <summary> 
		 ///	Gets the name of the XML serialization element.
		 /// </summary>
		 /// <returns>
		 /// </returns>
		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}
		
		 /// <summary>
		 ///	This command do a low level serialization of the fields wich represents this entity.
		 /// </summary>
		 /// <param name="bw">The <see cref="BinaryWriter"/> to use for serializing.</param>
		protected override void SerializeFields(System.IO.BinaryWriter bw) {
			 
			if(this.CompanyCode != null) 
			{	
				bw.Write((short)2);
				bw.Write(CompanyCode);
			}
			 
			if(this.Description != null) 
			{	
				bw.Write((short)10);
				bw.Write(Description);
			}
			 
			if(this.EntityProperties != null && (this.EntityProperties.Count > 0 || (this.EntityProperties.RemovedIds != null && this.EntityProperties.RemovedIds.Count > 0))) 
			{	
				bw.Write((short)11);
				
				int countEntityProperties = EntityProperties != null ? EntityProperties.Count : 0;
				int removedIdsCountEntityProperties = (EntityProperties != null && EntityProperties.RemovedIds != null) ? EntityProperties.RemovedIds.Count : 0;
				
				bw.Write(countEntityProperties);			
				bw.Write(removedIdsCountEntityProperties);			

				for(int i = 0; i < countEntityProperties; i++)
				{
					EntityProperties[i].SerializeToBinary(bw);
				}		

				for(int i = 0; i < removedIdsCountEntityProperties; i++)
				{
					bw.Write(EntityProperties.RemovedIds[i]);
				}
			}
			 
			if(this.IsPublic.HasValue) 
			{	
				bw.Write((short)13);
				bw.Write(IsPublic.Value);
			}
			 
			if(this.KeyOwner != null) 
			{	
				bw.Write((short)14);
				bw.Write(KeyOwner);
			}
			 
			if(this.Mappings != null && (this.Mappings.Count > 0 || (this.Mappings.RemovedIds != null && this.Mappings.RemovedIds.Count > 0))) 
			{	
				bw.Write((short)15);
				
				int countMappings = Mappings != null ? Mappings.Count : 0;
				int removedIdsCountMappings = (Mappings != null && Mappings.RemovedIds != null) ? Mappings.RemovedIds.Count : 0;
				
				bw.Write(countMappings);			
				bw.Write(removedIdsCountMappings);			

				for(int i = 0; i < countMappings; i++)
				{
					Mappings[i].SerializeToBinary(bw);
				}		

				for(int i = 0; i < removedIdsCountMappings; i++)
				{
					bw.Write(Mappings.RemovedIds[i]);
				}
			}
			 
			if(this.ObjectName != null) 
			{	
				bw.Write((short)16);
				bw.Write(ObjectName);
			}
			 
			if(this.XmlDefinition != null) 
			{	
				bw.Write((short)26);
				bw.Write(XmlDefinition);
			}
			
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			
			base.SerializeFields(bw);
		}
		
		 /// <summary>
		 ///	This command does the actual deserialization of the fields from a given binary stream.
		 /// </summary>
		 /// <param name="br">The <see cref="BinaryReader"/> to use for deserializing.</param>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
			short fieldId = br.ReadInt16();
			while(fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldId == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldId == 2)
				{
					CompanyCode = br.ReadString();
				}
				else if (fieldId == 10)
				{
					Description = br.ReadString();
				}
				
				else if(fieldId == 11)
            	{
					int entityListForEntityPropertiesSize = br.ReadInt32();
					int removedIdsEntityListForEntityPropertiesSize = br.ReadInt32();
					EntityProperties = new EntityList<ImpExpConfigEntityProperty>(entityListForEntityPropertiesSize);
					
					for(int i = 0; i < entityListForEntityPropertiesSize; i++)
					{
						EntityProperties.Add(BaseEntityDeserializer.DeserializeFromBinary<ImpExpConfigEntityProperty>(br));
					}
					
					for(int i = 0; i < removedIdsEntityListForEntityPropertiesSize; i++)
					{
						EntityProperties.RemovedIds.Add((System.Int64)br.ReadInt64());
					}
				}
				else if (fieldId == 13)
				{
					IsPublic = br.ReadBoolean();
				}
				else if (fieldId == 14)
				{
					KeyOwner = br.ReadString();
				}
				
				else if(fieldId == 15)
            	{
					int entityListForMappingsSize = br.ReadInt32();
					int removedIdsEntityListForMappingsSize = br.ReadInt32();
					Mappings = new EntityList<ImpExpConfigMapping>(entityListForMappingsSize);
					
					for(int i = 0; i < entityListForMappingsSize; i++)
					{
						Mappings.Add(BaseEntityDeserializer.DeserializeFromBinary<ImpExpConfigMapping>(br));
					}
					
					for(int i = 0; i < removedIdsEntityListForMappingsSize; i++)
					{
						Mappings.RemovedIds.Add((System.Int64)br.ReadInt64());
					}
				}
				else if (fieldId == 16)
				{
					ObjectName = br.ReadString();
				}
				else if (fieldId == 26)
				{
					XmlDefinition = br.ReadString();
				}
				
				fieldId = br.ReadInt16();
			}
		}
		
		 /// <summary>
		 ///	This command serializes all the fields of this entity indicated as XML attributes.
		 /// </summary>
		 /// <param name="writer">The <see cref="XmlWriter"/> to serialize this instance to.</param>
		 /// <param name="config">The <see cref="AttributeXmlSerializationConfig"/> to use for serialization control.</param>
		 /// <param name="fieldName">Name of the field.</param>
		 /// <param name="attributeName">Name of the attribute.</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			
			if(string.Equals(fieldName,"CompanyCode"))
			{
				if(CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Description"))
			{
				if(Description != null)
				{
					writer.WriteAttributeString(attributeName, Description.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"EntityProperties"))
			{
				if(EntityProperties != null && EntityProperties.Count > 0)
				{
				    writer.WriteAttributeString(attributeName,EntityProperties.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"IsPublic"))
			{
				if(IsPublic.HasValue)
				{
					writer.WriteAttributeString(attributeName, IsPublic.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"KeyOwner"))
			{
				if(KeyOwner != null)
				{
					writer.WriteAttributeString(attributeName, KeyOwner.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Mappings"))
			{
				if(Mappings != null && Mappings.Count > 0)
				{
				    writer.WriteAttributeString(attributeName,Mappings.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"ObjectName"))
			{
				if(ObjectName != null)
				{
					writer.WriteAttributeString(attributeName, ObjectName.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"XmlDefinition"))
			{
				if(XmlDefinition != null)
				{
					writer.WriteAttributeString(attributeName, XmlDefinition.ToString());
				}
				return;
			}
			
		}
		
		
		
		 /// <summary>
		 ///	This command serializes all the fields of this entity indicated as XML attributes by also serializing all parents and storing additional path info.
		 /// </summary>
		 /// <param name="aggregatedEntities">A dictionary containing all the aggregated entities and their serialization data. The key is an uuid.</param>
		 /// <param name="currentPath">The path of the parent (class name / field name).</param>
		 /// <param name="writer">The <see cref="XmlWriter"/> to serialize this instance to.</param>
		 /// <param name="config">The <see cref="AttributeXmlSerializationConfig"/> to use for serialization control.</param>
		 /// <param name="fieldName">Name of the field.</param>
		 /// <param name="attributeName">Name of the attribute.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			
			if(string.Equals(fieldName,"CompanyCode"))
			{
				if(CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Description"))
			{
				if(Description != null)
				{
					writer.WriteAttributeString(attributeName, Description.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"EntityProperties"))
			{
				if(EntityProperties != null && EntityProperties.Count > 0)
				{
				    writer.WriteAttributeString(attributeName,EntityProperties.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"IsPublic"))
			{
				if(IsPublic.HasValue)
				{
					writer.WriteAttributeString(attributeName, IsPublic.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"KeyOwner"))
			{
				if(KeyOwner != null)
				{
					writer.WriteAttributeString(attributeName, KeyOwner.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Mappings"))
			{
				if(Mappings != null && Mappings.Count > 0)
				{
				    writer.WriteAttributeString(attributeName,Mappings.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"ObjectName"))
			{
				if(ObjectName != null)
				{
					writer.WriteAttributeString(attributeName, ObjectName.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"XmlDefinition"))
			{
				if(XmlDefinition != null)
				{
					writer.WriteAttributeString(attributeName, XmlDefinition.ToString());
				}
				return;
			}
			
		}
		
		
		 /// <summary>
		 ///	Serializes the fields of this instance as XML elements (for serializing child fields).
		 /// </summary>
		 /// <param name="writer">The <see cref="XmlWriter"/> to serialize this instance to.</param>
		 /// <param name="elemConfig">The <see cref="ElementXmlSerializationConfig"/> to use for serialization control.</param>
		 /// <param name="fieldName">Name of the field.</param>
		 /// <param name="elementName">Name of the element.</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			
			if(string.Equals(fieldName,"CompanyCode"))
			{
				if(CompanyCode != null)
				{
				    writer.WriteElementString(elementName, CompanyCode.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Description"))
			{
				if(Description != null)
				{
				    writer.WriteElementString(elementName, Description.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"EntityProperties"))
			{
				if(EntityProperties != null && EntityProperties.Count > 0 )
				{
		        	writer.WriteStartElement(elementName);
				 	EntityProperties.ToXml(writer, elemConfig);
		       		writer.WriteEndElement();
				}
				return;
			}
			
			if(string.Equals(fieldName,"IsPublic"))
			{
				if(IsPublic.HasValue)
				{
				    writer.WriteElementString(elementName, IsPublic.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"KeyOwner"))
			{
				if(KeyOwner != null)
				{
				    writer.WriteElementString(elementName, KeyOwner.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Mappings"))
			{
				if(Mappings != null && Mappings.Count > 0 )
				{
		        	writer.WriteStartElement(elementName);
				 	Mappings.ToXml(writer, elemConfig);
		       		writer.WriteEndElement();
				}
				return;
			}
			
			if(string.Equals(fieldName,"ObjectName"))
			{
				if(ObjectName != null)
				{
				    writer.WriteElementString(elementName, ObjectName.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"XmlDefinition"))
			{
				if(XmlDefinition != null)
				{
				    writer.WriteElementString(elementName, XmlDefinition.ToString());
				}
				return;
			}
			
		}
		
		
		 /// <summary>
		 ///	Serializes the fields of this instance as XML elements (for serializing child fields).
		 /// </summary>
		 /// <param name="writer">The <see cref="XmlWriter"/> to serialize this instance to.</param>
		 /// <param name="elemConfig">The <see cref="ElementXmlSerializationConfig"/> to use for serialization control.</param>
		 /// <param name="fieldName">Name of the field.</param>
		 /// <param name="elementName">Name of the element.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			
			if(string.Equals(fieldName,"CompanyCode"))
			{
				if(CompanyCode != null)
				{
				    writer.WriteElementString(elementName, CompanyCode.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Description"))
			{
				if(Description != null)
				{
				    writer.WriteElementString(elementName, Description.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"EntityProperties"))
			{
				if(EntityProperties != null && EntityProperties.Count > 0 )
				{
		        	writer.WriteStartElement(elementName);
				 	EntityProperties.ToXml(writer, elemConfig);
		       		writer.WriteEndElement();
				}
				return;
			}
			
			if(string.Equals(fieldName,"IsPublic"))
			{
				if(IsPublic.HasValue)
				{
				    writer.WriteElementString(elementName, IsPublic.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"KeyOwner"))
			{
				if(KeyOwner != null)
				{
				    writer.WriteElementString(elementName, KeyOwner.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"Mappings"))
			{
				if(Mappings != null && Mappings.Count > 0 )
				{
		        	writer.WriteStartElement(elementName);
				 	Mappings.ToXml(writer, elemConfig);
		       		writer.WriteEndElement();
				}
				return;
			}
			
			if(string.Equals(fieldName,"ObjectName"))
			{
				if(ObjectName != null)
				{
				    writer.WriteElementString(elementName, ObjectName.ToString());
				}
				return;
			}
			
			if(string.Equals(fieldName,"XmlDefinition"))
			{
				if(XmlDefinition != null)
				{
				    writer.WriteElementString(elementName, XmlDefinition.ToString());
				}
				return;
			}
			
		}
		
		 /// <summary>
		 ///	This command deserializes the data from an element into a field of this instance.
		 /// </summary>
		 /// <param name="reader">The <see cref="XmlReader"/> to read from.</param>
		 /// <param name="fieldName">Name of the field.</param>
		 /// <param name="elemConfig">The element configuration to use.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if(string.Equals(fieldName,"CompanyCode"))
			{
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
				return;
			}
			
			if(string.Equals(fieldName,"Description"))
			{
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
				return;
			}
			
			if(string.Equals(fieldName,"EntityProperties")) {
				EntityProperties = new EntityList<ImpExpConfigEntityProperty>(reader, elemConfig);
				return;
			}
			
			if(string.Equals(fieldName,"IsPublic"))
			{
				reader.Read();
				this.IsPublic = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			
			if(string.Equals(fieldName,"KeyOwner"))
			{
				reader.Read();
				this.KeyOwner = reader.Value;
				reader.Read();
				return;
			}
			
			if(string.Equals(fieldName,"Mappings")) {
				Mappings = new EntityList<ImpExpConfigMapping>(reader, elemConfig);
				return;
			}
			
			if(string.Equals(fieldName,"ObjectName"))
			{
				reader.Read();
				this.ObjectName = reader.Value;
				reader.Read();
				return;
			}
			
			if(string.Equals(fieldName,"XmlDefinition"))
			{
				reader.Read();
				this.XmlDefinition = reader.Value;
				reader.Read();
				return;
			}
			
		}
		#endregion
		
		 /// <summary>
		 ///	This command sets a value of a field (given by name) from its string representation.
		 /// </summary>
		 /// <param name="fieldName">Name of the field.</param>
		 /// <param name="fieldValue">The string representation of the value.</param>
		public override void SetFieldValue(string fieldName, string fieldValue) {
			if(string.Equals(fieldName,"CompanyCode"))
			{
				this._CompanyCode = fieldValue;
				return;
			}
			
			if(string.Equals(fieldName,"Description"))
			{
				this._Description = fieldValue;
				return;
			}
			
			if(string.Equals(fieldName,"EntityProperties"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"EntityProperties\" from a String because its not supported!");
			}
			
			if(string.Equals(fieldName,"IsPublic"))
			{
				this._IsPublic = fieldValue == null ? (Nullable<bool>)null : Convert.ToBoolean(fieldValue);
				return;
			}
			
			if(string.Equals(fieldName,"KeyOwner"))
			{
				this._KeyOwner = fieldValue;
				return;
			}
			
			if(string.Equals(fieldName,"Mappings"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Mappings\" from a String because its not supported!");
			}
			
			if(string.Equals(fieldName,"ObjectName"))
			{
				this._ObjectName = fieldValue;
				return;
			}
			
			if(string.Equals(fieldName,"XmlDefinition"))
			{
				this._XmlDefinition = fieldValue;
				return;
			}
		}
		
		 /// <summary>
		 ///	This command sets a value of an aggregation field (given by name) to a given value.
		 /// </summary>
		 /// <param name="fieldName">Name of the field.</param>
		 /// <param name="value">The value to set.</param>
		 /// <exception cref="NotSupportedException">Is thrown when the given field is not found.</exception>
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!",fieldName));
		}
		
		 /// <summary>
		 ///	This method returns information about all the Aggregation type fields of this entity (or of one of its compositions).
		 /// </summary>
		 /// <returns>A <see cref="List{AggregationPropertyInformation}"/> of aggregation information elements.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> aggrInfos = new List<AggregationPropertyInformation>();
			
			return aggrInfos;
		}
		
		 /// <summary>
		 ///	This command marks all compositions of this entity as new.
		 /// </summary>
		 /// <param name="deep">if set to <c>true</c> all sub compositions compositions are marked new.</param>
		public override void MarkCompositionsNew(bool deep) {
			foreach(BaseEntity b in this.EntityProperties)
			{
				b.MarkNew(deep);
			}
			foreach(BaseEntity b in this.Mappings)
			{
				b.MarkNew(deep);
			}
		}
		
		 /// <summary>
		 ///	Gets the default XML serialization config instance.
		 /// </summary>
		 /// <returns>
		 /// </returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConf = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConf = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attrConf);
						config.AddFieldSerialization("VersionNumber", attrConf);
						config.AddFieldSerialization("CompanyCode", attrConf);
						config.AddFieldSerialization("Description", attrConf);
						config.AddFieldSerialization("EntityProperties", elemConf);
						config.AddFieldSerialization("IsPublic", attrConf);
						config.AddFieldSerialization("KeyOwner", attrConf);
						config.AddFieldSerialization("Mappings", elemConf);
						config.AddFieldSerialization("ObjectName", attrConf);
						config.AddFieldSerialization("XmlDefinition", attrConf);
						
						_defaultXmlConfig = config;
					}
				}
			}
				
			return _defaultXmlConfig;
		}
		
		 /// <summary>
		 ///	This command checks for value equalities / differences between two instances of this class.
		 /// </summary>
		 /// <param name="other">The other instance to check for.</param>
		 /// <returns>
		 ///	A boolean value indicating that the values of this instance and the specified other instance are equal.
		 /// </returns>
		public override bool Equals(object other) {
			return (other is ImpExpConfig) && this.Equals((ImpExpConfig)other, null);
		}
		
		 /// <summary> 
		 ///	Serves as a hash function for a particular type. 
		 /// </summary>
		 /// <returns>
		 ///	A hash code for the current <see cref="T:System.Object"/>.
		 /// </returns>
		public override int GetHashCode() {
			return base.GetHashCode ();
		}
		
		 /// <summary>
		 ///	This command checks for value equalities / differences between two instances of this class.
		 /// </summary>
		 /// <param name="other">The other instance to check for.</param>
		 /// <param name="compareOptionsList">A optional list of properties to compare.</param>
		 /// <returns>
		 ///	A boolean value indicating that the values of this instance and the specified other instance are equal.
		 /// </returns>
		public bool Equals(ImpExpConfig other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return Equals(other, compareOptionsList, null);
		}
		
		 /// <summary>
		 ///	This command checks for value equalities / differences between two instances of this class.
		 /// </summary>
		 /// <param name="other">The other instance to check for.</param>
		 /// <param name="compareOptionsList">A optional list of properties to compare.</param>
		 /// <param name="compareHandler">A optional handler to control and stop propagation of compare. Return false to stop further comparing down in the object tree.</param>
		 /// <returns>
		 ///	A boolean value indicating that the values of this instance and the specified other instance are equal.
		 /// </returns>
		public bool Equals(ImpExpConfig other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool areEqual = true;
			
			if(compareHandler == null || compareHandler(this, other))
			{
				if(other != null)
				{
					var opts = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					
					
					bool compareAllProps = opts == null || opts.CompareAllValues;
					
					if (areEqual) {
						if (opts == null || opts.ShouldCompare("CompanyCode"))
						{
							if (other.CompanyCode == null && this.CompanyCode == null)
							{
								areEqual = true;
							}
							else if(this.CompanyCode != null && other.CompanyCode != null)
							{
								areEqual = this.CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								areEqual = false;
							}
						}
					}
					
					if (areEqual) {
						if (opts == null || opts.ShouldCompare("Description"))
						{
							if (other.Description == null && this.Description == null)
							{
								areEqual = true;
							}
							else if(this.Description != null && other.Description != null)
							{
								areEqual = this.Description.Equals(other.Description);
							}
							else
							{
								areEqual = false;
							}
						}
					}
					
					if (areEqual) {
						if (opts == null || opts.ShouldCompare("EntityProperties"))
						{
							if (other.EntityProperties == null && this.EntityProperties == null)
							{
								areEqual = true;
							}
							else if (this.EntityProperties != null && other.EntityProperties != null)
							{
								if (this.EntityProperties.Count == other.EntityProperties.Count)
								{
									int index;
							
									for (index = 0; areEqual && index < this.EntityProperties.Count; index++)
									{
										if (this.EntityProperties[index] == null && other.EntityProperties[index] == null) 
										{
											areEqual = true;
										}
										else if (this.EntityProperties[index] != null && other.EntityProperties[index] != null)
										{
											areEqual = this.EntityProperties[index].Equals(other.EntityProperties[index], compareOptionsList, compareHandler);
										}
										else 
										{
											areEqual = false;
										}
									}
								}
								else
								{
									areEqual = false;
								}
							}
							else 
							{
								areEqual = false;
							}
						}
					}
					
					if(areEqual)
					{
						if(compareAllProps)
						{
							if(opts == null || opts.ShouldCompare("Id"))
							{
								areEqual = this.Id.Equals(other.Id);
							}
						}
					}
						
					if (areEqual) {
						if (opts == null || opts.ShouldCompare("IsPublic"))
						{
							if (other.IsPublic == null && this.IsPublic == null)
							{
								areEqual = true;
							}
							else if(this.IsPublic != null && other.IsPublic != null)
							{
								areEqual = this.IsPublic.Equals(other.IsPublic);
							}
							else
							{
								areEqual = false;
							}
						}
					}
					
					if (areEqual) {
						if (opts == null || opts.ShouldCompare("KeyOwner"))
						{
							if (other.KeyOwner == null && this.KeyOwner == null)
							{
								areEqual = true;
							}
							else if(this.KeyOwner != null && other.KeyOwner != null)
							{
								areEqual = this.KeyOwner.Equals(other.KeyOwner);
							}
							else
							{
								areEqual = false;
							}
						}
					}
					
					if (areEqual) {
						if (opts == null || opts.ShouldCompare("Mappings"))
						{
							if (other.Mappings == null && this.Mappings == null)
							{
								areEqual = true;
							}
							else if (this.Mappings != null && other.Mappings != null)
							{
								if (this.Mappings.Count == other.Mappings.Count)
								{
									int index;
							
									for (index = 0; areEqual && index < this.Mappings.Count; index++)
									{
										if (this.Mappings[index] == null && other.Mappings[index] == null) 
										{
											areEqual = true;
										}
										else if (this.Mappings[index] != null && other.Mappings[index] != null)
										{
											areEqual = this.Mappings[index].Equals(other.Mappings[index], compareOptionsList, compareHandler);
										}
										else 
										{
											areEqual = false;
										}
									}
								}
								else
								{
									areEqual = false;
								}
							}
							else 
							{
								areEqual = false;
							}
						}
					}
					
					if (areEqual) {
						if (opts == null || opts.ShouldCompare("ObjectName"))
						{
							if (other.ObjectName == null && this.ObjectName == null)
							{
								areEqual = true;
							}
							else if(this.ObjectName != null && other.ObjectName != null)
							{
								areEqual = this.ObjectName.Equals(other.ObjectName);
							}
							else
							{
								areEqual = false;
							}
						}
					}
						
					if (areEqual && (opts == null || opts.ShouldCompare("XmlDefinition")))
					{
						if (other.XmlDefinition == null && this.XmlDefinition == null)
						{
							areEqual = true;
						}
						else if(this.XmlDefinition != null && other.XmlDefinition != null)
						{
							areEqual = this.XmlDefinition.Equals(other.XmlDefinition);
						}
						else
						{
							areEqual = false;
						}
					}
					
				}
				else
				{
					areEqual = false;
				}
			}
			
			return areEqual;
		}
		
		 /// <summary>
		 ///	This is the abstract command function which gets the repository of the current entity generically.
		 /// </summary>
		 /// <returns>
		 ///	The <see cref="Repository"/> object which represents the repository of the entity.
		 /// </returns>
		public override Repository GetRepository() {
			return Repository;
		}
		
		 /// <summary>
		 ///	This command indicates whether the current instance could be merged with a database persisted version
		 /// </summary>
		 /// <param name="entity">The entity.</param>
		 /// <returns>
		 /// </returns>
		public override bool AutoMergeIsPossible(BaseEntity entity) {
			ImpExpConfig tmpEntity = (ImpExpConfig)entity;
			
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach(string propName in this.DirtyProperties)
				{
					switch(propName)
					{
						case "CompanyCode":
						{
							if(!object.Equals(GetPersistenceValue("CompanyCode"), tmpEntity.CompanyCode))
							{
								return false;
							}
							break;
						}
						case "Description":
						{
							if(!object.Equals(GetPersistenceValue("Description"), tmpEntity.Description))
							{
								return false;
							}
							break;
						}
						case "IsPublic":
						{
							if(!object.Equals(GetPersistenceValue("IsPublic"), tmpEntity.IsPublic))
							{
								return false;
							}
							break;
						}
						case "KeyOwner":
						{
							if(!object.Equals(GetPersistenceValue("KeyOwner"), tmpEntity.KeyOwner))
							{
								return false;
							}
							break;
						}
						case "ObjectName":
						{
							if(!object.Equals(GetPersistenceValue("ObjectName"), tmpEntity.ObjectName))
							{
								return false;
							}
							break;
						}
						case "XmlDefinition":
						{
							if(!object.Equals(GetPersistenceValue("XmlDefinition"), tmpEntity.XmlDefinition))
							{
								return false;
							}
							break;
						}
					}
				}
			}
			
			return true;
		}
		
		 /// <summary>
		 ///	This commands merges the properties of another entity as a new persisted version of the current entity.
		 /// </summary>
		 /// <param name="entity">The entity to use in merging.</param>
		public override void MergeVersions(BaseEntity entity) {
			ImpExpConfig tmpEntity = (ImpExpConfig)entity;
			if (!IsDirtyProperty("CompanyCode")) CompanyCode = tmpEntity.CompanyCode;
			if (!IsDirtyProperty("Description")) Description = tmpEntity.Description;
			if (!IsDirtyProperty("IsPublic")) IsPublic = tmpEntity.IsPublic;
			if (!IsDirtyProperty("KeyOwner")) KeyOwner = tmpEntity.KeyOwner;
			if (!IsDirtyProperty("ObjectName")) ObjectName = tmpEntity.ObjectName;
			if (!IsDirtyProperty("XmlDefinition")) XmlDefinition = tmpEntity.XmlDefinition;
			VersionNumber = tmpEntity.VersionNumber;
		}
		
		 /// <summary>
		 ///	This command is called after the entity is persisted (saved / deleted) to the database
		 /// </summary>
		protected override void OnAfterPersist() {
			 base.OnAfterPersist();
		}
		
		 /// <summary>
		 ///	This command fills the current instance with the data from a low-level SQL query data reader.
		 /// </summary>
		 /// <param name="dr">The <see cref="IDataReader"/> to use for getting the data from.</param>
		protected override void FillInternal(IDataReader dr) {
		  	base.FillInternal(dr);
			if(dr.IsDBNull(dr.GetOrdinal("CompanyCode")) == false)
			{
				this._CompanyCode = GetString(dr, "CompanyCode");
			}
			if(dr.IsDBNull(dr.GetOrdinal("Description")) == false)
			{
				this._Description = GetString(dr, "Description");
			}
			if(dr.IsDBNull(dr.GetOrdinal("IsPublic")) == false)
			{
				this._IsPublic = GetBoolean(dr, "IsPublic");
			}
			if(dr.IsDBNull(dr.GetOrdinal("KeyOwner")) == false)
			{
				this._KeyOwner = GetString(dr, "KeyOwner");
			}
			if(dr.IsDBNull(dr.GetOrdinal("ObjectName")) == false)
			{
				this._ObjectName = GetString(dr, "ObjectName");
			}
			if(dr.IsDBNull(dr.GetOrdinal("XmlDefinition")) == false)
			{
				this._XmlDefinition = GetString(dr, "XmlDefinition");
			}
		}
		
		
		 /// <summary>
		 ///	This property defines if a object is indexable
		 /// </summary>
		public static bool IsIndexable { 
			get { return true; } 
		}
		
			
		 /// <summary>
		 ///	This function formats the raw data to create an index from it
		 /// </summary>
		 /// <returns>
		 /// </returns>
		public override string GetIndexRawData() {
			StringBuilder indexTextBuilder = new StringBuilder();
			indexTextBuilder.Append(this.KeyOwner);
			indexTextBuilder.Append(' ');
			indexTextBuilder.Append(this.ObjectName);
			return indexTextBuilder.ToString().Trim();
		}
		
		#region  Validation logic
		 /// <summary>
		 ///	This command is the main validation function for ImpExpConfig
		 /// </summary>
		public virtual void Validate() {
			if(Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("IsPublic"))
			{
				if(!this.IsPublic.HasValue)
				{
					var lngService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>();
					string valErrText = lngService.GetValidationMessageTranslatated("CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.IsPublic.requiredIsPublic",Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
					Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("IsPublic",new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = valErrText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error});
				}
			}
			if(Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("ObjectName"))
			{
				if(this.ObjectName == null)
				{
					var lngService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>();
					string valErrText = lngService.GetValidationMessageTranslatated("CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.ObjectName.requiredObjectNAme",Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
					Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("ObjectName",new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = valErrText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error});
				}
			}
			if(Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("KeyOwner"))
			{
				if(this.KeyOwner == null)
				{
					var lngService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>();
					string valErrText = lngService.GetValidationMessageTranslatated("CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.KeyOwner.requiredKeyOwner",Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
					Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("KeyOwner",new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = valErrText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error});
				}
			}
		}
		#endregion	
	}
}
