namespace Fenlalio.Translator.Entities.Core
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Data;
    using System.Data.Common;
    using System.Text;
    using System.Transactions;
    using System.Xml;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;
    
    using Fenlalio.Translator.Entities.Core;

    /// <summary>
    /// There are no comments for Fenlalio.Translator.Entities.Core.Sentence in the schema.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode = -363080878, XmlElementName="Fenlalio.Translator.Entities.Core.Sentence")]
    public abstract class SentenceGenerated : BaseEntity
    {
    
        #region Constants
        public const string CLASS_NAME = "Fenlalio.Translator.Entities.Core.Sentence";
        public const string ENTITY_NAME = "Sentence";
        private static object _xmlConfigLockObj = new Object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        
        #endregion

        #region Fields

        private String _Code;
        private String _DeployPackageVersion;
        private String _Description;
        private SentenceStateEnum _State;
        private SentenceTypeEnum _SentenceType;
        private Boolean _CreatedFromImport;
        private Nullable<Int64> _FallBackSentenceId;
        private Sentence _FallBackSentence;
        private String _MvcValue;
        private EntityList<SentenceValue> _Values;
        private String _MigNewCode;
        private String _MigOldCode;
        private String _MigFriendlyId;
        private String _MigRealFullPath;
        private String _MigMvcFilePath;
        private String _MigAdditionalInfo;
        private Nullable<Int64> _GroupId;
        private SentenceGroup _Group;
        #endregion

        #region Static Properties

        /// <summary>
        /// Repository
        /// </summary>
        private static Fenlalio.Translator.Entities.Core.SentenceRepository repository = null;
        #endregion
        
        #region Properties
        
        
        
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }
        
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }


		        /// <summary>
        /// Property Code
        /// </summary>
		public virtual String Code {
			get { return _Code; }
			set { 
				if (!CompareProperty( _Code , value)) {
				    AddPersistenceValue("Code", _Code);
					_Code = value;				    
				}
			}
		}

		        /// <summary>
        /// Property DeployPackageVersion
        /// </summary>
		public virtual String DeployPackageVersion {
			get { return _DeployPackageVersion; }
			set { 
				if (!CompareProperty( _DeployPackageVersion , value)) {
				    AddPersistenceValue("DeployPackageVersion", _DeployPackageVersion);
					_DeployPackageVersion = value;				    
				}
			}
		}

		        /// <summary>
        /// Property Description
        /// </summary>
		public virtual String Description {
			get { return _Description; }
			set { 
				if (!CompareProperty( _Description , value)) {
				    AddPersistenceValue("Description", _Description);
					_Description = value;				    
				}
			}
		}

		        /// <summary>
        /// Property State
        /// </summary>
		public virtual SentenceStateEnum State {
			get { return _State; }
			set { 
				if (!CompareProperty( _State , value)) {
				    AddPersistenceValue("State", _State);
					_State = value;				    
				}
			}
		}

		        /// <summary>
        /// Property SentenceType
        /// </summary>
		public virtual SentenceTypeEnum SentenceType {
			get { return _SentenceType; }
			set { 
				if (!CompareProperty( _SentenceType , value)) {
				    AddPersistenceValue("SentenceType", _SentenceType);
					_SentenceType = value;				    
				}
			}
		}

		        /// <summary>
        /// Property CreatedFromImport
        /// </summary>
		public virtual Boolean CreatedFromImport {
			get { return _CreatedFromImport; }
			set { 
				if (!CompareProperty( _CreatedFromImport , value)) {
				    AddPersistenceValue("CreatedFromImport", _CreatedFromImport);
					_CreatedFromImport = value;				    
				}
			}
		}

        /// <summary>
        /// Property FallBackSentence
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.Translator.Entities.Core.Sentence FallBackSentence { 
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Removed && _FallBackSentence == null)
				{
					if (_FallBackSentenceId > 0 && _FallBackSentenceId.HasValue)
					{                                                
						_FallBackSentence = Repository.GetById(_FallBackSentenceId.Value);
					}
				}
				return _FallBackSentence;	
			}
			set {
			    if (_FallBackSentence != value)
			    {
			        _FallBackSentence = value;
			    }
			    
				if (value == null)
				{
					 this.FallBackSentenceId = null;
				}
				else
				{
					 this.FallBackSentenceId = value.Id;
				}
			}
		}
		
		
		public virtual Nullable<Int64> FallBackSentenceId { 
			get 
			{ 
			    if (_FallBackSentence != null && (_FallBackSentence.Id != _FallBackSentenceId || !_FallBackSentenceId.HasValue))
			    {
			        _FallBackSentenceId = _FallBackSentence.Id;
			    }
			    
				return _FallBackSentenceId; 
			}
			set {
				if (!CompareProperty( _FallBackSentenceId , value)){
				
				    
				    //check if this property is currently referenced in any aggregation instance and null it
				    if (_FallBackSentence != null && (_FallBackSentence.Id != value || !value.HasValue))
				    {
				        _FallBackSentence = null;
				    }
				
				    AddPersistenceValue("FallBackSentenceId", _FallBackSentenceId);
					_FallBackSentenceId = value;
				}
			}
		}
						/// <summary>
		/// Property that specifies if FallBackSentence has been filled in this entity
		/// </summary>
		public virtual Boolean FallBackSentenceFilled { 
			get
			{
				return _FallBackSentenceId.HasValue; 							
			}
		}
		
		

		        /// <summary>
        /// Property MvcValue
        /// </summary>
		public virtual String MvcValue {
			get { return _MvcValue; }
			set { 
				if (!CompareProperty( _MvcValue , value)) {
				    AddPersistenceValue("MvcValue", _MvcValue);
					_MvcValue = value;				    
				}
			}
		}


        /// <summary>
        /// Property Values
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<SentenceValue> Values { 
        	get 
        	{
				if (_Values == null)
				{
					if (IsNew || (Id <= 0) || RuntimeState == BaseEntityStateEnum.Removed)
					{
						_Values = new EntityList<Fenlalio.Translator.Entities.Core.SentenceValue>(new List<Fenlalio.Translator.Entities.Core.SentenceValue>(), 0, Int32.MaxValue);
					}
					else
					{					    
					    _Values = SentenceValueGenerated.Repository.BySentenceValues(Id);
						foreach (SentenceValue item in _Values)
						{
							item.Sentence = this as Fenlalio.Translator.Entities.Core.Sentence;
						}
					}
                    _Values.AddedItem += new CustomListEventHandler<SentenceValue>(OnSentenceValueAddedToValues);
					_Values.RemovedItem += new CustomListEventHandler<SentenceValue>(OnSentenceValueRemovedFromValues);
				}
				return _Values; 
			}
			set { 
			    if (_Values != value)
				{                    
                    if (_Values != null)
                    {
                        _Values.AddedItem -= new CustomListEventHandler<SentenceValue>(OnSentenceValueAddedToValues);
                        _Values.RemovedItem -= new CustomListEventHandler<SentenceValue>(OnSentenceValueRemovedFromValues);
                        foreach (SentenceValue entity in _Values)
                        {
                            entity.Sentence = null;
                        }
                    }
                    _Values = value;        
                    if (_Values != null)
                    {				    
				        _Values.AddedItem += new CustomListEventHandler<SentenceValue>(OnSentenceValueAddedToValues);
				        _Values.RemovedItem += new CustomListEventHandler<SentenceValue>(OnSentenceValueRemovedFromValues);
				        foreach (SentenceValue entity in _Values)
				        {
				            entity.Sentence = this as Fenlalio.Translator.Entities.Core.Sentence;
				        }
				    }
				}
			}
		}
		
		/// <summary>
		/// Method that gets called when an item is added to the collection
		/// </summary>
        protected virtual void OnSentenceValueAddedToValues(CustomListEventArgs<SentenceValue> args)
		{
			args.Item.Sentence = this as Fenlalio.Translator.Entities.Core.Sentence;
		}

		/// <summary>
		/// Method that gets called when an item is removed from the collection
		/// </summary>
        protected virtual void OnSentenceValueRemovedFromValues(CustomListEventArgs<SentenceValue> args)
		{
			args.Item.Sentence = null;
		}

		/// <summary>
		/// Property that specifies if the collection has been filled
		/// </summary>
		public virtual Boolean ValuesFilled { 
			get
			{
				return _Values != null && _Values.Count > 0;
			}
		}
				/// <summary>
		/// Property that specifies if the collectionRemovedIds property has been filled
		/// </summary>
		public virtual Boolean ValuesRemovedIdsFilled { 
			get
			{
				return _Values != null && _Values.RemovedIds.Count > 0;
			}
		}

		        /// <summary>
        /// Property MigNewCode
        /// </summary>
		public virtual String MigNewCode {
			get { return _MigNewCode; }
			set { 
				if (!CompareProperty( _MigNewCode , value)) {
				    AddPersistenceValue("MigNewCode", _MigNewCode);
					_MigNewCode = value;				    
				}
			}
		}

		        /// <summary>
        /// Property MigOldCode
        /// </summary>
		public virtual String MigOldCode {
			get { return _MigOldCode; }
			set { 
				if (!CompareProperty( _MigOldCode , value)) {
				    AddPersistenceValue("MigOldCode", _MigOldCode);
					_MigOldCode = value;				    
				}
			}
		}

		        /// <summary>
        /// Property MigFriendlyId
        /// </summary>
		public virtual String MigFriendlyId {
			get { return _MigFriendlyId; }
			set { 
				if (!CompareProperty( _MigFriendlyId , value)) {
				    AddPersistenceValue("MigFriendlyId", _MigFriendlyId);
					_MigFriendlyId = value;				    
				}
			}
		}

		        /// <summary>
        /// Property MigRealFullPath
        /// </summary>
		public virtual String MigRealFullPath {
			get { return _MigRealFullPath; }
			set { 
				if (!CompareProperty( _MigRealFullPath , value)) {
				    AddPersistenceValue("MigRealFullPath", _MigRealFullPath);
					_MigRealFullPath = value;				    
				}
			}
		}

		        /// <summary>
        /// Property MigMvcFilePath
        /// </summary>
		public virtual String MigMvcFilePath {
			get { return _MigMvcFilePath; }
			set { 
				if (!CompareProperty( _MigMvcFilePath , value)) {
				    AddPersistenceValue("MigMvcFilePath", _MigMvcFilePath);
					_MigMvcFilePath = value;				    
				}
			}
		}

		        /// <summary>
        /// Property MigAdditionalInfo
        /// </summary>
		public virtual String MigAdditionalInfo {
			get { return _MigAdditionalInfo; }
			set { 
				if (!CompareProperty( _MigAdditionalInfo , value)) {
				    AddPersistenceValue("MigAdditionalInfo", _MigAdditionalInfo);
					_MigAdditionalInfo = value;				    
				}
			}
		}
		
		
        /// <summary>
        /// Property Group
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.Translator.Entities.Core.SentenceGroup Group { 
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Removed && _Group == null)
				{
					if (_GroupId > 0 && _GroupId.HasValue)
					{                                                
						_Group = SentenceGroupGenerated.Repository.GetById(_GroupId.Value);
					}
				}
				return _Group;	
			}
			set {
			    if (_Group != value)
			    {
			        _Group = value;
			    }
			    
				if (value == null)
				{
					 this.GroupId = null;
				}
				else
				{
					 this.GroupId = value.Id;
				}
			}
		}
		
		
		public virtual Nullable<Int64> GroupId { 
			get 
			{ 
			    if (_Group != null && (_Group.Id != _GroupId || !_GroupId.HasValue))
			    {
			        _GroupId = _Group.Id;
			    }
			    
				return _GroupId; 
			}
			set {
				if (!CompareProperty( _GroupId , value)){
				
				    
				    //check if this property is currently referenced in any aggregation instance and null it
				    if (_Group != null && (_Group.Id != value || !value.HasValue))
				    {
				        _Group = null;
				    }
				
				    AddPersistenceValue("GroupId", _GroupId);
					_GroupId = value;
				}
			}
		}
						/// <summary>
		/// Property that specifies if Group has been filled in this entity
		/// </summary>
		public virtual Boolean GroupFilled { 
			get
			{
				return _GroupId.HasValue; 							
			}
		}
		
		

            
        public override string GetEntityUniqueCode { get { return Id.ToString();}}
        #endregion

        #region Static Properties
        /// <summary>
        /// Repository
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.SentenceRepository Repository
        {
            get 
            { 
                if (repository == null)
                {
                    lock(typeof(Fenlalio.Translator.Entities.Core.Sentence))
                    {
                        if (repository == null)
                        {
        				    SentenceRepository newRepository = new SentenceRepository(dataBaseName);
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
        
        private static string dataBaseName = "FenlalioTranslator";
        
        #region Persistence
        
        /// <summary>
        /// Persist the fields of the entity to it's default storage system (usually database)
        /// </summary>
        /// <remarks>
        /// Generated Code
        /// </remarks>
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save(this as Fenlalio.Translator.Entities.Core.Sentence);
                OnAfterPersist();               
                ts.Complete();
            }
        }
        
        /// <summary>
        /// Deletes the entity.
        /// </summary>
        /// <remarks>
        /// Generated Code
        /// </remarks>
        public override void Delete()
        {                      
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete(this as Fenlalio.Translator.Entities.Core.Sentence);
                OnAfterPersist();              
                ts.Complete();
            }
        }
        
        #endregion

        #region Creation
        /// <summary>
        /// Performs cloning of Sentence by using all default configurations
        /// </summary>
        /// <returns>Object</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Performs cloning of Sentence by using the given parameters to determine the behaviour
        /// </summary>
        /// <param name="markAsNew"> </param>
        /// <returns>Sentence</returns>
        public virtual Fenlalio.Translator.Entities.Core.Sentence Clone(bool markAsNew)
        {
            var configuration = new EntityCloneConfiguration()
                                    {
                                        MarkAsNew = markAsNew
                                    };

            return Clone(configuration);
        }

        /// <summary>
        /// Performs cloning of Sentence by using the given parameters to determine the behaviour
        /// </summary>
        /// <param name="configuration"> </param>
        /// <returns>Sentence</returns>
        public virtual Fenlalio.Translator.Entities.Core.Sentence Clone(EntityCloneConfiguration configuration)
        {
            var retVal = new Fenlalio.Translator.Entities.Core.Sentence();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false; //Make sure future clones will not take this into account and only do it on the top level!
            }
            else
            {
                retVal.FallBackSentenceId = FallBackSentenceId;
                retVal.GroupId = GroupId;
            }
            
            retVal.Code = Code;
            retVal.CreatedFromImport = CreatedFromImport;
            retVal.DeployPackageVersion = DeployPackageVersion;
            retVal.Description = Description;
            retVal.Id = Id;
            retVal.MigAdditionalInfo = MigAdditionalInfo;
            retVal.MigFriendlyId = MigFriendlyId;
            retVal.MigMvcFilePath = MigMvcFilePath;
            retVal.MigNewCode = MigNewCode;
            retVal.MigOldCode = MigOldCode;
            retVal.MigRealFullPath = MigRealFullPath;
            retVal.MvcValue = MvcValue;
            retVal.SentenceType = SentenceType;
            retVal.State = State;
            if (Values != null && !configuration.WithoutChilds)
            {
                if (Values.Count > 0)
                {
                    retVal.Values = new EntityList<Fenlalio.Translator.Entities.Core.SentenceValue>(new List<Fenlalio.Translator.Entities.Core.SentenceValue>(), 0, Int32.MaxValue);

                    foreach (var item in Values)
                    {
                        var aux = (SentenceValue)(item).Clone(configuration);
                        aux.Sentence = retVal;
                        retVal.Values.Add(aux);
                    }
                }
            }
            retVal.VersionNumber = VersionNumber;

            if (configuration.MarkAsNew)
            {
                retVal.MarkNew();
                retVal.Id = BaseEntity.GenerateRandomId();                
            }
                        
            return retVal;
        }
        /// <summary>
        /// Method to make the object type known for serialization
        /// </summary>
        /// <remarks>
        /// Generated Code
        /// </remarks>
        public override int GetSerializationTypeCode()
        {
            return -363080878;
        }
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		#endregion

        #region (De)Serialization       
        #region Serialization
        /// <summary>
        /// Serialize fields
        /// </summary>
        /// <remarks>
        /// Generated Code
        /// </remarks>
        protected override void SerializeFields(BinaryWriter bw)
{
if (this.Code != null)
{
bw.Write((short)2);
bw.Write(this.Code);
}
bw.Write((short)10);
bw.Write(this.CreatedFromImport);
if (this.DeployPackageVersion != null)
{
bw.Write((short)11);
bw.Write(this.DeployPackageVersion);
}
if (this.Description != null)
{
bw.Write((short)12);
bw.Write(this.Description);
}
if (FallBackSentence != null)
{
bw.Write((short)13);
bw.Write(this.FallBackSentenceId.Value);
}
if (this.MigAdditionalInfo != null)
{
bw.Write((short)16);
bw.Write(this.MigAdditionalInfo);
}
if (this.MigFriendlyId != null)
{
bw.Write((short)17);
bw.Write(this.MigFriendlyId);
}
if (this.MigMvcFilePath != null)
{
bw.Write((short)18);
bw.Write(this.MigMvcFilePath);
}
if (this.MigNewCode != null)
{
bw.Write((short)19);
bw.Write(this.MigNewCode);
}
if (this.MigOldCode != null)
{
bw.Write((short)20);
bw.Write(this.MigOldCode);
}
if (this.MigRealFullPath != null)
{
bw.Write((short)21);
bw.Write(this.MigRealFullPath);
}
if (this.MvcValue != null)
{
bw.Write((short)22);
bw.Write(this.MvcValue);
}
bw.Write((short)24);
bw.Write(this.SentenceType.GetHashCode());
bw.Write((short)25);
bw.Write(this.State.GetHashCode());
if(Values != null && (Values.Count > 0 || (Values.RemovedIds != null && Values.RemovedIds.Count > 0)))
   {
      bw.Write((short)26); 
      int valuesCnt = Values != null ? Values.Count : 0;
      int valuesRemovedCnt = ((Values != null) && (Values.RemovedIds != null)) ? Values.RemovedIds.Count : 0;
      bw.Write(valuesCnt);
      bw.Write(valuesRemovedCnt);
      for (int i = 0; i < valuesCnt; i++)
      {
         Values[i].SerializeToBinary(bw);
      }
      for (int i = 0; i < valuesRemovedCnt; i++)
      {
         bw.Write(Values.RemovedIds[i]);
      }
   }
bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
base.SerializeFields(bw);
}
        #endregion
        #region Deserialization
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short field = br.ReadInt16();

            while (field != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && field != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {                
                if (field == 0)
                {
                  base.DeserializeFieldsFromBinary(br);
                }
                else if (field == 2)
                {
this.Code = (String)br.ReadString();
                } 
                else if (field == 10)
                {
this.CreatedFromImport = (Boolean)br.ReadBoolean();
                } 
                else if (field == 11)
                {
this.DeployPackageVersion = (String)br.ReadString();
                } 
                else if (field == 12)
                {
this.Description = (String)br.ReadString();
                } 
                else if (field == 13)
                {
this._FallBackSentenceId = (Int64)br.ReadInt64();
                } 
                else if (field == 16)
                {
this.MigAdditionalInfo = (String)br.ReadString();
                } 
                else if (field == 17)
                {
this.MigFriendlyId = (String)br.ReadString();
                } 
                else if (field == 18)
                {
this.MigMvcFilePath = (String)br.ReadString();
                } 
                else if (field == 19)
                {
this.MigNewCode = (String)br.ReadString();
                } 
                else if (field == 20)
                {
this.MigOldCode = (String)br.ReadString();
                } 
                else if (field == 21)
                {
this.MigRealFullPath = (String)br.ReadString();
                } 
                else if (field == 22)
                {
this.MvcValue = (String)br.ReadString();
                } 
                else if (field == 24)
                {
this.SentenceType = (Fenlalio.Translator.Entities.Core.SentenceTypeEnum)br.ReadInt32();
                } 
                else if (field == 25)
                {
this.State = (Fenlalio.Translator.Entities.Core.SentenceStateEnum)br.ReadInt32();
                } 
                else if (field == 26)
                {
                           int valuesCnt = br.ReadInt32();
                           int valuesRemovedCnt = br.ReadInt32();
                           Values = new EntityList<SentenceValue>(valuesCnt);

                           for (int i = 0; i < valuesCnt; i++)
                           {
                               Values.Add(Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<SentenceValue>(br));
                           }

                           for (int i = 0; i < valuesRemovedCnt; i++)
                           {
                               Values.RemovedIds.Add(br.ReadInt64());
                           }
                } 
                field = br.ReadInt16();
            }            
        }
        #endregion
        #endregion
        
        #region Serialization in xml
        #region Basic
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Code")) 
			{
	    		if (Code != null) writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			if (String.Equals(fieldName, "CreatedFromImport")) 
			{
    			writer.WriteAttributeString(attributeName, CreatedFromImport.ToString());
				return;
			}
			if (String.Equals(fieldName, "DeployPackageVersion")) 
			{
	    		if (DeployPackageVersion != null) writer.WriteAttributeString(attributeName, DeployPackageVersion.ToString());
				return;
			}
			if (String.Equals(fieldName, "Description")) 
			{
	    		if (Description != null) writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if (String.Equals(fieldName, "FallBackSentence")) 
			{
    			if (this.FallBackSentence != null) writer.WriteAttributeString(attributeName, FallBackSentenceId.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigAdditionalInfo")) 
			{
	    		if (MigAdditionalInfo != null) writer.WriteAttributeString(attributeName, MigAdditionalInfo.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigFriendlyId")) 
			{
	    		if (MigFriendlyId != null) writer.WriteAttributeString(attributeName, MigFriendlyId.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigMvcFilePath")) 
			{
	    		if (MigMvcFilePath != null) writer.WriteAttributeString(attributeName, MigMvcFilePath.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigNewCode")) 
			{
	    		if (MigNewCode != null) writer.WriteAttributeString(attributeName, MigNewCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigOldCode")) 
			{
	    		if (MigOldCode != null) writer.WriteAttributeString(attributeName, MigOldCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigRealFullPath")) 
			{
	    		if (MigRealFullPath != null) writer.WriteAttributeString(attributeName, MigRealFullPath.ToString());
				return;
			}
			if (String.Equals(fieldName, "MvcValue")) 
			{
	    		if (MvcValue != null) writer.WriteAttributeString(attributeName, MvcValue.ToString());
				return;
			}
			if (String.Equals(fieldName, "SentenceType")) 
			{
    			writer.WriteAttributeString(attributeName, SentenceType.ToString());
				return;
			}
			if (String.Equals(fieldName, "State")) 
			{
    			writer.WriteAttributeString(attributeName, State.ToString());
				return;
			}
			if (String.Equals(fieldName, "Values")) 
			{
	    		if (Values != null && Values.Count > 0) writer.WriteAttributeString(attributeName, Values.ToString());
				return;
			}
		}

		
		#endregion

		#region Extended Properties
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Code")) 
			{
	    		if (Code != null) writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			if (String.Equals(fieldName, "CreatedFromImport")) 
			{
    			writer.WriteAttributeString(attributeName, CreatedFromImport.ToString());
				return;
			}
			if (String.Equals(fieldName, "DeployPackageVersion")) 
			{
	    		if (DeployPackageVersion != null) writer.WriteAttributeString(attributeName, DeployPackageVersion.ToString());
				return;
			}
			if (String.Equals(fieldName, "Description")) 
			{
	    		if (Description != null) writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if (String.Equals(fieldName, "FallBackSentence")) 
			{
    			if (this.FallBackSentence != null) 
				{
					writer.WriteAttributeString(attributeName, FallBackSentenceId.ToString());
		            
		            var key = FallBackSentence.GetExtendedEntityKey();
		            if (!aggregatedEntities.ContainsKey(key))
		            {
		                var item = new BaseEntityToSerialize
		                               {
		                                   Key = key,
		                                   Entity = FallBackSentence,
		                                   Path = currentPath + ".FallBackSentence"
		                               };

		                aggregatedEntities.Add(key, item);
		            }
				}
				return;
			}
			if (String.Equals(fieldName, "MigAdditionalInfo")) 
			{
	    		if (MigAdditionalInfo != null) writer.WriteAttributeString(attributeName, MigAdditionalInfo.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigFriendlyId")) 
			{
	    		if (MigFriendlyId != null) writer.WriteAttributeString(attributeName, MigFriendlyId.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigMvcFilePath")) 
			{
	    		if (MigMvcFilePath != null) writer.WriteAttributeString(attributeName, MigMvcFilePath.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigNewCode")) 
			{
	    		if (MigNewCode != null) writer.WriteAttributeString(attributeName, MigNewCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigOldCode")) 
			{
	    		if (MigOldCode != null) writer.WriteAttributeString(attributeName, MigOldCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "MigRealFullPath")) 
			{
	    		if (MigRealFullPath != null) writer.WriteAttributeString(attributeName, MigRealFullPath.ToString());
				return;
			}
			if (String.Equals(fieldName, "MvcValue")) 
			{
	    		if (MvcValue != null) writer.WriteAttributeString(attributeName, MvcValue.ToString());
				return;
			}
			if (String.Equals(fieldName, "SentenceType")) 
			{
    			writer.WriteAttributeString(attributeName, SentenceType.ToString());
				return;
			}
			if (String.Equals(fieldName, "State")) 
			{
    			writer.WriteAttributeString(attributeName, State.ToString());
				return;
			}
			if (String.Equals(fieldName, "Values")) 
			{
	    		if (Values != null && Values.Count > 0) writer.WriteAttributeString(attributeName, Values.ToString());
				return;
			}
		}
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Code")) 
			{
	    		if (Code != null) writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			if (string.Equals(fieldName, "CreatedFromImport")) 
			{
    			writer.WriteElementString(elementName, CreatedFromImport.ToString());
				return;
			}
			if (string.Equals(fieldName, "DeployPackageVersion")) 
			{
	    		if (DeployPackageVersion != null) writer.WriteElementString(elementName, DeployPackageVersion.ToString());
				return;
			}
			if (string.Equals(fieldName, "Description")) 
			{
	    		if (Description != null) writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if (string.Equals(fieldName, "FallBackSentence")) 
			{
    			if (this.FallBackSentence != null) writer.WriteElementString(elementName, FallBackSentenceId.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigAdditionalInfo")) 
			{
	    		if (MigAdditionalInfo != null) writer.WriteElementString(elementName, MigAdditionalInfo.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigFriendlyId")) 
			{
	    		if (MigFriendlyId != null) writer.WriteElementString(elementName, MigFriendlyId.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigMvcFilePath")) 
			{
	    		if (MigMvcFilePath != null) writer.WriteElementString(elementName, MigMvcFilePath.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigNewCode")) 
			{
	    		if (MigNewCode != null) writer.WriteElementString(elementName, MigNewCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigOldCode")) 
			{
	    		if (MigOldCode != null) writer.WriteElementString(elementName, MigOldCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigRealFullPath")) 
			{
	    		if (MigRealFullPath != null) writer.WriteElementString(elementName, MigRealFullPath.ToString());
				return;
			}
			if (string.Equals(fieldName, "MvcValue")) 
			{
	    		if (MvcValue != null) writer.WriteElementString(elementName, MvcValue.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentenceType")) 
			{
    			writer.WriteElementString(elementName, SentenceType.ToString());
				return;
			}
			if (string.Equals(fieldName, "State")) 
			{
    			writer.WriteElementString(elementName, State.ToString());
				return;
			}
			if (string.Equals(fieldName, "Values")) 
			{
	    		if (Values != null && Values.Count > 0)
	    		{
	    			writer.WriteStartElement(elementName);
		    		Values.ToXml(writer, elemConfig);
	           		writer.WriteEndElement();
	    		}
				return;
			}
		}

		#endregion

		#region Extended properties
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Code")) 
			{
	    		if (Code != null) writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			if (string.Equals(fieldName, "CreatedFromImport")) 
			{
    			writer.WriteElementString(elementName, CreatedFromImport.ToString());
				return;
			}
			if (string.Equals(fieldName, "DeployPackageVersion")) 
			{
	    		if (DeployPackageVersion != null) writer.WriteElementString(elementName, DeployPackageVersion.ToString());
				return;
			}
			if (string.Equals(fieldName, "Description")) 
			{
	    		if (Description != null) writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if (string.Equals(fieldName, "FallBackSentence")) 
			{
    			if (this.FallBackSentence != null) 
				{
					writer.WriteElementString(elementName, FallBackSentenceId.ToString());
		            
		            var key = FallBackSentence.GetExtendedEntityKey();
		            if (!aggregatedEntities.ContainsKey(key))
		            {
		                var item = new BaseEntityToSerialize
		                               {
		                                   Key = key,
		                                   Entity = FallBackSentence,
		                                   Path = currentPath + ".FallBackSentence"
		                               };

		                aggregatedEntities.Add(key, item);
		            }	
				}
				return;
			}
			if (string.Equals(fieldName, "MigAdditionalInfo")) 
			{
	    		if (MigAdditionalInfo != null) writer.WriteElementString(elementName, MigAdditionalInfo.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigFriendlyId")) 
			{
	    		if (MigFriendlyId != null) writer.WriteElementString(elementName, MigFriendlyId.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigMvcFilePath")) 
			{
	    		if (MigMvcFilePath != null) writer.WriteElementString(elementName, MigMvcFilePath.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigNewCode")) 
			{
	    		if (MigNewCode != null) writer.WriteElementString(elementName, MigNewCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigOldCode")) 
			{
	    		if (MigOldCode != null) writer.WriteElementString(elementName, MigOldCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "MigRealFullPath")) 
			{
	    		if (MigRealFullPath != null) writer.WriteElementString(elementName, MigRealFullPath.ToString());
				return;
			}
			if (string.Equals(fieldName, "MvcValue")) 
			{
	    		if (MvcValue != null) writer.WriteElementString(elementName, MvcValue.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentenceType")) 
			{
    			writer.WriteElementString(elementName, SentenceType.ToString());
				return;
			}
			if (string.Equals(fieldName, "State")) 
			{
    			writer.WriteElementString(elementName, State.ToString());
				return;
			}
			if (string.Equals(fieldName, "Values")) 
			{
	    		if (Values != null && Values.Count > 0)
	    		{
	    			writer.WriteStartElement(elementName);
		    		Values.ToXml(writer, elemConfig);
	           		writer.WriteEndElement();
	    		}
				return;
			}
		}
        
       
		#endregion
        #endregion
		#region De-serialization

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Code")) 
	        {
                reader.Read();
	            Code = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "CreatedFromImport")) 
	        {
                reader.Read();
	            CreatedFromImport = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "DeployPackageVersion")) 
	        {
                reader.Read();
	            DeployPackageVersion = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Description")) 
	        {
                reader.Read();
	            Description = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "FallBackSentence")) 
	        {
                reader.Read();
	            FallBackSentenceId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MigAdditionalInfo")) 
	        {
                reader.Read();
	            MigAdditionalInfo = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MigFriendlyId")) 
	        {
                reader.Read();
	            MigFriendlyId = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MigMvcFilePath")) 
	        {
                reader.Read();
	            MigMvcFilePath = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MigNewCode")) 
	        {
                reader.Read();
	            MigNewCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MigOldCode")) 
	        {
                reader.Read();
	            MigOldCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MigRealFullPath")) 
	        {
                reader.Read();
	            MigRealFullPath = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MvcValue")) 
	        {
                reader.Read();
	            MvcValue = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SentenceType")) 
	        {
                reader.Read();
	            SentenceType = (SentenceTypeEnum)Enum.Parse(typeof(SentenceTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "State")) 
	        {
                reader.Read();
	            State = (SentenceStateEnum)Enum.Parse(typeof(SentenceStateEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Values")) 
			{
			    
	            Values = new EntityList<Fenlalio.Translator.Entities.Core.SentenceValue>(reader, elemConfig);
				return;
			}
        }
        #endregion
        
        #region Serialization in another format like CSV etc
        #region Deserialization methods
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Code")) { this._Code = fieldValue; return; }
			if (string.Equals(fieldName, "CreatedFromImport")) { this._CreatedFromImport = Convert.ToBoolean(fieldValue); return; }
			if (string.Equals(fieldName, "DeployPackageVersion")) { this._DeployPackageVersion = fieldValue; return; }
			if (string.Equals(fieldName, "Description")) { this._Description = fieldValue; return; }
			if (string.Equals(fieldName, "FallBackSentence")) { this.FallBackSentenceId = Convert.ToInt64(fieldValue); return; }
			if (string.Equals(fieldName, "MigAdditionalInfo")) { this._MigAdditionalInfo = fieldValue; return; }
			if (string.Equals(fieldName, "MigFriendlyId")) { this._MigFriendlyId = fieldValue; return; }
			if (string.Equals(fieldName, "MigMvcFilePath")) { this._MigMvcFilePath = fieldValue; return; }
			if (string.Equals(fieldName, "MigNewCode")) { this._MigNewCode = fieldValue; return; }
			if (string.Equals(fieldName, "MigOldCode")) { this._MigOldCode = fieldValue; return; }
			if (string.Equals(fieldName, "MigRealFullPath")) { this._MigRealFullPath = fieldValue; return; }
			if (string.Equals(fieldName, "MvcValue")) { this._MvcValue = fieldValue; return; }
			if (string.Equals(fieldName, "SentenceType")) { this._SentenceType = (SentenceTypeEnum) Enum.Parse(typeof(SentenceTypeEnum), fieldValue); return; }
			if (string.Equals(fieldName, "State")) { this._State = (SentenceStateEnum) Enum.Parse(typeof(SentenceStateEnum), fieldValue); return; }
			if (string.Equals(fieldName, "Values")) { throw new NotSupportedException("Cannot set the value of the composition field named \"Values\" from a String because its not supported!");}
        }
        #endregion
        #endregion
        
        #region Aggregations
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
		    if (string.Equals(fieldName, "FallBackSentence")) { this.FallBackSentence = (Fenlalio.Translator.Entities.Core.Sentence)value; } 
		    else throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");       
		}
		
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
        	var retVal = new List<AggregationPropertyInformation>();
        	if (this.FallBackSentenceId.HasValue)
            {
                retVal.Add(new AggregationPropertyInformation
                    {
                        EntityId = this.FallBackSentenceId, 
                        PropertyName = "FallBackSentence", 
                        Namespace = CLASS_NAME
                    });
            }

            return retVal;
        }
        
        #endregion

		#region Compositions
		/// <summary>
		/// Mark the compositions as new
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
		    foreach (Fenlalio.CommonLibrary.Entities.BaseEntity entity in Values)
		    {
		        entity.MarkNew(deep);
		    }
		} 
		#endregion

		#region Default Xml Serialization
		
		/// <summary>
		/// Returns default Xml SerializationConfiguration for the current class, by using the rules specified in the serialization strategy
		/// provided in the metamodel. If no serialization strategy was specified, it falls back to default widely accepted serialization rules.
		/// </summary>
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
			        if (_defaultXmlConfig == null) 
			        {
						var retVal = new XmlSerializationConfig();
						var attribConfig = new AttributeXmlSerializationConfig();
						var elementConfig = new ElementXmlSerializationConfig();
	retVal.AddFieldSerialization("Id", attribConfig);

	retVal.AddFieldSerialization("VersionNumber", attribConfig);
	retVal.AddFieldSerialization("Code", attribConfig);
	retVal.AddFieldSerialization("CreatedFromImport", attribConfig);
	retVal.AddFieldSerialization("DeployPackageVersion", attribConfig);
	retVal.AddFieldSerialization("Description", attribConfig);
	retVal.AddFieldSerialization("FallBackSentence", attribConfig);
	retVal.AddFieldSerialization("MigAdditionalInfo", attribConfig);
	retVal.AddFieldSerialization("MigFriendlyId", attribConfig);
	retVal.AddFieldSerialization("MigMvcFilePath", attribConfig);
	retVal.AddFieldSerialization("MigNewCode", attribConfig);
	retVal.AddFieldSerialization("MigOldCode", attribConfig);
	retVal.AddFieldSerialization("MigRealFullPath", attribConfig);
	retVal.AddFieldSerialization("MvcValue", attribConfig);
	retVal.AddFieldSerialization("SentenceType", attribConfig);
	retVal.AddFieldSerialization("State", attribConfig);
	retVal.AddFieldSerialization("Values", elementConfig);
						_defaultXmlConfig = retVal;
			        }
				}
			}
			
			return _defaultXmlConfig;			
		}

		#endregion


        public override bool Equals(object other)
        {
            if (!(other is Fenlalio.Translator.Entities.Core.Sentence))
            {                
                return false;
            }

            return Equals((Fenlalio.Translator.Entities.Core.Sentence)other, (BaseEntityComparisonOptionsCollection)null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(Fenlalio.Translator.Entities.Core.Sentence other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(Fenlalio.Translator.Entities.Core.Sentence other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool retVal = true;

            // If the before and after object are the same, then don't bother comparing
            // if an event was passed and the two entities should not be compared, return true
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    var compareOpt = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    var shouldComparePrimary = compareOpt == null || compareOpt.CompareAllValues;

                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("Code")))
                    {
	                    if (other.Code == null && this.Code == null) retVal = true;
	                    else if (this.Code != null && other.Code != null) retVal = this.Code.Equals(other.Code);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("CreatedFromImport"))) retVal = this.CreatedFromImport.Equals(other.CreatedFromImport);
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("DeployPackageVersion")))
                    {
	                    if (other.DeployPackageVersion == null && this.DeployPackageVersion == null) retVal = true;
	                    else if (this.DeployPackageVersion != null && other.DeployPackageVersion != null) retVal = this.DeployPackageVersion.Equals(other.DeployPackageVersion);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("Description")))
                    {
	                    if (other.Description == null && this.Description == null) retVal = true;
	                    else if (this.Description != null && other.Description != null) retVal = this.Description.Equals(other.Description);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("FallBackSentence")))
                    {
                        if (!other.FallBackSentenceId.HasValue && !this.FallBackSentenceId.HasValue) retVal = true;
                        else if (this.FallBackSentenceId.HasValue && other.FallBackSentenceId.HasValue) retVal = this.FallBackSentenceId.Equals(other.FallBackSentenceId);
                        else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("Group")))
                    {
                        if (!other.GroupId.HasValue && !this.GroupId.HasValue) retVal = true;
                        else if (this.GroupId.HasValue && other.GroupId.HasValue) retVal = this.GroupId.Equals(other.GroupId);
                        else retVal = false;
                    }
                    if (retVal && shouldComparePrimary && (compareOpt == null || compareOpt.ShouldCompare("Id"))) retVal = this.Id.Equals(other.Id);
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("MigAdditionalInfo")))
                    {
	                    if (other.MigAdditionalInfo == null && this.MigAdditionalInfo == null) retVal = true;
	                    else if (this.MigAdditionalInfo != null && other.MigAdditionalInfo != null) retVal = this.MigAdditionalInfo.Equals(other.MigAdditionalInfo);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("MigFriendlyId")))
                    {
	                    if (other.MigFriendlyId == null && this.MigFriendlyId == null) retVal = true;
	                    else if (this.MigFriendlyId != null && other.MigFriendlyId != null) retVal = this.MigFriendlyId.Equals(other.MigFriendlyId);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("MigMvcFilePath")))
                    {
	                    if (other.MigMvcFilePath == null && this.MigMvcFilePath == null) retVal = true;
	                    else if (this.MigMvcFilePath != null && other.MigMvcFilePath != null) retVal = this.MigMvcFilePath.Equals(other.MigMvcFilePath);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("MigNewCode")))
                    {
	                    if (other.MigNewCode == null && this.MigNewCode == null) retVal = true;
	                    else if (this.MigNewCode != null && other.MigNewCode != null) retVal = this.MigNewCode.Equals(other.MigNewCode);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("MigOldCode")))
                    {
	                    if (other.MigOldCode == null && this.MigOldCode == null) retVal = true;
	                    else if (this.MigOldCode != null && other.MigOldCode != null) retVal = this.MigOldCode.Equals(other.MigOldCode);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("MigRealFullPath")))
                    {
	                    if (other.MigRealFullPath == null && this.MigRealFullPath == null) retVal = true;
	                    else if (this.MigRealFullPath != null && other.MigRealFullPath != null) retVal = this.MigRealFullPath.Equals(other.MigRealFullPath);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("MvcValue")))
                    {
	                    if (other.MvcValue == null && this.MvcValue == null) retVal = true;
	                    else if (this.MvcValue != null && other.MvcValue != null) retVal = this.MvcValue.Equals(other.MvcValue);
	                    else retVal = false;
                    }
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("SentenceType"))) retVal = this.SentenceType.Equals(other.SentenceType);
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("State"))) retVal = this.State.Equals(other.State);
                    if (retVal && (compareOpt == null || compareOpt.ShouldCompare("Values")))
                    {
                        if (other.Values == null && this.Values == null) retVal = true;
                        else if (this.Values != null && other.Values != null)
                        {
                            if (this.Values.Count == other.Values.Count)
                            {
                                for(int i=0; retVal && i < this.Values.Count; i++) 
                                {
                                   if (this.Values[i] == null && other.Values[i] == null) retVal = true;
                                   else if (this.Values[i] != null && other.Values[i] != null) retVal = this.Values[i].Equals(other.Values[i], compareOptionsList, compareHandler);
                                   else retVal = false;
                                }
                            }
                            else retVal = false;
                        }
                        else retVal = false;
                    }
                }
                else retVal = false;
            }

            return retVal;
        }

		
		#region Metadata and comparer

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var other = (Sentence)entity;
            var retVal = true;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string value in DirtyProperties) {
                    switch(value) {
                     	case "Code":
                     		if (!object.Equals(GetPersistenceValue("Code"), other.Code)) return false;
                     		break;
                     	case "CreatedFromImport":
                     		if (!((Boolean) GetPersistenceValue("CreatedFromImport")).Equals(other.CreatedFromImport)) return false;
                     		break;
                     	case "DeployPackageVersion":
                     		if (!object.Equals(GetPersistenceValue("DeployPackageVersion"), other.DeployPackageVersion)) return false;
                     		break;
                     	case "Description":
                     		if (!object.Equals(GetPersistenceValue("Description"), other.Description)) return false;
                     		break;
                     	case "MigAdditionalInfo":
                     		if (!object.Equals(GetPersistenceValue("MigAdditionalInfo"), other.MigAdditionalInfo)) return false;
                     		break;
                     	case "MigFriendlyId":
                     		if (!object.Equals(GetPersistenceValue("MigFriendlyId"), other.MigFriendlyId)) return false;
                     		break;
                     	case "MigMvcFilePath":
                     		if (!object.Equals(GetPersistenceValue("MigMvcFilePath"), other.MigMvcFilePath)) return false;
                     		break;
                     	case "MigNewCode":
                     		if (!object.Equals(GetPersistenceValue("MigNewCode"), other.MigNewCode)) return false;
                     		break;
                     	case "MigOldCode":
                     		if (!object.Equals(GetPersistenceValue("MigOldCode"), other.MigOldCode)) return false;
                     		break;
                     	case "MigRealFullPath":
                     		if (!object.Equals(GetPersistenceValue("MigRealFullPath"), other.MigRealFullPath)) return false;
                     		break;
                     	case "MvcValue":
                     		if (!object.Equals(GetPersistenceValue("MvcValue"), other.MvcValue)) return false;
                     		break;
                     	case "SentenceType":
                     		if (!((SentenceTypeEnum) GetPersistenceValue("SentenceType")).Equals(other.SentenceType)) return false;
                     		break;
                     	case "State":
                     		if (!((SentenceStateEnum) GetPersistenceValue("State")).Equals(other.State)) return false;
                     		break;
                    }
                }
            }

            return retVal;

        }

        public override void MergeVersions(BaseEntity entity)
        {            
            var other = (Sentence)entity;
	                    if (!IsDirtyProperty("Code")) Code = other.Code;
	                    if (!IsDirtyProperty("CreatedFromImport")) CreatedFromImport = other.CreatedFromImport;
	                    if (!IsDirtyProperty("DeployPackageVersion")) DeployPackageVersion = other.DeployPackageVersion;
	                    if (!IsDirtyProperty("Description")) Description = other.Description;
	                    if (!IsDirtyProperty("MigAdditionalInfo")) MigAdditionalInfo = other.MigAdditionalInfo;
	                    if (!IsDirtyProperty("MigFriendlyId")) MigFriendlyId = other.MigFriendlyId;
	                    if (!IsDirtyProperty("MigMvcFilePath")) MigMvcFilePath = other.MigMvcFilePath;
	                    if (!IsDirtyProperty("MigNewCode")) MigNewCode = other.MigNewCode;
	                    if (!IsDirtyProperty("MigOldCode")) MigOldCode = other.MigOldCode;
	                    if (!IsDirtyProperty("MigRealFullPath")) MigRealFullPath = other.MigRealFullPath;
	                    if (!IsDirtyProperty("MvcValue")) MvcValue = other.MvcValue;
	                    if (!IsDirtyProperty("SentenceType")) SentenceType = other.SentenceType;
	                    if (!IsDirtyProperty("State")) State = other.State;
	                    VersionNumber = other.VersionNumber;
        }

		#endregion
		
        #region Validation

        /// <summary>
        /// Called (automatically) when the database persist was successfull
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();            
            if (ValuesFilled)
            {                
                foreach(var item in Values)
                {
                   item.IsDirty = false;
                   item.AfterPersist();
                }
            }
                       
            
            if (ValuesRemovedIdsFilled)
            {
                if (Values.RemovedIds != null)
                {
                    Values.RemovedIds.Clear();
                }
            }
            
        }

        #endregion

        #region Fill

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Code"))) {
                _Code = GetString(dr, "Code");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedFromImport"))) {
                _CreatedFromImport = GetBoolean(dr, "CreatedFromImport");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DeployPackageVersion"))) {
                _DeployPackageVersion = GetString(dr, "DeployPackageVersion");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Description"))) {
                _Description = GetString(dr, "Description");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("FallBackSentence"))) {
                _FallBackSentenceId = GetInt64(dr, "FallBackSentence");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Group"))) {
                _GroupId = GetInt64(dr, "Group");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MigAdditionalInfo"))) {
                _MigAdditionalInfo = GetString(dr, "MigAdditionalInfo");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MigFriendlyId"))) {
                _MigFriendlyId = GetString(dr, "MigFriendlyId");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MigMvcFilePath"))) {
                _MigMvcFilePath = GetString(dr, "MigMvcFilePath");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MigNewCode"))) {
                _MigNewCode = GetString(dr, "MigNewCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MigOldCode"))) {
                _MigOldCode = GetString(dr, "MigOldCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MigRealFullPath"))) {
                _MigRealFullPath = GetString(dr, "MigRealFullPath");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MvcValue"))) {
                _MvcValue = GetString(dr, "MvcValue");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("SentenceType"))) {
                _SentenceType = (SentenceTypeEnum)GetInt32(dr, "SentenceType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("State"))) {
                _State = (SentenceStateEnum)GetInt32(dr, "State");
            }
        }

        #endregion
        
        #region Global Search
        public static bool IsIndexable 
        {
            get { return true; }
        }
        
        /// <summary>
        /// Generates a string that should contain all the relevant textual data that should be indexed 
        /// for the entity.
        /// </summary>
        /// <returns></returns>
        public override string GetIndexRawData()
        {
            var builder = new StringBuilder();            
            builder.Append(Code);
            builder.Append(' ');
            builder.Append(Description);
            return builder.ToString().Trim();
        }
        
        public virtual void Validate()
        {
        }

        #endregion
    }
}
