using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Data.SqlTypes;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.IO;
using System.CodeDom.Compiler;
using System.Configuration;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    /// <summary>
	/// Abstract base class for the domain class <see cref="AlertEventSubscription"/>. 
	/// This code is generated. Do not change it (it will be regenerated), add extension methods in the partial class <see cref="AlertEventSubscription"/> instead
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(TypeCode=-447956360, XmlElementName=AlertEventSubscription.CLASS_NAME)]
    public abstract class AlertEventSubscriptionGenerated : BaseEntity
    {
        private static XmlSerializationConfig _defaultXmlConfig = null;
		private static object _xmlConfigLockObj = new object();
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription";
        public const string ENTITY_NAME = "AlertEventSubscription";
		
		private string _EventTypeName;
		
		private string _OwnerCode;
		
		private EntityList<AlertEventSubscriptionDestination> _SubscriptionDestinations;

		private string _RestrictedByEventSourceIdentifier;
		
		private string _RestrictedByEventSourceClassName;
		
		private string _RestrictedByEventAuthorCode;
		
		private string _RestrictedByEventAuthorCompanyCode;
		
		private string _RestrictedByEventBoxAddress;
		
		#region Construct and Initialize
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Get the fully-qualified class name for this business entity
		/// </summary>		
		public override string ClassName { get { return CLASS_NAME; } }
		
		/// <summary>
		/// Returns the name of this entity (this is the entity class name without the namespace)
		/// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }
		
		public virtual string EventTypeName
        {
			get
            {
                return _EventTypeName;
            }
			set 
            {
				if (!CompareProperty(_EventTypeName, value))
                {
					AddPersistenceValue("EventTypeName", _EventTypeName);
					_EventTypeName = value;
				}
			}
		}
		
		public virtual string OwnerCode
        {
			get
            {
                return _OwnerCode;
            }
			set 
            {
				if (!CompareProperty(_OwnerCode, value))
                {
					AddPersistenceValue("OwnerCode", _OwnerCode);
					_OwnerCode = value;
				}
			}
		}
		
		/// <summary>
		/// relation: AlertEventSubscriptionSubscriptionDestinations
		/// relation type: OneToMany
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<AlertEventSubscriptionDestination> SubscriptionDestinations
		{
            get
            {
                if (_SubscriptionDestinations == null)
                {
                    if (IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Cloning)
                    {
                        _SubscriptionDestinations = new EntityList<AlertEventSubscriptionDestination>(new List<AlertEventSubscriptionDestination>(), 0, int.MaxValue);
                    }
                    else if (Id > 0)
                    {
                        _SubscriptionDestinations = AlertEventSubscriptionDestinationGenerated.Repository.ByAlertEventSubscriptionSubscriptionDestinations(Id);
                        foreach (AlertEventSubscriptionDestination obj in _SubscriptionDestinations)
                        {
                            obj.AlertEventSubscriptionSubscriptionDestinations = (AlertEventSubscription)this;
                        }
                    }

                    // assigning event handlers
                    _SubscriptionDestinations.AddedItem += OnAlertEventSubscriptionDestinationAddedToSubscriptionDestinations;
                    _SubscriptionDestinations.RemovedItem += OnAlertEventSubscriptionDestinationRemovedFromSubscriptionDestinations;
                }
                return _SubscriptionDestinations;
			}
			set 
            {
				if (_SubscriptionDestinations != value) 
                {
                    // unassigning event handlers + removed parents
                    if (_SubscriptionDestinations != null)
                    {
                        _SubscriptionDestinations.AddedItem -= OnAlertEventSubscriptionDestinationAddedToSubscriptionDestinations;
                        _SubscriptionDestinations.RemovedItem -= OnAlertEventSubscriptionDestinationRemovedFromSubscriptionDestinations;

                        foreach (AlertEventSubscriptionDestination obj in _SubscriptionDestinations)
                        {
                            obj.AlertEventSubscriptionSubscriptionDestinations = null;
                        }
                    }

                    // assigning the new value
                    _SubscriptionDestinations = value;

                    // assigning event handlers + parent
                    if (_SubscriptionDestinations != null)
                    {
                        _SubscriptionDestinations.AddedItem += OnAlertEventSubscriptionDestinationAddedToSubscriptionDestinations;
                        _SubscriptionDestinations.RemovedItem += OnAlertEventSubscriptionDestinationRemovedFromSubscriptionDestinations;

                        foreach (AlertEventSubscriptionDestination obj in _SubscriptionDestinations)
                        {
                            obj.AlertEventSubscriptionSubscriptionDestinations = (AlertEventSubscription)this;
                        }
                    }
                }			
			}
		}
		/// <summary>
		/// This method is called when item is added to <see cref="SubscriptionDestinations"/>.
		/// </summary>
		protected virtual void OnAlertEventSubscriptionDestinationAddedToSubscriptionDestinations(CustomListEventArgs<AlertEventSubscriptionDestination> args)
		{
		    args.Item.AlertEventSubscriptionSubscriptionDestinations = (AlertEventSubscription)this;
		}
		
		/// <summary>
		/// This method is called when item is removed from <see cref="SubscriptionDestinations"/>.
		/// </summary>
		protected virtual void OnAlertEventSubscriptionDestinationRemovedFromSubscriptionDestinations(CustomListEventArgs<AlertEventSubscriptionDestination> args)
		{
		    args.Item.AlertEventSubscriptionSubscriptionDestinations = null;
		    
		}
		/// <summary>
		/// Gets a value indicating whether the SubscriptionDestinations has been initialized.
		/// </summary>
		public virtual bool SubscriptionDestinationsFilled
		{
            get 
            {
                return _SubscriptionDestinations != null && _SubscriptionDestinations.Count > 0;
            }
		}
        /// <summary>
		/// Gets a value indicating whether the removed ids count is initialized.
		/// </summary>
		public virtual bool SubscriptionDestinationsRemovedIdsFilled
		{
            get 
            {
                return _SubscriptionDestinations != null && _SubscriptionDestinations.RemovedIds.Count > 0;
            }
		}
		public virtual string RestrictedByEventSourceIdentifier
		{
			get 
            {
                return _RestrictedByEventSourceIdentifier;
			}
			set 
            {
				if (!CompareProperty(_RestrictedByEventSourceIdentifier, value))
                {
					AddPersistenceValue("RestrictedByEventSourceIdentifier", _RestrictedByEventSourceIdentifier);
					_RestrictedByEventSourceIdentifier = value;
				}
			}
		}
		
		public virtual string RestrictedByEventSourceClassName
		{
			get 
            {
                return _RestrictedByEventSourceClassName;
			}
			set 
            {
				if (!CompareProperty(_RestrictedByEventSourceClassName, value))
                {
					AddPersistenceValue("RestrictedByEventSourceClassName", _RestrictedByEventSourceClassName);
					_RestrictedByEventSourceClassName = value;
				}
			}
		}
		
		public virtual string RestrictedByEventAuthorCode
		{
			get 
            {
                return _RestrictedByEventAuthorCode;
			}
			set 
            {
				if (!CompareProperty(_RestrictedByEventAuthorCode, value))
                {
					AddPersistenceValue("RestrictedByEventAuthorCode", _RestrictedByEventAuthorCode);
					_RestrictedByEventAuthorCode = value;
				}
			}
		}
		
		public virtual string RestrictedByEventAuthorCompanyCode
		{
			get 
            {
                return _RestrictedByEventAuthorCompanyCode;
			}
			set 
            {
				if (!CompareProperty(_RestrictedByEventAuthorCompanyCode, value))
                {
					AddPersistenceValue("RestrictedByEventAuthorCompanyCode", _RestrictedByEventAuthorCompanyCode);
					_RestrictedByEventAuthorCompanyCode = value;
				}
			}
		}
		
		public virtual string RestrictedByEventBoxAddress
		{
			get 
            {
                return _RestrictedByEventBoxAddress;
			}
			set 
            {
				if (!CompareProperty(_RestrictedByEventBoxAddress, value))
                {
					AddPersistenceValue("RestrictedByEventBoxAddress", _RestrictedByEventBoxAddress);
					_RestrictedByEventBoxAddress = value;
				}
			}
		}
			
		#endregion
		
		
		/// <summary>
		/// Gets an unique Id for <see cref="AlertEventSubscription"/> object.
		/// </summary>
		public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }

		#region Repository
		private static AlertEventSubscriptionRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		public static AlertEventSubscriptionRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(AlertEventSubscription))
                    {
                        if (repository == null)
                        {
                            AlertEventSubscriptionRepository newRepository = new AlertEventSubscriptionRepository(dataBaseName);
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
		#endregion
		
		#region Methods
		/// <summary>
		/// Persists the current object to the underlying database.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			    Repository.Save((AlertEventSubscription)this);
                
                this.OnAfterPersist();
				transaction.Complete();
			}
		}

        /// <summary>
		/// Deletes the current object from the underlying database.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			    Repository.Delete((AlertEventSubscription)this);

                this.OnAfterPersist();
				transaction.Complete();
			}
		}

		/// <summary>
		/// Clone the current object in an memory-safe mode.
		/// </summary>
		public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        /// <summary>
        /// Clone the current object in an memory-safe mode.
        /// </summary>
        public virtual AlertEventSubscription Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clone the current object in an memory-safe mode.
        /// </summary>
        /// <param name="configuration">Defines the cloning behavior.</param>
        public virtual AlertEventSubscription Clone(EntityCloneConfiguration configuration)
		{
			AlertEventSubscription aAlertEventSubscription = new AlertEventSubscription();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            
			aAlertEventSubscription.EventTypeName = this.EventTypeName;
			aAlertEventSubscription.Id = this.Id;
			aAlertEventSubscription.OwnerCode = this.OwnerCode;
			aAlertEventSubscription.RestrictedByEventAuthorCode = this.RestrictedByEventAuthorCode;
			aAlertEventSubscription.RestrictedByEventAuthorCompanyCode = this.RestrictedByEventAuthorCompanyCode;
			aAlertEventSubscription.RestrictedByEventBoxAddress = this.RestrictedByEventBoxAddress;
			aAlertEventSubscription.RestrictedByEventSourceClassName = this.RestrictedByEventSourceClassName;
			aAlertEventSubscription.RestrictedByEventSourceIdentifier = this.RestrictedByEventSourceIdentifier;
            

									
			if (this.SubscriptionDestinations != null && !configuration.WithoutChilds && this.SubscriptionDestinations.Count > 0)
			{
				aAlertEventSubscription.SubscriptionDestinations = new EntityList<AlertEventSubscriptionDestination>(new List<AlertEventSubscriptionDestination>(), 0, int.MaxValue);
				foreach (AlertEventSubscriptionDestination item in this.SubscriptionDestinations)
                {
					AlertEventSubscriptionDestination aAlertEventSubscriptionDestination = item.Clone(configuration);
					aAlertEventSubscriptionDestination.AlertEventSubscriptionSubscriptionDestinations = aAlertEventSubscription;
                    aAlertEventSubscription.SubscriptionDestinations.Add(aAlertEventSubscriptionDestination);
				}
			}			
			
			aAlertEventSubscription.VersionNumber = this.VersionNumber;
						
            if (configuration.MarkAsNew)
            {
                aAlertEventSubscription.MarkNew();
                aAlertEventSubscription.Id = BaseEntity.GenerateRandomId();
            }

			return aAlertEventSubscription;
		}
		
		#endregion
		
		#region Serialization/Deserialization

        /// <summary>
        /// Returns a unique integer code for this type so that the deserialization can be done to correct physical class.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return -447956360;
        }

        /// <summary>
        /// Returns the name of the current entity as XML element name.
        /// This is used for serializing the current entity to XML.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return AlertEventSubscription.CLASS_NAME;
        }
		
		/// <summary>
		/// Serializes the instance specific field values (ignoring the parents field values!) to a <see cref="BinaryWriter"/>.
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{	
			if (EventTypeName != null)
            {
                bw.Write((short)9);
                bw.Write(EventTypeName);				
			}
			if (OwnerCode != null)
            {
                bw.Write((short)11);
                bw.Write(OwnerCode);				
			}
			if (RestrictedByEventAuthorCode != null)
            {
                bw.Write((short)13);
                bw.Write(RestrictedByEventAuthorCode);				
			}
			if (RestrictedByEventAuthorCompanyCode != null)
            {
                bw.Write((short)14);
                bw.Write(RestrictedByEventAuthorCompanyCode);				
			}
			if (RestrictedByEventBoxAddress != null)
            {
                bw.Write((short)15);
                bw.Write(RestrictedByEventBoxAddress);				
			}
			if (RestrictedByEventSourceClassName != null)
            {
                bw.Write((short)16);
                bw.Write(RestrictedByEventSourceClassName);				
			}
			if (RestrictedByEventSourceIdentifier != null)
            {
                bw.Write((short)17);
                bw.Write(RestrictedByEventSourceIdentifier);				
			}
			if (SubscriptionDestinations != null && (SubscriptionDestinations.Count > 0 || (SubscriptionDestinations.RemovedIds != null && SubscriptionDestinations.RemovedIds.Count > 0)))
            {
                bw.Write((short)18);
				
				int subscriptionDestinationsCount = SubscriptionDestinations != null ? SubscriptionDestinations.Count : 0; 
                int subscriptionDestinationsRemovedIdsCount = SubscriptionDestinations != null && SubscriptionDestinations.RemovedIds != null ? SubscriptionDestinations.RemovedIds.Count : 0;
                bw.Write(subscriptionDestinationsCount);
                bw.Write(subscriptionDestinationsRemovedIdsCount);
                for (int i = 0; i < subscriptionDestinationsCount; i++)
                {           
                    SubscriptionDestinations[i].SerializeToBinary(bw);
                }
                for (int i = 0; i < subscriptionDestinationsRemovedIdsCount; i++)
                {
                    bw.Write(SubscriptionDestinations.RemovedIds[i]);
                }
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Deserializes the instance specific field values from a <see cref="BinaryReader"/>.
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short code = br.ReadInt16();
			while (code != END_OF_OBJECT_SERIALIZATION_TOKEN && code != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
                if (code == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (code == 9)
                {			
                    this.EventTypeName = br.ReadString();
                }
                else if (code == 11)
                {			
                    this.OwnerCode = br.ReadString();
                }
                else if (code == 13)
                {			
                    this.RestrictedByEventAuthorCode = br.ReadString();
                }
                else if (code == 14)
                {			
                    this.RestrictedByEventAuthorCompanyCode = br.ReadString();
                }
                else if (code == 15)
                {			
                    this.RestrictedByEventBoxAddress = br.ReadString();
                }
                else if (code == 16)
                {			
                    this.RestrictedByEventSourceClassName = br.ReadString();
                }
                else if (code == 17)
                {			
                    this.RestrictedByEventSourceIdentifier = br.ReadString();
                }
                else if (code == 18)
                {	
					int subscriptionDestinationsCount = br.ReadInt32();
                    int subscriptionDestinationsRemovedIdsCount = br.ReadInt32();
                    this.SubscriptionDestinations = new EntityList<AlertEventSubscriptionDestination>(subscriptionDestinationsCount);
                    for (int i = 0; i < subscriptionDestinationsCount; i++)
					{
                        this.SubscriptionDestinations.Add(BaseEntityDeserializer.DeserializeFromBinary<AlertEventSubscriptionDestination>(br));
					}
                    for (int i = 0; i < subscriptionDestinationsRemovedIdsCount; i++)
                    {
                        this.SubscriptionDestinations.RemovedIds.Add(br.ReadInt64());
                    }
                }
				
				code = br.ReadInt16();
			}	
		}
		
		/// <summary>
		/// Use this method to serialize the public columns to xml
		/// </summary>
		/// <param name="writer">the xmlwriter</param>
		/// <param name="config">the configuration for serialisation</param>
		/// <param name="fieldName">the current field name to be serializez</param>
		/// <param name="attributeName">the name of the attribute that needs to be serializez as an attribute</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			if (string.Equals(fieldName, "EventTypeName"))
           {
                if (this.EventTypeName != null)
               {
				   writer.WriteAttributeString(attributeName, this.EventTypeName.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "OwnerCode"))
           {
                if (this.OwnerCode != null)
               {
				   writer.WriteAttributeString(attributeName, this.OwnerCode.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCode"))
           {
                if (this.RestrictedByEventAuthorCode != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventAuthorCode.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCompanyCode"))
           {
                if (this.RestrictedByEventAuthorCompanyCode != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventAuthorCompanyCode.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventBoxAddress"))
           {
                if (this.RestrictedByEventBoxAddress != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventBoxAddress.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventSourceClassName"))
           {
                if (this.RestrictedByEventSourceClassName != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventSourceClassName.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventSourceIdentifier"))
           {
                if (this.RestrictedByEventSourceIdentifier != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventSourceIdentifier.ToString());
			   }
               return;
           }
		   if (string.Equals(fieldName, "SubscriptionDestinations"))
           {
                if (this.SubscriptionDestinations != null && this.SubscriptionDestinations.Count > 0)
               {
				   writer.WriteAttributeString(attributeName, this.SubscriptionDestinations.ToString());
			   }
               return;
           }
		}
		
		/// <summary>
		/// Use this method to serialize the public columns to xml
		/// </summary>
		/// <param name="aggregatedEntities">a dictionary that contains all aggregated entities from the parent object (used when doing extended serialization)</param>
		/// <param name="currentPath">the xml path from the root node to the parent object (needed to know the xpath for the aggregated entities)</param>
		/// <param name="writer">the xmlwriter</param>
		/// <param name="config">the configuration for serialisation</param>
		/// <param name="fieldName">the current field name to be serializez</param>
		/// <param name="attributeName">the name of the attribute that needs to be serializez as an attribute</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			if (string.Equals(fieldName, "EventTypeName"))
           {
                if (this.EventTypeName != null)
               {
				   writer.WriteAttributeString(attributeName, this.EventTypeName.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "OwnerCode"))
           {
                if (this.OwnerCode != null)
               {
				   writer.WriteAttributeString(attributeName, this.OwnerCode.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCode"))
           {
                if (this.RestrictedByEventAuthorCode != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventAuthorCode.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCompanyCode"))
           {
                if (this.RestrictedByEventAuthorCompanyCode != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventAuthorCompanyCode.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventBoxAddress"))
           {
                if (this.RestrictedByEventBoxAddress != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventBoxAddress.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventSourceClassName"))
           {
                if (this.RestrictedByEventSourceClassName != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventSourceClassName.ToString());
			   }
               return;
           }
			if (string.Equals(fieldName, "RestrictedByEventSourceIdentifier"))
           {
                if (this.RestrictedByEventSourceIdentifier != null)
               {
				   writer.WriteAttributeString(attributeName, this.RestrictedByEventSourceIdentifier.ToString());
			   }
               return;
           }
		   if (string.Equals(fieldName, "SubscriptionDestinations"))
           {
                if (this.SubscriptionDestinations != null && this.SubscriptionDestinations.Count > 0)
               {
				   writer.WriteAttributeString(attributeName, this.SubscriptionDestinations.ToString());
			   }
               return;
           }
		}
		
		/// <summary>
		/// Use this method to serialize the public columns to xml
		/// </summary>
		/// <param name="writer">the xmlwriter</param>
		/// <param name="elemConfig">the configuration for the serialization of child elements</param>
		/// <param name="fieldName">the current field name to be serializez</param>
		/// <param name="elementName">the name of the attribute that needs to be serializez as an xml element</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
		    if (string.Equals(fieldName, "EventTypeName"))
            {
                if (this.EventTypeName != null)
                {
                    writer.WriteElementString(elementName, this.EventTypeName.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "OwnerCode"))
            {
                if (this.OwnerCode != null)
                {
                    writer.WriteElementString(elementName, this.OwnerCode.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCode"))
            {
                if (this.RestrictedByEventAuthorCode != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventAuthorCode.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCompanyCode"))
            {
                if (this.RestrictedByEventAuthorCompanyCode != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventAuthorCompanyCode.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventBoxAddress"))
            {
                if (this.RestrictedByEventBoxAddress != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventBoxAddress.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventSourceClassName"))
            {
                if (this.RestrictedByEventSourceClassName != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventSourceClassName.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventSourceIdentifier"))
            {
                if (this.RestrictedByEventSourceIdentifier != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventSourceIdentifier.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "SubscriptionDestinations"))
            {
                if (this.SubscriptionDestinations != null && this.SubscriptionDestinations.Count > 0)
                {                    
                    writer.WriteStartElement(elementName);
                    this.SubscriptionDestinations.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
                return;
            }
		}

        /// <summary>
		/// Use this method to serialize the public columns to xml
        /// </summary>
        /// <param name="aggregatedEntities">a dictionary that contains all aggregated entities from the parent object (used when doing extended serialization)</param>
        /// <param name="currentPath">the xml path from the root node to the parent object (needed to know the xpath for the aggregated entities)</param>
		/// <param name="writer">the xmlwriter</param>
		/// <param name="elemConfig">the configuration for the serialization of child elements</param>
		/// <param name="fieldName">the current field name to be serializez</param>
		/// <param name="elementName">the name of the attribute that needs to be serializez as an xml element</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
			if (string.Equals(fieldName, "EventTypeName"))
            {
                if (this.EventTypeName != null)
                {
                    writer.WriteElementString(elementName, this.EventTypeName.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "OwnerCode"))
            {
                if (this.OwnerCode != null)
                {
                    writer.WriteElementString(elementName, this.OwnerCode.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCode"))
            {
                if (this.RestrictedByEventAuthorCode != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventAuthorCode.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventAuthorCompanyCode"))
            {
                if (this.RestrictedByEventAuthorCompanyCode != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventAuthorCompanyCode.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventBoxAddress"))
            {
                if (this.RestrictedByEventBoxAddress != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventBoxAddress.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventSourceClassName"))
            {
                if (this.RestrictedByEventSourceClassName != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventSourceClassName.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "RestrictedByEventSourceIdentifier"))
            {
                if (this.RestrictedByEventSourceIdentifier != null)
                {
                    writer.WriteElementString(elementName, this.RestrictedByEventSourceIdentifier.ToString());
                }
                return;
            }
			if (string.Equals(fieldName, "SubscriptionDestinations"))
            {
                if (this.SubscriptionDestinations != null && this.SubscriptionDestinations.Count > 0)
                {                    
                    writer.WriteStartElement(elementName);
                    this.SubscriptionDestinations.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
                return;
            }
		}		

		/// <summary>
		/// Use this method to deserialize the public columns from xml
		/// </summary>
		/// <param name="reader">the xmlreader</param>
		/// <param name="fieldName">the current field name to be deserializez</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "EventTypeName"))
			{				
				reader.Read();
				this.EventTypeName = reader.Value;
				reader.Read();
			}
			if (string.Equals(fieldName, "OwnerCode"))
			{				
				reader.Read();
				this.OwnerCode = reader.Value;
				reader.Read();
			}
			if (string.Equals(fieldName, "RestrictedByEventAuthorCode"))
			{				
				reader.Read();
				this.RestrictedByEventAuthorCode = reader.Value;
				reader.Read();
			}
			if (string.Equals(fieldName, "RestrictedByEventAuthorCompanyCode"))
			{				
				reader.Read();
				this.RestrictedByEventAuthorCompanyCode = reader.Value;
				reader.Read();
			}
			if (string.Equals(fieldName, "RestrictedByEventBoxAddress"))
			{				
				reader.Read();
				this.RestrictedByEventBoxAddress = reader.Value;
				reader.Read();
			}
			if (string.Equals(fieldName, "RestrictedByEventSourceClassName"))
			{				
				reader.Read();
				this.RestrictedByEventSourceClassName = reader.Value;
				reader.Read();
			}
			if (string.Equals(fieldName, "RestrictedByEventSourceIdentifier"))
			{				
				reader.Read();
				this.RestrictedByEventSourceIdentifier = reader.Value;
				reader.Read();
			}
			if (string.Equals(fieldName, "SubscriptionDestinations"))
			{
                this.SubscriptionDestinations = new EntityList<AlertEventSubscriptionDestination>(reader, elemConfig);
			}
		}
		
		/// <summary>
		/// Sets the value of an instance specific field was specified by the fieldName parameter.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			#region EventTypeName
			if (string.Equals(fieldName, "EventTypeName"))
			{
				this._EventTypeName = (string)fieldValue;
				return;
			}
			#endregion
			#region OwnerCode
			if (string.Equals(fieldName, "OwnerCode"))
			{
				this._OwnerCode = (string)fieldValue;
				return;
			}
			#endregion
			#region SubscriptionDestinations
			if (string.Equals(fieldName, "SubscriptionDestinations"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"SubscriptionDestinations\" from a String because its not supported!");
			}
			#endregion
			#region RestrictedByEventSourceIdentifier
			if (string.Equals(fieldName, "RestrictedByEventSourceIdentifier"))
			{
				this._RestrictedByEventSourceIdentifier = (string)fieldValue;
				return;
			}
			#endregion
			#region RestrictedByEventSourceClassName
			if (string.Equals(fieldName, "RestrictedByEventSourceClassName"))
			{
				this._RestrictedByEventSourceClassName = (string)fieldValue;
				return;
			}
			#endregion
			#region RestrictedByEventAuthorCode
			if (string.Equals(fieldName, "RestrictedByEventAuthorCode"))
			{
				this._RestrictedByEventAuthorCode = (string)fieldValue;
				return;
			}
			#endregion
			#region RestrictedByEventAuthorCompanyCode
			if (string.Equals(fieldName, "RestrictedByEventAuthorCompanyCode"))
			{
				this._RestrictedByEventAuthorCompanyCode = (string)fieldValue;
				return;
			}
			#endregion
			#region RestrictedByEventBoxAddress
			if (string.Equals(fieldName, "RestrictedByEventBoxAddress"))
			{
				this._RestrictedByEventBoxAddress = (string)fieldValue;
				return;
			}
			#endregion
		}
				
		/// <summary>
		/// Sets the value of an aggregated object class instance specific field was specified by the fieldName parameter.
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{			
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		/// Gets a List of AggregationPropertyInformation containing information about all aggregation members
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> properties = new List<AggregationPropertyInformation>();
			return properties;
		}
		
		/// <summary>
		/// Marks all compositions of this business entity as new
		/// </summary>
		/// <param name="deep"></param>
		public override void MarkCompositionsNew(bool deep)
		{
			foreach(BaseEntity item in this.SubscriptionDestinations)
            {
				item.MarkNew(deep);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Gets the default XML serialization configuration, used when serializing an object to XML.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig tempConfig = new XmlSerializationConfig();
                                            
                        AttributeXmlSerializationConfig attribCfg = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();
						
                        tempConfig.AddFieldSerialization("Id", attribCfg);
                        tempConfig.AddFieldSerialization("VersionNumber", attribCfg);
						tempConfig.AddFieldSerialization("EventTypeName", attribCfg);
						tempConfig.AddFieldSerialization("OwnerCode", attribCfg);
						tempConfig.AddFieldSerialization("RestrictedByEventAuthorCode", attribCfg);
						tempConfig.AddFieldSerialization("RestrictedByEventAuthorCompanyCode", attribCfg);
						tempConfig.AddFieldSerialization("RestrictedByEventBoxAddress", attribCfg);
						tempConfig.AddFieldSerialization("RestrictedByEventSourceClassName", attribCfg);
						tempConfig.AddFieldSerialization("RestrictedByEventSourceIdentifier", attribCfg);
						tempConfig.AddFieldSerialization("SubscriptionDestinations", elemCfg);
						
						_defaultXmlConfig = tempConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}
        
		#region Compare logic
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		public override bool Equals(object other)
		{			
			return other is AlertEventSubscription && this.Equals((AlertEventSubscription)other, null);	
		}		

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
        /// <remarks>Overload of Equals &lt;T&gt;(obj, comparisonOptions)</remarks>
		public bool Equals(AlertEventSubscription other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <remarks>
        /// compareOptionsList can be null or can be empty so all properties would be compared
        /// compareHandler - if is null would be ignored and will compare all
        /// if specified for a property would allow the caller to decide to ignore the comparison or not
        /// </remarks>
        public bool Equals(AlertEventSubscription other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;

            // if the compareHandler is null, the objects are compared
            // if the compareHandler returns false, don't compare the objects
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    // should we compare all values?
                    bool compareAllValues = (compareOptions == null || compareOptions.CompareAllValues == true);
                    #region Compare: this.EventTypeName == other.EventTypeName
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("EventTypeName"))
                        {
                            if (other.EventTypeName == null && this.EventTypeName == null)
                            {
                                equals = true;
                            }
                            else if (this.EventTypeName != null && other.EventTypeName != null)
                            {
                                equals = this.EventTypeName.Equals(other.EventTypeName);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    #endregion
					#region Compare: this.Id == other.Id
                    if (equals)
                    {
                        if (compareAllValues)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                equals = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    #endregion
					#region Compare: this.OwnerCode == other.OwnerCode
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("OwnerCode"))
                        {
                            if (other.OwnerCode == null && this.OwnerCode == null)
                            {
                                equals = true;
                            }
                            else if (this.OwnerCode != null && other.OwnerCode != null)
                            {
                                equals = this.OwnerCode.Equals(other.OwnerCode);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    #endregion
                    #region Compare: this.RestrictedByEventAuthorCode == other.RestrictedByEventAuthorCode
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("RestrictedByEventAuthorCode"))
                        {
                            if (other.RestrictedByEventAuthorCode == null && this.RestrictedByEventAuthorCode == null)
                            {
                                equals = true;
                            }
                            else if (this.RestrictedByEventAuthorCode != null && other.RestrictedByEventAuthorCode != null)
                            {
                                equals = this.RestrictedByEventAuthorCode.Equals(other.RestrictedByEventAuthorCode);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    #endregion
                    #region Compare: this.RestrictedByEventAuthorCompanyCode == other.RestrictedByEventAuthorCompanyCode
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("RestrictedByEventAuthorCompanyCode"))
                        {
                            if (other.RestrictedByEventAuthorCompanyCode == null && this.RestrictedByEventAuthorCompanyCode == null)
                            {
                                equals = true;
                            }
                            else if (this.RestrictedByEventAuthorCompanyCode != null && other.RestrictedByEventAuthorCompanyCode != null)
                            {
                                equals = this.RestrictedByEventAuthorCompanyCode.Equals(other.RestrictedByEventAuthorCompanyCode);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    #endregion
                    #region Compare: this.RestrictedByEventBoxAddress == other.RestrictedByEventBoxAddress
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("RestrictedByEventBoxAddress"))
                        {
                            if (other.RestrictedByEventBoxAddress == null && this.RestrictedByEventBoxAddress == null)
                            {
                                equals = true;
                            }
                            else if (this.RestrictedByEventBoxAddress != null && other.RestrictedByEventBoxAddress != null)
                            {
                                equals = this.RestrictedByEventBoxAddress.Equals(other.RestrictedByEventBoxAddress);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    #endregion
                    #region Compare: this.RestrictedByEventSourceClassName == other.RestrictedByEventSourceClassName
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("RestrictedByEventSourceClassName"))
                        {
                            if (other.RestrictedByEventSourceClassName == null && this.RestrictedByEventSourceClassName == null)
                            {
                                equals = true;
                            }
                            else if (this.RestrictedByEventSourceClassName != null && other.RestrictedByEventSourceClassName != null)
                            {
                                equals = this.RestrictedByEventSourceClassName.Equals(other.RestrictedByEventSourceClassName);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    #endregion
                    #region Compare: this.RestrictedByEventSourceIdentifier == other.RestrictedByEventSourceIdentifier
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("RestrictedByEventSourceIdentifier"))
                        {
                            if (other.RestrictedByEventSourceIdentifier == null && this.RestrictedByEventSourceIdentifier == null)
                            {
                                equals = true;
                            }
                            else if (this.RestrictedByEventSourceIdentifier != null && other.RestrictedByEventSourceIdentifier != null)
                            {
                                equals = this.RestrictedByEventSourceIdentifier.Equals(other.RestrictedByEventSourceIdentifier);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    #endregion
					#region Compare: this.SubscriptionDestinations == other.SubscriptionDestinations
                    if (equals)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("SubscriptionDestinations"))
                        {
                            if (other.SubscriptionDestinations == null && SubscriptionDestinations == null)
                            {
                                equals = true;
                            }
                            else if (this.SubscriptionDestinations != null && other.SubscriptionDestinations != null)
                            {
                                if (this.SubscriptionDestinations.Count == other.SubscriptionDestinations.Count)
                                {
                                    for (int i = 0; equals && i < this.SubscriptionDestinations.Count; i++)
                                    {
                                        if (SubscriptionDestinations[i] == null && other.SubscriptionDestinations[i] == null)
                                        {
                                            equals = true;
                                        }
                                        else if (SubscriptionDestinations[i] != null && other.SubscriptionDestinations[i] != null)
                                        {
                                            equals = SubscriptionDestinations[i].Equals(other.SubscriptionDestinations[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            equals = false;
                                        }
                                    }
                                }
                                else
                                {
                                    equals = false;
                                }
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
					#endregion
                }
                else
                {
                    equals = false;
                }
            }
            return equals;
        }
		#endregion
				
        #region Persistence Logic
        /// <summary>
        /// Gets the repository of the current entity.
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }
        #endregion
		
		#region Version number
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			AlertEventSubscription otherObj = (AlertEventSubscription)entity;
			
			if (this.DirtyProperties != null)
            {
                foreach (string propertyName in DirtyProperties)
                {
                    switch (propertyName)
                    {
						case "EventTypeName":
                            if (!object.Equals(this.GetPersistenceValue("EventTypeName"), otherObj.EventTypeName))
                                return false;
                            break;
						case "OwnerCode":
                            if (!object.Equals(this.GetPersistenceValue("OwnerCode"), otherObj.OwnerCode))
                                return false;
                            break;
						case "RestrictedByEventAuthorCode":
                            if (!object.Equals(this.GetPersistenceValue("RestrictedByEventAuthorCode"), otherObj.RestrictedByEventAuthorCode))
                                return false;
                            break;
						case "RestrictedByEventAuthorCompanyCode":
                            if (!object.Equals(this.GetPersistenceValue("RestrictedByEventAuthorCompanyCode"), otherObj.RestrictedByEventAuthorCompanyCode))
                                return false;
                            break;
						case "RestrictedByEventBoxAddress":
                            if (!object.Equals(this.GetPersistenceValue("RestrictedByEventBoxAddress"), otherObj.RestrictedByEventBoxAddress))
                                return false;
                            break;
						case "RestrictedByEventSourceClassName":
                            if (!object.Equals(this.GetPersistenceValue("RestrictedByEventSourceClassName"), otherObj.RestrictedByEventSourceClassName))
                                return false;
                            break;
						case "RestrictedByEventSourceIdentifier":
                            if (!object.Equals(this.GetPersistenceValue("RestrictedByEventSourceIdentifier"), otherObj.RestrictedByEventSourceIdentifier))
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
			AlertEventSubscription otherObj = (AlertEventSubscription)entity;
			
			if (!IsDirtyProperty("EventTypeName")) this.EventTypeName = otherObj.EventTypeName;
			if (!IsDirtyProperty("OwnerCode")) this.OwnerCode = otherObj.OwnerCode;
			if (!IsDirtyProperty("RestrictedByEventAuthorCode")) this.RestrictedByEventAuthorCode = otherObj.RestrictedByEventAuthorCode;
			if (!IsDirtyProperty("RestrictedByEventAuthorCompanyCode")) this.RestrictedByEventAuthorCompanyCode = otherObj.RestrictedByEventAuthorCompanyCode;
			if (!IsDirtyProperty("RestrictedByEventBoxAddress")) this.RestrictedByEventBoxAddress = otherObj.RestrictedByEventBoxAddress;
			if (!IsDirtyProperty("RestrictedByEventSourceClassName")) this.RestrictedByEventSourceClassName = otherObj.RestrictedByEventSourceClassName;
			if (!IsDirtyProperty("RestrictedByEventSourceIdentifier")) this.RestrictedByEventSourceIdentifier = otherObj.RestrictedByEventSourceIdentifier;
			
			this.VersionNumber = otherObj.VersionNumber;
		}
		#endregion

		protected override void OnAfterPersist()
		{
            base.OnAfterPersist();
			if (this.SubscriptionDestinationsFilled)
            {
				foreach (AlertEventSubscriptionDestination item in this.SubscriptionDestinations)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
			}
            if (this.SubscriptionDestinationsRemovedIdsFilled)
            {
                if (this.SubscriptionDestinations.RemovedIds != null)
                {
                    this.SubscriptionDestinations.RemovedIds.Clear();
                }
            }
		}
        #region Population
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (dr.IsDBNull(dr.GetOrdinal("EventTypeName")) == false)
            {
            	this._EventTypeName = BaseEntity.GetString(dr, "EventTypeName");
			}
            if (dr.IsDBNull(dr.GetOrdinal("OwnerCode")) == false)
            {
            	this._OwnerCode = BaseEntity.GetString(dr, "OwnerCode");
			}
            if (dr.IsDBNull(dr.GetOrdinal("RestrictedByEventAuthorCode")) == false)
            {
            	this._RestrictedByEventAuthorCode = BaseEntity.GetString(dr, "RestrictedByEventAuthorCode");
			}
            if (dr.IsDBNull(dr.GetOrdinal("RestrictedByEventAuthorCompanyCode")) == false)
            {
            	this._RestrictedByEventAuthorCompanyCode = BaseEntity.GetString(dr, "RestrictedByEventAuthorCompanyCode");
			}
            if (dr.IsDBNull(dr.GetOrdinal("RestrictedByEventBoxAddress")) == false)
            {
            	this._RestrictedByEventBoxAddress = BaseEntity.GetString(dr, "RestrictedByEventBoxAddress");
			}
            if (dr.IsDBNull(dr.GetOrdinal("RestrictedByEventSourceClassName")) == false)
            {
            	this._RestrictedByEventSourceClassName = BaseEntity.GetString(dr, "RestrictedByEventSourceClassName");
			}
            if (dr.IsDBNull(dr.GetOrdinal("RestrictedByEventSourceIdentifier")) == false)
            {
            	this._RestrictedByEventSourceIdentifier = BaseEntity.GetString(dr, "RestrictedByEventSourceIdentifier");
			}
        }
        #endregion
		
		public static bool IsIndexable { get { return false; } }

		public virtual void Validate()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		protected AlertEventSubscriptionGenerated() : base()
		{}
    }
}
