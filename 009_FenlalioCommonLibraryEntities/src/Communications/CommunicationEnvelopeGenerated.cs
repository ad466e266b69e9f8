/*
 * Carries an envelope's sender, recipients, content, content types, priority and owner codes
 * through storage, a tagged binary format, XML, cloning and comparison. Each scalar setter records
 * the value it replaces through AddPersistenceValue. AutoMergeIsPossible and MergeVersions later
 * use those records and the dirty-property list to reconcile with another version. Persist and
 * Delete run through the shared static repository inside a transaction, then OnAfterPersist resets
 * the recipients' state. Binary output is a short tag per field, followed by the base class's
 * fields. The reader loops over tags until an end token, so writer and reader must agree on every
 * tag.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.IO;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml;


namespace Fenlalio.CommonLibrary.Entities.Communications
{	
	/// <summary>	
    /// This is an entity is generated to represent a communication envelop of sorts
    /// it wraps an internal content object but it is able to supply information such
    /// as sender, recipients and more.
    /// A communication envelope has a content mime type, content data and other informations
	/// </summary>
	public abstract partial class CommunicationEnvelopeGenerated : UniqueIdentifiedBaseEntity
	{          
		/// <summary>
		/// Backing field for GlobalIdentifier. As a value type it defaults to the empty Guid, and
		/// the binary and XML writers always emit it, even when it was never set.
		/// </summary>
		private Guid _GlobalIdentifier;

		/// <summary>
		/// A Guid that spans accros all web service instances and is used as the global
		/// mark for a specific object.
		/// </summary>
		public virtual Guid GlobalIdentifier
		{
			get { return _GlobalIdentifier; }
			set 
			{ 
				// CompareProperty gates the change. Assigning a value equal to the current one
				// records nothing and leaves the field as it is. Otherwise the value being
				// replaced is passed to AddPersistenceValue before it is overwritten, and that
				// recorded value is what AutoMergeIsPossible later reads. The other scalar setters
				// follow the same steps.
				if (!CompareProperty(_GlobalIdentifier, value))
				{
					AddPersistenceValue("GlobalIdentifier", _GlobalIdentifier);
					_GlobalIdentifier = value; 
				}
			}
		}

		/// <summary>
		/// Stays null until the getter or a setter touches it. RecipientsFilled and
		/// RecipientsRemovedIdsFilled read this field directly, so they can answer without creating
		/// a list.
		/// </summary>
		private EntityList<CommunicationAddress> _Recipients;

		/// <summary>
		/// The list of recipients. In order to mix internal, external and anomymous addressing,
		/// the address objects need to be polymorphic.
		/// </summary>
		[XmlIgnore()]
		public virtual EntityList<CommunicationAddress> Recipients
		{
			get
			{
                // Reading the property never yields null, because a missing list is created empty
                // on first access and callers can add to it at once. This also means code that
                // only reads Recipients, such as MarkCompositionsNew, allocates the list.
                if (_Recipients == null)
                {
                    _Recipients = new EntityList<CommunicationAddress>();                
                }
				return _Recipients;
			}
            // Unlike the scalar setters, this one passes nothing to AddPersistenceValue, so
            // replacing the list leaves no recorded value for the merge methods.
            set
            {
                _Recipients = value;
            }
		}

        public virtual bool RecipientsFilled
        {
            // Reads the field rather than the property, so asking does not create an empty list.
            // It is true only when at least one recipient is present.
            get { return _Recipients != null && _Recipients.Count > 0; }
        }

        public virtual bool RecipientsRemovedIdsFilled
        {
            // True when the list exists and holds ids in RemovedIds. The binary writer uses this
            // to emit tag 19 even when no recipients remain, so the removals are still written.
            get { return _Recipients != null && _Recipients.RemovedIds.Count > 0; }
        }

		/// <summary>
		/// Not created on demand, so Sender may be null. The binary and XML writers, Clone, Equals
		/// and MarkCompositionsNew each test for that before using it.
		/// </summary>
		private CommunicationAddress _Sender;

		/// <summary>
		/// The sender address. In order to mix internal, external and anomymous addressing,
		/// the address objects need to be polymorphic.
		/// </summary>
		[XmlIgnore()]
		public virtual CommunicationAddress Sender
		{
			get
			{
				return _Sender;
			}
            set
            {
                // Like Recipients, assignment bypasses AddPersistenceValue, so Sender never takes
                // part in the merge checks.
                _Sender = value;
            }
		}

        public virtual bool SenderFilled
		{
			get { return _Sender != null; }
		}

		private String _CompanyCode;

		/// <summary>
		/// The company code of the person creating the envelope
		/// </summary>
		public virtual String CompanyCode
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

		private String _UserCode;

		/// <summary>
		/// The user code of the person creating the envelope
		/// </summary>
		public virtual String UserCode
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

		private ContentTypeEnum _ContentType;

		/// <summary>
		/// The mime-type of the content to be supplied
		/// </summary>
		public virtual ContentTypeEnum ContentType
		{
			get { return _ContentType; }
			set 
			{ 
				if (!CompareProperty(_ContentType, value))
				{
					AddPersistenceValue("ContentType", _ContentType);
					_ContentType = value; 
				}
			}
		}

        /// <summary>
        /// Nullable so that an envelope with no original type can be told apart from one that has
        /// one. A null value is left out of the binary output and out of the XML attributes and
        /// elements.
        /// </summary>
        private ContentTypeEnum? _OriginalContentType;

		/// <summary>
		/// The mime-type of the original content. Used where the content might undergo
        /// conversion in order to normalize out different source and target mime-types
		/// </summary>
        public virtual ContentTypeEnum? OriginalContentType
		{
			get { return _OriginalContentType; }
			set 
			{ 
				if (!CompareProperty(_OriginalContentType, value))
				{
					AddPersistenceValue("OriginalContentType", _OriginalContentType);
					_OriginalContentType = value; 
				}
			}
		}

		private String _ContentClassName;

		/// <summary>
		/// If the content is a strongly typed object, this is its type name. Objects need to
		/// implement the ISerializable interface in order to be eligible for serialization
		/// </summary>
		public virtual String ContentClassName
		{
			get { return _ContentClassName; }
			set 
			{ 
				if (!CompareProperty(_ContentClassName, value))
				{
					AddPersistenceValue("ContentClassName", _ContentClassName);
					_ContentClassName = value; 
				}
			}
		}

		private String _ContentData;

		/// <summary>
		/// The raw content data
		/// </summary>
		public virtual String ContentData
		{
			get { return _ContentData; }
			set 
			{ 
				if (!CompareProperty(_ContentData, value))
				{
					AddPersistenceValue("ContentData", _ContentData);
					_ContentData = value; 
				}
			}
		}

		private String _ContentFilename;

		/// <summary>
		/// The filename to be attached to the content - used mostly when wrapping inside
		/// these envelopes files to be processed like emails and other documents
		/// </summary>
		public virtual String ContentFilename
		{
			get { return _ContentFilename; }
			set 
			{ 
				if (!CompareProperty(_ContentFilename, value))
				{
					AddPersistenceValue("ContentFilename", _ContentFilename);
					_ContentFilename = value; 
				}
			}
		}

        private ItemPriorityEnum _Priority;

		/// <summary>
		/// The priority of the envelope
		/// </summary>
		public virtual ItemPriorityEnum Priority
		{
			get { return _Priority; }
			set 
			{ 
				if (!CompareProperty(_Priority, value))
				{
					AddPersistenceValue("Priority", _Priority);
					_Priority = value; 
				}
			}
		}

        /// <summary>
        /// Read once when the type is first used, from the CommonDataBaseName app setting. It is
        /// the database name passed to the repository that the Repository getter builds.
        /// </summary>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Shared by all envelopes. GetRepository, Persist and Delete all reach it through the
        /// Repository property.
        /// </summary>
        static CommunicationEnvelopeRepository repository;
        public static CommunicationEnvelopeRepository Repository
        {
            get
            {
                // The outer test skips the lock once a repository exists, and the inner test stops
                // a thread that waited on the lock from building a second one. Initialize runs
                // before the new repository is stored in the field, so no caller receives one that
                // is not initialized.
                if (repository == null)
                {
                    lock (typeof(CommunicationEnvelope))
                    {
                        if (repository == null)
                        {
                            CommunicationEnvelopeRepository newRepository = new CommunicationEnvelopeRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            // Assignment replaces the repository for every envelope, takes no lock and does not
            // call Initialize, so an assigned instance must already be ready for use.
            set { repository = value; }
        }



        public override void Persist()
        {            
            // Save and OnAfterPersist run inside one TransactionScope with Required, so the call
            // joins an ambient transaction when one exists. If either throws, Complete is skipped
            // and disposing the scope rolls this work back. An enclosing scope still decides the
            // final commit.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                CommunicationEnvelope.Repository.Save((CommunicationEnvelope)this);

                this.OnAfterPersist();

                scope.Complete();
            }
        }

        public override void Delete()
        {
            // Uses the same transaction shape as Persist. It also calls OnAfterPersist afterwards,
            // which clears each recipient's dirty flag and the removed recipient ids.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                CommunicationEnvelope.Repository.Delete((CommunicationEnvelope)this);

                this.OnAfterPersist();

                scope.Complete();
            }
        }

        public override object Clone()
        {
            // Delegates to the configurable overload, passing
            // EntityCloneConfiguration.DefaultConfiguration.
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual CommunicationEnvelope Clone(bool markAsNew)
        {
            // Builds a fresh configuration with only MarkAsNew set, so every other option keeps
            // its default value.
            return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
        }

        /// <summary>
        /// Generated internal clone method
        /// </summary>
        /// <see cref="BaseEntity.Clone"/>
        public virtual CommunicationEnvelope Clone(EntityCloneConfiguration configuration)
        {
            // The copy is filled field by field through the public setters. Each copied scalar
            // therefore passes through CompareProperty and AddPersistenceValue on the new
            // instance.
            CommunicationEnvelope entity = new CommunicationEnvelope();

            // The flag is cleared on the caller's configuration object itself. The same object is
            // then passed on to the Recipients and Sender clones below, so those children are
            // cloned with CleanParents false.
            if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
            entity.CompanyCode = this.CompanyCode;
            entity.ContentClassName = this.ContentClassName;
            entity.ContentData = this.ContentData;
            entity.ContentFilename = this.ContentFilename;
            entity.ContentType = this.ContentType;
            entity.GlobalIdentifier = this.GlobalIdentifier;
            entity.Id = this.Id;
            entity.OriginalContentType = this.OriginalContentType;
            entity.Priority = this.Priority;
            // Children are deep-copied only when WithoutChilds is false. A recipient list with no
            // items is not copied, and the clone keeps the empty list its own getter creates. A
            // list with items is rebuilt as a new EntityList holding a clone of each recipient,
            // made with the same configuration.
            if (this.Recipients != null && !configuration.WithoutChilds)
            {
                if (Recipients.Count > 0)
                {
                    entity.Recipients = new EntityList<CommunicationAddress>(new List<CommunicationAddress>(),0,int.MaxValue);
                    foreach (CommunicationAddress child in this.Recipients)
                    {
                        CommunicationAddress childNew = child.Clone(configuration);
                        entity.Recipients.Add(childNew);
                    }
                }
            }
            if (this.Sender != null && !configuration.WithoutChilds)
            {
                entity.Sender = this.Sender.Clone(configuration);
            }
            entity.UserCode = this.UserCode;
            entity.VersionNumber = this.VersionNumber;

            // Identity by case. MarkAsNew alone marks the clone new, gives it GenerateRandomId()
            // and leaves UniqueIdentifier null. MarkAsNew with RefreshUniqueIdentifiers does the
            // same and then assigns a fresh identifier. RefreshUniqueIdentifiers alone keeps the
            // copied Id but assigns a fresh identifier. With neither flag both Id and
            // UniqueIdentifier are copied, so the clone matches the source on every field Equals
            // checks.
            if (configuration.MarkAsNew)
            {
                entity.MarkNew();
                entity.Id = GenerateRandomId();
                entity.UniqueIdentifier = null;
            }

            if (configuration.RefreshUniqueIdentifiers)
            {
                entity.AssignUniqueIdentifier();
            }
            else if (!configuration.MarkAsNew)
            {
                entity.UniqueIdentifier = this.UniqueIdentifier;
            }

            return entity;
        }

        #region Serialization and Deserialization of a binary value

        #region Type Code
        public override int GetSerializationTypeCode()
        {                       
            // The same number appears as TypeCode in the metadata attribute on this class. The XML
            // writers look up a child's settings by this kind of code.
            return -147658237; 
        }
        #endregion

        #region Serialize Entity
        
        public override string GetXmlSerializationElementName()
        {
            // Matches the XmlElementName given in the metadata attribute on this class.
            return CommunicationEnvelope.CLASS_NAME;
        }

        /// <summary>
        /// Generated internal serialize fields method
        /// </summary>
        /// <see cref="BaseEntity.SerializeFields"/>
        protected override void SerializeFields(BinaryWriter bw)
        {            
            // Each field is a short tag followed by its value. Reference-type fields are written
            // only when non-null, so when a tag is absent the reader leaves that field at its
            // default. Strings use BinaryWriter's length-prefixed form.
            if (this.CompanyCode != null)
            {
				bw.Write((short)2);
				bw.Write(this.CompanyCode);
            }
             
            if (this.ContentClassName != null)
            {
				bw.Write((short)3);
				bw.Write(this.ContentClassName);
            }
             
            if (this.ContentData != null)
            {
				bw.Write((short)4);
				bw.Write(this.ContentData);
            }
             
            if (this.ContentFilename != null)
            {
				bw.Write((short)5);
				bw.Write(this.ContentFilename);
            }
             
                        
			// Value-type fields have no null state and are always written. The enum goes out as a
			// four-byte int, which case 6 of the reader casts back.
			bw.Write((short)6);
			bw.Write((int)ContentType.GetHashCode());
                      
                        
			bw.Write((short)14);
			// ToByteArray gives the Guid's 16 bytes with no length prefix, so the reader must take
			// exactly GUID_BYTES_COUNT bytes after tag 14.
			bw.Write(GlobalIdentifier.ToByteArray());
             
            // Tag 16 appears only when the nullable holds a value. Without it the reader leaves
            // OriginalContentType null.
            if (this.OriginalContentType != null)
            {
				bw.Write((short)16);
				bw.Write((int)OriginalContentType.Value.GetHashCode());
            }
             
                        
			bw.Write((short)18);
			bw.Write((int)Priority.GetHashCode());
             
            // Layout is tag 19, the recipient count, the removed-id count, then each recipient,
            // then each removed id as an Int64. Example: 2 recipients and 1 removed id gives two
            // serialized entities and then one long. An empty list with no removed ids is skipped.
            if (this.Recipients != null && (this.Recipients.Count > 0 || this.RecipientsRemovedIdsFilled))
            {
                int Recipients_Count = this.Recipients != null ? this.Recipients.Count : 0;
                int Recipients_RemovedIdsCount = this.Recipients != null && this.Recipients.RemovedIds != null ? this.Recipients.RemovedIds.Count : 0;

                bw.Write((short)19);

                bw.Write((int)Recipients_Count);
                bw.Write((int)Recipients_RemovedIdsCount);

                // Recipients are written in list order and read back in the same order, which
                // matters because Equals compares them by position.
                for (int i = 0; i < Recipients_Count; i++)
                {
                    this.Recipients[i].SerializeToBinary(bw);
                }

                for (int i = 0; i < Recipients_RemovedIdsCount; i++)
                {
                    bw.Write((long)this.Recipients.RemovedIds[i]);
                }
            }
             
            // Sender writes itself inline after tag 20. The reader hands the stream to
            // BaseEntityDeserializer at that point to consume the same bytes.
            if (this.Sender != null)
            {
				bw.Write((short)20);
				this.Sender.SerializeToBinary(bw);
            }
             
            if (this.UniqueIdentifier != null)
            {
				bw.Write((short)21);
				bw.Write(this.UniqueIdentifier);
            }
             
            if (this.UserCode != null)
            {
				bw.Write((short)22);
				bw.Write(this.UserCode);
            }
             
            
            // The base class's fields follow this token, after all of this class's tags. The
            // reader switches to the base deserializer when it meets the same token.
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        #endregion

        #region Deserialize Entity

        /// <summary>
        /// Generated internal deserialize fields method
        /// </summary>
        /// <see cref="BaseEntity.DeserializeFieldsFromBinary"/>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads tag after tag until either end token. Each case must consume exactly the bytes
            // SerializeFields wrote for that tag, or every later read starts at the wrong
            // position. Values are assigned through the property setters, so they pass
            // CompareProperty and are recorded like any other change.
            for (Int16 currentId = br.ReadInt16();
                 currentId != END_OF_OBJECT_SERIALIZATION_TOKEN && currentId != END_OF_SERIALIZATION_STREAM_TOKEN;
                 currentId = br.ReadInt16())
			{                
                switch (currentId)
                {
                    case GO_TO_BASE_SERIALIZATION_TOKEN:
                        // Lets the base class read its own fields from the same stream. When it
                        // returns, the loop reads the next tag.
                        base.DeserializeFieldsFromBinary(br);
                        break;
					case 2:
						CompanyCode = br.ReadString();
						break;
					case 3:
						ContentClassName = br.ReadString();
						break;
					case 4:
						ContentData = br.ReadString();
						break;
					case 5:
						ContentFilename = br.ReadString();
						break;
					case 6:
						ContentType = (ContentTypeEnum)br.ReadInt32();
						break;
					case 14:
						GlobalIdentifier = new Guid(br.ReadBytes((int)GUID_BYTES_COUNT));
						break;
					case 16:
						OriginalContentType = (ContentTypeEnum)br.ReadInt32();
						break;
					case 18:
						Priority = (ItemPriorityEnum)br.ReadInt32();
						break;
					case 19:
						// Reads the two counts in the order they were written, then that many
						// entities, then that many Int64 ids. For example, counts 2 and 1 read two
						// CommunicationAddress entities and then one removed id. The new list
						// replaces any list already held.
						Int32 sizeOfRecipients = br.ReadInt32();
						Int32 sizeOfRemovedRecipients = br.ReadInt32();

						Recipients = new EntityList<CommunicationAddress>(sizeOfRecipients);
						
						for (int i = 0; i < sizeOfRecipients; i++)
						{
							Recipients.Add(BaseEntityDeserializer.DeserializeFromBinary<CommunicationAddress>(br));
						}

						for (int i = 0; i < sizeOfRemovedRecipients; i++)
						{
							Recipients.RemovedIds.Add(br.ReadInt64());
						}
						break;
					case 20:
						// Reads one complete nested entity, the counterpart of
						// Sender.SerializeToBinary in the writer.
						Sender = BaseEntityDeserializer.DeserializeFromBinary<CommunicationAddress>(br);
						break;
					case 21:
						UniqueIdentifier = br.ReadString();
						break;
					case 22:
						UserCode = br.ReadString();
						break;
                }
			}
        }
        #endregion
        #endregion

        #region Xml Serialization

        /// <summary>
        /// Generated internal xml dump of object fields
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config,
            string fieldName, string attributeName)
        {            
			// Called with one field name at a time, so at most one branch matches and a name
			// matching none writes nothing. Reference fields that are null, and a null
			// OriginalContentType, write no attribute. ContentType, GlobalIdentifier and Priority
			// are always written. String.Format renders enums by name and the Guid in its standard
			// form, which DeserializeFieldFromXmlElement and SetFieldValue parse back.
			if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.CompanyCode));
            }
             
			if (string.Equals(fieldName, "ContentClassName") && this.ContentClassName != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentClassName));
            }
             
			if (string.Equals(fieldName, "ContentData") && this.ContentData != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentData));
            }
             
			if (string.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentFilename));
            }
             
			if (string.Equals(fieldName, "ContentType"))
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentType));                
            }
             
			if (string.Equals(fieldName, "GlobalIdentifier"))
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.GlobalIdentifier));                
            }
             
			if (string.Equals(fieldName, "OriginalContentType") && this.OriginalContentType != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.OriginalContentType));
            }
             
			if (string.Equals(fieldName, "Priority"))
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.Priority));                
            }
             
			if (string.Equals(fieldName, "Recipients") && this.Recipients != null && this.Recipients.Count > 0)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.Recipients));
            }
             
			if (string.Equals(fieldName, "Sender") && this.Sender != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.Sender));
            }
             
			if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.UniqueIdentifier));
            }
             
			if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.UserCode));
            }
             
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
            XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {            
			// Produces the same attribute output as SerializeFieldAsXmlAttribute for every field
			// name.
			if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.CompanyCode));
            }
             
			if (string.Equals(fieldName, "ContentClassName") && this.ContentClassName != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentClassName));
            }
             
			if (string.Equals(fieldName, "ContentData") && this.ContentData != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentData));
            }
             
			if (string.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentFilename));
            }
             
			if (string.Equals(fieldName, "ContentType"))
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.ContentType));                
            }
             
			if (string.Equals(fieldName, "GlobalIdentifier"))
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.GlobalIdentifier));                
            }
             
			if (string.Equals(fieldName, "OriginalContentType") && this.OriginalContentType != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.OriginalContentType));
            }
             
			if (string.Equals(fieldName, "Priority"))
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.Priority));                
            }
             
			if (string.Equals(fieldName, "Recipients") && this.Recipients != null && this.Recipients.Count > 0)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.Recipients));
            }
             
			if (string.Equals(fieldName, "Sender") && this.Sender != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.Sender));
            }
             
			if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.UniqueIdentifier));
            }
             
			if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
				writer.WriteAttributeString(attributeName, String.Format("{0}", this.UserCode));
            }
             
        }
        

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {            
			// Works like the attribute writer but emits elements. Scalar fields become text
			// elements, while Recipients and Sender are written as nested XML inside a wrapper
			// element named elementName.
			if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.CompanyCode));
            }
			
			if (string.Equals(fieldName, "ContentClassName") && this.ContentClassName != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentClassName));
            }
			
			if (string.Equals(fieldName, "ContentData") && this.ContentData != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentData));
            }
			
			if (string.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentFilename));
            }
			
			if (string.Equals(fieldName, "ContentType"))
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentType));                
            }
			
			if (string.Equals(fieldName, "GlobalIdentifier"))
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.GlobalIdentifier));                
            }
			
			if (string.Equals(fieldName, "OriginalContentType") && this.OriginalContentType != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.OriginalContentType));
            }
			
			if (string.Equals(fieldName, "Priority"))
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.Priority));                
            }
			
			// An empty recipient list produces no element, so reading the XML back leaves the
			// envelope with its lazily created empty list.
			if (string.Equals(fieldName, "Recipients") && this.Recipients != null && this.Recipients.Count > 0)
            {
				writer.WriteStartElement(elementName);
				this.Recipients.ToXml(writer,elemConfig);
				writer.WriteEndElement();
            }
			
			if (string.Equals(fieldName, "Sender") && this.Sender != null)
            {
				writer.WriteStartElement(elementName);
				{
					XmlSerializationConfig serializationConfig = null;
					// The child's settings are looked up by its own serialization type code, so a
					// sender of a different address type can be written with its own layout.
					elemConfig.GetConfig(this.Sender.GetSerializationTypeCode(), out serializationConfig);
					this.Sender.SerializeToXml(writer, serializationConfig); 
				}
				writer.WriteEndElement();
            }
			
			if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.UniqueIdentifier));
            }
			
			if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.UserCode));
            }
             
        }
 
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {            
			// Produces the same element output as SerializeFieldAsXmlElement for every field name.
			if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.CompanyCode));
            }
			
			if (string.Equals(fieldName, "ContentClassName") && this.ContentClassName != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentClassName));
            }
			
			if (string.Equals(fieldName, "ContentData") && this.ContentData != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentData));
            }
			
			if (string.Equals(fieldName, "ContentFilename") && this.ContentFilename != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentFilename));
            }
			
			if (string.Equals(fieldName, "ContentType"))
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.ContentType));                
            }
			
			if (string.Equals(fieldName, "GlobalIdentifier"))
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.GlobalIdentifier));                
            }
			
			if (string.Equals(fieldName, "OriginalContentType") && this.OriginalContentType != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.OriginalContentType));
            }
			
			if (string.Equals(fieldName, "Priority"))
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.Priority));                
            }
			
			if (string.Equals(fieldName, "Recipients") && this.Recipients != null && this.Recipients.Count > 0)
            {
				writer.WriteStartElement(elementName);
				this.Recipients.ToXml(writer,elemConfig);
				writer.WriteEndElement();
            }
			
			if (string.Equals(fieldName, "Sender") && this.Sender != null)
            {
				writer.WriteStartElement(elementName);
				{
					XmlSerializationConfig serializationConfig = null;
					elemConfig.GetConfig(this.Sender.GetSerializationTypeCode(), out serializationConfig);
					this.Sender.SerializeToXml(writer, serializationConfig); 
				}
				writer.WriteEndElement();
            }
			
			if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.UniqueIdentifier));
            }
			
			if (string.Equals(fieldName, "UserCode") && this.UserCode != null)
            {
				writer.WriteElementString(elementName, String.Format("{0}", this.UserCode));
            }
             
        }
        #endregion

        #region Xml Deserialization

        /// <summary>
        /// Generated internal xml load of object fields
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {            
			// Each scalar branch expects the reader on the field's start element. The first Read
			// moves to its text, the value is taken, and the second Read moves past the text,
			// leaving the end element for the caller. Values go through the setters and so are
			// recorded as changes. A field name that matches nothing leaves the reader where it
			// is.
			if (string.Equals(fieldName, "CompanyCode"))
			{
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ContentClassName"))
			{
				reader.Read();
				this.ContentClassName = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ContentData"))
			{
				reader.Read();
				this.ContentData = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ContentFilename"))
			{
				reader.Read();
				this.ContentFilename = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ContentType"))
			{
				reader.Read();
				// Enum.Parse accepts the enum name the writers emit, and it throws on text that is
				// neither a member name nor a number.
				this.ContentType = (ContentTypeEnum)(Enum.Parse(typeof(ContentTypeEnum), reader.Value));
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "GlobalIdentifier"))
			{
				reader.Read();
				// Parses the Guid text the writers produce. Malformed text throws FormatException.
				this.GlobalIdentifier = new Guid(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "OriginalContentType"))
			{
				reader.Read();
				this.OriginalContentType = (ContentTypeEnum)(Enum.Parse(typeof(ContentTypeEnum), reader.Value));
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "Priority"))
			{
				reader.Read();
				this.Priority = (ItemPriorityEnum)(Enum.Parse(typeof(ItemPriorityEnum), reader.Value));
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "Recipients"))
			{
				// EntityList reads the nested recipients from the reader itself, using the element
				// configuration.
				this.Recipients = new EntityList<CommunicationAddress>(reader, elemConfig);
				return;
			}
			
			if (string.Equals(fieldName, "Sender"))
			{
				// Moves from the Sender wrapper into the child element, whose name then selects
				// the child's configuration before the entity is read. The final Read steps past
				// it.
				reader.Read();
				XmlSerializationConfig serializationConfig = null;
                elemConfig.GetConfig(reader.Name, out serializationConfig);
				this.Sender = BaseEntityDeserializer.DeserializeFromXml<CommunicationAddress>(reader, serializationConfig);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				reader.Read();
				this.UniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "UserCode"))
			{
				reader.Read();
				this.UserCode = reader.Value;
				reader.Read();
				return;
			}
        }
        #endregion

        #region Set Field Value
        /// <summary>
        /// This method sets a field value from its string form - useful for generic database providers
        /// that have to write all fields into one storable format - a string
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            // Assigns backing fields directly, so unlike the property setters no previous value is
            // recorded. UniqueIdentifier is the one exception and goes through its property. A
            // name that matches no branch is ignored without error.
            if (fieldName == "CompanyCode")
            {
                _CompanyCode = fieldValue;
                return;
            }
            
            if (fieldName == "ContentClassName")
            {
                _ContentClassName = fieldValue;
                return;
            }
            
            if (fieldName == "ContentData")
            {
                _ContentData = fieldValue;
                return;
            }
            
            if (fieldName == "ContentFilename")
            {
                _ContentFilename = fieldValue;
                return;
            }
            
            if (fieldName == "ContentType")
            {
                // Enum.Parse also accepts numeric text. An empty string or an unknown name throws
                // ArgumentException.
                _ContentType = (ContentTypeEnum)(Enum.Parse(typeof(ContentTypeEnum), fieldValue));
                return;
            }
            
            if (fieldName == "GlobalIdentifier")
            {
                _GlobalIdentifier = new Guid(fieldValue);
                return;
            }
            
            if (fieldName == "OriginalContentType")
            {
                _OriginalContentType = (ContentTypeEnum)(Enum.Parse(typeof(ContentTypeEnum), fieldValue));
                return;
            }
            
            if (fieldName == "Priority")
            {
                _Priority = (ItemPriorityEnum)(Enum.Parse(typeof(ItemPriorityEnum), fieldValue));
                return;
            }
            
            if (fieldName == "Recipients")
            {
                // Composite children cannot be rebuilt from one string, so asking for them throws
                // instead of silently doing nothing.
                throw new NotSupportedException("Cannot set the value of the composition field named "
					+ "\"Recipients\" from a String because its not supported!");
            }
            
            if (fieldName == "Sender")
            {
                throw new NotSupportedException("Cannot set the value of the composition field named "
					+ "\"Sender\" from a String because its not supported!");
            }
            
            if (fieldName == "UniqueIdentifier")
            {
                UniqueIdentifier = fieldValue;
                return;
            }

            if (fieldName == "UserCode")
            {
                _UserCode = fieldValue;
                return;
            }
        }

        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            // This envelope declares no aggregation fields, consistent with the empty list from
            // GetAggregationsInfo, so every name is rejected.
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        #endregion

        #region GetAggregationsInfo

        /// <summary>
        /// Refer to the IIdentified interface for documentation
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            // A new empty list is returned on each call, so a caller may change it without
            // affecting later calls.
            List<AggregationPropertyInformation> infoList = new List<AggregationPropertyInformation>();
            return infoList;
        }
        #endregion

        #region MarkCompositionsNew
        /// <summary>
        /// Marks all composed objects as new - so they will be persisted by the persist operation
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {                        
            // Iterating the Recipients property creates an empty list if none exists, so no null
            // test is needed here. The deep flag is passed unchanged to each child's MarkNew.
            foreach (BaseEntity child in Recipients)
            {
                child.MarkNew((bool) deep);
            }
           
            if (Sender != null)
            {
                  Sender.MarkNew((bool) deep);
            }
                  
        }
        #endregion

        #region Default Xml Serialization Configuration

        /// <summary>
        /// Refer to the IIdentified interface for documentation. Generates an xml configuration that dumps down the entire object structure (does not serialize the parents)
        /// </summary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {                        
            // The configuration is built once and then shared by all envelopes through the static
            // field. Scalar fields share one attribute config, and the two composite fields share
            // one element config. That split is how the XML writers come to be called with each
            // field name. The finished config is stored only after every field is added, so a
            // thread that passes the outer check never gets a half-filled one.
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        
                        AttributeXmlSerializationConfig fConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig cConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id",fConfig);
						config.AddFieldSerialization("VersionNumber",fConfig);
						config.AddFieldSerialization("CompanyCode",fConfig);
						config.AddFieldSerialization("ContentClassName",fConfig);
						config.AddFieldSerialization("ContentData",fConfig);
						config.AddFieldSerialization("ContentFilename",fConfig);
						config.AddFieldSerialization("ContentType",fConfig);
						config.AddFieldSerialization("GlobalIdentifier",fConfig);
						config.AddFieldSerialization("OriginalContentType",fConfig);
						config.AddFieldSerialization("Priority",fConfig);
						config.AddFieldSerialization("Recipients",cConfig);
						config.AddFieldSerialization("Sender",cConfig);
						config.AddFieldSerialization("UniqueIdentifier",fConfig);
						config.AddFieldSerialization("UserCode",fConfig);
						
                    
                        _defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        #endregion
        
        #region Compare - rewrites the default object compare for value type objects
        /// <summary>
        /// Refer to the IIdentified interface for documentation
        /// </summary>
        public override bool Equals(Object other)
        {
            // Compares every field, because options and handler are both null. It returns false
            // for null and for any object that is not a CommunicationEnvelope.
            return other is CommunicationEnvelope && Equals((CommunicationEnvelope)other, null);
        }

        /// <summary>
        /// Refer to the IIdentified interface for documentation
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Refer to the IIdentified interface for documentation
        /// </summary>
        public bool Equals(CommunicationEnvelope other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Refer to the IIdentified interface for documentation
        /// </summary>
        public bool Equals(CommunicationEnvelope other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {            
            // Starts from true and checks fields in a fixed order. Every block is guarded by
            // isEqual, so the first difference skips all later comparisons. When compareHandler
            // returns false, no field is checked and the result stays true. A null other gives
            // false.
            bool isEqual = true;            
			
			if (compareHandler == null || compareHandler(this, other))
            {
				
				if (other != null)
				{
					// Options for this runtime type decide, through ShouldCompare, which field
					// names are compared, and with no options every field is compared.
					// CompareAllValues also controls Id: when it is false, Id is skipped.
					BaseEntityComparisonOptions comparisonOptions = compareOptionsList != null
						? compareOptionsList.GetOptionsForType(this.GetType()) : null;

					bool shouldCompareAllValues = comparisonOptions == null || comparisonOptions.CompareAllValues;
                                   
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("CompanyCode"))
						{
							// Two nulls count as equal, and exactly one null counts as different.
							// Otherwise string.Equals makes a case-sensitive ordinal comparison.
							// The other nullable fields below use the same three-way rule.
							if (other.CompanyCode == null && CompanyCode == null)
							{
								isEqual = true;
							}
							else if (CompanyCode != null && other.CompanyCode != null)
							{
								isEqual = CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("ContentClassName"))
						{
							if (other.ContentClassName == null && ContentClassName == null)
							{
								isEqual = true;
							}
							else if (ContentClassName != null && other.ContentClassName != null)
							{
								isEqual = ContentClassName.Equals(other.ContentClassName);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("ContentData"))
						{
							if (other.ContentData == null && ContentData == null)
							{
								isEqual = true;
							}
							else if (ContentData != null && other.ContentData != null)
							{
								isEqual = ContentData.Equals(other.ContentData);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("ContentFilename"))
						{
							if (other.ContentFilename == null && ContentFilename == null)
							{
								isEqual = true;
							}
							else if (ContentFilename != null && other.ContentFilename != null)
							{
								isEqual = ContentFilename.Equals(other.ContentFilename);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					                                   
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("ContentType"))
						{
							isEqual = this.ContentType.Equals(other.ContentType);
						}
					}
					                                   
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("GlobalIdentifier"))
						{
							isEqual = GlobalIdentifier.Equals(other.GlobalIdentifier);
						}
					}
					                     
                    if (isEqual)
                    {
						// Because Id can be excluded this way, options can make a clone carrying a
						// new Id still compare equal to its source.
						if (shouldCompareAllValues)
						{
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("Id"))
                            {
                                isEqual = this.Id.Equals(other.Id);
                            }
						}
                    }
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("OriginalContentType"))
						{
							if (other.OriginalContentType == null && OriginalContentType == null)
							{
								isEqual = true;
							}
							else if (OriginalContentType != null && other.OriginalContentType != null)
							{
								isEqual = OriginalContentType.Equals(other.OriginalContentType);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					                                   
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("Priority"))
						{
							isEqual = this.Priority.Equals(other.Priority);
						}
					}
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("Recipients"))
						{
							if (other.Recipients == null && Recipients == null)
							{
								isEqual = true;
							}
							else if (Recipients != null && other.Recipients != null)
							{
								// Recipients compare by position: the counts must match, and each
								// pair must be equal under the same options and handler. For
								// example, [A, B] and [B, A] are unequal even though both hold the
								// same members.
								if (Recipients.Count == other.Recipients.Count)
								{
									for (int i = 0; isEqual && i < Recipients.Count; i++)
									{
										if (Recipients[i] == null && other.Recipients[i] == null)
										{
											isEqual = true;
										}
										else if (Recipients[i] != null && other.Recipients[i] != null)
										{
											isEqual = Recipients[i].Equals(other.Recipients[i], compareOptionsList, compareHandler);
										}
										else
										{
											isEqual = false;
										}
									}
								}
								else
								{
									isEqual = false;
								}
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("Sender"))
						{
							if (other.Sender == null && Sender == null)
							{
								isEqual = true;
							}
							else if (Sender != null && other.Sender != null)
							{
								// The Sender comparison recurses with the same options and handler
								// as the outer call.
								isEqual = Sender.Equals(other.Sender, compareOptionsList, compareHandler);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("UniqueIdentifier"))
						{
							if (other.UniqueIdentifier == null && UniqueIdentifier == null)
							{
								isEqual = true;
							}
							else if (UniqueIdentifier != null && other.UniqueIdentifier != null)
							{
								isEqual = UniqueIdentifier.Equals(other.UniqueIdentifier);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if (isEqual)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("UserCode"))
						{
							if (other.UserCode == null && UserCode == null)
							{
								isEqual = true;
							}
							else if (UserCode != null && other.UserCode != null)
							{
								isEqual = UserCode.Equals(other.UserCode);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
                }
                else
                {
                    isEqual = false;
                }
            }
                                    
            return isEqual;                        
        }
        #endregion
        
        #region Repository Instance
        
        /// <summary>
        /// Refer to the IIdentified interface for documentation
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }

        #region AutoMergeIsPossible

        

        /// <summary>
        /// Decides whether local changes can be laid over another version of the entity without
        /// conflict. For each dirty property, the value recorded before the local change must still
        /// equal the other version's current value. If the other version changed that property too,
        /// the merge is refused. Example: local CompanyCode went from A to B with A recorded; the
        /// check passes if the other holds A and returns false if it holds C. Properties outside
        /// the switch, including Recipients and Sender, are not checked.
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            // The cast throws InvalidCastException when given an entity that is not a
            // CommunicationEnvelope.
            CommunicationEnvelope other =(CommunicationEnvelope)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {                
                foreach (String key in this.DirtyProperties)
                {
                    switch (key)
                    {
						case "CompanyCode":
							// Compares the recorded value with the other version. A recorded
							// value of null is handled by the static Equals.
							if (!object.Equals(GetPersistenceValue("CompanyCode"), other.CompanyCode))
							{
                                return false; 
							}
							break;
						case "ContentClassName":
							if (!object.Equals(GetPersistenceValue("ContentClassName"), other.ContentClassName))
							{
                                return false; 
							}
							break;
						case "ContentData":
							if (!object.Equals(GetPersistenceValue("ContentData"), other.ContentData))
							{
                                return false; 
							}
							break;
						case "ContentFilename":
							if (!object.Equals(GetPersistenceValue("ContentFilename"), other.ContentFilename))
							{
                                return false; 
							}
							break;
						case "ContentType":
							if (!object.Equals(GetPersistenceValue("ContentType"), other.ContentType))
							{
                                return false; 
							}
							break;
						case "GlobalIdentifier":
							if (!object.Equals(GetPersistenceValue("GlobalIdentifier"), other.GlobalIdentifier))
							{
                                return false; 
							}
							break;
						case "OriginalContentType":
							if (!object.Equals(GetPersistenceValue("OriginalContentType"), other.OriginalContentType))
							{
                                return false; 
							}
							break;
						case "Priority":
							if (!object.Equals(GetPersistenceValue("Priority"), other.Priority))
							{
                                return false; 
							}
							break;
						case "UniqueIdentifier":
							if (!object.Equals(GetPersistenceValue("UniqueIdentifier"), other.UniqueIdentifier))
							{
                                return false; 
							}
							break;
						case "UserCode":
							if (!object.Equals(GetPersistenceValue("UserCode"), other.UserCode))
							{
                                return false; 
							}
							break;
                    }
                }
            }

            return true;
        }

        #endregion

        #region Merge Versions

        /// <summary>
        /// Copies every tracked scalar not changed locally from the other version through the setters, so each change
        /// is recorded again. Recipients and Sender are not merged. VersionNumber is taken from the
        /// other version so the next save is checked against it.
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            CommunicationEnvelope externalInstance =(CommunicationEnvelope)entity;                            
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = externalInstance.CompanyCode;
			if (!IsDirtyProperty("ContentClassName")) this.ContentClassName = externalInstance.ContentClassName;
			if (!IsDirtyProperty("ContentData")) this.ContentData = externalInstance.ContentData;
			if (!IsDirtyProperty("ContentFilename")) this.ContentFilename = externalInstance.ContentFilename;
			if (!IsDirtyProperty("ContentType")) this.ContentType = externalInstance.ContentType;
			if (!IsDirtyProperty("GlobalIdentifier")) this.GlobalIdentifier = externalInstance.GlobalIdentifier;
			if (!IsDirtyProperty("OriginalContentType")) this.OriginalContentType = externalInstance.OriginalContentType;
			if (!IsDirtyProperty("Priority")) this.Priority = externalInstance.Priority;
			if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = externalInstance.UniqueIdentifier;
			if (!IsDirtyProperty("UserCode")) this.UserCode = externalInstance.UserCode;
                                                                                                                 
            // This runs whether or not any field was copied, so the entity always ends up carrying
            // the other version's number.
            this.VersionNumber = externalInstance.VersionNumber;
        }       

        #endregion

        #region On After Persist
        protected override void OnAfterPersist()
        {
            // The base step runs first. Then each recipient is marked clean and runs its own
            // after-persist step, and the removed ids are cleared so they are not written to the
            // binary output again. Sender gets no such call here.
            base.OnAfterPersist();
            // RecipientsFilled reads the field, so an envelope that never touched Recipients does
            // not create a list here.
            if (this.RecipientsFilled)
            {
                foreach (CommunicationAddress child in Recipients)
                {
                    child.IsDirty = false;
                    child.AfterPersist();
                }
            }

            if (this.RecipientsRemovedIdsFilled && this.Recipients.RemovedIds != null)
            {
                this.Recipients.RemovedIds.Clear();
            }
        }                   
        #endregion

        #region Indexing Methods

        /// <summary>
        /// True if searches want to index instances of this class
        /// </summary>
        public static Boolean IsIndexable
        {
            get { return false; }
        }      

        #endregion

        /// <summary>
        /// Refer to the IIdentified interface for documentation
        /// </summary>
        public virtual void Validate()
        {
        }
        
        #endregion
        
    }
}
