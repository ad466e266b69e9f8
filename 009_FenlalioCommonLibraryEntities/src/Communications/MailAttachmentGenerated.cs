/*
 * Represents a mail attachment record and its fields: name, file id, owner code and type,
 * temporary flag, user code and company code. Each property setter records the previous value
 * before a change, and the merge and auto-merge checks later read those records back. The link to
 * the parent MailMessage is held as an id plus a lazily loaded instance, and the two are kept in
 * step by their accessors. Saving and deleting run inside a transaction through one static
 * repository shared by all instances. The same fields can be written to and read from a marked
 * binary stream, XML attributes or elements, and database rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Configuration;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
/// <summary>
/// Class that represents entity MailAttachment
/// </summary>
[Serializable]
[BaseEntityMetaDataAttribute(TypeCode = 1222803613, XmlElementName = CLASS_NAME)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class MailAttachmentGenerated : BaseEntity
{
#region Constants Declarations
/// Constant with the full class name. Will be used to resolve the assembly that contains the entity
public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.MailAttachment";
///<summary>
/// Constant with the entity name. Must match the entity name on the Entities.
/// Used by services when searching entity by name
///</summary>
public const string ENTITY_NAME = "MailAttachment";
#endregion
#region Class Variables
private string _Name;
private string _FileId;
private string _OwnerCode;
private string _OwnerType;
/// <summary>
/// Nullable so that "no value" can be told apart from false; a null value is left out of binary and
/// XML output and is kept separate from true and false in Equals.
/// </summary>
private System.Nullable<bool> _TempFile;
private string _UserCode;
private string _CompanyCode;
/// <summary>
/// Id of the parent MailMessage, read from the "MailMessageAttachments" column. It can be set
/// without loading the parent, and it is the only parent data that binary serialization, cloning
/// and Equals use.
/// </summary>
private System.Nullable<long> _MailMessageAttachmentsId;
/// <summary>
/// Cached parent entity. It is filled either by the MailMessageAttachments setter or by a lazy
/// repository lookup in that property's getter.
/// </summary>
private MailMessage _MailMessageAttachments;
#endregion

#region Public Properties
/// <summary>
/// Will return the entity class name.
/// </summary>
public override string ClassName
{
	get { return CLASS_NAME; }
}
/// <summary>
/// Will return the entity name.
/// </summary>
public override string EntityName
{
	get { return ENTITY_NAME; }
}
///<summary>
/// Name field
///</summary>
public virtual string Name
{
    get { return _Name; }

    set
    {
        // Assigning an equal value does nothing. On a real change, the old value is stored under
        // the property name before the field is overwritten, so GetPersistenceValue("Name")
        // returns the value from before the first edit. The other simple properties below follow
        // the same pattern.
        if (!CompareProperty(_Name, value))
        {
            AddPersistenceValue("Name", _Name);
            _Name = value;
        }
    }
}
///<summary>
/// FileId field
///</summary>
public virtual string FileId
{
    get { return _FileId; }

    set
    {
        if (!CompareProperty(_FileId, value))
        {
            AddPersistenceValue("FileId", _FileId);
            _FileId = value;
        }
    }
}
///<summary>
/// OwnerCode field
///</summary>
public virtual string OwnerCode
{
    get { return _OwnerCode; }

    set
    {
        if (!CompareProperty(_OwnerCode, value))
        {
            AddPersistenceValue("OwnerCode", _OwnerCode);
            _OwnerCode = value;
        }
    }
}
///<summary>
/// OwnerType field
///</summary>
public virtual string OwnerType
{
    get { return _OwnerType; }

    set
    {
        if (!CompareProperty(_OwnerType, value))
        {
            AddPersistenceValue("OwnerType", _OwnerType);
            _OwnerType = value;
        }
    }
}
///<summary>
/// TempFile field
///</summary>
public virtual System.Nullable<bool> TempFile
{
    get { return _TempFile; }

    set
    {
        // Compares the nullable values, so going from null to false counts as a change and records
        // null as the previous value.
        if (!CompareProperty(_TempFile, value))
        {
            AddPersistenceValue("TempFile", _TempFile);
            _TempFile = value;
        }
    }
}
///<summary>
/// UserCode field
///</summary>
public virtual string UserCode
{
    get { return _UserCode; }

    set
    {
        if (!CompareProperty(_UserCode, value))
        {
            AddPersistenceValue("UserCode", _UserCode);
            _UserCode = value;
        }
    }
}
///<summary>
/// CompanyCode field
///</summary>
public virtual string CompanyCode
{
    get { return _CompanyCode; }

    set
    {
        if (!CompareProperty(_CompanyCode, value))
        {
            AddPersistenceValue("CompanyCode", _CompanyCode);
            _CompanyCode = value;
        }
    }
}
/// <summary>
/// Entity that aggregates
/// <see cref="Fenlalio.CommonLibrary.Entities.Communications.MailMessage"/>
/// Association field, BackRef field MailMessage.MailAttachmentsCollection
/// </summary>
[XmlIgnore]
public virtual MailMessage MailMessageAttachments
{
	get
	{
		// A NEW entity never triggers a lookup, because its parent id may not exist in storage
		// yet. In that state the getter returns only what was assigned through the setter.
		if (RuntimeState != BaseEntityStateEnum.NEW && _MailMessageAttachments == null)
		{
			// The lifted comparison > 0 is false for null, so only positive ids lead to a
			// repository call. An id of 0 or below leaves the result null.
			if (_MailMessageAttachmentsId > 0 && _MailMessageAttachmentsId != null)
			{
				// The loaded parent is cached. If GetById returns null, the field stays null and
				// the next get repeats the lookup.
				_MailMessageAttachments = MailMessage.Repository.GetById(_MailMessageAttachmentsId.Value);
			}
		}
		return _MailMessageAttachments;
	}
	set
	{
		// Stores the new parent before the id is updated. When the id setter then compares the
		// stored entity's Id with the new value, they match, so the setter keeps the entity
		// instead of clearing it.
		if (_MailMessageAttachments!=value)
		{
			_MailMessageAttachments = value;
		}
		if (value == null)
		{
			// Clearing the parent also clears the id through the id setter, so the removal is
			// recorded as a change to "MailMessageAttachmentsId".
			MailMessageAttachmentsId = null;
		}
		else
		{
		MailMessageAttachmentsId = value.Id;
		}
	}
}


/// <summary>
/// Id of the associated MailMessageAttachments entity.
/// </summary>
public virtual System.Nullable<long> MailMessageAttachmentsId
{
    get
    {
		// A loaded parent takes precedence over the stored id. For example, if a parent was
		// assigned while its Id was 5 and its Id later becomes 12, this getter returns 12 and
		// overwrites the field without recording a change.
		if(_MailMessageAttachments!=null)
		{
			if (_MailMessageAttachments.Id != _MailMessageAttachmentsId)
			{
				_MailMessageAttachmentsId = _MailMessageAttachments.Id;
			}
		}
        return _MailMessageAttachmentsId; 
    }
        
    set 
    {
        if (!CompareProperty(_MailMessageAttachmentsId, value))
        { 
            // If the new id no longer matches the cached parent, the cached parent is dropped. The
            // next read of MailMessageAttachments then reloads it by the new id instead of
            // returning a stale object.
            if (_MailMessageAttachments != null && _MailMessageAttachments.Id != value)
            {
				_MailMessageAttachments = null;
			}
	        AddPersistenceValue("MailMessageAttachmentsId", _MailMessageAttachmentsId);
            _MailMessageAttachmentsId = value;
        }
    }
}

/// <summary>
/// Indicates whether MailMessageAttachments association has been initialized
/// </summary>
public virtual bool MailMessageAttachmentsFilled { get { return _MailMessageAttachmentsId != null; } }


/// <summary>
/// Returns the unique code for this entity. MailAttachment is already an unique identifier itself.
/// </summary>
public override string GetEntityUniqueCode
{
	// The Id alone makes the code unique, so no other field is combined into it.
	get { return this.Id.ToString();}
}


# endregion
#region Static Fields
 
/// <summary>
/// Shared by every instance and created on the first read of Repository, unless a value is assigned
/// first through the setter.
/// </summary>
private static MailAttachmentRepository repository;
/// <summary>
/// Guards the one-time build of _defaultXmlConfig in GetDefaultXmlSerializationConfiguration.
/// </summary>
private static object _xmlConfigLockObj = new object();
private static XmlSerializationConfig _defaultXmlConfig = null;
/// <summary>
/// Read once when the type is initialized, from the "CommonDataBaseName" app setting, and passed to
/// the repository constructor. If the key is absent, the value is null.
/// </summary>
private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

#endregion
#region Static Properties

#region Repository
/// <summary>
/// Static Repository instance
/// </summary>
public static MailAttachmentRepository Repository
{
    get
    {
        // Double-checked locking. The outer check avoids taking the lock once the repository
        // exists. The inner check stops two threads that both passed the outer check from each
        // creating and initializing a repository.
        if(repository == null) 
        {
            lock (typeof (MailAttachment))
            {
                if(repository == null)
                    {repository = new MailAttachmentRepository(dataBaseName); repository.Initialize();}
            }
        }
        return repository;
    }
    // Assigning replaces the shared repository for all instances without taking the lock. A later
    // get returns the assigned object and does not create a new one.
    set {repository = value;}
} 

#endregion
#endregion

	public override void  Persist()
	{
		// Required joins an ambient transaction if one exists. If Save or OnAfterPersist throws,
		// Complete is never reached and disposing the scope does not commit the work.
		using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
		{
			Repository.Save((MailAttachment)this);
			OnAfterPersist();
			scope.Complete(); 
		}
	}

	public override void Delete()
	{
		using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
        {
			// Follows the same transaction pattern as Persist. OnAfterPersist runs after a delete
			// as well as after a save.
			Repository.Delete((MailAttachment)this);
			OnAfterPersist();
			scope.Complete();
        }
	}

#region Cloning


/// <summary>
/// Clones this instance to a new one without relinking the pk.
/// </summary>
/// <returns></returns>
public override object Clone()
{
	// Delegates to the configuration overload with the shared default configuration. Clone(bool)
	// instead builds a fresh configuration that sets only MarkAsNew.
	return Clone(EntityCloneConfiguration.DefaultConfiguration);
}
/// <summary>
/// Clones this instance to a new one without relinking the pk.
/// <param name="markAsNew">Indicates of the instance should be marked as new</param>
/// <returns></returns>
/// </summary>
public virtual MailAttachment Clone(bool markAsNew)
{
	return Clone(new 	EntityCloneConfiguration() { MarkAsNew = markAsNew});
}

/// <summary>
/// Clones this instance to a new one without relinking the pk.
/// <param name="configuration">The configuration to be used on cloning</param>
/// <returns></returns>
/// </summary>
public virtual MailAttachment Clone(EntityCloneConfiguration configuration)
{
	// Values are copied through the property setters, so the clone's change records hold null as
	// the previous value of every non-null field it receives.
	MailAttachment returnEntity = new MailAttachment();
	if (configuration.CleanParents)
	{
		configuration.CleanParents = false;
	}
	else
	{
		 // Copies only the parent id, not the loaded parent. The clone's MailMessageAttachments
		 // getter loads the parent lazily if the clone is not NEW.
		 returnEntity.MailMessageAttachmentsId = this.MailMessageAttachmentsId;
	}
	returnEntity.CompanyCode = this.CompanyCode;
	returnEntity.FileId = this.FileId;
	// The clone starts with the same Id and VersionNumber as the source. Unless MarkAsNew is set,
	// it refers to the same stored record.
	returnEntity.Id = this.Id;
	returnEntity.Name = this.Name;
	returnEntity.OwnerCode = this.OwnerCode;
	returnEntity.OwnerType = this.OwnerType;
	returnEntity.TempFile = this.TempFile;
	returnEntity.UserCode = this.UserCode;
	returnEntity.VersionNumber = this.VersionNumber;
	if (configuration.MarkAsNew)
	{
		// Marks the clone NEW and then replaces the copied Id with a random one, so saving the
		// clone does not target the source's record.
		returnEntity.MarkNew();
		returnEntity.Id = BaseEntity.GenerateRandomId();
	}
	return returnEntity;
}

#endregion

#region Serialization

	/// <summary>
	/// Returns the Serialization Type Code of this entity.
	/// </summary>
	public override int GetSerializationTypeCode()
	{
		// Returns the same number as the TypeCode in the class's BaseEntityMetaDataAttribute.
		return 1222803613;
	}

	/// <summary>
	/// Returns the entity class name. Will be used as the xml element name on the xml serialization.
	/// </summary>
	public override string GetXmlSerializationElementName()
	{
		return MailAttachmentGenerated.CLASS_NAME;
	}


    /// <summary>
    /// Markers written before each field in the binary form; they must stay clear of the base
    /// tokens (0, -1, -2).
    /// </summary>
    private enum FieldMarksForSerialization : short
    {
        /// <summary>
        /// Values run from 1 to 7 in declaration order. Reordering or inserting a member changes
        /// the numbers written to streams, so data written before the change would be read into the
        /// wrong fields.
        /// </summary>
        COMPANYCODE_MARK_FIELD = 1,
        FILEID_MARK_FIELD,
        NAME_MARK_FIELD,
        OWNERCODE_MARK_FIELD,
        OWNERTYPE_MARK_FIELD,
        TEMPFILE_MARK_FIELD,
        USERCODE_MARK_FIELD
    }

    /// <summary>
    /// Serializes the entity fields
    /// </summary>
    protected override void SerializeFields(BinaryWriter bw)
    {
		// Each non-null field is written as a short marker followed by its value; null fields are
		// skipped. For example, with only Name "a.pdf" and TempFile true set, the stream holds 3,
		// the string "a.pdf", 6 and a one-byte true, then the base token and the base fields.
		if (CompanyCode != null)
		{
			bw.Write((short)FieldMarksForSerialization.COMPANYCODE_MARK_FIELD );
			bw.Write(CompanyCode);
			}
		if (FileId != null)
		{
			bw.Write((short)FieldMarksForSerialization.FILEID_MARK_FIELD );
			bw.Write(FileId);
			}
		if (Name != null)
		{
			bw.Write((short)FieldMarksForSerialization.NAME_MARK_FIELD );
			bw.Write(Name);
			}
		if (OwnerCode != null)
		{
			bw.Write((short)FieldMarksForSerialization.OWNERCODE_MARK_FIELD );
			bw.Write(OwnerCode);
			}
		if (OwnerType != null)
		{
			bw.Write((short)FieldMarksForSerialization.OWNERTYPE_MARK_FIELD );
			bw.Write(OwnerType);
			}
		if (TempFile != null)
		{
			bw.Write((short)FieldMarksForSerialization.TEMPFILE_MARK_FIELD );
			bw.Write(TempFile.Value);
			}
		if (UserCode != null)
		{
			bw.Write((short)FieldMarksForSerialization.USERCODE_MARK_FIELD );
			bw.Write(UserCode);
			}
	    // The fields of this class come first, then the token, then the base class's fields.
	    // DeserializeFieldsFromBinary relies on the token to know when to hand the reader to the
	    // base class.
	    bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
        base.SerializeFields(bw);
    }

	/// <summary>
    /// Deserializes the unknown fields into this entity. This method is responsible for the whole serialization of fields.
    /// </summary>
    protected override void DeserializeFieldsFromBinary(BinaryReader br)
    {
        // Reads one marker at a time until an end-of-object or end-of-stream token appears. A
        // field that was never written keeps its current value, which matches the rule that null
        // fields are omitted.
        for (Int16 field_separator = br.ReadInt16(); 
            field_separator != END_OF_OBJECT_SERIALIZATION_TOKEN && field_separator != END_OF_SERIALIZATION_STREAM_TOKEN; 
            field_separator = br.ReadInt16())
        {
            // The base class reads its own fields from the same reader. After it returns, the loop
            // reads the next marker.
            if (field_separator == GO_TO_BASE_SERIALIZATION_TOKEN)
            {base.DeserializeFieldsFromBinary(br);}
			else if (field_separator == (short) FieldMarksForSerialization.COMPANYCODE_MARK_FIELD )
			{
				// Values go through the property setters, so each deserialized value that differs
				// from the current one is recorded as a change.
				this.CompanyCode = br.ReadString();
			}
			else if (field_separator == (short) FieldMarksForSerialization.FILEID_MARK_FIELD )
			{
				this.FileId = br.ReadString();
			}
			else if (field_separator == (short) FieldMarksForSerialization.NAME_MARK_FIELD )
			{
				this.Name = br.ReadString();
			}
			else if (field_separator == (short) FieldMarksForSerialization.OWNERCODE_MARK_FIELD )
			{
				this.OwnerCode = br.ReadString();
			}
			else if (field_separator == (short) FieldMarksForSerialization.OWNERTYPE_MARK_FIELD )
			{
				this.OwnerType = br.ReadString();
			}
			else if (field_separator == (short) FieldMarksForSerialization.TEMPFILE_MARK_FIELD )
			{
				// Reads the single byte that BinaryWriter.Write(bool) produced for
				// TEMPFILE_MARK_FIELD.
				this.TempFile = br.ReadBoolean();
			}
			else if (field_separator == (short) FieldMarksForSerialization.USERCODE_MARK_FIELD )
			{
				this.UserCode = br.ReadString();
			}
		}
    }

	/// <summary>
	/// Handles the field serialization as an XML Attribute
	/// </summary>
    protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
			// Writes at most one attribute, selected by fieldName. It writes nothing when the
			// field is null or the name is not one of these seven, so Id, VersionNumber and the
			// parent id are not written here.
			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			}
			if (fieldName == "FileId" && FileId != null)
			{
				writer.WriteAttributeString(attributeName, FileId.ToString());
				return;
			}
			if (fieldName == "Name" && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			if (fieldName == "OwnerCode" && OwnerCode != null)
			{
				writer.WriteAttributeString(attributeName, OwnerCode.ToString());
				return;
			}
			if (fieldName == "OwnerType" && OwnerType != null)
			{
				writer.WriteAttributeString(attributeName, OwnerType.ToString());
				return;
			}
			if (fieldName == "TempFile" && TempFile != null)
			{
				// Nullable<bool>.ToString gives "True" or "False". The element reader and
				// SetFieldValue turn that back into a bool with Convert.ToBoolean.
				writer.WriteAttributeString(attributeName, TempFile.ToString());
				return;
			}
			if (fieldName == "UserCode" && UserCode != null)
			{
				writer.WriteAttributeString(attributeName, UserCode.ToString());
				return;
			}
   }

	/// <summary>
	/// Handles the field serialization as an XML Attribute
	/// </summary>
    protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
			// Produces the same output as SerializeFieldAsXmlAttribute. The aggregatedEntities and
			// currentPath arguments are not read, because this entity declares no aggregations.
			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			}
			if (fieldName == "FileId" && FileId != null)
			{
				writer.WriteAttributeString(attributeName, FileId.ToString());
				return;
			}
			if (fieldName == "Name" && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			if (fieldName == "OwnerCode" && OwnerCode != null)
			{
				writer.WriteAttributeString(attributeName, OwnerCode.ToString());
				return;
			}
			if (fieldName == "OwnerType" && OwnerType != null)
			{
				writer.WriteAttributeString(attributeName, OwnerType.ToString());
				return;
			}
			if (fieldName == "TempFile" && TempFile != null)
			{
				writer.WriteAttributeString(attributeName, TempFile.ToString());
				return;
			}
			if (fieldName == "UserCode" && UserCode != null)
			{
				writer.WriteAttributeString(attributeName, UserCode.ToString());
				return;
			}
   }


	/// <summary>
	/// Handles the field serialization as an XML Element
	/// </summary>
    protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
			// Same selection rules as the attribute writer, but the value is written as a child
			// element named elementName.
			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
				writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			}
			if (fieldName == "FileId" && FileId != null)
			{
				writer.WriteElementString(elementName, FileId.ToString());
				return;
			}
			if (fieldName == "Name" && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			if (fieldName == "OwnerCode" && OwnerCode != null)
			{
				writer.WriteElementString(elementName, OwnerCode.ToString());
				return;
			}
			if (fieldName == "OwnerType" && OwnerType != null)
			{
				writer.WriteElementString(elementName, OwnerType.ToString());
				return;
			}
			if (fieldName == "TempFile" && TempFile != null)
			{
				writer.WriteElementString(elementName, TempFile.ToString());
				return;
			}
			if (fieldName == "UserCode" && UserCode != null)
			{
				writer.WriteElementString(elementName, UserCode.ToString());
				return;
			}
   }

	/// <summary>
	/// Handles the field serialization as an XML Element
	/// </summary>
    protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
			// Produces the same output as SerializeFieldAsXmlElement. The aggregation arguments
			// are not read.
			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
					writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			}
			if (fieldName == "FileId" && FileId != null)
			{
					writer.WriteElementString(elementName, FileId.ToString());
				return;
			}
			if (fieldName == "Name" && Name != null)
			{
					writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			if (fieldName == "OwnerCode" && OwnerCode != null)
			{
					writer.WriteElementString(elementName, OwnerCode.ToString());
				return;
			}
			if (fieldName == "OwnerType" && OwnerType != null)
			{
					writer.WriteElementString(elementName, OwnerType.ToString());
				return;
			}
			if (fieldName == "TempFile" && TempFile != null)
			{
					writer.WriteElementString(elementName, TempFile.ToString());
				return;
			}
			if (fieldName == "UserCode" && UserCode != null)
			{
					writer.WriteElementString(elementName, UserCode.ToString());
				return;
			}
   }

	/// <summary>
	/// Deserializes the field value for XmlElements
	/// </summary>
    protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
    {
		if(fieldName == "CompanyCode")
		{
			// The first Read moves from the start element to its text node so that Value holds the
			// content. The second Read moves past that text before control returns to the caller.
			reader.Read();
				this.CompanyCode = reader.Value;
			reader.Read();
			return;
		}
		if(fieldName == "FileId")
		{
			reader.Read();
				this.FileId = reader.Value;
			reader.Read();
			return;
		}
		if(fieldName == "Name")
		{
			reader.Read();
				this.Name = reader.Value;
			reader.Read();
			return;
		}
		if(fieldName == "OwnerCode")
		{
			reader.Read();
				this.OwnerCode = reader.Value;
			reader.Read();
			return;
		}
		if(fieldName == "OwnerType")
		{
			reader.Read();
				this.OwnerType = reader.Value;
			reader.Read();
			return;
		}
		if(fieldName == "TempFile")
		{
			reader.Read();
				// Convert.ToBoolean accepts "True" or "False" in any letter case and throws a
				// FormatException for other text.
				this.TempFile = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
		}
		if(fieldName == "UserCode")
		{
			reader.Read();
				this.UserCode = reader.Value;
			reader.Read();
			return;
		}
   }

#endregion

	/// <summary>
	/// Sets a field value
	/// </summary>
    public override void SetFieldValue(string fieldName, string fieldValue)
    {
    		// Writes the backing fields directly, bypassing CompareProperty and
    		// AddPersistenceValue, so values set here are not recorded as changes. Field names not
    		// listed, including the parent id, are ignored.
    		if (fieldName == "CompanyCode")
    		{
    			this._CompanyCode = (fieldValue);
    			return;
    		}
    		if (fieldName == "FileId")
    		{
    			this._FileId = (fieldValue);
    			return;
    		}
    		if (fieldName == "Name")
    		{
    			this._Name = (fieldValue);
    			return;
    		}
    		if (fieldName == "OwnerCode")
    		{
    			this._OwnerCode = (fieldValue);
    			return;
    		}
    		if (fieldName == "OwnerType")
    		{
    			this._OwnerType = (fieldValue);
    			return;
    		}
    		if (fieldName == "TempFile")
    		{
    			// A null value keeps TempFile null. "true" or "True" gives true, and any text that
    			// is not a boolean makes Convert.ToBoolean throw.
    			this._TempFile = fieldValue == null ? (System.Nullable<bool>)null : Convert.ToBoolean(fieldValue);
    			return;
    		}
    		if (fieldName == "UserCode")
    		{
    			this._UserCode = (fieldValue);
    			return;
    		}
	}
    		
	/// <summary>
	/// Sets an aggregation value
	/// </summary>
	public override void SetAggregationValue(string fieldName, BaseEntity value)
	{
		// This entity has no aggregation fields, so every name is rejected with a
		// NotSupportedException.
		throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!",fieldName));
	}


    /// <summary>
    /// Returns the information about the relations that this entity has one the CODE definition. Used on the Meta Model Studio
    /// </summary>
    public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
    {
    	// Returns a new empty list on each call, since this entity declares no relations to
    	// report.
    	List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
    	return list;
    }

    /// <summary>
    /// Marks all Dependent (Composition or Composite) instances as new
    /// </summary>
    public override void MarkCompositionsNew(bool deep)
    {
    }

	/// <summary>
	/// Returns the currect metadata important to be serialized as XML
	/// </summary>
	public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() 
	{
		// Built once under _xmlConfigLockObj with the same double-checked pattern as Repository,
		// then shared by all instances.
		if(_defaultXmlConfig == null) 
		{
			lock(_xmlConfigLockObj)
			{
				if(_defaultXmlConfig == null) 
				{
					XmlSerializationConfig conf = new XmlSerializationConfig();
					AttributeXmlSerializationConfig fieldAttrConfig;
					ElementXmlSerializationConfig fieldElemConfig;
					fieldElemConfig = new ElementXmlSerializationConfig();

					fieldAttrConfig = new AttributeXmlSerializationConfig();
					
					// One AttributeXmlSerializationConfig instance is shared by all nine fields,
					// so every field, Id and VersionNumber included, is written as an XML
					// attribute. The parent id is not listed.
					conf.AddFieldSerialization("Id", fieldAttrConfig);
					conf.AddFieldSerialization("VersionNumber", fieldAttrConfig);
					conf.AddFieldSerialization("CompanyCode", fieldAttrConfig);
					conf.AddFieldSerialization("FileId", fieldAttrConfig);
					conf.AddFieldSerialization("Name", fieldAttrConfig);
					conf.AddFieldSerialization("OwnerCode", fieldAttrConfig);
					conf.AddFieldSerialization("OwnerType", fieldAttrConfig);
					conf.AddFieldSerialization("TempFile", fieldAttrConfig);
					conf.AddFieldSerialization("UserCode", fieldAttrConfig);
					_defaultXmlConfig = conf;
				}
			}
		}
		return _defaultXmlConfig;
	}

   /// <summary>
   /// Overrides the Equals method to include specific fields to be compared.
   /// </summary>
    public override bool Equals(object other)
        {
        // A null argument, or any object that is not a MailAttachment, gives false. Otherwise the
        // comparison covers every field, since no options list is given.
        if (other is MailAttachment)
            return this.Equals((MailAttachment)other, null);
        else
        	return false;
        }

	/// <summary>
	/// Gives a _hashCode to this object instance
	/// </summary>
	public override int GetHashCode()
	{
		return base.GetHashCode();
	} 

    /// <summary>
    /// Returns true if both instances are of the same type, have the same id and the same value in all 
    /// fields listed in the presentationFieldOptionsList.
    /// <param name="other">The other instance to compare</param>
    /// <param name="compareOptionsList">Comparison options. If null, will use all fields on comparison</param>
    /// </summary>
    public bool Equals(MailAttachment other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
        return Equals(other, compareOptionsList, null);
    }

    /// <summary>
    /// Checks the fields in alphabetical order and stops comparing once one differs. Two nulls
    /// count as equal, and null against a value counts as different. For example, CompanyCode "A"
    /// on both sides but FileId "x" against null gives false, and no later field is checked.
    /// </summary>
    public bool Equals(MailAttachment other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
            {
                bool equals = true;

                // If a handler is given and returns false, none of the checks run and the method
                // returns true.
                if (compareHandler == null || compareHandler(this, other))
                {
                    if (other != null)
                    {
                        BaseEntityComparisonOptions comparisonOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                        // CompareAllValues affects only the Id check. Field checks depend on
                        // ShouldCompare alone, while Id is compared only when CompareAllValues is
                        // set or no options apply.
                        bool compareAll = comparisonOptions == null || comparisonOptions.CompareAllValues;

                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("CompanyCode"))
                            {
                                if (other.CompanyCode == null && this.CompanyCode == null)
                                    {equals = true;}
                                else if (this.CompanyCode != null && other.CompanyCode != null)
                                    {equals = this.CompanyCode.Equals(other.CompanyCode);}
                                else
                                    {equals = false;}

                            }
                        }
                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("FileId"))
                            {
                                if (other.FileId == null && this.FileId == null)
                                    {equals = true;}
                                else if (this.FileId != null && other.FileId != null)
                                    {equals = this.FileId.Equals(other.FileId);}
                                else
                                    {equals = false;}

                            }
                        }
                        if (equals)
                        {
                            if (compareAll)
                            {
                                if (comparisonOptions == null || comparisonOptions.ShouldCompare("Id"))
                                {
                                    equals = this.Id.Equals(other.Id);
                                }
                            }
                        }
                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("MailMessageAttachments"))
                            {
                                // The parent is compared by id under the option name
                                // "MailMessageAttachments", so the parent is never loaded from the
                                // repository here.
                                if (!other.MailMessageAttachmentsId.HasValue && !this.MailMessageAttachmentsId.HasValue)
                                    {equals = true;}
                                else if (this.MailMessageAttachmentsId.HasValue && other.MailMessageAttachmentsId.HasValue)
                                    {equals = this.MailMessageAttachmentsId.Equals(other.MailMessageAttachmentsId);}
                                else
                                    {equals = false;}

                            }
                        }
                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("Name"))
                            {
                                if (other.Name == null && this.Name == null)
                                    {equals = true;}
                                else if (this.Name != null && other.Name != null)
                                    {equals = this.Name.Equals(other.Name);}
                                else
                                    {equals = false;}

                            }
                        }
                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("OwnerCode"))
                            {
                                if (other.OwnerCode == null && this.OwnerCode == null)
                                    {equals = true;}
                                else if (this.OwnerCode != null && other.OwnerCode != null)
                                    {equals = this.OwnerCode.Equals(other.OwnerCode);}
                                else
                                    {equals = false;}

                            }
                        }
                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("OwnerType"))
                            {
                                if (other.OwnerType == null && this.OwnerType == null)
                                    {equals = true;}
                                else if (this.OwnerType != null && other.OwnerType != null)
                                    {equals = this.OwnerType.Equals(other.OwnerType);}
                                else
                                    {equals = false;}

                            }
                        }
                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("TempFile"))
                            {
                                if (!other.TempFile.HasValue && !this.TempFile.HasValue)
                                    {equals = true;}
                                else if (this.TempFile.HasValue && other.TempFile.HasValue)
                                    {equals = this.TempFile.Equals(other.TempFile);}
                                else
                                    {equals = false;}

                            }
                        }
                        if (equals)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("UserCode"))
                            {
                                if (other.UserCode == null && this.UserCode == null)
                                    {equals = true;}
                                else if (this.UserCode != null && other.UserCode != null)
                                    {equals = this.UserCode.Equals(other.UserCode);}
                                else
                                    {equals = false;}

                            }
                        }
					
                    }
                    else
                    {
                        equals = false;
                    }
                }

                return equals;
            }

   	/// <summary>
	/// Gives the Repository instance
	/// </summary>
	public override Repository GetRepository()
	{
		// Goes through the static property, so the shared repository is created on first use if
		// needed.
		return MailAttachment.Repository;
	}

    /// <summary>
    /// Returns true if the other instance has all the properties with the same value that this instance's
    /// modified properties
    /// </summary>
    public override bool AutoMergeIsPossible(BaseEntity entity)
    {
        // The cast throws InvalidCastException if entity is not a MailAttachment.
        MailAttachment other = (MailAttachment) entity;
        // With no recorded changes there is nothing that could conflict, so the method returns
        // true.
        if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
        {
			foreach (string property in this.DirtyProperties.Keys)
			{
				switch(property)
				{
					case "CompanyCode":
					// The stored pre-change value is compared with the other version's current
					// value. For example, if Name was edited locally from "a" to "b", "a" was
					// stored. The check passes if the other version still has "a" and fails if it
					// has "c", since both sides changed the field. Dirty properties not covered by
					// this switch, such as the parent id, are not checked.
					if (!object.Equals(this.GetPersistenceValue("CompanyCode"), other.CompanyCode))
                        return false;
					break;
					case "FileId":
					if (!object.Equals(this.GetPersistenceValue("FileId"), other.FileId))
                        return false;
					break;
					case "Name":
					if (!object.Equals(this.GetPersistenceValue("Name"), other.Name))
                        return false;
					break;
					case "OwnerCode":
					if (!object.Equals(this.GetPersistenceValue("OwnerCode"), other.OwnerCode))
                        return false;
					break;
					case "OwnerType":
					if (!object.Equals(this.GetPersistenceValue("OwnerType"), other.OwnerType))
                        return false;
					break;
					case "TempFile":
					if (!object.Equals(this.GetPersistenceValue("TempFile"), other.TempFile))
                        return false;
					break;
					case "UserCode":
					if (!object.Equals(this.GetPersistenceValue("UserCode"), other.UserCode))
                        return false;
					break;
				 }
			}
		}
		return true;
	}

   /// <summary>
    /// Overrides all unchanged fields with the new instance's value. 
    /// </summary>
    public override void MergeVersions(BaseEntity entity)
    {
        // Copies only the fields not changed locally, plus VersionNumber. The parent id is not
        // merged.
        MailAttachment other = (MailAttachment) entity;
		// Assignments go through the setters, so a value taken from the other version that differs
		// from the current one is itself recorded as a change.
		if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = other.CompanyCode;
		if (!IsDirtyProperty("FileId")) this.FileId = other.FileId;
		if (!IsDirtyProperty("Name")) this.Name = other.Name;
		if (!IsDirtyProperty("OwnerCode")) this.OwnerCode = other.OwnerCode;
		if (!IsDirtyProperty("OwnerType")) this.OwnerType = other.OwnerType;
		if (!IsDirtyProperty("TempFile")) this.TempFile = other.TempFile;
		if (!IsDirtyProperty("UserCode")) this.UserCode = other.UserCode;
		this.VersionNumber = other.VersionNumber;
	}

	#region Extended Methods
    protected override void OnAfterPersist()
    {
    	// Only forwards to the base class. Persist and Delete both call it inside their
    	// transaction scope, before Complete.
    	base.OnAfterPersist();
    	}
	#endregion
	
	protected override void FillInternal(IDataReader dr)
	{
        // The base class reads its columns first. The columns below are read by name, and
        // IDataReader.GetOrdinal fails if a column is missing from the row.
        base.FillInternal(dr);
		// A NULL column leaves the field unchanged, so a fresh instance keeps null. Fields are
		// assigned directly, so loading records no changes.
		if(dr.IsDBNull(dr.GetOrdinal("CompanyCode")) == false)
		{
			_CompanyCode =(System.String)GetString(dr,"CompanyCode");
		}
		if(dr.IsDBNull(dr.GetOrdinal("FileId")) == false)
		{
			_FileId =(System.String)GetString(dr,"FileId");
		}

		// The parent id is read from the column named after the association. Only the id is set;
		// the parent entity is loaded later by the MailMessageAttachments getter.
		if(dr.IsDBNull(dr.GetOrdinal("MailMessageAttachments")) == false)
		{
		  _MailMessageAttachmentsId =(System.Nullable<long>) GetInt64(dr, "MailMessageAttachments");
		}

		if(dr.IsDBNull(dr.GetOrdinal("Name")) == false)
		{
			_Name =(System.String)GetString(dr,"Name");
		}
		if(dr.IsDBNull(dr.GetOrdinal("OwnerCode")) == false)
		{
			_OwnerCode =(System.String)GetString(dr,"OwnerCode");
		}
		if(dr.IsDBNull(dr.GetOrdinal("OwnerType")) == false)
		{
			_OwnerType =(System.String)GetString(dr,"OwnerType");
		}
		if(dr.IsDBNull(dr.GetOrdinal("TempFile")) == false)
		{
			_TempFile =(System.Nullable<bool>)GetBoolean(dr,"TempFile");
		}
		if(dr.IsDBNull(dr.GetOrdinal("UserCode")) == false)
		{
			_UserCode =(System.String)GetString(dr,"UserCode");
		}
	}


	public static bool IsIndexable
   	{
		// Always false for this entity.
		get { return false; }
	}

	#region Validation
	
    /// <summary>
    /// Checks no rules, so calling it has no effect unless a subclass overrides it.
    /// </summary>
    public virtual void Validate()
    { 
    }

    
	#endregion

}
}
