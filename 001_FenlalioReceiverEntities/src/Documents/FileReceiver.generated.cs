#pragma warning disable 0168
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Transactions;
using System.Xml;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.Receiver.Entities.Documents { 
/// <summary>
///     This class is the base class for the entity <c>FileReceiver</c> entity.
/// </summary>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
[BaseEntityMetaData(TypeCode = -2026678364, XmlElementName="Fenlalio.Receiver.Entities.Documents.FileReceiver")]
public abstract class FileReceiverGenerated : BaseEntity 
{
/// <summary>
///     The defaul database name where this entity in this class is located.
/// </summary>
    private static string dataBaseName = "FenlalioCommunity";

/// <summary>
///     The repository instance shared by all entities of this type.
/// </summary>
    private static volatile FileReceiverRepository repository;
    
/// <summary>
///     Defines the name of the class to be used to persist this entity.
/// </summary>
            public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Documents.FileReceiver";
/// <summary>
///     Defines the name of the entity to be used to persist this entity.
/// </summary>
        public const string ENTITY_NAME = "FileReceiver";
        
        
/// <summary> 
/// This is the reference to the Name property. 
/// </summary> 
        private string _Name;

/// <summary> 
/// This is the reference to the FileId property. 
/// </summary> 
        private string _FileId;

/// <summary> 
/// This is the reference to the Description property. 
/// </summary> 
        private string _Description;

/// <summary> 
/// This is the reference to the Hash property. 
/// </summary> 
        private string _Hash;

/// <summary> 
/// This is the reference to the HashSha1 property. 
/// </summary> 
        private string _HashSha1;

/// <summary> 
/// This is the reference to the HashSha2 property. 
/// </summary> 
        private string _HashSha2;

/// <summary> 
/// This is the reference to the SHA2Type property. 
/// </summary> 
        private Nullable<SHA2TypeEnum> _SHA2Type;

/// <summary> 
/// This is the reference to the Storage property. 
/// </summary> 
        private string _Storage;

#region Section - Class Properties
/// <summary>
///     This property should provide the Class name of the current entity.
/// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }
/// <summary>
///     This property should provide the Entity name of the current entity.
/// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }						

#endregion
/// <summary>
/// Accessor for the property <c>Name</c>  
/// </summary>
public virtual string Name 
{  
    get
    {  
         return _Name;  
    }  
    set
    {   
        if (!this.CompareProperty( this._Name, value) ) 
        {
            AddPersistenceValue("Name", this._Name);
                _Name = value;
        }
    }  
}  

/// <summary>
/// Accessor for the property <c>FileId</c>  
/// </summary>
public virtual string FileId 
{  
    get
    {  
         return _FileId;  
    }  
    set
    {   
        if (!this.CompareProperty( this._FileId, value) ) 
        {
            AddPersistenceValue("FileId", this._FileId);
                _FileId = value;
        }
    }  
}  

/// <summary>
/// Accessor for the property <c>Description</c>  
/// </summary>
public virtual string Description 
{  
    get
    {  
         return _Description;  
    }  
    set
    {   
        if (!this.CompareProperty( this._Description, value) ) 
        {
            AddPersistenceValue("Description", this._Description);
                _Description = value;
        }
    }  
}  

/// <summary>
/// Accessor for the property <c>Hash</c>  
/// </summary>
public virtual string Hash 
{  
    get
    {  
         return _Hash;  
    }  
    set
    {   
        if (!this.CompareProperty( this._Hash, value) ) 
        {
            AddPersistenceValue("Hash", this._Hash);
                _Hash = value;
        }
    }  
}  

/// <summary>
/// Accessor for the property <c>HashSha1</c>  
/// </summary>
public virtual string HashSha1 
{  
    get
    {  
         return _HashSha1;  
    }  
    set
    {   
        if (!this.CompareProperty( this._HashSha1, value) ) 
        {
            AddPersistenceValue("HashSha1", this._HashSha1);
                _HashSha1 = value;
        }
    }  
}  

/// <summary>
/// Accessor for the property <c>HashSha2</c>  
/// </summary>
public virtual string HashSha2 
{  
    get
    {  
         return _HashSha2;  
    }  
    set
    {   
        if (!this.CompareProperty( this._HashSha2, value) ) 
        {
            AddPersistenceValue("HashSha2", this._HashSha2);
                _HashSha2 = value;
        }
    }  
}  

/// <summary>
/// Accessor for the property <c>SHA2Type</c>  
/// </summary>
public virtual Nullable<SHA2TypeEnum> SHA2Type 
{  
    get
    {  
         return _SHA2Type;  
    }  
    set
    {   
        if (!this.CompareProperty( this._SHA2Type, value) ) 
        {
            AddPersistenceValue("SHA2Type", this._SHA2Type);
                _SHA2Type = value;
        }
    }  
}  

/// <summary>
/// Accessor for the property <c>Storage</c>  
/// </summary>
public virtual string Storage 
{  
    get
    {  
         return _Storage;  
    }  
    set
    {   
        if (!this.CompareProperty( this._Storage, value) ) 
        {
            AddPersistenceValue("Storage", this._Storage);
                _Storage = value;
        }
    }  
}  

/// <summary>
///		This function returns an string containing the value of the Unique code associated to this entity.
/// </summary>
/// <returns>Returns a System.String value associated to the unique code of this entity.</returns>
public override string GetEntityUniqueCode
{
	get
	{
		return this.Id.ToString();
	}
}
		
/// <summary>
/// The static repository is used for all CRUD operations to the given entity.
/// </summary>
        public static FileReceiverRepository Repository
        {  
            get 
            {
                if (repository == null)
                    lock (typeof(FileReceiver))
                        if (repository == null)
                        {
                            FileReceiverRepository created = new FileReceiverRepository(dataBaseName);
                            created.Initialize();
                            repository = created;
                        }
                return repository;
            }
			set { repository = value; }
        }

#region Section - Persist Methods

/// <summary>
///     Persists the entity into the database using a Microsoft Transaction handler to make sure that
///     the entity is added transactionally.
/// </summary>        
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((FileReceiver)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

/// <summary>
///     This method will delete the current instance of the entity into the database using a Microsoft Transaction Handler to ensure that
///		the deletion of the entity from the database is complete.
/// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((FileReceiver)this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        
#endregion
/// <summary>
/// Creates a copy of the current instance of the entity. 
/// </summary>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

/// <summary>
/// Creates a copy of the current instance of the entity, specifying if it must be cleaned (setting ID and ActionTakenBy properties null). 
/// </summary>
/// <param name="markAsNew">If true, the newly copied object will be considered new on assignments and on calls of Persist method.</param>
/// <returns>Returns a copy of the current instance of the entity.</returns>
        public virtual FileReceiver  Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

/// <summary>
/// Creates a copy of the current instance of the entity, with options defined through <see cref="EntityCloneConfiguration"/>. 
/// </summary>
/// <param name="configuration"> Defines a series of options that must be transfered to the new cloned instance of this object. </param>
/// <returns>Returns a copy of the current instance of the entity.</returns>
        public virtual FileReceiver  Clone(EntityCloneConfiguration configuration)
        { 
            FileReceiver copied = new FileReceiver();
            if (configuration.CleanParents)
                configuration.CleanParents = false;

            copied.Description = this.Description;
            copied.FileId = this.FileId;
            copied.Hash = this.Hash;
            copied.HashSha1 = this.HashSha1;
            copied.HashSha2 = this.HashSha2;
                copied.Id = this.Id;
            copied.Name = this.Name;
            copied.SHA2Type = this.SHA2Type;
            copied.Storage = this.Storage;
                copied.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew )
            { 
                copied.MarkNew();
                copied.Id = GenerateRandomId();
            }
                                
            return copied;                                     
        }

        #region Serialization Methods
        /// <summary>
        ///     This method provides the hard-coded serialization code associated to this class.
        /// </summary>
        /// <returns>Returns an integer representing the global serialization type code for the current Entity.</returns>
        public override int GetSerializationTypeCode()
        {
            return -2026678364;
        }

        public override string GetXmlSerializationElementName()
        {
            return FileReceiver.CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (this.Description != null)
            {
                bw.Write((short)9);
                bw.Write(this.Description);
            }
            if (this.FileId != null)
            {
                bw.Write((short)10);
                bw.Write(this.FileId);
            }
            if (this.Hash != null)
            {
                bw.Write((short)11);
                bw.Write(this.Hash);
            }
            if (this.HashSha1 != null)
            {
                bw.Write((short)12);
                bw.Write(this.HashSha1);
            }
            if (this.HashSha2 != null)
            {
                bw.Write((short)13);
                bw.Write(this.HashSha2);
            }
            if (this.Name != null)
            {
                bw.Write((short)15);
                bw.Write(this.Name);
            }
            if (this.SHA2Type.HasValue)
            {
                bw.Write((short)17);
                bw.Write(this.SHA2Type.Value.GetHashCode());
            }
            if (this.Storage != null)
            {
                bw.Write((short)18);
                bw.Write(this.Storage);
            }

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            short fieldType = br.ReadInt16();
            while (fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN &&
                fieldType != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldType == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldType == 9)
                {
                            Description = br.ReadString();
                }
                else if (fieldType == 10)
                {
                            FileId = br.ReadString();
                }
                else if (fieldType == 11)
                {
                            Hash = br.ReadString();
                }
                else if (fieldType == 12)
                {
                            HashSha1 = br.ReadString();
                }
                else if (fieldType == 13)
                {
                            HashSha2 = br.ReadString();
                }
                else if (fieldType == 15)
                {
                            Name = br.ReadString();
                }
                else if (fieldType == 17)
                {
                            SHA2Type = (SHA2TypeEnum)br.ReadInt32();
                }
                else if (fieldType == 18)
                {
                            Storage = br.ReadString();
                }
                fieldType = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals("Description", fieldName) && this.Description != null)
            {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            }
            else if (string.Equals("FileId", fieldName) && this.FileId != null)
            {
                writer.WriteAttributeString(attributeName, this.FileId.ToString());
            }
            else if (string.Equals("Hash", fieldName) && this.Hash != null)
            {
                writer.WriteAttributeString(attributeName, this.Hash.ToString());
            }
            else if (string.Equals("HashSha1", fieldName) && this.HashSha1 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha1.ToString());
            }
            else if (string.Equals("HashSha2", fieldName) && this.HashSha2 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha2.ToString());
            }
            else if (string.Equals("Name", fieldName) && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
            else if (string.Equals("SHA2Type", fieldName) && this.SHA2Type != null)
            {
                writer.WriteAttributeString(attributeName, this.SHA2Type.ToString());
            }
            else if (string.Equals("Storage", fieldName) && this.Storage != null)
            {
                writer.WriteAttributeString(attributeName, this.Storage.ToString());
            }
        }


        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals("Description", fieldName) && this.Description != null)
            {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            }
            else if (string.Equals("FileId", fieldName) && this.FileId != null)
            {
                writer.WriteAttributeString(attributeName, this.FileId.ToString());
            }
            else if (string.Equals("Hash", fieldName) && this.Hash != null)
            {
                writer.WriteAttributeString(attributeName, this.Hash.ToString());
            }
            else if (string.Equals("HashSha1", fieldName) && this.HashSha1 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha1.ToString());
            }
            else if (string.Equals("HashSha2", fieldName) && this.HashSha2 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha2.ToString());
            }
            else if (string.Equals("Name", fieldName) && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
            else if (string.Equals("SHA2Type", fieldName) && this.SHA2Type != null)
            {
                writer.WriteAttributeString(attributeName, this.SHA2Type.ToString());
            }
            else if (string.Equals("Storage", fieldName) && this.Storage != null)
            {
                writer.WriteAttributeString(attributeName, this.Storage.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig,
            string fieldName, string elementName)
        {
            if (string.Equals("Description", fieldName) && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
            }
            else if (string.Equals("FileId", fieldName) && this.FileId != null)
            {
                writer.WriteElementString(elementName, this.FileId.ToString());
            }
            else if (string.Equals("Hash", fieldName) && this.Hash != null)
            {
                writer.WriteElementString(elementName, this.Hash.ToString());
            }
            else if (string.Equals("HashSha1", fieldName) && this.HashSha1 != null)
            {
                writer.WriteElementString(elementName, this.HashSha1.ToString());
            }
            else if (string.Equals("HashSha2", fieldName) && this.HashSha2 != null)
            {
                writer.WriteElementString(elementName, this.HashSha2.ToString());
            }
            else if (string.Equals("Name", fieldName) && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
            }
            else if (string.Equals("SHA2Type", fieldName) && this.SHA2Type != null)
            {
                writer.WriteElementString(elementName, this.SHA2Type.ToString());
            }
            else if (string.Equals("Storage", fieldName) && this.Storage != null)
            {
                writer.WriteElementString(elementName, this.Storage.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig,
            string fieldName, string elementName)
        {
            if (string.Equals("Description", fieldName) && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
            }
            else if (string.Equals("FileId", fieldName) && this.FileId != null)
            {
                writer.WriteElementString(elementName, this.FileId.ToString());
            }
            else if (string.Equals("Hash", fieldName) && this.Hash != null)
            {
                writer.WriteElementString(elementName, this.Hash.ToString());
            }
            else if (string.Equals("HashSha1", fieldName) && this.HashSha1 != null)
            {
                writer.WriteElementString(elementName, this.HashSha1.ToString());
            }
            else if (string.Equals("HashSha2", fieldName) && this.HashSha2 != null)
            {
                writer.WriteElementString(elementName, this.HashSha2.ToString());
            }
            else if (string.Equals("Name", fieldName) && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
            }
            else if (string.Equals("SHA2Type", fieldName) && this.SHA2Type != null)
            {
                writer.WriteElementString(elementName, this.SHA2Type.ToString());
            }
            else if (string.Equals("Storage", fieldName) && this.Storage != null)
            {
                writer.WriteElementString(elementName, this.Storage.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName,
            Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals("Description", fieldName))
            {
                reader.Read();
                this.Description = reader.Value;
                reader.Read();
            }
            else if (string.Equals("FileId", fieldName))
            {
                reader.Read();
                this.FileId = reader.Value;
                reader.Read();
            }
            else if (string.Equals("Hash", fieldName))
            {
                reader.Read();
                this.Hash = reader.Value;
                reader.Read();
            }
            else if (string.Equals("HashSha1", fieldName))
            {
                reader.Read();
                this.HashSha1 = reader.Value;
                reader.Read();
            }
            else if (string.Equals("HashSha2", fieldName))
            {
                reader.Read();
                this.HashSha2 = reader.Value;
                reader.Read();
            }
            else if (string.Equals("Name", fieldName))
            {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
            }
            else if (string.Equals("SHA2Type", fieldName))
            {
                reader.Read();
                this.SHA2Type = (SHA2TypeEnum)Enum.Parse(typeof(SHA2TypeEnum), reader.Value);
                reader.Read();
            }
            else if (string.Equals("Storage", fieldName))
            {
                reader.Read();
                this.Storage = reader.Value;
                reader.Read();
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals( "Description", fieldName) )
            {
                _Description = fieldValue;
            }
            else if (string.Equals( "FileId", fieldName) )
            {
                _FileId = fieldValue;
            }
            else if (string.Equals( "Hash", fieldName) )
            {
                _Hash = fieldValue;
            }
            else if (string.Equals( "HashSha1", fieldName) )
            {
                _HashSha1 = fieldValue;
            }
            else if (string.Equals( "HashSha2", fieldName) )
            {
                _HashSha2 = fieldValue;
            }
            else if (string.Equals( "Name", fieldName) )
            {
                _Name = fieldValue;
            }
            else if (string.Equals( "SHA2Type", fieldName) )
            {
                _SHA2Type = (SHA2TypeEnum)Enum.Parse(typeof(SHA2TypeEnum), fieldValue );
            }
            else if (string.Equals( "Storage", fieldName) )
            {
                _Storage = fieldValue;
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!",fieldName));
        }

        #endregion

        #region Aggregation and Composition Metadata

        public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            System.Collections.Generic.List<AggregationPropertyInformation> info = new System.Collections.Generic.List<AggregationPropertyInformation>();
            return info;
    	}

        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion

        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig config = new XmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attConfig);
                        config.AddFieldSerialization("VersionNumber", attConfig);
                        config.AddFieldSerialization("Description", attConfig);
                        config.AddFieldSerialization("FileId", attConfig);
                        config.AddFieldSerialization("Hash", attConfig);
                        config.AddFieldSerialization("HashSha1", attConfig);
                        config.AddFieldSerialization("HashSha2", attConfig);
                        config.AddFieldSerialization("Name", attConfig);
                        config.AddFieldSerialization("SHA2Type", attConfig);
                        config.AddFieldSerialization("Storage", attConfig);

                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }


private static object _xmlConfigLockObj = new object();
private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        public override bool Equals(Object other)
        {
        return other is FileReceiver ? Equals((FileReceiver)other, (BaseEntityComparisonOptionsCollection)null) : false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(FileReceiver other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(FileReceiver other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool shouldCompare = (compareHandler == null || compareHandler(this, other));
            if (shouldCompare)
            {
                if (other == null)
                    return (false);
                BaseEntityComparisonOptions options =
                    compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());

                bool testAuditedFields = options == null || options.CompareAllValues;
                bool result = true;
                if (result && (options == null || options.ShouldCompare("Description")))
                {
                    if (other.Description == null && this.Description == null)
                        result = true;
                    else if (this.Description != null && other.Description != null)
                        result = this.Description.Equals(other.Description);
                    else
                        result = false;
                }
                if (result && (options == null || options.ShouldCompare("FileId")))
                {
                    if (other.FileId == null && this.FileId == null)
                        result = true;
                    else if (this.FileId != null && other.FileId != null)
                        result = this.FileId.Equals(other.FileId);
                    else
                        result = false;
                }
                if (result && (options == null || options.ShouldCompare("Hash")))
                {
                    if (other.Hash == null && this.Hash == null)
                        result = true;
                    else if (this.Hash != null && other.Hash != null)
                        result = this.Hash.Equals(other.Hash);
                    else
                        result = false;
                }
                if (result && (options == null || options.ShouldCompare("HashSha1")))
                {
                    if (other.HashSha1 == null && this.HashSha1 == null)
                        result = true;
                    else if (this.HashSha1 != null && other.HashSha1 != null)
                        result = this.HashSha1.Equals(other.HashSha1);
                    else
                        result = false;
                }
                if (result && (options == null || options.ShouldCompare("HashSha2")))
                {
                    if (other.HashSha2 == null && this.HashSha2 == null)
                        result = true;
                    else if (this.HashSha2 != null && other.HashSha2 != null)
                        result = this.HashSha2.Equals(other.HashSha2);
                    else
                        result = false;
                }
                if (result && testAuditedFields)
                {
                    if ((options == null || options.ShouldCompare("Id")))
                        result = this.Id.Equals(other.Id);
                }
                if (result && (options == null || options.ShouldCompare("Name")))
                {
                    if (other.Name == null && this.Name == null)
                        result = true;
                    else if (this.Name != null && other.Name != null)
                        result = this.Name.Equals(other.Name);
                    else
                        result = false;
                }
                if (result && (options == null || options.ShouldCompare("SHA2Type")))
                {
                    if (!other.SHA2Type.HasValue && !this.SHA2Type.HasValue)
                        result = true;
                    else if (this.SHA2Type.HasValue && other.SHA2Type.HasValue)
                        result = this.SHA2Type.Equals(other.SHA2Type);
                    else
                        result = false;
                }
                if (result && (options == null || options.ShouldCompare("Storage")))
                {
                    if (other.Storage == null && this.Storage == null)
                        result = true;
                    else if (this.Storage != null && other.Storage != null)
                        result = this.Storage.Equals(other.Storage);
                    else
                        result = false;
                }
                return result;
            }
            return (true);
        }
        /// <summary>
        /// This method returns the instance of the repository that is associated to this entity.
        /// </summary>
        /// <returns>Returns a Repository object, associated to this entity.</returns>
        public override Repository GetRepository()
        {
        	return Repository;
        }

        
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            FileReceiver actual = (FileReceiver) entity;
            if( DirtyProperties != null && DirtyProperties.Count > 0 )
            {
                foreach( string dirtyProperty in DirtyProperties )
                {
                    switch (dirtyProperty )
                    {
                        case "Description":
                            if( !object.Equals(GetPersistenceValue("Description"), actual.Description ) )
                                return false;
                            break;
                        case "FileId":
                            if( !object.Equals(GetPersistenceValue("FileId"), actual.FileId ) )
                                return false;
                            break;
                        case "Hash":
                            if( !object.Equals(GetPersistenceValue("Hash"), actual.Hash ) )
                                return false;
                            break;
                        case "HashSha1":
                            if( !object.Equals(GetPersistenceValue("HashSha1"), actual.HashSha1 ) )
                                return false;
                            break;
                        case "HashSha2":
                            if( !object.Equals(GetPersistenceValue("HashSha2"), actual.HashSha2 ) )
                                return false;
                            break;
                        case "Name":
                            if( !object.Equals(GetPersistenceValue("Name"), actual.Name ) )
                                return false;
                            break;
                        case "SHA2Type":
                            if( !object.Equals(GetPersistenceValue("SHA2Type"), actual.SHA2Type ) )
                                return false;
                            break;
                        case "Storage":
                            if( !object.Equals(GetPersistenceValue("Storage"), actual.Storage ) )
                                return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            FileReceiver actual = (FileReceiver)entity;
                if (!IsDirtyProperty("Description")) Description = actual.Description;
                if (!IsDirtyProperty("FileId")) FileId = actual.FileId;
                if (!IsDirtyProperty("Hash")) Hash = actual.Hash;
                if (!IsDirtyProperty("HashSha1")) HashSha1 = actual.HashSha1;
                if (!IsDirtyProperty("HashSha2")) HashSha2 = actual.HashSha2;
                if (!IsDirtyProperty("Name")) Name = actual.Name;
                if (!IsDirtyProperty("SHA2Type")) SHA2Type = actual.SHA2Type;
                if (!IsDirtyProperty("Storage")) Storage = actual.Storage;
                this.VersionNumber = actual.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #region IIndexable Members

        public static bool IsIndexable { get { return false; } }

        #endregion
        public virtual void Validate()
        {
        }
}
}
#pragma warning restore 0168
