namespace Fenlalio.Translator.Entities.Core
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Security.Permissions;
    using System.Text;
    using System.Transactions;
    using System.Xml;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Common;    
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Serialization;
    
    using Fenlalio.Translator.Entities.Core;

    /// <summary>
    /// The generated entity base code for Language.
    /// </summary>
    [Serializable] 
    [BaseEntityMetaData(TypeCode = 1055559751, XmlElementName = CLASS_NAME)]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class LanguageGenerated : BaseEntity   
    {
        #region Constants and Fields
        public const string CLASS_NAME = "Fenlalio.Translator.Entities.Core.Language";
        public const string ENTITY_NAME = "Language";
        private string _Code;
        private string _Name;
        private string _Description;
        private long? _FallBackLanguageId;
        private Fenlalio.Translator.Entities.Core.Language _FallBackLanguage;
        private EntityList < Fenlalio.Translator.Entities.Core.SentenceValue > _Values;
        private string _FlagImageHash;
        private Boolean _IsHorizontal;
        private long? _ParentLanguageId;
        private Fenlalio.Translator.Entities.Core.Language _ParentLanguage;
        private Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum _ActivationState;

        

        #endregion

        #region Public Properties

        
        public override string ClassName 
        {
            get { return CLASS_NAME; }
        }
        
        public override string EntityName 
        {
            get { return ENTITY_NAME; }
        }
        					
        public virtual string  Code 
		{
         get{ return _Code; }
         set
            {
                if(!CompareProperty(_Code,value))
                {
                    AddPersistenceValue("Code",_Code);
                    _Code = value;
                }
            }
		}



		public virtual string  Name 
		{
         get{ return _Name; }
         set
            {
                if(!CompareProperty(_Name,value))
                {
                    AddPersistenceValue("Name",_Name);
                    _Name = value;
                }
            }
		}



		public virtual string  Description 
		{
         get{ return _Description; }
         set
            {
                if(!CompareProperty(_Description,value))
                {
                    AddPersistenceValue("Description",_Description);
                    _Description = value;
                }
            }
		}



		[XmlIgnore]
		public virtual Fenlalio.Translator.Entities.Core.Language  FallBackLanguage 
		{
         get
            {
                if (RuntimeState != BaseEntityStateEnum.Deleted && _FallBackLanguage == null)
                {
                    if (_FallBackLanguageId > 0 && _FallBackLanguageId != null)
                    {
                        _FallBackLanguage = LanguageGenerated.Repository.GetById((Int64)_FallBackLanguageId);
                    }
                }
                return _FallBackLanguage;
            }
         set
            {
                if(_FallBackLanguage != value)
                {
                    _FallBackLanguage = value;
                }
                if (value == null) FallBackLanguageId = null;
                else FallBackLanguageId = value.Id;
            }
		}
		
		public virtual long?  FallBackLanguageId 
		{
         get 
            { 
               if (_FallBackLanguage != null && (_FallBackLanguage.Id != _FallBackLanguageId || _FallBackLanguageId == null)) 
               {
                   _FallBackLanguageId = _FallBackLanguage.Id; 
               }
               return _FallBackLanguageId; 
            }
         set
            {
                if(!CompareProperty(_FallBackLanguageId,value))
                {
                    if (_FallBackLanguage != null && (_FallBackLanguage.Id != value || value == null)) 
                    {
                        _FallBackLanguage = null;
                    }
                    AddPersistenceValue("FallBackLanguageId",_FallBackLanguageId);
                    _FallBackLanguageId = value;
                }
           }
		}
		public virtual bool FallBackLanguageFilled 
		{
         get 
            { 
                return _FallBackLanguageId != null;
            }
		}



		[XmlIgnore]
		public virtual EntityList<Fenlalio.Translator.Entities.Core.SentenceValue>  Values 
		{
         get 
            {
                if (_Values == null)
                {
                    if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
                    {
                        _Values = new EntityList<Fenlalio.Translator.Entities.Core.SentenceValue>(new List<Fenlalio.Translator.Entities.Core.SentenceValue>(), 0, Int32.MaxValue);
                    }
                    else if (Id > 0) 
                    {
                        _Values = Fenlalio.Translator.Entities.Core.SentenceValueGenerated.Repository.ByLanguageValues((Int64)Id);
                        foreach (Fenlalio.Translator.Entities.Core.SentenceValue item in _Values)
                        {
                            item.Language = (Fenlalio.Translator.Entities.Core.Language)this;
                        }
                    }
                    _Values.AddedItem += this.OnSentenceValueAddedToValues;
                    _Values.RemovedItem += this.OnSentenceValueRemovedFromValues;
                }
                return _Values;
            }
         set
            {
                if(_Values != value)
                {
                    if (_Values != null)
                    {
                        _Values.AddedItem -= this.OnSentenceValueAddedToValues;
                        _Values.RemovedItem -= this.OnSentenceValueRemovedFromValues;
                        foreach (Fenlalio.Translator.Entities.Core.SentenceValue item in _Values)
                        {
                            item.Language = null;
                        }
                    }                    
                    _Values = value;
                    if (_Values != null)
                    {
                        _Values.AddedItem += this.OnSentenceValueAddedToValues;
                        _Values.RemovedItem += this.OnSentenceValueRemovedFromValues;
                        foreach (Fenlalio.Translator.Entities.Core.SentenceValue item in _Values)
                        {
                            item.Language = (Fenlalio.Translator.Entities.Core.Language)this;
                        }
                    }
                }
            }
		}

        protected virtual void OnSentenceValueAddedToValues(CustomListEventArgs<Fenlalio.Translator.Entities.Core.SentenceValue> args)
        {
            args.Item.Language = ((Fenlalio.Translator.Entities.Core.Language)this);
        }

        protected virtual void OnSentenceValueRemovedFromValues(CustomListEventArgs<Fenlalio.Translator.Entities.Core.SentenceValue> args)
        {
            args.Item.Language = null;
        }
        public virtual bool ValuesFilled
        {
            get 
            {
                return _Values != null && _Values.Count > 0;
            }
        }
        public virtual bool ValuesRemovedIdsFilled
        {
            get 
            {
                return _Values != null && _Values.RemovedIds.Count > 0;
            }
        }



		public virtual string  FlagImageHash 
		{
         get{ return _FlagImageHash; }
         set
            {
                if(!CompareProperty(_FlagImageHash,value))
                {
                    AddPersistenceValue("FlagImageHash",_FlagImageHash);
                    _FlagImageHash = value;
                }
            }
		}



		public virtual Boolean  IsHorizontal 
		{
         get{ return _IsHorizontal; }
         set
            {
                if(!CompareProperty(_IsHorizontal,value))
                {
                    AddPersistenceValue("IsHorizontal",_IsHorizontal);
                    _IsHorizontal = value;
                }
            }
		}



		[XmlIgnore]
		public virtual Fenlalio.Translator.Entities.Core.Language  ParentLanguage 
		{
         get
            {
                if (RuntimeState != BaseEntityStateEnum.Deleted && _ParentLanguage == null)
                {
                    if (_ParentLanguageId > 0 && _ParentLanguageId != null)
                    {
                        _ParentLanguage = LanguageGenerated.Repository.GetById((Int64)_ParentLanguageId);
                    }
                }
                return _ParentLanguage;
            }
         set
            {
                if(_ParentLanguage != value)
                {
                    _ParentLanguage = value;
                }
                if (value == null) ParentLanguageId = null;
                else ParentLanguageId = value.Id;
            }
		}
		
		public virtual long?  ParentLanguageId 
		{
         get 
            { 
               if (_ParentLanguage != null && (_ParentLanguage.Id != _ParentLanguageId || _ParentLanguageId == null)) 
               {
                   _ParentLanguageId = _ParentLanguage.Id; 
               }
               return _ParentLanguageId; 
            }
         set
            {
                if(!CompareProperty(_ParentLanguageId,value))
                {
                    if (_ParentLanguage != null && (_ParentLanguage.Id != value || value == null)) 
                    {
                        _ParentLanguage = null;
                    }
                    AddPersistenceValue("ParentLanguageId",_ParentLanguageId);
                    _ParentLanguageId = value;
                }
           }
		}
		public virtual bool ParentLanguageFilled 
		{
         get 
            { 
                return _ParentLanguageId != null;
            }
		}



		public virtual Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum  ActivationState 
		{
         get{ return _ActivationState; }
         set
            {
                if(!CompareProperty(_ActivationState,value))
                {
                    AddPersistenceValue("ActivationState",_ActivationState);
                    _ActivationState = value;
                }
            }
		}

        #endregion
	
		#region Data Access methods

        /// <summary>
        /// Gets the unique, identifying code for the current entity
        /// instance.
        /// </summary>
        /// <value>A string that contains the unique code value.</value>
        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }
        static private object _xmlConfigLockObj = new object();
        static private XmlSerializationConfig _defaultXmlConfig = null;
        static private string dataBaseName = "FenlalioTranslator";
        
        static private LanguageRepository repository;
        
        static public LanguageRepository Repository 
        {
             get
             {
                if (repository == null) //not mandatory, but it improve performance avoid unnecessary locks
                {
                    lock (typeof(Fenlalio.Translator.Entities.Core.Language))
                    {
                        if (repository == null)
                        {
                            LanguageRepository newRepository = new LanguageRepository(dataBaseName);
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
        /// Persist the current object.
        /// </summary>
        public override void Persist()
        {

            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Fenlalio.Translator.Entities.Core.LanguageGenerated.Repository.Save((Fenlalio.Translator.Entities.Core.Language)this);
    


                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }

 		/// <summary>
		/// Delete the current object.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {                
                Fenlalio.Translator.Entities.Core.LanguageGenerated.Repository.Delete((Fenlalio.Translator.Entities.Core.Language)this);
                this.OnAfterPersist();
                transactionScope.Complete();
            }
		}

		/// <summary>
		/// Clone current object.
        /// </summary>
        /// <returns>new object.</returns>
        public override Object Clone()
        { 
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clone current object.
        /// </summary>
        /// <param name="markAsNew">Mark as new.</param>
        /// <returns>New object</returns>
        public virtual Language Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clone current object.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <returns>New object</returns>
        public virtual Language Clone(EntityCloneConfiguration configuration)
        {
            Language returnValue = new Language();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                returnValue.FallBackLanguageId = FallBackLanguageId;
                returnValue.ParentLanguageId = ParentLanguageId;
            }
            returnValue.ActivationState = ActivationState;
            returnValue.Code = Code;
            returnValue.Description = Description;
            returnValue.FlagImageHash = FlagImageHash;
            returnValue.Id = Id;
            returnValue.IsHorizontal = IsHorizontal;
            returnValue.Name = Name;
            if (this.Values != null && !configuration.WithoutChilds)
            {
                if (this.Values.Count > 0)
                {
                    returnValue.Values = new EntityList<SentenceValue>(new List<SentenceValue>(), 0, Int32.MaxValue);
                    foreach (SentenceValue item in this.Values)
                    {
                        SentenceValue clonedItem = (Fenlalio.Translator.Entities.Core.SentenceValue)item.Clone(configuration);
                        clonedItem.Language = returnValue;
                        returnValue.Values.Add(clonedItem);
                    }
                }
            }
            returnValue.VersionNumber = VersionNumber;
            
            if (configuration.MarkAsNew)
            {
                returnValue.MarkNew();
                returnValue.Id = BaseEntity.GenerateRandomId();
            }
            return returnValue;
        }
        #endregion

        #region Serialization Methods

        public override Int32 GetSerializationTypeCode()
        {
            return 1055559751;
        }

        /// <summary>
        /// Gets the default name of the element to be used when this entity is Serialized into XML.
        /// </summary>
        /// <returns>
        /// The default name of the XML Element.
        /// </returns>
        public override String GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {

            bw.Write((Int16)1);
            bw.Write((Int32)this.ActivationState);
            
            if (this.Code != null)
            {
                bw.Write((Int16)3);
                bw.Write(this.Code);
            }

            
            if (this.Description != null)
            {
                bw.Write((Int16)11);
                bw.Write(this.Description);
            }
            
            if (this.FallBackLanguage != null)
            {
                bw.Write((Int16)12);
                bw.Write((Int64)this.FallBackLanguageId);
            }
            
            if (this.FlagImageHash != null)
            {
                bw.Write((Int16)13);
                bw.Write(this.FlagImageHash);
            }
                            bw.Write((Int16)15);
                bw.Write((Boolean)this.IsHorizontal);            
            if (this.Name != null)
            {
                bw.Write((Int16)16);
                bw.Write(this.Name);
            }
            
            if (this.ParentLanguage != null)
            {
                bw.Write((Int16)17);
                bw.Write((Int64)this.ParentLanguageId);
            }

            
            if (this.Values != null && (this.Values.Count > 0 || (this.Values.RemovedIds != null && this.Values.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)19);
                Int32 count = this.Values != null ? this.Values.Count : 0;
                Int32 removedCount = this.Values != null && this.Values.RemovedIds != null ? this.Values.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedCount);
                for (int _i = 0; _i < count; _i++)
                {
                    this.Values[_i].SerializeToBinary(bw);
                }
                for (int _i = 0; _i < removedCount; _i++)
                {
                    Int64 _id = this.Values.RemovedIds[_i];
                    bw.Write(_id);
                }
            }
                        


            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 _currentTokenId = br.ReadInt16(); _currentTokenId != END_OF_OBJECT_SERIALIZATION_TOKEN && _currentTokenId != END_OF_SERIALIZATION_STREAM_TOKEN; _currentTokenId = br.ReadInt16())
            {
                switch (_currentTokenId)
                {
                    case 0: base.DeserializeFieldsFromBinary(br); break;
                    case 1: this.ActivationState =  (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)br.ReadInt32();  break;
                    case 3:this.Code = br.ReadString();  break;
                    case 11:this.Description = br.ReadString();  break;
                    case 12:this._FallBackLanguageId = br.ReadInt64();  break;
                    case 13:this.FlagImageHash = br.ReadString();  break;
                    case 15:this.IsHorizontal = br.ReadBoolean();  break;
                    case 16:this.Name = br.ReadString();  break;
                    case 17:this._ParentLanguageId = br.ReadInt64();  break;
                    case 19: 
                        Int32 count = br.ReadInt32();
                        Int32 removedCount = br.ReadInt32();
                        this.Values = new EntityList<Fenlalio.Translator.Entities.Core.SentenceValue>(count);
                        for (int _i = 0; _i < count; _i++)
                        {
                            this.Values.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.Translator.Entities.Core.SentenceValue>(br));
                        }
                        for (int _i = 0; _i < removedCount; _i++)
                        {
                            this.Values.RemovedIds.Add(br.ReadInt64());
                        }
                       break;
                }
            }

        }

        #region XML Serialization
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if ("ActivationState" == fieldName)
            {
                writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
                return;
            }
            if ("Code" == fieldName)
            {
                if (this.Code != null)
                {
                    writer.WriteAttributeString(attributeName, this.Code.ToString());
                    return;
                }
            }
            if ("Description" == fieldName)
            {
                if (this.Description != null)
                {
                    writer.WriteAttributeString(attributeName, this.Description.ToString());
                    return;
                }
            }
            if ("FallBackLanguage" == fieldName)
            {
                if (this.FallBackLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, this.FallBackLanguageId.ToString());
                    return;
                }
            }
            if ("FlagImageHash" == fieldName)
            {
                if (this.FlagImageHash != null)
                {
                    writer.WriteAttributeString(attributeName, this.FlagImageHash.ToString());
                    return;
                }
            }
            if ("IsHorizontal" == fieldName)
            {
                    writer.WriteAttributeString(attributeName, this.IsHorizontal.ToString());
                return;
            }
            if ("Name" == fieldName)
            {
                if (this.Name != null)
                {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                    return;
                }
            }
            if ("ParentLanguage" == fieldName)
            {
                if (this.ParentLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, this.ParentLanguageId.ToString());
                    return;
                }
            }
            if ("Values" == fieldName)
            {
                if (this.Values != null && this.Values.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, this.Values.ToString());
                    return;
                }
            }

        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if ("ActivationState" == fieldName)
            {
                writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
                return;
            }
            if ("Code" == fieldName)
            {
                if (this.Code != null)
                {
                    writer.WriteAttributeString(attributeName, this.Code.ToString());
                    return;
                }
            }
            if ("Description" == fieldName)
            {
                if (this.Description != null)
                {
                    writer.WriteAttributeString(attributeName, this.Description.ToString());
                    return;
                }
            }
            if ("FallBackLanguage" == fieldName)
            {
                if (this.FallBackLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, this.FallBackLanguageId.ToString());
                    string key = this.FallBackLanguage.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(key))
                    {
                        var beToSerialize = new Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize() { Key = key, Entity = this.FallBackLanguage, Path = currentPath + ".FallBackLanguage" };
                        aggregatedEntities.Add(key, beToSerialize);
                    }
                    return;
                }
            }
            if ("FlagImageHash" == fieldName)
            {
                if (this.FlagImageHash != null)
                {
                    writer.WriteAttributeString(attributeName, this.FlagImageHash.ToString());
                    return;
                }
            }
            if ("IsHorizontal" == fieldName)
            {
                    writer.WriteAttributeString(attributeName, this.IsHorizontal.ToString());
                return;
            }
            if ("Name" == fieldName)
            {
                if (this.Name != null)
                {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                    return;
                }
            }
            if ("ParentLanguage" == fieldName)
            {
                if (this.ParentLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, this.ParentLanguageId.ToString());
                    string key = this.ParentLanguage.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(key))
                    {
                        var beToSerialize = new Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize() { Key = key, Entity = this.ParentLanguage, Path = currentPath + ".ParentLanguage" };
                        aggregatedEntities.Add(key, beToSerialize);
                    }
                    return;
                }
            }
            if ("Values" == fieldName)
            {
                if (this.Values != null && this.Values.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, this.Values.ToString());
                    return;
                }
            }

        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if ("ActivationState" == fieldName)
            {
                writer.WriteElementString(elementName, this.ActivationState.ToString());
                return;
            }
            if ("Code" == fieldName)
            {
                if (this.Code != null)
                {
                    writer.WriteElementString(elementName, this.Code.ToString());
                    return;
                }
            }
            if ("Description" == fieldName)
            {
                if (this.Description != null)
                {
                    writer.WriteElementString(elementName, this.Description.ToString());
                    return;
                }
            }
            if ("FallBackLanguage" == fieldName)
            {
                if (this.FallBackLanguage != null)
                {
                    writer.WriteElementString(elementName, this.FallBackLanguageId.ToString());
                    return;
                }
            }
            if ("FlagImageHash" == fieldName)
            {
                if (this.FlagImageHash != null)
                {
                    writer.WriteElementString(elementName, this.FlagImageHash.ToString());
                    return;
                }
            }
            if ("IsHorizontal" == fieldName)
            {
                    writer.WriteElementString(elementName, this.IsHorizontal.ToString());
                return;
            }
            if ("Name" == fieldName)
            {
                if (this.Name != null)
                {
                    writer.WriteElementString(elementName, this.Name.ToString());
                    return;
                }
            }
            if ("ParentLanguage" == fieldName)
            {
                if (this.ParentLanguage != null)
                {
                    writer.WriteElementString(elementName, this.ParentLanguageId.ToString());
                    return;
                }
            }
            if ("Values" == fieldName)
            {
                if (this.Values != null && this.Values.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    
                    this.Values.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }

        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if ("ActivationState" == fieldName)
            {
                writer.WriteElementString(elementName, this.ActivationState.ToString());
                return;
            }
            if ("Code" == fieldName)
            {
                if (this.Code != null)
                {
                    writer.WriteElementString(elementName, this.Code.ToString());
                    return;
                }
            }
            if ("Description" == fieldName)
            {
                if (this.Description != null)
                {
                    writer.WriteElementString(elementName, this.Description.ToString());
                    return;
                }
            }
            if ("FallBackLanguage" == fieldName)
            {
                if (this.FallBackLanguage != null)
                {
                    writer.WriteElementString(elementName, this.FallBackLanguageId.ToString());
                    string key = this.FallBackLanguage.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(key))
                    {
                        var beToSerialize = new Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize() { Key = key, Entity = this.FallBackLanguage, Path = currentPath + ".FallBackLanguage" };
                        aggregatedEntities.Add(key, beToSerialize);
                    }
                    return;
                }
            }
            if ("FlagImageHash" == fieldName)
            {
                if (this.FlagImageHash != null)
                {
                    writer.WriteElementString(elementName, this.FlagImageHash.ToString());
                    return;
                }
            }
            if ("IsHorizontal" == fieldName)
            {
                    writer.WriteElementString(elementName, this.IsHorizontal.ToString());
                return;
            }
            if ("Name" == fieldName)
            {
                if (this.Name != null)
                {
                    writer.WriteElementString(elementName, this.Name.ToString());
                    return;
                }
            }
            if ("ParentLanguage" == fieldName)
            {
                if (this.ParentLanguage != null)
                {
                    writer.WriteElementString(elementName, this.ParentLanguageId.ToString());
                    string key = this.ParentLanguage.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(key))
                    {
                        var beToSerialize = new Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize() { Key = key, Entity = this.ParentLanguage, Path = currentPath + ".ParentLanguage" };
                        aggregatedEntities.Add(key, beToSerialize);
                    }
                    return;
                }
            }
            if ("Values" == fieldName)
            {
                if (this.Values != null && this.Values.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                        this.Values.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }

        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if ("ActivationState" == fieldName)
            {
                reader.Read();
                this.ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), reader.Value);
                reader.Read();
                return;
            }
            if ("Code" == fieldName)
            {
                reader.Read();
                this.Code =  reader.Value;
                reader.Read();
                return;
            }
            if ("Description" == fieldName)
            {
                reader.Read();
                this.Description =  reader.Value;
                reader.Read();
                return;
            }
            if ("FallBackLanguage" == fieldName)
            {
                reader.Read();
                this.FallBackLanguageId =  Convert.ToInt64(reader.Value);
                reader.Read();
                return;
            }
            if ("FlagImageHash" == fieldName)
            {
                reader.Read();
                this.FlagImageHash =  reader.Value;
                reader.Read();
                return;
            }
            if ("IsHorizontal" == fieldName)
            {
                 reader.Read();
                 this.IsHorizontal =  Convert.ToBoolean(reader.Value);
                 reader.Read();
                return;
            }
            if ("Name" == fieldName)
            {
                reader.Read();
                this.Name =  reader.Value;
                reader.Read();
                return;
            }
            if ("ParentLanguage" == fieldName)
            {
                reader.Read();
                this.ParentLanguageId =  Convert.ToInt64(reader.Value);
                reader.Read();
                return;
            }

            if ("Values" == fieldName)
            {
                this.Values =  new EntityList<Fenlalio.Translator.Entities.Core.SentenceValue>(reader, elemConfig);
                return;
            }

        }


        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if ("ActivationState" == fieldName)
            {
                this._ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), fieldValue);
                return;
            }
            if ("Code" == fieldName)
            {
                this._Code = fieldValue;
                return;
            }
            if ("Description" == fieldName)
            {
                this._Description = fieldValue;
                return;
            }
            if ("FallBackLanguage" == fieldName)
            {
                this.FallBackLanguageId = Convert.ToInt64(fieldValue);  
                return;
            }
            if ("FlagImageHash" == fieldName)
            {
                this._FlagImageHash = fieldValue;
                return;
            }
            if ("IsHorizontal" == fieldName)
            {
                this._IsHorizontal = Convert.ToBoolean(fieldValue);
                return;
            }
            if ("Name" == fieldName)
            {
                this._Name = fieldValue;
                return;
            }
            if ("ParentLanguage" == fieldName)
            {
                this.ParentLanguageId = Convert.ToInt64(fieldValue);  
                return;
            }
            if ("Values" == fieldName)
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Values\" from a String because its not supported!");
            }

        }

		public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
		{
			if ("FallBackLanguage" == fieldName)
			{
				this.FallBackLanguage = (Fenlalio.Translator.Entities.Core.Language)value;  
				return;
			}
			if ("ParentLanguage" == fieldName)
			{
				this.ParentLanguage = (Fenlalio.Translator.Entities.Core.Language)value;  
				return;
			}
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		public override List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo() 
		{
			List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> returnValue = new List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
			
            if (this.FallBackLanguageId != null)
            {
                var propInfo = new Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation()
                { 
                    EntityId = this.FallBackLanguageId, 
                    PropertyName = "FallBackLanguage", 
                    Namespace = Fenlalio.Translator.Entities.Core.Language.CLASS_NAME
                };
                returnValue.Add(propInfo);
            }            
            if (this.ParentLanguageId != null)
            {
                var propInfo = new Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation()
                { 
                    EntityId = this.ParentLanguageId, 
                    PropertyName = "ParentLanguage", 
                    Namespace = Fenlalio.Translator.Entities.Core.Language.CLASS_NAME
                };
                returnValue.Add(propInfo);
            }

			return returnValue;
		}
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var item in this.Values)
                item.MarkNew(deep);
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
                        var fieldConfig = new AttributeXmlSerializationConfig();
                        var elementConfig = new ElementXmlSerializationConfig();

                        
                        config.AddFieldSerialization("Id", fieldConfig);
                        
                        config.AddFieldSerialization("VersionNumber", fieldConfig);
                        
                        config.AddFieldSerialization("ActivationState", fieldConfig);
                        config.AddFieldSerialization("Code", fieldConfig);
                        config.AddFieldSerialization("Description", fieldConfig);
                        config.AddFieldSerialization("FallBackLanguage", fieldConfig);
                        config.AddFieldSerialization("FlagImageHash", fieldConfig);
                        config.AddFieldSerialization("IsHorizontal", fieldConfig);
                        config.AddFieldSerialization("Name", fieldConfig);
                        config.AddFieldSerialization("ParentLanguage", fieldConfig);
                        config.AddFieldSerialization("Values", elementConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion
        #endregion

        #region Equality Members

        public override bool Equals(object other)
        {
            if (other is Language)
                return Equals((Language)other, null);
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public bool Equals(Language other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        /// <summary>
        /// Equalses the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">The compare options list.</param>
        /// <param name="compareHandler">The compare handler.</param>
        public bool Equals(Language other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;                    
                    bool compareValues = options == null || options.CompareAllValues;
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("ActivationState"))
                        {
                            result = this.ActivationState.Equals(other.ActivationState);
                        }
                    }
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("Code"))
                        {
                            if (other.Code == null && this.Code == null)
                                result = true;
                            else if (this.Code != null && other.Code != null)
                                result = this.Code.Equals(other.Code);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("Description"))
                        {
                            if (other.Description == null && this.Description == null)
                                result = true;
                            else if (this.Description != null && other.Description != null)
                                result = this.Description.Equals(other.Description);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("FallBackLanguage"))
                        {
                            if (other.FallBackLanguageId == null && this.FallBackLanguageId == null)
                                result = true;
                            else if (this.FallBackLanguageId != null && other.FallBackLanguageId != null)
                                result = this.FallBackLanguageId.Equals(other.FallBackLanguageId);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("FlagImageHash"))
                        {
                            if (other.FlagImageHash == null && this.FlagImageHash == null)
                                result = true;
                            else if (this.FlagImageHash != null && other.FlagImageHash != null)
                                result = this.FlagImageHash.Equals(other.FlagImageHash);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (compareValues)
                        {
                            if (options == null || options.ShouldCompare("Id"))
                            {
                                result = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("IsHorizontal"))
                        {
                            result = this.IsHorizontal.Equals(other.IsHorizontal);
                        }
                    }
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("Name"))
                        {
                            if (other.Name == null && this.Name == null)
                                result = true;
                            else if (this.Name != null && other.Name != null)
                                result = this.Name.Equals(other.Name);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (options == null || options.ShouldCompare("ParentLanguage"))
                        {
                            if (other.ParentLanguageId == null && this.ParentLanguageId == null)
                                result = true;
                            else if (this.ParentLanguageId != null && other.ParentLanguageId != null)
                                result = this.ParentLanguageId.Equals(other.ParentLanguageId);
                            else
                                result = false;
                        }
                    }
                    if (result == true && (options == null || options.ShouldCompare("Values")))
                    {
                        if (other.Values == null && this.Values == null)
                            result = true;
                        else if (this.Values != null && other.Values != null)
                        {
                            if (this.Values.Count == other.Values.Count)
                            {
                                for (int i = 0; result && i < this.Values.Count; i++)
                                {
                                    if (this.Values[i] == null && other.Values[i] == null)
                                        result = true;
                                    else if (this.Values[i] != null && other.Values[i] != null)
                                        result = this.Values[i].Equals(other.Values[i], compareOptionsList, compareHandler);
                                    else
                                        result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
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

        /// <summary>
        /// Gets the repository associated with the current entity.
        /// </summary>
        /// <returns>The repository used to interact with the database.</returns>
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return LanguageGenerated.Repository;
        }

        /// <summary>
        /// Verify if the entities can be automerged. Verify all dirty properties of the current entity wtih the entity persist on database.
        /// If all properties of the current entity wasn't changed by other user, the entity can be merged.
        /// </summary>
        /// <param name="entity">Entity persist on database.</param>
        /// <returns>A boolean value determining if it is possible to make the automerge.</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var other = (Fenlalio.Translator.Entities.Core.Language)entity;
            

            if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
            {
                foreach (string propToCheck in this.DirtyProperties.Keys)
                {
                    switch (propToCheck)
                    {
                        case "ActivationState":
							if (!((Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)base.GetPersistenceValue("ActivationState")).Equals(other.ActivationState))
					            return false;

							break;
                        case "Code":
							if (!object.Equals(base.GetPersistenceValue("Code"), other.Code))
					            return false;

							break;
                        case "Description":
							if (!object.Equals(base.GetPersistenceValue("Description"), other.Description))
					            return false;

							break;
                        case "FlagImageHash":
							if (!object.Equals(base.GetPersistenceValue("FlagImageHash"), other.FlagImageHash))
					            return false;

							break;
                        case "IsHorizontal":
							if (!((Boolean)base.GetPersistenceValue("IsHorizontal")).Equals(other.IsHorizontal))
					            return false;

							break;
                        case "Name":
							if (!object.Equals(base.GetPersistenceValue("Name"), other.Name))
					            return false;

							break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Merge the current entity version with entity version persist on database.
        /// </summary>
        /// <param name="entity">Entity persist on database.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            var other = (Fenlalio.Translator.Entities.Core.Language)entity;
            
            if (!IsDirtyProperty("ActivationState")) this.ActivationState = other.ActivationState;
            if (!IsDirtyProperty("Code")) this.Code = other.Code;
            if (!IsDirtyProperty("Description")) this.Description = other.Description;
            if (!IsDirtyProperty("FlagImageHash")) this.FlagImageHash = other.FlagImageHash;
            if (!IsDirtyProperty("IsHorizontal")) this.IsHorizontal = other.IsHorizontal;
            if (!IsDirtyProperty("Name")) this.Name = other.Name;

            this.VersionNumber = other.VersionNumber;
        }

        #endregion

        #region Methods

		protected override void OnAfterPersist()
		{             
            base.OnAfterPersist();
            
            if (ValuesFilled)
            {
                foreach (SentenceValue item in this.Values)
                {                    
                    item.IsDirty = false;                    
                    item.AfterPersist();
                }
            }
            if (ValuesRemovedIdsFilled)
            {
                if (Values.RemovedIds != null)
                    Values.RemovedIds.Clear();
            }
		}
		 
		protected override void FillInternal(IDataReader dr)
		{
			//Copy all database values to entity
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
			{
				this._ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)GetInt32(dr,"ActivationState");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				this._Code = GetString(dr,"Code");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this._Description = GetString(dr,"Description");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FallBackLanguage")))
			{
				this._FallBackLanguageId = (Int64)GetInt64(dr,"FallBackLanguage");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FlagImageHash")))
			{
				this._FlagImageHash = GetString(dr,"FlagImageHash");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("IsHorizontal")))
			{
				this._IsHorizontal = GetBoolean(dr,"IsHorizontal");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				this._Name = GetString(dr,"Name");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ParentLanguage")))
			{
				this._ParentLanguageId = (Int64)GetInt64(dr,"ParentLanguage");
			}
		}

        #region IIndexable

		/// <summary>
		/// Gets if current entity is indexable or not.
		/// </summary>
		/// <returns>A boolean value determining if the entity is indexable.</returns>
		public new static bool IsIndexable 
		{
			get { return true; }
		}

		/// <summary>
		/// Gets all properties to indexing as one String.
		/// </summary>
		/// <returns>A String instance whose values are the concatenation of all indexable fields.</returns>
		public override String GetIndexRawData()
		{
			StringBuilder returnValue = new StringBuilder();
			returnValue.Append(this.Code);
			returnValue.Append(' ');
			returnValue.Append(this.Name);
			return returnValue.ToString().Trim();
		}

        #endregion
		#endregion

        #region Validation

        /// <summary>
        /// Perform validation on the entity.
        /// </summary>
        public virtual void Validate()
		{
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("Code") && this.Code == null)
			{
                Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("Code", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = "Code is required.", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
			}

            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("Name") && this.Name == null)
			{
                Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("Name", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = "Name is required.", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
			}
		}

        #endregion

    }
}
