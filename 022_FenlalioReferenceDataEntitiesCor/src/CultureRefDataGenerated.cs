using Fenlalio.CommonLibrary.Attributes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;


namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// The auto generated based class for CultureRefData[CultureRefData]
    //  Não Alterar esta Classe pois irá ser substituida sempre que alterar a BD.
    //  em vez disso usar a Classe CultureRefData
    /// </summary>
    [Serializable()]
    [BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = -195630791)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class CultureRefDataGenerated : BaseReferenceDataEntity
    {
        public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.CultureRefData";      
        public const string ENTITY_NAME = "CultureRefData";      

        #region Members

        private MultiLanguageAttribute<string> _Description ;

        private string _Code ;

        private bool _IsActive ;

        private MultiLanguageAttribute<string> _HtmlCode ;

        private string _Version ;

        private string _Norm ;

        private MultiLanguageAttribute<string> _Resources ;

        private string _DefaultLanguage ;

        private static CultureRefDataRepository repository;

        private static string dataBaseName = "FenlalioReferenceData";
        #endregion

        #region Properties

        /// <summary>
        /// The Type name of the specific wrapper implementation,
        /// Useful when using deserialization/serialization of concrete classes that inherit from
        /// this class...
        /// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// This is the name used in the UI to refer to the type of entity Instance
        /// For Instrument it would be "Instrument" for instance you may overrdide it to return "Músico" if instance is a Musician for instance.
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;//For now it is just the same, but if we have specializations in the future this may differ.
            }
        }


        #region Field Description
        /// <summary>
        /// Description
        /// </summary>
        public virtual MultiLanguageAttribute<string> Description
        {
            set
            {
                if (!CompareProperty(_Description, value))
                {
                    //[%DIRTY_PROP_LOGIC%][Description][{1}][Description][MultiLanguageAttribute<String>]

					if(value == null || (_Description == null && value != null))
					{
						this.AddPersistenceValue("Description",_Description);
					}
					else
					{
					    this.AddPersistenceValue("Description",_Description);
					    value.BecameDirty += delegate(object o, EventArgs e) { this.AddPersistenceValue("Description", _Description); };
					}                    
                    //[%END-DIRTY_PROP_LOGIC%][Description]
                    
                    _Description = value;
                }
            }
            get
            {
                if (!this.IsNew && _Description != null && !_Description.HasValues)
                {
                    //[%VALUES_REFRESH%][Description][{1}][Description][MultiLanguageAttribute<String>]
                    _Description.Values = Repository.LoadResources((CultureRefData)this, "Description");
					_Description.BecameDirty += delegate(object o, EventArgs e) { this.AddPersistenceValue("Description", _Description); };
                    //[%END-VALUES_REFRESH%][Description]
                }
                return _Description;
            }
        }
        #endregion

        #region Field Code
        /// <summary>
        /// Code
        /// </summary>
        public virtual string Code
        {
            set
            {
                if (!CompareProperty(_Code, value))
                {
                    //[%DIRTY_PROP_LOGIC%][Code][2][Code][String]
                    this.AddPersistenceValue("Code",_Code);
                    //[%END-DIRTY_PROP_LOGIC%][Code]
                    
                    _Code = value;
                }
            }
            get
            {
                return _Code;
            }
        }
        #endregion

        #region Field IsActive
        /// <summary>
        /// IsActive
        /// </summary>
        public virtual bool IsActive
        {
            set
            {
                if (!CompareProperty(_IsActive, value))
                {
                    //[%DIRTY_PROP_LOGIC%][IsActive][3][IsActive][Boolean]
                    this.AddPersistenceValue("IsActive",_IsActive);
                    //[%END-DIRTY_PROP_LOGIC%][IsActive]
                    
                    _IsActive = value;
                }
            }
            get
            {
                return _IsActive;
            }
        }
        #endregion

        #region Field HtmlCode
        /// <summary>
        /// HtmlCode
        /// </summary>
        public virtual MultiLanguageAttribute<string> HtmlCode
        {
            set
            {
                if (!CompareProperty(_HtmlCode, value))
                {
                    //[%DIRTY_PROP_LOGIC%][HtmlCode][4][HtmlCode][MultiLanguageAttribute<String>]

					if(value == null || (_HtmlCode == null && value != null))
					{
						this.AddPersistenceValue("HtmlCode",_HtmlCode);
					}
					else
					{
					    this.AddPersistenceValue("HtmlCode",_HtmlCode);
					    value.BecameDirty += delegate(object o, EventArgs e) { this.AddPersistenceValue("HtmlCode", _HtmlCode); };
					}                    
                    //[%END-DIRTY_PROP_LOGIC%][HtmlCode]
                    
                    _HtmlCode = value;
                }
            }
            get
            {
                if (!this.IsNew && _HtmlCode != null && !_HtmlCode.HasValues)
                {
                    //[%VALUES_REFRESH%][HtmlCode][4][HtmlCode][MultiLanguageAttribute<String>]
                    _HtmlCode.Values = Repository.LoadResources((CultureRefData)this, "HtmlCode");
					_HtmlCode.BecameDirty += delegate(object o, EventArgs e) { this.AddPersistenceValue("HtmlCode", _HtmlCode); };
                    //[%END-VALUES_REFRESH%][HtmlCode]
                }
                return _HtmlCode;
            }
        }
        #endregion

        #region Field Version
        /// <summary>
        /// Version
        /// </summary>
        public virtual string Version
        {
            set
            {
                if (!CompareProperty(_Version, value))
                {
                    //[%DIRTY_PROP_LOGIC%][Version][9][Version][String]
                    this.AddPersistenceValue("Version",_Version);
                    //[%END-DIRTY_PROP_LOGIC%][Version]
                    
                    _Version = value;
                }
            }
            get
            {
                return _Version;
            }
        }
        #endregion

        #region Field Norm
        /// <summary>
        /// Norm
        /// </summary>
        public virtual string Norm
        {
            set
            {
                if (!CompareProperty(_Norm, value))
                {
                    //[%DIRTY_PROP_LOGIC%][Norm][6][Norm][String]
                    this.AddPersistenceValue("Norm",_Norm);
                    //[%END-DIRTY_PROP_LOGIC%][Norm]
                    
                    _Norm = value;
                }
            }
            get
            {
                return _Norm;
            }
        }
        #endregion

        #region Field Resources
        /// <summary>
        /// Resources
        /// </summary>
        public virtual MultiLanguageAttribute<string> Resources
        {
            set
            {
                if (!CompareProperty(_Resources, value))
                {
                    //[%DIRTY_PROP_LOGIC%][Resources][7][Resources][MultiLanguageAttribute<String>]

					if(value == null || (_Resources == null && value != null))
					{
						this.AddPersistenceValue("Resources",_Resources);
					}
					else
					{
					    this.AddPersistenceValue("Resources",_Resources);
					    value.BecameDirty += delegate(object o, EventArgs e) { this.AddPersistenceValue("Resources", _Resources); };
					}                    
                    //[%END-DIRTY_PROP_LOGIC%][Resources]
                    
                    _Resources = value;
                }
            }
            get
            {
                if (!this.IsNew && _Resources != null && !_Resources.HasValues)
                {
                    //[%VALUES_REFRESH%][Resources][7][Resources][MultiLanguageAttribute<String>]
                    _Resources.Values = Repository.LoadResources((CultureRefData)this, "Resources");
					_Resources.BecameDirty += delegate(object o, EventArgs e) { this.AddPersistenceValue("Resources", _Resources); };
                    //[%END-VALUES_REFRESH%][Resources]
                }
                return _Resources;
            }
        }
        #endregion

        #region Field DefaultLanguage
        /// <summary>
        /// DefaultLanguage
        /// </summary>
        public virtual string DefaultLanguage
        {
            set
            {
                if (!CompareProperty(_DefaultLanguage, value))
                {
                    //[%DIRTY_PROP_LOGIC%][DefaultLanguage][1][DefaultLanguage][String]
                    this.AddPersistenceValue("DefaultLanguage",_DefaultLanguage);
                    //[%END-DIRTY_PROP_LOGIC%][DefaultLanguage]
                    
                    _DefaultLanguage = value;
                }
            }
            get
            {
                return _DefaultLanguage;
            }
        }
        #endregion

        /// <summary>
        /// This property wil return an Identifier that uniquely identifies a entity.... 
        /// for entities that have a dedicated Id Field defined in the database this property will return that same Id, 
        /// however when the wrapper class maps to an aggregation of entities (maps view of Aggregated entities) then this property should return 
        /// an Id that uniquely identifies that aggregated entity instance.
        /// 
        /// If multiple entities iside the aggregation have an Id field mapped, then a logic will have to be defned to handle which entities or properties
        /// are relevant in determining the UniqueCode
        /// </summary>
        /// <returns></returns>
        public override string GetEntityUniqueCode 
        {
            get 
            {
               return this.Id.ToString();				
            }
        }

        #endregion

        /// <summary>
        /// Provides the Repository associated with the wrapper class
        /// </summary>
        public static CultureRefDataRepository Repository
        {
            get 
            {
                if (repository == null)
                    lock (typeof(CultureRefData))
                    {
                        if (repository == null)
                        {
                           CultureRefDataRepository newRepository = new CultureRefDataRepository(dataBaseName);
                           newRepository.Initialize();
                           repository = newRepository;
                        }
                    }
                return repository;
            }
			set 
            {
				repository = value;
			}
        }

        #region Entity Management

        /// <summary>
        /// Persists this Entity to the underlying database
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((CultureRefData)this);
                this.OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Deletes this Entity from the underlying Database
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((CultureRefData)this);
                this.OnAfterPersist();//On After Save also in this case...
                ts.Complete();
            }
        }

        /// <summary>
        /// Clones the current entity into a new one with the same attribute values / aggregations
        /// Allows for merging new data into a work copy, leaving the original unchanged... for instance for undo functionality...
        /// The new entity can preserve or not the Fields that relate to Composition parents, and preserve or not the Id of the entity.
        /// These options are available in the EntityCloneConfiguration parameter.
        /// By Default the cloned entity is markes as New.
        /// By Default parents are not copied to the clone, and the identifier for the cloned entity is a newly generated one.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the current entity into a new one with the same attribute values / aggregations
        /// Allows for merging new data into a work copy, leaving the original unchanged... for instance for undo functionality...
        /// The new entity can preserve or not the Fields that relate to Composition parents, and preserve or not the Id of the entity.
        /// These options are available in the EntityCloneConfiguration parameter.
        /// By Default the cloned entity is markes as New.
        /// By Default parents are not copied to the clone, and the identifier for the cloned entity is a newly generated one.
        /// </summary>
        /// <param name="markAsNew">Whether the clone is marked as new</param>
        /// <returns></returns>
        public virtual CultureRefData Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        ///  Implementação do Clone quando queremos configurar opções do clone
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        public virtual CultureRefData Clone(EntityCloneConfiguration configuration)
        {
            CultureRefData clone = new CultureRefData();

            if (configuration.CleanParents)
                configuration.CleanParents = false;//reset it so that we only do it once

            clone.Code = this.Code;
            clone.DefaultLanguage = this.DefaultLanguage;
			clone.Description = this.Description;


            clone.HtmlCode = this.HtmlCode;
            clone.IsActive = this.IsActive;
            clone.Norm = this.Norm;
            clone.Resources = this.Resources;
            //[%CLONE_HANDLE_PROPERTY%][Version][Version][9][String]
            clone.Version = this.Version;
            //[%END-CLONE_HANDLE_PROPERTY%][Version]
            

            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();//New Id yet to be discovered by the repository...
            }
            return clone;
        }
        #endregion
        
        


        #region Serialization

        /// <summary>
        /// Type code to id this class in the custom binary serialization logic
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return -195630791;
        }

        /// <summary>
        /// Gets the Xml serialization element name to be used for the element representing this instance.
        /// This is usefull for compacting space in the xml since we can use smaller element names, and also use it for specialized classes than can inherit 
        /// directly from this one and decide to keep the same representation to preserve backwards compatibility
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Serializes all field values into a BinaryWriter passed in input.
        /// Note: no need to serialize aggregations, since they should be loaded on demand and can assume to be the latest version available...
        /// 
        /// Serialization will only occur for fields marked to be on the database.
        /// </summary>
        /// <param name="bw">BinaryWriter where data will be written to</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            //Serialize all fields with values set...
			if(this.Code != null)
			{
				bw.Write ((short)1);//fields order ID in this class...
				bw.Write( this.Code );
			}
			if(this.DefaultLanguage != null)
			{
				bw.Write ((short)2);//fields order ID in this class...
				bw.Write( this.DefaultLanguage );
			}
			if(this.Description != null)
			{
				bw.Write ((short)3);//fields order ID in this class...
				bw.Write( (string)this.Description );//explicit cast invoked conversion to String
			}
			if(this.HtmlCode != null)
			{
				bw.Write ((short)4);//fields order ID in this class...
				bw.Write( (string)this.HtmlCode );//explicit cast invoked conversion to String
			}
						
			bw.Write ((short)5);//fields order ID in this class...
			bw.Write( this.IsActive );
						
			if(this.Norm != null)
			{
				bw.Write ((short)6);//fields order ID in this class...
				bw.Write( this.Norm );
			}
			if(this.Resources != null)
			{
				bw.Write ((short)8);//fields order ID in this class...
				bw.Write( (string)this.Resources );//explicit cast invoked conversion to String
			}
			if(this.Version != null)
			{
				bw.Write ((short)9);//fields order ID in this class...
				bw.Write( this.Version );
			}
            
            // Send an additional marker to jump to base class...
            // some code duplication, but it's a small price to pay in order to minimize footprint in serialized version
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Handles Deserialization of data read from a BinaryReader
        /// </summary>
        /// <param name="br"></param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 i = br.ReadInt16();
            while (i != END_OF_OBJECT_SERIALIZATION_TOKEN && i != END_OF_SERIALIZATION_STREAM_TOKEN)
            {                
				if ( i==0 ) 
				{
				    // Delegate to the base class so that it handles the fields it is aware of...
				    base.DeserializeFieldsFromBinary(br);
				}
				else if ( i==1 )
				{
					this.Code = br.ReadString();
				}
				else if ( i==2 )
				{
					this.DefaultLanguage = br.ReadString();
				}
				else if ( i==3 )
				{
					this.Description = br.ReadString();
				}
				else if ( i==4 )
				{
					this.HtmlCode = br.ReadString();
				}
				else if ( i==5 )
				{
					this.IsActive = br.ReadBoolean();
				}
				else if ( i==6 )
				{
					this.Norm = br.ReadString();
				}
				else if ( i==8 )
				{
					this.Resources = br.ReadString();
				}
				else if ( i==9 )
				{
					this.Version = br.ReadString();
				}

            i = br.ReadInt16();//read next

            }
        }

        /// <summary>
        /// Writes an Attribute representation for some field specified by name as string parameter, when the field has a value.
        /// </summary>
        /// <param name="writer">System.Xml.XmlWriter</param>
        /// <param name="config">Serialization Configuration</param>
        /// <param name="fieldName">Name of the field whose attribute descriptor is to be retrieved</param>
        /// <param name="attributeName">name of the attribute to be written to the xml document</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if(string.Equals(fieldName,"Code")) 
			{
				//string
				if(this.Code!=null) 
					writer.WriteAttributeString(attributeName , this.Code.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"DefaultLanguage")) 
			{
				//string
				if(this.DefaultLanguage!=null) 
					writer.WriteAttributeString(attributeName , this.DefaultLanguage.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Description")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Description!=null) 
					writer.WriteAttributeString(attributeName , this.Description.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"HtmlCode")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.HtmlCode!=null) 
					writer.WriteAttributeString(attributeName , this.HtmlCode.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"IsActive")) 
			{
				//bool 
				writer.WriteAttributeString(attributeName , this.IsActive.ToString());
				return;
			}
			else if(string.Equals(fieldName,"Norm")) 
			{
				//string
				if(this.Norm!=null) 
					writer.WriteAttributeString(attributeName , this.Norm.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Resources")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Resources!=null) 
					writer.WriteAttributeString(attributeName , this.Resources.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Version")) 
			{
				//string
				if(this.Version!=null) 
					writer.WriteAttributeString(attributeName , this.Version.ToString());
				
				return;
			}
        }

        /// <summary>
        /// Writes an Attribute representation for some field specified by name as string parameter, when the field has a value.
        /// Provides with experimental data pattern and logic to avoid duplicate serialization of common instances...
        /// </summary>
        /// <param name="aggregatedEntities">Aggregated entities to be serialized so far, for experimental serialization mechanisms...</param>
        /// <param name="currentPath">Serialization path to the current instance. which contains the relative xml path within the serialized root element, for experimental serialization mechanisms...</param>
        /// <param name="writer">System.Xml.XmlWriter</param>
        /// <param name="config">Serialization Configuration</param>
        /// <param name="fieldName">Name of the field whose attribute descriptor is to be retrieved</param>
        /// <param name="attributeName">name of the attribute to be written to the xml document</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if(string.Equals(fieldName,"Code")) 
			{
				//string
				if(this.Code!=null) 
					writer.WriteAttributeString(attributeName , this.Code.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"DefaultLanguage")) 
			{
				//string
				if(this.DefaultLanguage!=null) 
					writer.WriteAttributeString(attributeName , this.DefaultLanguage.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Description")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Description!=null) 
					writer.WriteAttributeString(attributeName , this.Description.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"HtmlCode")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.HtmlCode!=null) 
					writer.WriteAttributeString(attributeName , this.HtmlCode.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"IsActive")) 
			{
				//bool 
				writer.WriteAttributeString(attributeName , this.IsActive.ToString());
				return;
			}
			else if(string.Equals(fieldName,"Norm")) 
			{
				//string
				if(this.Norm!=null) 
					writer.WriteAttributeString(attributeName , this.Norm.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Resources")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Resources!=null) 
					writer.WriteAttributeString(attributeName , this.Resources.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Version")) 
			{
				//string
				if(this.Version!=null) 
					writer.WriteAttributeString(attributeName , this.Version.ToString());
				
				return;
			}
        }

        /// <summary>
        /// Writes an XmlElement representation for some field specified by name as string parameter, when the field has a value.
        /// </summary>
        /// <param name="writer">System.Xml.XmlWriter</param>
        /// <param name="elemConfig">Serialization Configuration</param>
        /// <param name="fieldName">Name of the field whose Xml element descriptor is to be retrieved</param>
        /// <param name="elementName">name of the xml element to be written to the xml document</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if(string.Equals(fieldName,"Code")) 
			{
				//string
				if(this.Code!=null) 
					 writer.WriteElementString(elementName, this.Code.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"DefaultLanguage")) 
			{
				//string
				if(this.DefaultLanguage!=null) 
					 writer.WriteElementString(elementName, this.DefaultLanguage.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Description")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Description!=null) 
					 writer.WriteElementString(elementName, this.Description.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"HtmlCode")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.HtmlCode!=null) 
					 writer.WriteElementString(elementName, this.HtmlCode.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"IsActive")) 
			{
				//bool 
				 writer.WriteElementString(elementName,  this.IsActive.ToString());
				return;
			}
			else if(string.Equals(fieldName,"Norm")) 
			{
				//string
				if(this.Norm!=null) 
					 writer.WriteElementString(elementName, this.Norm.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Resources")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Resources!=null) 
					 writer.WriteElementString(elementName, this.Resources.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Version")) 
			{
				//string
				if(this.Version!=null) 
					 writer.WriteElementString(elementName, this.Version.ToString());
				
				return;
			}
        }

        /// <summary>
        /// Writes an XmlElement representation for some field specified by name as string parameter, when the field has a value.
        /// Provides with experimental data pattern and logic to avoid duplicate serialization of common instances...
        /// </summary>
        /// <param name="aggregatedEntities">Aggregated entities to be serialized so far, for experimental serialization mechanisms...</param>
        /// <param name="currentPath">Serialization path to the current instance. which contains the relative xml path within the serialized root element, for experimental serialization mechanisms...</param>
        /// <param name="writer">System.Xml.XmlWriter</param>
        /// <param name="elemConfig">Serialization Configuration</param>
        /// <param name="fieldName">Name of the field whose Xml element descriptor is to be retrieved</param>
        /// <param name="elementName">name of the xml element to be written to the xml document</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if(string.Equals(fieldName,"Code")) 
			{
				//string
				if(this.Code!=null) 
					 writer.WriteElementString(elementName, this.Code.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"DefaultLanguage")) 
			{
				//string
				if(this.DefaultLanguage!=null) 
					 writer.WriteElementString(elementName, this.DefaultLanguage.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Description")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Description!=null) 
					 writer.WriteElementString(elementName, this.Description.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"HtmlCode")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.HtmlCode!=null) 
					 writer.WriteElementString(elementName, this.HtmlCode.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"IsActive")) 
			{
				//bool 
				 writer.WriteElementString(elementName,  this.IsActive.ToString());
				return;
			}
			else if(string.Equals(fieldName,"Norm")) 
			{
				//string
				if(this.Norm!=null) 
					 writer.WriteElementString(elementName, this.Norm.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Resources")) 
			{

				// destructures object TypeOf: MultiLanguageProperty 
				if(this.Resources!=null) 
					 writer.WriteElementString(elementName, this.Resources.ToString());
				
				return;
			}
			else if(string.Equals(fieldName,"Version")) 
			{
				//string
				if(this.Version!=null) 
					 writer.WriteElementString(elementName, this.Version.ToString());
				
				return;
			}
        }

        /// <summary>
        /// Handles the deserialization of a field based on the value of an Xml element...
        /// Needs to be custom implemented in subclasses to map Xml elements to Class fields...
        /// </summary>
        /// <param name="reader">Xml Reader</param>
        /// <param name="fieldName">Field name</param>
        /// <param name="elemConfig">Serialization configuration</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			//[%DESERIALIZE_FIELD%][Code][2][Code][String][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "Code"))
			{	
                reader.Read();
				
				   this.Code = reader.Value;
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][Code]
			
			//[%DESERIALIZE_FIELD%][DefaultLanguage][1][DefaultLanguage][String][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "DefaultLanguage"))
			{	
                reader.Read();
				
				   this.DefaultLanguage = reader.Value;
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][DefaultLanguage]
			
			//[%DESERIALIZE_FIELD%][Description][{1}][Description][MultiLanguageAttribute<String>][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "Description"))
			{	
                reader.Read();
				
				   this.Description = reader.Value;//LocalizableProperty Inferred Conversion from string in constructor
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][Description]
			
			//[%DESERIALIZE_FIELD%][HtmlCode][4][HtmlCode][MultiLanguageAttribute<String>][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "HtmlCode"))
			{	
                reader.Read();
				
				   this.HtmlCode = reader.Value;//LocalizableProperty Inferred Conversion from string in constructor
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][HtmlCode]
			
			//[%DESERIALIZE_FIELD%][IsActive][3][IsActive][Boolean][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "IsActive"))
			{	
                reader.Read();
				
				   this.IsActive = System.Convert.ToBoolean(reader.Value);
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][IsActive]
			
			//[%DESERIALIZE_FIELD%][Norm][6][Norm][String][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "Norm"))
			{	
                reader.Read();
				
				   this.Norm = reader.Value;
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][Norm]
			
			//[%DESERIALIZE_FIELD%][Resources][7][Resources][MultiLanguageAttribute<String>][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "Resources"))
			{	
                reader.Read();
				
				   this.Resources = reader.Value;//LocalizableProperty Inferred Conversion from string in constructor
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][Resources]
			
			//[%DESERIALIZE_FIELD%][Version][9][Version][String][DeserializeFieldFromXmlElement]
			if (string.Equals(fieldName, "Version"))
			{	
                reader.Read();
				
				   this.Version = reader.Value;
				   reader.Read();
				return;

			}
			//[%END-DESERIALIZE_FIELD%][Version]
         }
       
        /// <summary>
        /// used in ReadEntitiesFromFile method to set a field from a an xml file....
        /// </summary>
        /// <param name="fieldName">name of the field to set</param>
        /// <param name="fieldValue">string with the value of the field read from an xml file...</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            //getset: String
			if(String.Equals(fieldName, "Code"))
			{
				this._Code = fieldValue;
							return;
			}
			//getset: String
			if(String.Equals(fieldName, "DefaultLanguage"))
			{
				this._DefaultLanguage = fieldValue;
							return;
			}
			//getset: MultiLanguageAttribute<String>
			if(String.Equals(fieldName, "Description"))
			{
				this._Description = fieldValue;
							return;
			}
			//getset: MultiLanguageAttribute<String>
			if(String.Equals(fieldName, "HtmlCode"))
			{
				this._HtmlCode = fieldValue;
							return;
			}
			//getset: Boolean
			if(String.Equals(fieldName, "IsActive"))
			{
				this._IsActive = System.Convert.ToBoolean(fieldValue);
							return;
			}
			//getset: String
			if(String.Equals(fieldName, "Norm"))
			{
				this._Norm = fieldValue;
							return;
			}
			//getset: MultiLanguageAttribute<String>
			if(String.Equals(fieldName, "Resources"))
			{
				this._Resources = fieldValue;
							return;
			}
			//getset: String
			if(String.Equals(fieldName, "Version"))
			{
				this._Version = fieldValue;
				return;
			}
        }
        
        /// <summary>
        /// used in ReadEntitiesFromFile Method to set the values of references when loading an entity network from a file...
        /// </summary>
        /// <param name="fieldName">field name where the reference should be stored</param>
        /// <param name="value">actual entity to be stored in a aggregated/composited/reference relation</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets information On Aggregations...
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();

            
            
            return list;
        }
        #endregion		



		
        #region Serialization Configuration

		private static object _xmlConfigLockObj = new object();
	
		private static XmlSerializationConfig _defaultXmlConfig = null;
        
		/// <summary>
		/// Configures the Serialization settings of some property or field from this class into the settings of the xml serialization...
		/// Should be overrwritten by implementing classes.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig==null)
					{
						XmlSerializationConfig res = new XmlSerializationConfig();
						
		                AttributeXmlSerializationConfig attributeconf = new AttributeXmlSerializationConfig();
					    ElementXmlSerializationConfig elementconf = new ElementXmlSerializationConfig();
					
						//[%XMLFIELD_SERIALIZATION%][Id][{1}][Id][UInt64][TorbevikReferenceData]
							res.AddFieldSerialization("Id", attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][Id]
						
						//[%XMLFIELD_SERIALIZATION%][VersionNumber][{1}][VersionNumber][UInt32][TorbevikReferenceData]
							res.AddFieldSerialization("VersionNumber", attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][VersionNumber]
						
						//[%XMLFIELD_SERIALIZATION%][Code][2][Code][String][TorbevikReferenceData]
							res.AddFieldSerialization("Code" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][Code]
						
						//[%XMLFIELD_SERIALIZATION%][DefaultLanguage][1][DefaultLanguage][String][TorbevikReferenceData]
							res.AddFieldSerialization("DefaultLanguage" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][DefaultLanguage]
						
						//[%XMLFIELD_SERIALIZATION%][Description][{1}][Description][MultiLanguageAttribute<String>][TorbevikReferenceData]
							res.AddFieldSerialization("Description" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][Description]
						
						//[%XMLFIELD_SERIALIZATION%][HtmlCode][4][HtmlCode][MultiLanguageAttribute<String>][TorbevikReferenceData]
							res.AddFieldSerialization("HtmlCode" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][HtmlCode]
						
						//[%XMLFIELD_SERIALIZATION%][IsActive][3][IsActive][Boolean][TorbevikReferenceData]
							res.AddFieldSerialization("IsActive" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][IsActive]
						
						//[%XMLFIELD_SERIALIZATION%][Norm][6][Norm][String][TorbevikReferenceData]
							res.AddFieldSerialization("Norm" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][Norm]
						
						//[%XMLFIELD_SERIALIZATION%][Resources][7][Resources][MultiLanguageAttribute<String>][TorbevikReferenceData]
							res.AddFieldSerialization("Resources" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][Resources]
						
						//[%XMLFIELD_SERIALIZATION%][Version][9][Version][String][TorbevikReferenceData]
							res.AddFieldSerialization("Version" , attributeconf);
						//[%END-XMLFIELD_SERIALIZATION%][Version]

						_defaultXmlConfig = res;
					}
				}
			
			return _defaultXmlConfig;
		}
		
		
		#endregion
		
		#region Persistence Merging

        /// <summary>
        /// Comparass another entity instance for equality
        /// </summary>
        /// <param name="other">Entity to compare against</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            if (other is CultureRefData)
                return Equals((CultureRefData)other, (BaseEntityComparisonOptionsCollection)null);

            return false;
        }

        /// <summary>
        /// overrides normal hashcode generation logic...
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Comparass another entity instance for equality
        /// </summary>
        /// <param name="other">Entity to compare against</param>
        /// <param name="compareOptionsList">Configuration of comparision overrides on some properties</param>
        /// <returns></returns>
        public bool Equals(CultureRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Comparass another entity instance for equality
        /// </summary>
        /// <param name="other">Entity to compare against</param>
        /// <param name="compareOptionsList">Configuration of comparision overrides on some properties</param>
        /// <returns></returns>
        public bool Equals(CultureRefData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool res = true;
			//Check Wheter we need to process anything at all based on the BaseEntityComparisonOptionsShouldCompareObjectsHandler passed in 
			if ((compareHandler == null) || compareHandler(this, other))
			{
				if(other!=null)
				{
					BaseEntityComparisonOptions opts = (compareOptionsList != null)?compareOptionsList.GetOptionsForType(this.GetType()):null;
					
					if(res &&(opts == null || opts.ShouldCompare("Code")))
					{
						//TorbevikEntityRef.Code <- [TorbevikEntityRef] string = [TorbevikEntityRef] string
						if(other.Code == null && this.Code ==null)
							res = true;
						else if(this.Code != null && other.Code != null)
							res = this.Code.Equals(other.Code);
						else
							res = false;//One of them is null...
					}
					if(res &&(opts == null || opts.ShouldCompare("DefaultLanguage")))
					{
						//TorbevikEntityRef.DefaultLanguage <- [TorbevikEntityRef] string = [TorbevikEntityRef] string
						if(other.DefaultLanguage == null && this.DefaultLanguage ==null)
							res = true;
						else if(this.DefaultLanguage != null && other.DefaultLanguage != null)
							res = this.DefaultLanguage.Equals(other.DefaultLanguage);
						else
							res = false;//One of them is null...
					}
					if(res &&(opts == null || opts.ShouldCompare("Description")))
					{
						//TorbevikEntityRef.Description <- [TorbevikEntityRef] MultiLanguageAttribute<String> = [TorbevikEntityRef] MultiLanguageAttribute<String>
						if(other.Description == null && this.Description ==null)
							res = true;
						else if(this.Description != null && other.Description != null)
							res = this.Description.Equals(other.Description);
						else
							res = false;//One of them is null...
					}
					if(res &&(opts == null || opts.ShouldCompare("HtmlCode")))
					{
						//TorbevikEntityRef.HtmlCode <- [TorbevikEntityRef] MultiLanguageAttribute<String> = [TorbevikEntityRef] MultiLanguageAttribute<String>
						if(other.HtmlCode == null && this.HtmlCode ==null)
							res = true;
						else if(this.HtmlCode != null && other.HtmlCode != null)
							res = this.HtmlCode.Equals(other.HtmlCode);
						else
							res = false;//One of them is null...
					}
					if(res &&(opts == null || opts.ShouldCompare("IsActive")))
					{
						//TorbevikEntityRef.IsActive <- [TorbevikEntityRef] Boolean = [TorbevikEntityRef] Boolean
						res = this.IsActive.Equals(other.IsActive);
					}
					if(res &&(opts == null || opts.ShouldCompare("Norm")))
					{
						//TorbevikEntityRef.Norm <- [TorbevikEntityRef] string = [TorbevikEntityRef] string
						if(other.Norm == null && this.Norm ==null)
							res = true;
						else if(this.Norm != null && other.Norm != null)
							res = this.Norm.Equals(other.Norm);
						else
							res = false;//One of them is null...
					}
					if(res &&(opts == null || opts.ShouldCompare("Resources")))
					{
						//TorbevikEntityRef.Resources <- [TorbevikEntityRef] MultiLanguageAttribute<String> = [TorbevikEntityRef] MultiLanguageAttribute<String>
						if(other.Resources == null && this.Resources ==null)
							res = true;
						else if(this.Resources != null && other.Resources != null)
							res = this.Resources.Equals(other.Resources);
						else
							res = false;//One of them is null...
					}
					if(res &&(opts == null || opts.ShouldCompare("Version")))
					{
						//TorbevikEntityRef.Version <- [TorbevikEntityRef] string = [TorbevikEntityRef] string
						if(other.Version == null && this.Version ==null)
							res = true;
						else if(this.Version != null && other.Version != null)
							res = this.Version.Equals(other.Version);
						else
							res = false;//One of them is null...
					}
									}//overall if not null
			   else
					res = false;
			}


			return res;
        }
	
	
		/// <summary>
		/// Provides the Repository associated with the wrapper class so that code in this class may refer to the repository logic...
		/// </summary>
	    public override Repository GetRepository()
	    {
	        return Repository;
	    }
		
        /// <summary>
        /// Checks properties marked as dirty to determine if there is a
        /// merge conflict....
        /// 
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CultureRefData newversion = (CultureRefData)entity;
            
            if(this.DirtyProperties != null  && this.DirtyProperties.Count > 0)
            {
               foreach(string PropertyName in this.DirtyProperties)
               {
                  switch(PropertyName)
                  {
					case "Code":
						if(!object.Equals(this.GetPersistenceValue("Code"), newversion.Code))
							return false;
					break;
					case "DefaultLanguage":
						if(!object.Equals(this.GetPersistenceValue("DefaultLanguage"), newversion.DefaultLanguage))
							return false;
					break;
					case "Description":
						if(!object.Equals(this.GetPersistenceValue("Description"), newversion.Description))
							return false;
					break;
					case "HtmlCode":
						if(!object.Equals(this.GetPersistenceValue("HtmlCode"), newversion.HtmlCode))
							return false;
					break;
					case "IsActive":
						if(!object.Equals(this.GetPersistenceValue("IsActive"), newversion.IsActive))
							return false;
					break;
					case "Norm":
						if(!object.Equals(this.GetPersistenceValue("Norm"), newversion.Norm))
							return false;
					break;
					case "Resources":
						if(!object.Equals(this.GetPersistenceValue("Resources"), newversion.Resources))
							return false;
					break;
					case "Version":
						if(!object.Equals(this.GetPersistenceValue("Version"), newversion.Version))
							return false;
					break;
                  }
               }            
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
			//[%MERGE_VERSION_LOGIC%][{CLASS_NAME}][90][{Tables[0].SchemaName}][{Tables[0].Name}]
            CultureRefData newversion = (CultureRefData)entity;
			if (!IsDirtyProperty("Code")) this.Code = newversion.Code;
			if (!IsDirtyProperty("DefaultLanguage")) this.DefaultLanguage = newversion.DefaultLanguage;
			if (!IsDirtyProperty("Description")) this.Description = newversion.Description;
			if (!IsDirtyProperty("HtmlCode")) this.HtmlCode = newversion.HtmlCode;
			if (!IsDirtyProperty("IsActive")) this.IsActive = newversion.IsActive;
			if (!IsDirtyProperty("Norm")) this.Norm = newversion.Norm;
			if (!IsDirtyProperty("Resources")) this.Resources = newversion.Resources;
			if (!IsDirtyProperty("Version")) this.Version = newversion.Version;
			this.VersionNumber = newversion.VersionNumber;
            //[%END-MERGE_VERSION_LOGIC%]
        }
        #endregion


		
		#region Composition Management
		
		/// <summary>
		/// Marks all compositions to be New.... i.e. when deep is true all composited element should also be saved when the main entity is saved (insert/update).... Note that the aggregations only aggregate primary key values
		/// meaning that this parameter also refers to the parent entity...
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion
		
		
		#region Convenience Methods


        /// <summary>
        /// Provides a way for our persistence logic to know when a Loaded State of an object is no longer valid and should be refrehsed
        /// because someone updated some properties that where of some value to the specified domain..... 
        /// Not an identity check...  a value check...
        /// </summary>
        /// <returns></returns>
        protected override void OnAfterPersist()
        {         
            base.OnAfterPersist();

        }

		/// <summary>
		/// Fills this object with values from the supplied IDataReader using fast field access
        /// this provided a 3X performance increase over using slower reflection based field access
		/// </summary>
		/// <param name="dr"></param>
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			    this._Code= GetString(dr ,"Code" );
			if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
			    this._DefaultLanguage= GetString(dr ,"DefaultLanguage" );
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			    this._Description= new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr ,"DefaultLanguage" ))) ;//===> billigast por agora por causa de deserializar da BD para objectos live no cache... basicamente 100x mais rapido assim... don't use default values....
			if (!dr.IsDBNull(dr.GetOrdinal("HtmlCode")))
			    this._HtmlCode= new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr ,"DefaultLanguage" ))) ;//===> billigast por agora por causa de deserializar da BD para objectos live no cache... basicamente 100x mais rapido assim... don't use default values....
			if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
			    this._IsActive= GetBoolean(dr ,"IsActive" );
		}

		#endregion
		
		

		/// <summary>
		///  This entity is not marked as cachable by the generator settings....
		/// </summary>
		public static bool IsIndexable
		{	   
		   get
		   {
			return false;
		   }
		}
		
		
		#region Validation

		/// <summary>
		///  The default Validate method generated (may be extended to perform further validation...)
		/// </summary>
		public virtual void Validate()
		{

		}
		#endregion

        #region Constructors
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        protected CultureRefDataGenerated()
        {
					
        }	
       #endregion

	}

}
