using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Transactions;
using System.Xml;
using System.Linq;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
	/// An entity of type <see cref="CustomMailMessage"/>. Do not make changes to this class since it is generated
	/// each time the software is compiled. Instead inherit the <see cref="CustomMailMessage"/> and override methods as needed or supplement with more methods.
    /// </summary>
    [Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = 739230940, XmlElementName = CLASS_NAME)]
    public abstract class CustomMailMessageGenerated : BaseEntity
    {
		/// <summary>
		/// Constant containing the full class name for this class
		/// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.CustomMailMessage";
		
		/// <summary>
		/// Constant containing the entity name for this class
		/// </summary>
        public const string ENTITY_NAME = "CustomMailMessage";


		#region Private member variables of this class

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
        private EntityList<CustomMailContact> _Receivers;
        private MailOwnerSideEnum _OwnerSide;
        private CustomEmailEventTypeEnum _CustomEmailEventType;
        private MailContact _Sender;
        private String _Subject;
        private String _Body;
        private Boolean? _SignedMessage;
        private Boolean? _AddDispositionNotification;
        private MailPriorityEnum? _Priority;
        private EntityList<MailAttachment> _Attachments;
        private String _SignatureCertificateThumbprint;
        private Boolean _OnlyProcessPETEvent;
		private static CustomMailMessageRepository repository;
		/// <summary>
        /// The database name for this entity, used to retrieve the correct database connection string from web.config 
        /// </summary>
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion // Private member variables of this class

			#region BaseEntity overriden properties - ClassName, EntityName and GetEntityUniqueCode

			/// <summary>
			/// Returns the name of this class - <see cref="CLASS_NAME" />
			/// </summary>
            public override string ClassName
            {
                get
                {
                    return CLASS_NAME;
                }
            }

			/// <summary>
			/// Returns the name of this entity - <see cref="ENTITY_NAME" />
			/// </summary>
			public override string EntityName
			{
				get
				{
					return ENTITY_NAME;
				}
			}

			/// <summary>
			/// Overriden GetEntityUniqueCode for <see cref="CustomMailMessage"/>.
			/// </summary>
			/// <returns>The GetEntityUniqueCode.</returns>
            public override string GetEntityUniqueCode
            {
                get
                {
					return Id.ToString();
                }
            }
			#endregion

			#region CLASS PROPERTIES (ATTRIBUTE AND COMPOSITION ONES)
            public virtual EntityList<CustomMailContact> Receivers
            {
                get
                {
                    if (_Receivers == null)
                        _Receivers = new EntityList<CustomMailContact>();
                    return _Receivers;
                }
                set { _Receivers = value; }
            }
			
			/// <summary>
			/// Check if Receivers has a value - will not trigger a database load if the value is not present
			/// </summary>
            public virtual bool ReceiversFilled
            {
                get {  return _Receivers != null && _Receivers.Count > 0;}
            }

			/// <summary>
			/// Check if ReceiversRemovedIds has a value - will not trigger a database load if the value is not present
			/// </summary>
			public virtual bool ReceiversRemovedIdsFilled
            {
                get { return _Receivers != null && _Receivers.RemovedIds.Count > 0; }
            }

            public virtual MailOwnerSideEnum OwnerSide
            {
                get { return _OwnerSide; }
                set 
				{ 
					if( !CompareProperty(_OwnerSide, value) ) 
					{ 
						AddPersistenceValue("OwnerSide", _OwnerSide); 
						_OwnerSide = value; 
					} 
				}
            }

            public virtual CustomEmailEventTypeEnum CustomEmailEventType
            {
                get { return _CustomEmailEventType; }
                set 
				{ 
					if( !CompareProperty(_CustomEmailEventType, value) ) 
					{ 
						AddPersistenceValue("CustomEmailEventType", _CustomEmailEventType); 
						_CustomEmailEventType = value; 
					} 
				}
            }

            public virtual MailContact Sender
            {
                get { return _Sender; }
                set { _Sender = value; }
            }
			
			/// <summary>
			/// Check if Sender has a value - will not trigger a database load if the value is not present
			/// </summary>
            public virtual bool SenderFilled
            {
                get {  return _Sender != null;}
            }


            public virtual String Subject
            {
                get { return _Subject; }
                set 
				{ 
					if( !CompareProperty(_Subject, value) ) 
					{ 
						AddPersistenceValue("Subject", _Subject); 
						_Subject = value; 
					} 
				}
            }

            public virtual String Body
            {
                get { return _Body; }
                set 
				{ 
					if( !CompareProperty(_Body, value) ) 
					{ 
						AddPersistenceValue("Body", _Body); 
						_Body = value; 
					} 
				}
            }

            public virtual Boolean? SignedMessage
            {
                get { return _SignedMessage; }
                set 
				{ 
					if( !CompareProperty(_SignedMessage, value) ) 
					{ 
						AddPersistenceValue("SignedMessage", _SignedMessage); 
						_SignedMessage = value; 
					} 
				}
            }

            public virtual Boolean? AddDispositionNotification
            {
                get { return _AddDispositionNotification; }
                set 
				{ 
					if( !CompareProperty(_AddDispositionNotification, value) ) 
					{ 
						AddPersistenceValue("AddDispositionNotification", _AddDispositionNotification); 
						_AddDispositionNotification = value; 
					} 
				}
            }

            public virtual MailPriorityEnum? Priority
            {
                get { return _Priority; }
                set 
				{ 
					if( !CompareProperty(_Priority, value) ) 
					{ 
						AddPersistenceValue("Priority", _Priority); 
						_Priority = value; 
					} 
				}
            }

            public virtual EntityList<MailAttachment> Attachments
            {
                get
                {
                    if (_Attachments == null)
                        _Attachments = new EntityList<MailAttachment>();
                    return _Attachments;
                }
                set { _Attachments = value; }
            }
			
			/// <summary>
			/// Check if Attachments has a value - will not trigger a database load if the value is not present
			/// </summary>
            public virtual bool AttachmentsFilled
            {
                get {  return _Attachments != null && _Attachments.Count > 0;}
            }

			/// <summary>
			/// Check if AttachmentsRemovedIds has a value - will not trigger a database load if the value is not present
			/// </summary>
			public virtual bool AttachmentsRemovedIdsFilled
            {
                get { return _Attachments != null && _Attachments.RemovedIds.Count > 0; }
            }

            public virtual String SignatureCertificateThumbprint
            {
                get { return _SignatureCertificateThumbprint; }
                set 
				{ 
					if( !CompareProperty(_SignatureCertificateThumbprint, value) ) 
					{ 
						AddPersistenceValue("SignatureCertificateThumbprint", _SignatureCertificateThumbprint); 
						_SignatureCertificateThumbprint = value; 
					} 
				}
            }

            public virtual Boolean OnlyProcessPETEvent
            {
                get { return _OnlyProcessPETEvent; }
                set 
				{ 
					if( !CompareProperty(_OnlyProcessPETEvent, value) ) 
					{ 
						AddPersistenceValue("OnlyProcessPETEvent", _OnlyProcessPETEvent); 
						_OnlyProcessPETEvent = value; 
					} 
				}
            }
		#endregion
		
		#region CustomMailMessage Repository property
        /// <summary>
        /// Gets or sets the <see cref="CustomMailMessage"/> repository that is used by all instances of <see cref="CustomMailMessage"/>
        /// </summary>
        public static CustomMailMessageRepository Repository
        {
            get
            {
                if (repository == null)
                    lock (typeof(CustomMailMessage))
                    {
                        if (repository == null)
                        {
                            CustomMailMessageRepository newRepository = new CustomMailMessageRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }

                return repository;
            }
            set { repository = value; }
        }
        #endregion

        #region IPersistable & Cloneable methods
        /// <summary>
        /// Persists the current instance (calls save on repository).
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope newTransaction =
                new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                CustomMailMessage.Repository.Save((CustomMailMessage)this);
                this.OnAfterPersist();
                newTransaction.Complete();
            }
        }

        /// <summary>
        /// Deletes this instance from persistence (calls delete in repository).
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope newTransaction =
                new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                CustomMailMessage.Repository.Delete((CustomMailMessage)this);
                this.OnAfterPersist();
                newTransaction.Complete();
            }
        }

        /// <summary>
        /// Clones this instance using the default cloning configuration.
        /// </summary>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
		/// <summary>
        /// Clones this instance and marks new or not as specified.
        /// </summary>
        /// <param name="markAsNew"><b>True</b> if cloned is to be marked as <b>new</b>, <b>false</b> if cloned should not be marked as <b>new</b></param>
        public virtual CustomMailMessage Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
		/// <summary>
        /// Clones this instance using the specified cloning configuration.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public virtual CustomMailMessage Clone(EntityCloneConfiguration configuration)
        {
			
			CustomMailMessage cloned = new CustomMailMessage();
			
            if (configuration.CleanParents)
            {
              configuration.CleanParents = false;
            }
            cloned.AddDispositionNotification = this.AddDispositionNotification;
            if(this.Attachments != null && !configuration.WithoutChilds && this.Attachments.Count > 0)
            {
                cloned.Attachments = new EntityList<MailAttachment>(new List<MailAttachment>(),0,Int32.MaxValue);
                foreach(MailAttachment itemCloned in this.Attachments)
                {
                    var tempVal = itemCloned.Clone(configuration);
                    cloned.Attachments.Add((MailAttachment)tempVal);
                }
            }
            cloned.Body = this.Body;
            cloned.CustomEmailEventType = this.CustomEmailEventType;
            cloned.Id = this.Id;
            cloned.OnlyProcessPETEvent = this.OnlyProcessPETEvent;
            cloned.OwnerSide = this.OwnerSide;
            cloned.Priority = this.Priority;
            if(this.Receivers != null && !configuration.WithoutChilds && this.Receivers.Count > 0)
            {
                cloned.Receivers = new EntityList<CustomMailContact>(new List<CustomMailContact>(),0,Int32.MaxValue);
                foreach(CustomMailContact itemCloned in this.Receivers)
                {
                    var tempVal = itemCloned.Clone(configuration);
                    cloned.Receivers.Add((CustomMailContact)tempVal);
                }
            }
            if(this.Sender != null && !configuration.WithoutChilds)
            {
                cloned.Sender = (MailContact)this.Sender.Clone(configuration);
            }
            cloned.SignatureCertificateThumbprint = this.SignatureCertificateThumbprint;
            cloned.SignedMessage = this.SignedMessage;
            cloned.Subject = this.Subject;
            cloned.VersionNumber = this.VersionNumber;
            if(configuration.MarkAsNew)
            {
                cloned.MarkNew();
                cloned.Id = BaseEntity.GenerateRandomId();
                
            }
            return cloned;
        }
        
		#endregion

        #region Serialization methods

		#region Binary serialization

		/// <summary>
        /// Gets the serialization UID. This value should be unique amongst different classes.
        /// </summary>
        /// <returns>The serialization UID.</returns>
        public override int GetSerializationTypeCode()
        {
            return 739230940;
        }

        /// <summary>
        /// Gets the elementName to be used when this entity is serialized as an element
        /// </summary>
        /// <returns>The element name.</returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Serializes this instance in a binary format
        /// </summary>
        /// <param name="bw">Binary writer to write to</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.AddDispositionNotification != null) 
            {
                bw.Write((short)1);
                bw.Write(AddDispositionNotification.Value);
            }
            if (this.Attachments != null && (this.Attachments.Count > 0 || (this.Attachments.RemovedIds != null && this.Attachments.RemovedIds.Count > 0)))
            {
                bw.Write((short)2);
                int _Attachments_Count = (Attachments != null) ? Attachments.Count : 0;
			    int _Attachments_RemovedIdsCount = (Attachments != null  && Attachments.RemovedIds != null) ? Attachments.RemovedIds.Count : 0;
				bw.Write(_Attachments_Count);
				bw.Write(_Attachments_RemovedIdsCount);
            
                for (int i = 0; i < _Attachments_Count; i++)
                {
                    Attachments[i].SerializeToBinary(bw);
                }
                
                for (int i = 0; i < _Attachments_RemovedIdsCount; i++)
                {
                    bw.Write(Attachments.RemovedIds[i]);
                }
            }

            if (this.Body != null) 
            {
                bw.Write((short)4);
                bw.Write(Body);
            }
            bw.Write((short)12);
                bw.Write(CustomEmailEventType.GetHashCode());
            bw.Write((short)14);
                bw.Write(OnlyProcessPETEvent);
            bw.Write((short)15);
                bw.Write(OwnerSide.GetHashCode());
            if (this.Priority != null) 
            {
                bw.Write((short)17);
                bw.Write(Priority.Value.GetHashCode());
            }
            if (this.Receivers != null && (this.Receivers.Count > 0 || (this.Receivers.RemovedIds != null && this.Receivers.RemovedIds.Count > 0)))
            {
                bw.Write((short)18);
                int _Receivers_Count = (Receivers != null) ? Receivers.Count : 0;
			    int _Receivers_RemovedIdsCount = (Receivers != null  && Receivers.RemovedIds != null) ? Receivers.RemovedIds.Count : 0;
				bw.Write(_Receivers_Count);
				bw.Write(_Receivers_RemovedIdsCount);
            
                for (int i = 0; i < _Receivers_Count; i++)
                {
                    Receivers[i].SerializeToBinary(bw);
                }
                
                for (int i = 0; i < _Receivers_RemovedIdsCount; i++)
                {
                    bw.Write(Receivers.RemovedIds[i]);
                }
            }

            if (this.Sender != null) 
            {
                bw.Write((short)19);
                Sender.SerializeToBinary(bw);
            }

            if (this.SignatureCertificateThumbprint != null) 
            {
                bw.Write((short)20);
                bw.Write(SignatureCertificateThumbprint);
            }
            if (this.SignedMessage != null) 
            {
                bw.Write((short)21);
                bw.Write(SignedMessage.Value);
            }
            if (this.Subject != null) 
            {
                bw.Write((short)22);
                bw.Write(Subject);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
		/// <summary>
        /// De-erializes this instance from a binary format
        /// </summary>
        /// <param name="bw">Binary reader to read from</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            bool exit = false;
            Int16 fieldToken;

            while (!exit)
            {
                fieldToken = br.ReadInt16();

                if (fieldToken == END_OF_OBJECT_SERIALIZATION_TOKEN || fieldToken == END_OF_SERIALIZATION_STREAM_TOKEN)
                {
                    exit = true;
                }
                else if (fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                    // Attribute AddDispositionNotification with Id 1 found
                else if (fieldToken == 1)
                {
                    this.AddDispositionNotification = br.ReadBoolean();

                }
                    // Composition Attachments with Id 2 found
                else if (fieldToken == 2)
                {
                    int attachmentsCount = br.ReadInt32();
					int attachmentsRemovedIdsCount = br.ReadInt32();
					
					Attachments = new EntityList<MailAttachment>(attachmentsCount);
                    
					for (int i = 0; i < attachmentsCount; i++)
                    {
                        Attachments.Add(BaseEntityDeserializer.DeserializeFromBinary<MailAttachment>(br));
                    }
					
					for (int i = 0; i < attachmentsRemovedIdsCount; i++)
                    {
                        Attachments.RemovedIds.Add(br.ReadInt64());
                    }
                }
                    // Attribute Body with Id 4 found
                else if (fieldToken == 4)
                {
                    this.Body = br.ReadString();

                }
                    // Attribute CustomEmailEventType with Id 12 found
                else if (fieldToken == 12)
                {
                    this.CustomEmailEventType = (CustomEmailEventTypeEnum)br.ReadInt32();

                }
                    // Attribute OnlyProcessPETEvent with Id 14 found
                else if (fieldToken == 14)
                {
                    this.OnlyProcessPETEvent = br.ReadBoolean();

                }
                    // Attribute OwnerSide with Id 15 found
                else if (fieldToken == 15)
                {
                    this.OwnerSide = (MailOwnerSideEnum)br.ReadInt32();

                }
                    // Attribute Priority with Id 17 found
                else if (fieldToken == 17)
                {
                    this.Priority = (MailPriorityEnum)br.ReadInt32();

                }
                    // Composition Receivers with Id 18 found
                else if (fieldToken == 18)
                {
                    int receiversCount = br.ReadInt32();
					int receiversRemovedIdsCount = br.ReadInt32();
					
					Receivers = new EntityList<CustomMailContact>(receiversCount);
                    
					for (int i = 0; i < receiversCount; i++)
                    {
                        Receivers.Add(BaseEntityDeserializer.DeserializeFromBinary<CustomMailContact>(br));
                    }
					
					for (int i = 0; i < receiversRemovedIdsCount; i++)
                    {
                        Receivers.RemovedIds.Add(br.ReadInt64());
                    }
                }
                    // Composition Sender with Id 19 found
                else if (fieldToken == 19)
                {
				
				
                        Sender = BaseEntityDeserializer.DeserializeFromBinary<MailContact>(br);
                }
                    // Attribute SignatureCertificateThumbprint with Id 20 found
                else if (fieldToken == 20)
                {
                    this.SignatureCertificateThumbprint = br.ReadString();

                }
                    // Attribute SignedMessage with Id 21 found
                else if (fieldToken == 21)
                {
                    this.SignedMessage = br.ReadBoolean();

                }
                    // Attribute Subject with Id 22 found
                else if (fieldToken == 22)
                {
                    this.Subject = br.ReadString();

                }
            }
        }
		#endregion

		#region XML Serialization

		/// <summary>
        /// Called when a field is to be serialized as an attribute of its parent  object. Use SerializeFieldAsXmlAttribute if the parent object needs to be serialized as an attribute.
        /// If SerializeFieldAsXmlAttribute is not overriden then this method will serialize the object as node of its parent.
        /// </summary>
        /// <param name="writer">Xml writer used to write data to stream</param>
        /// <param name="config">The configuration used to serialize the attribute</param>
        /// <param name="fieldName">The name of the class field to be serialized</param>
        /// <param name="attributeName">The name of the xml attibute to be written</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (this.AddDispositionNotification != null) 
                {
					writer.WriteAttributeString(attributeName, this.AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (this.Attachments != null && this.Attachments.Count > 0)
                {
					writer.WriteAttributeString(attributeName, this.Attachments.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (this.Body != null) 
                {
					writer.WriteAttributeString(attributeName, this.Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "CustomEmailEventType"))
            {
					writer.WriteAttributeString(attributeName, this.CustomEmailEventType.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
					writer.WriteAttributeString(attributeName, this.OnlyProcessPETEvent.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OwnerSide"))
            {
					writer.WriteAttributeString(attributeName, this.OwnerSide.ToString());
                    return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (this.Priority != null) 
                {
					writer.WriteAttributeString(attributeName, this.Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (this.Receivers != null && this.Receivers.Count > 0)
                {
					writer.WriteAttributeString(attributeName, this.Receivers.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (this.Sender != null) 
                {
					writer.WriteAttributeString(attributeName, this.Sender.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (this.SignatureCertificateThumbprint != null) 
                {
					writer.WriteAttributeString(attributeName, this.SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (this.SignedMessage != null) 
                {
					writer.WriteAttributeString(attributeName, this.SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (this.Subject != null) 
                {
					writer.WriteAttributeString(attributeName, this.Subject.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Called when a field is to be serialized as an attribute of its parent  object. Use SerializeFieldAsXmlAttribute if the parent object needs to be serialized as an attribute.
        /// If SerializeFieldAsXmlAttribute is not overriden then this method will serialize the object as node of its parent.
        /// </summary>
        /// <param name="aggregatedEntities">List of entities to be serialized instead of writing them to the stream</param>
        /// <param name="currentPath">The path to this entity specified in xml path notation, for example : Order[Id=15]/Items/Item[Id=3]</param>
        /// <param name="writer">Xml writer used to write data to stream</param>
        /// <param name="config">The configuration used to serialize the attribute</param>
        /// <param name="fieldName">The name of the class field to be serialized</param>
        /// <param name="attributeName">The name of the xml attibute to be written</param>
        protected override void SerializeFieldAsXmlAttributeExtended( Dictionary<string , BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (this.AddDispositionNotification != null) 
                {
					writer.WriteAttributeString(attributeName, this.AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (this.Attachments != null && this.Attachments.Count > 0)
                {
					writer.WriteAttributeString(attributeName, this.Attachments.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (this.Body != null) 
                {
					writer.WriteAttributeString(attributeName, this.Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "CustomEmailEventType"))
            {
					writer.WriteAttributeString(attributeName, this.CustomEmailEventType.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
					writer.WriteAttributeString(attributeName, this.OnlyProcessPETEvent.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OwnerSide"))
            {
					writer.WriteAttributeString(attributeName, this.OwnerSide.ToString());
                    return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (this.Priority != null) 
                {
					writer.WriteAttributeString(attributeName, this.Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (this.Receivers != null && this.Receivers.Count > 0)
                {
					writer.WriteAttributeString(attributeName, this.Receivers.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (this.Sender != null) 
                {
					writer.WriteAttributeString(attributeName, this.Sender.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (this.SignatureCertificateThumbprint != null) 
                {
					writer.WriteAttributeString(attributeName, this.SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (this.SignedMessage != null) 
                {
					writer.WriteAttributeString(attributeName, this.SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (this.Subject != null) 
                {
					writer.WriteAttributeString(attributeName, this.Subject.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Called when the field is to be serialized/written as an element of this entity.
        /// <remarks>
        /// If the value is a primitive type (datetime, number, string, etc) it will be serialized as an element with a value with the XML (&lt;Name&gt;&lt;/Name&gt;) syntax.
        /// If another class is returned then it will be serialized fully in the position of this element. This can also mean infinite loops if a class
        /// has itself as a composition.
        /// If a list of classes is returned then they will be serialized in a <b>comma separated value list<b> with each object being serialized with the other fields.
        /// </remarks>
        /// </summary>
        /// <param name="writer">Xml writer used to write data to stream</param>
        /// <param name="elemConfig">The configuration used to serialize the element</param>
        /// <param name="fieldName">The name of the class field to be serialized</param>
        /// <param name="elementName">The name of the xml element to be written</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (this.AddDispositionNotification != null) 
                {
					writer.WriteElementString(elementName, this.AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (this.Attachments != null && this.Attachments.Count > 0)
                {
					writer.WriteStartElement(elementName);
					this.Attachments.ToXml(writer, elemConfig);
					writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (this.Body != null) 
                {
					writer.WriteElementString(elementName, this.Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "CustomEmailEventType"))
            {
					writer.WriteElementString(elementName, this.CustomEmailEventType.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
					writer.WriteElementString(elementName, this.OnlyProcessPETEvent.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OwnerSide"))
            {
					writer.WriteElementString(elementName, this.OwnerSide.ToString());
                    return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (this.Priority != null) 
                {
					writer.WriteElementString(elementName, this.Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (this.Receivers != null && this.Receivers.Count > 0)
                {
					writer.WriteStartElement(elementName);
					this.Receivers.ToXml(writer, elemConfig);
					writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (this.Sender != null) 
                {
				    writer.WriteStartElement(elementName);
					XmlSerializationConfig config = null;
					elemConfig.GetConfig(this.Sender.GetSerializationTypeCode(), out config);
					this.Sender.SerializeToXml(writer, config);
					writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (this.SignatureCertificateThumbprint != null) 
                {
					writer.WriteElementString(elementName, this.SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (this.SignedMessage != null) 
                {
					writer.WriteElementString(elementName, this.SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (this.Subject != null) 
                {
					writer.WriteElementString(elementName, this.Subject.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Called when the field is to be serialized/written as an element of this entity.
        /// <remarks>
        /// If the value is a primitive type (datetime, number, string, etc) it will be serialized as an element with a value with the XML (&lt;Name&gt;&lt;/Name&gt;) syntax.
        /// If another class is returned then it will be serialized fully in the position of this element. This can also mean infinite loops if a class
        /// has itself as a composition.
        /// If a list of classes is returned then they will be serialized in a <b>comma separated value list<b> with each object being serialized with the other fields.
        /// </remarks>
        /// </summary>
        /// <param name="aggregatedEntities">List of entities to be serialized instead of writing them to the stream</param>
        /// <param name="currentPath">The path to this entity specified in xml path notation, for example : Order[Id=15]/Items/Item[Id=3]</param>
        /// <param name="writer">Xml writer used to write data to stream</param>
        /// <param name="elemConfig">The configuration used to serialize the element</param>
        /// <param name="fieldName">The name of the class field to be serialized</param>
        /// <param name="elementName">The name of the xml element to be written</param>
        protected override void SerializeFieldAsXmlElementExtended( Dictionary<string , BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (this.AddDispositionNotification != null) 
                {
					writer.WriteElementString(elementName, this.AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (this.Attachments != null && this.Attachments.Count > 0)
                {
					writer.WriteStartElement(elementName);
					this.Attachments.ToXml(writer, elemConfig);
					writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (this.Body != null) 
                {
					writer.WriteElementString(elementName, this.Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "CustomEmailEventType"))
            {
					writer.WriteElementString(elementName, this.CustomEmailEventType.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
					writer.WriteElementString(elementName, this.OnlyProcessPETEvent.ToString());
                    return;
            }
            if (string.Equals(fieldName, "OwnerSide"))
            {
					writer.WriteElementString(elementName, this.OwnerSide.ToString());
                    return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (this.Priority != null) 
                {
					writer.WriteElementString(elementName, this.Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (this.Receivers != null && this.Receivers.Count > 0)
                {
					writer.WriteStartElement(elementName);
					this.Receivers.ToXml(writer, elemConfig);
					writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (this.Sender != null) 
                {
				    writer.WriteStartElement(elementName);
					XmlSerializationConfig config = null;
					elemConfig.GetConfig(this.Sender.GetSerializationTypeCode(), out config);
					this.Sender.SerializeToXml(writer, config);
					writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (this.SignatureCertificateThumbprint != null) 
                {
					writer.WriteElementString(elementName, this.SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (this.SignedMessage != null) 
                {
					writer.WriteElementString(elementName, this.SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (this.Subject != null) 
                {
					writer.WriteElementString(elementName, this.Subject.ToString());
                    return;
                }
            }
        }


        /// <summary>
        /// Deserializes a field from an Xml stream
        /// </summary>
        /// <param name="reader">Xml reader to read from</param>
        /// <param name="fieldName">Name of the field to read</param>
        /// <param name="elemConfig">The configuration used to deserialize elements</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                reader.Read();
                this.AddDispositionNotification = Convert.ToBoolean(reader.Value);
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                Attachments = new EntityList<MailAttachment>(reader, elemConfig);
                return;
            }
            if (string.Equals(fieldName, "Body"))
            {
                reader.Read();
                this.Body = reader.Value;
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "CustomEmailEventType"))
            {
                reader.Read();
                this.CustomEmailEventType =(CustomEmailEventTypeEnum)Enum.Parse(typeof(CustomEmailEventTypeEnum), reader.Value);
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                reader.Read();
                this.OnlyProcessPETEvent = Convert.ToBoolean(reader.Value);
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "OwnerSide"))
            {
                reader.Read();
                this.OwnerSide =(MailOwnerSideEnum)Enum.Parse(typeof(MailOwnerSideEnum), reader.Value);
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                reader.Read();
                this.Priority =(MailPriorityEnum)Enum.Parse(typeof(MailPriorityEnum), reader.Value);
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                Receivers = new EntityList<CustomMailContact>(reader, elemConfig);
                return;
            }
            if (string.Equals(fieldName, "Sender"))
            {
                reader.Read();
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(reader.Name, out config);
                Sender = BaseEntityDeserializer.DeserializeFromXml<MailContact>(reader, config);
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                reader.Read();
                this.SignatureCertificateThumbprint = reader.Value;
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                reader.Read();
                this.SignedMessage = Convert.ToBoolean(reader.Value);
                    reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Subject"))
            {
                reader.Read();
                this.Subject = reader.Value;
                    reader.Read();
                return;
            }
        }
		#endregion
		#endregion // Serialization methods
        
		#region Methods to support business object references
        /// <summary>
        /// Sets the value of the specified field to the value of the string after converting it from string to the field type.
        /// <remarks>Click <c>here</c> for a list of supported compositions.</remarks>
        /// </summary>
        /// <param name="fieldName">Name of the field that will be set from a string representation</param>
        /// <param name="fieldValue">String representation of the field being set</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                _AddDispositionNotification = fieldValue == null ? (Boolean?)null : Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Attachments\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "Body"))
            {
                _Body =  fieldValue;
                return;
            }
            if (string.Equals(fieldName, "CustomEmailEventType"))
            {
                _CustomEmailEventType =(CustomEmailEventTypeEnum)Enum.Parse(typeof(CustomEmailEventTypeEnum),fieldValue);
                return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                _OnlyProcessPETEvent =  Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "OwnerSide"))
            {
                _OwnerSide =(MailOwnerSideEnum)Enum.Parse(typeof(MailOwnerSideEnum),fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                _Priority =(MailPriorityEnum)Enum.Parse(typeof(MailPriorityEnum),fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Receivers\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "Sender"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Sender\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                _SignatureCertificateThumbprint =  fieldValue;
                return;
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                _SignedMessage = fieldValue == null ? (Boolean?)null : Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Subject"))
            {
                _Subject =  fieldValue;
                return;
            }
        }

        /// <summary>
        /// Sets the value of the specified aggregation.
        /// <remarks>Click <c>here</c> for a list of supported aggregations.</remarks>
        /// </summary>
        /// <param name="fieldName">Name of the aggregation that is to be set</param>
        /// <param name="value">The instance of the entity aggregated</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        
        /// <summary>
        /// Returns the definition of aggregations for the current type
        /// </summary>
        /// <returns>A list of aggregation definitions</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationProperties = new List<AggregationPropertyInformation>();
            return aggregationProperties;
        }
        /// <summary>
        /// Method is called right before an entity is persisted to mark all compositions as new
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (BaseEntity compoisitionEntity in Attachments)
            {
                compoisitionEntity.MarkNew(deep);
            }
            foreach (BaseEntity compoisitionEntity in Receivers)
            {
                compoisitionEntity.MarkNew(deep);
            }
            if (Sender != null)
            {
                Sender.MarkNew(deep);
            }
        }
        #endregion
		
		#region Serialization and initialization methods
        /// <summary>
        /// Called when an object of this type is to be serialized to XML and a configuration for the
        /// customization of the serialization is required. Override this method to specify custom serialization
        /// for the different fields of the inheriting classes.
        /// </summary>
        /// <returns>An instance of <see cref="XmlSerializationConfig"/> customizing the XML serialization for instances of this type.</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig completeConfig = new XmlSerializationConfig();
					AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
					ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
            
					completeConfig.AddFieldSerialization("Id", attributeConfig);
					completeConfig.AddFieldSerialization("VersionNumber", attributeConfig);
					
					/* Serialization definition for 'AddDispositionNotification' */
					completeConfig.AddFieldSerialization("AddDispositionNotification", attributeConfig);
					
					/* Serialization definition for 'Attachments' */
					completeConfig.AddFieldSerialization("Attachments", elementConfig);
					
					/* Serialization definition for 'Body' */
					completeConfig.AddFieldSerialization("Body", attributeConfig);
					
					/* Serialization definition for 'CustomEmailEventType' */
					completeConfig.AddFieldSerialization("CustomEmailEventType", attributeConfig);
					
					/* Serialization definition for 'OnlyProcessPETEvent' */
					completeConfig.AddFieldSerialization("OnlyProcessPETEvent", attributeConfig);
					
					/* Serialization definition for 'OwnerSide' */
					completeConfig.AddFieldSerialization("OwnerSide", attributeConfig);
					
					/* Serialization definition for 'Priority' */
					completeConfig.AddFieldSerialization("Priority", attributeConfig);
					
					/* Serialization definition for 'Receivers' */
					completeConfig.AddFieldSerialization("Receivers", elementConfig);
					
					/* Serialization definition for 'Sender' */
					completeConfig.AddFieldSerialization("Sender", elementConfig);
					
					/* Serialization definition for 'SignatureCertificateThumbprint' */
					completeConfig.AddFieldSerialization("SignatureCertificateThumbprint", attributeConfig);
					
					/* Serialization definition for 'SignedMessage' */
					completeConfig.AddFieldSerialization("SignedMessage", attributeConfig);
					
					/* Serialization definition for 'Subject' */
					completeConfig.AddFieldSerialization("Subject", attributeConfig);
                    		    _defaultXmlConfig = completeConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }
		#endregion	
		
		#region CustomMailMessage equailty methods

		#region .NET equality
        /// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="CustomMailMessage"/>.
		/// </summary>
		/// <param name="other">The other <see cref="Object"/> to compare to.</param>
		/// <returns>
		///   <c>true</c> if this instance is equal to the other instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object other)
		{
			if (other is CustomMailMessage)
				return Equals((CustomMailMessage)other, null);
			else
				return false;
		}

		/// <summary>
		/// Returns an integer  that represents the current <see cref="CustomMailMessage"/>.
		/// </summary>
		/// <returns>An integer containing the hash code of this current <see cref="CustomMailMessage"/>.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region Members for interface IEquatable<CustomMailMessage>

	    /// <summary>
		/// Determines whether the specified <see cref="CustomMailMessage"/> is equal to the current <see cref="CustomMailMessage"/>.
		/// </summary>
		/// <param name="other">The other <see cref="CustomMailMessage"/> to compare to.</param>
		/// <param name="compareOptionsList">Comparison options.</param>
		/// <returns>
		///   <c>true</c> if this instance is equal to the other instance; otherwise, <c>false</c>.
		/// </returns>
        public bool Equals(CustomMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Determines whether the specified <see cref="CustomMailMessage"/> is equal to the current <see cref="CustomMailMessage"/>.
        /// </summary>        
        /// <param name="other">The other <see cref="CustomMailMessage"/> to compare to.</param>        
        /// <param name="compareOptionsList">Comparison options.</param>
        /// <param name="compareHandler">Comparison handler.</param>
        /// <returns>
        ///   <c>true</c> if this instance is equal to the other instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CustomMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
	    {
			bool areEqual = true;
			
			// First check if the handler says that we should compare the objects at all. If this handler
			// is set, and it returns false then the comparison is considered OK and the call return true.
			
			if (compareHandler != null && !compareHandler.Invoke(this, other))
			    return true;

			
			if(other != null)
			{
			    BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                bool compareAllProperties = compareOptions == null || compareOptions.CompareAllValues;
				
			// Checking equality of attribute : AddDispositionNotification
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("AddDispositionNotification")) 
				    {
					    if (other.AddDispositionNotification == null && this.AddDispositionNotification == null)
						    areEqual = true;
					    else if (this.AddDispositionNotification != null && other.AddDispositionNotification != null) 
						    areEqual = this.AddDispositionNotification.Equals(other.AddDispositionNotification);
					    else 
						    areEqual = false;
				    }
			    }

			// Checking equality of composition : Attachments
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("Attachments")) 
				    {
					    if (other.Attachments == null && this.Attachments == null) 
					    {
						    areEqual = true;
					    }
					    else if (this.Attachments != null && other.Attachments != null) 
					    {
						    if(this.Attachments.Count == other.Attachments.Count)
						    {
							    for (int i = 0; areEqual && i < this.Attachments.Count; i++) 
							    { 
								    if (this.Attachments[i] == null && other.Attachments[i] == null) 
									    areEqual = true;
								    else if (this.Attachments[i] != null && other.Attachments[i] != null) 
									    areEqual = this.Attachments[i].Equals(other.Attachments[i], compareOptionsList, compareHandler);
								    else 
									    areEqual = false;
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

			// Checking equality of attribute : Body
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("Body")) 
				    {
					    if (other.Body == null && this.Body == null)
						    areEqual = true;
					    else if (this.Body != null && other.Body != null) 
						    areEqual = this.Body.Equals(other.Body);
					    else 
						    areEqual = false;
				    }
			    }

			// Checking equality of enum : CustomEmailEventType
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("CustomEmailEventType"))
				    {
					    areEqual = this.CustomEmailEventType.Equals(other.CustomEmailEventType);
				    }
			    }

			// Checking equality of attribute : Id
			    if (areEqual)
			    {
				if(compareAllProperties)
				{
				    if (compareOptions == null || compareOptions.ShouldCompare("Id"))
				    {
					    areEqual = this.Id.Equals(other.Id);
				    }
				}
			    }

			// Checking equality of primitive : OnlyProcessPETEvent
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("OnlyProcessPETEvent"))
				    {
					    areEqual = this.OnlyProcessPETEvent.Equals(other.OnlyProcessPETEvent);
				    }
			    }

			// Checking equality of enum : OwnerSide
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("OwnerSide"))
				    {
					    areEqual = this.OwnerSide.Equals(other.OwnerSide);
				    }
			    }

			// Checking equality of enum : Priority
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("Priority"))
				    {
					    if (other.Priority == null && this.Priority == null)
						    areEqual = true;
					    else if (this.Priority != null && other.Priority != null) 
						    areEqual = this.Priority.Equals(other.Priority);
					    else 
						    areEqual = false;
				    }
			    }

			// Checking equality of composition : Receivers
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("Receivers")) 
				    {
					    if (other.Receivers == null && this.Receivers == null) 
					    {
						    areEqual = true;
					    }
					    else if (this.Receivers != null && other.Receivers != null) 
					    {
						    if(this.Receivers.Count == other.Receivers.Count)
						    {
							    for (int i = 0; areEqual && i < this.Receivers.Count; i++) 
							    { 
								    if (this.Receivers[i] == null && other.Receivers[i] == null) 
									    areEqual = true;
								    else if (this.Receivers[i] != null && other.Receivers[i] != null) 
									    areEqual = this.Receivers[i].Equals(other.Receivers[i], compareOptionsList, compareHandler);
								    else 
									    areEqual = false;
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

			// Checking equality of entity : Sender
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("Sender")) 
				    {
					    if (other.Sender == null && this.Sender == null)
						    areEqual = true;
					    else if (this.Sender != null && other.Sender != null) 
						    areEqual = this.Sender.Equals(other.Sender, compareOptionsList, compareHandler);
					    else 
						    areEqual = false;
				    }
			    }

			// Checking equality of attribute : SignatureCertificateThumbprint
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("SignatureCertificateThumbprint")) 
				    {
					    if (other.SignatureCertificateThumbprint == null && this.SignatureCertificateThumbprint == null)
						    areEqual = true;
					    else if (this.SignatureCertificateThumbprint != null && other.SignatureCertificateThumbprint != null) 
						    areEqual = this.SignatureCertificateThumbprint.Equals(other.SignatureCertificateThumbprint);
					    else 
						    areEqual = false;
				    }
			    }

			// Checking equality of attribute : SignedMessage
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("SignedMessage")) 
				    {
					    if (other.SignedMessage == null && this.SignedMessage == null)
						    areEqual = true;
					    else if (this.SignedMessage != null && other.SignedMessage != null) 
						    areEqual = this.SignedMessage.Equals(other.SignedMessage);
					    else 
						    areEqual = false;
				    }
			    }

			// Checking equality of attribute : Subject
			    if (areEqual)
			    {
				    if (compareOptions == null || compareOptions.ShouldCompare("Subject")) 
				    {
					    if (other.Subject == null && this.Subject == null)
						    areEqual = true;
					    else if (this.Subject != null && other.Subject != null) 
						    areEqual = this.Subject.Equals(other.Subject);
					    else 
						    areEqual = false;
				    }
			    }
			}
			else
			{
				areEqual = false;	
			}
			return areEqual;
        }
		#endregion
		#endregion // CustomMailMessage equailty methods


		#region CustomMailMessage methods

		/// <summary>
		/// Gets the repository that should be used when this instance is saved.
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }
        
		/// <summary>
		/// Determines if this instance can auto merge with the given entity.
		/// </summary>
		/// <param name="entity">The entity to compare to</param>
		/// <returns>True if auto merge is possible, false otherwise</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
			CustomMailMessage other = (CustomMailMessage)entity;
            
			// Checking if the fields that are dirty on the original entity has changed on the other entity, then auto merge is not possible
			if ((DirtyProperties != null && DirtyProperties.Keys.Count > 0))
			{
				foreach (var property in DirtyProperties.Keys)
				{
					switch (property)
                    {
                    	 case "AddDispositionNotification" :
                        if (!object.Equals(GetPersistenceValue("AddDispositionNotification"), other.AddDispositionNotification)) return false;
                        break;
                    	 case "Body" :
                        if (!object.Equals(GetPersistenceValue("Body"), other.Body)) return false;
                        break;
                    	 case "CustomEmailEventType" :
                        if (!object.Equals(GetPersistenceValue("CustomEmailEventType"), other.CustomEmailEventType)) return false;
                        break;
                    	 case "OnlyProcessPETEvent" :
                        if (!object.Equals(GetPersistenceValue("OnlyProcessPETEvent"), other.OnlyProcessPETEvent)) return false;
                        break;
                    	 case "OwnerSide" :
                        if (!object.Equals(GetPersistenceValue("OwnerSide"), other.OwnerSide)) return false;
                        break;
                    	 case "Priority" :
                        if (!object.Equals(GetPersistenceValue("Priority"), other.Priority)) return false;
                        break;
                    	case "SignatureCertificateThumbprint" :
                        if (!object.Equals(GetPersistenceValue("SignatureCertificateThumbprint"), other.SignatureCertificateThumbprint)) return false;
                        break;
                    	 case "SignedMessage" :
                        if (!object.Equals(GetPersistenceValue("SignedMessage"), other.SignedMessage)) return false;
                        break;
                    	 case "Subject" :
                        if (!object.Equals(GetPersistenceValue("Subject"), other.Subject)) return false;
                        break;
                    }
				}
			}

            return true;
        }

        /// <summary>
		/// Merges this instance with another entity
		/// </summary>
		/// <param name="entity">The entity to merge with</param>
		public override void MergeVersions(BaseEntity entity)
        {
            CustomMailMessage other = (CustomMailMessage)entity;

					if (!IsDirtyProperty("AddDispositionNotification")) AddDispositionNotification = other.AddDispositionNotification;
					if (!IsDirtyProperty("Body")) Body = other.Body;
					if (!IsDirtyProperty("CustomEmailEventType")) CustomEmailEventType = other.CustomEmailEventType;
					if (!IsDirtyProperty("OnlyProcessPETEvent")) OnlyProcessPETEvent = other.OnlyProcessPETEvent;
					if (!IsDirtyProperty("OwnerSide")) OwnerSide = other.OwnerSide;
					if (!IsDirtyProperty("Priority")) Priority = other.Priority;
					if (!IsDirtyProperty("SignatureCertificateThumbprint")) SignatureCertificateThumbprint = other.SignatureCertificateThumbprint;
					if (!IsDirtyProperty("SignedMessage")) SignedMessage = other.SignedMessage;
					if (!IsDirtyProperty("Subject")) Subject = other.Subject;
			VersionNumber = other.VersionNumber;
        }

        
		/// <summary>
        /// This method is called after the entity has been persisted to the database via a save, insert or delete.
        /// </summary>
		protected override void OnAfterPersist()
		{
		    base.OnAfterPersist();
		if(AttachmentsFilled)
		{
            foreach (MailAttachment item in Attachments)
            {
                item.IsDirty = false;
                item.AfterPersist();
            }
		}
            if (AttachmentsRemovedIdsFilled && this.Attachments.RemovedIds != null)
            {
                this.Attachments.RemovedIds.Clear();
            }
		if(ReceiversFilled)
		{
            foreach (CustomMailContact item in Receivers)
            {
                item.IsDirty = false;
                item.AfterPersist();
            }
		}
            if (ReceiversRemovedIdsFilled && this.Receivers.RemovedIds != null)
            {
                this.Receivers.RemovedIds.Clear();
            }
		}
		
		/// <summary>
		/// Says if the business object is indexable in elasticsearch
		/// </summary>
		public static bool IsIndexable
		{
			get
		    {
			    return false;
		    }
		}
		
		/// <summary>
		/// This method is called before the validate insert, update and delete methods, to let an entity do some intial validation 
		/// </summary>
		public virtual void Validate()
		{
		}
		#endregion // CustomMailMessage methods

    }

}
