using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Transactions;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	///<summary>
	/// Auto-generated code 
	/// Represents one ServiceProvisionItem
	///<summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = 192543280, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem")]
	public abstract class ServiceProvisionItemGenerated : BaseEntity
	{

		#region Constants
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem";
		public const string ENTITY_NAME = "ServiceProvisionItem";
		#endregion



		#region Properties
        

		string _Reference;

		public virtual string Reference
		{
			get 
			{
				return _Reference;
			}
			set
			{
                if (!CompareProperty(_Reference, value))
				{
					AddPersistenceValue("Reference", _Reference);
					_Reference = value;
				}
			}
		}
		
		
		
		
		string _CompanyCode;

		public virtual string CompanyCode
		{
			get 
			{
				return _CompanyCode;
			}
			set
			{
                if (!CompareProperty(_CompanyCode, value))
				{
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}
		
		
		
		
		string _UserCode;

		public virtual string UserCode
		{
			get 
			{
				return _UserCode;
			}
			set
			{
                if (!CompareProperty(_UserCode, value))
				{
					AddPersistenceValue("UserCode", _UserCode);
					_UserCode = value;
				}
			}
		}
		
		
		
		
		string _ResponsibleCompanyCode;

		public virtual string ResponsibleCompanyCode
		{
			get 
			{
				return _ResponsibleCompanyCode;
			}
			set
			{
                if (!CompareProperty(_ResponsibleCompanyCode, value))
				{
					AddPersistenceValue("ResponsibleCompanyCode", _ResponsibleCompanyCode);
					_ResponsibleCompanyCode = value;
				}
			}
		}
		
		
		
		
		string _ResponsibleUserCode;

		public virtual string ResponsibleUserCode
		{
			get 
			{
				return _ResponsibleUserCode;
			}
			set
			{
                if (!CompareProperty(_ResponsibleUserCode, value))
				{
					AddPersistenceValue("ResponsibleUserCode", _ResponsibleUserCode);
					_ResponsibleUserCode = value;
				}
			}
		}
		
		
		
		
		
		EntityList<ServiceProvisionOfferItem> _ServiceItems;

		[XmlIgnore]
		public virtual EntityList<ServiceProvisionOfferItem> ServiceItems
		{
			get 
			{
				if (_ServiceItems == null)
				{
					_ServiceItems = new EntityList<ServiceProvisionOfferItem>();
				}
				return _ServiceItems;
			}
			set
			{
				_ServiceItems = value;
			}
		}
        public virtual bool ServiceItemsFilled
        {
            get { return _ServiceItems != null && _ServiceItems.Count > 0; }
        }

        public virtual bool ServiceItemsRemovedIdsFilled
        {
            get { return _ServiceItems != null && _ServiceItems.RemovedIds.Count > 0; }
        }

		bool _HasExternalIntegration;

		public virtual bool HasExternalIntegration
		{
			get 
			{
				return _HasExternalIntegration;
			}
			set
			{
                if (!CompareProperty(_HasExternalIntegration, value))
				{
					AddPersistenceValue("HasExternalIntegration", _HasExternalIntegration);
					_HasExternalIntegration = value;
				}
			}
		}
		
		
		
		
		ServiceActionEnum _Action;

		public virtual ServiceActionEnum Action
		{
			get 
			{
				return _Action;
			}
			set
			{
                if (!CompareProperty(_Action, value))
				{
					AddPersistenceValue("Action", _Action);
					_Action = value;
				}
			}
		}
		
		
		

		public override string ClassName
		{
            get { return CLASS_NAME; }
		}

		public override string EntityName
		{
            get { return ENTITY_NAME; }
		}

		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
		#endregion



		#region Repository and Persist

        /// <summary>
        /// Repository that manages the retrieval and storage of ServiceProvisionItem instances
        /// </summary>
        public static ServiceProvisionItemRepository Repository
        {

			get 
			{
                if (repository == null)
				{
                    lock (typeof(ServiceProvisionItem))
					{
                        if (repository == null)
								{
									// Instantiate the singleton instance of the repository
                            ServiceProvisionItemRepository newRepository = new ServiceProvisionItemRepository(dataBaseName);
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
		
		
		public override void Persist()
		{
			using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
                Repository.Save((ServiceProvisionItem)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
                Repository.Delete((ServiceProvisionItem)this);
				OnAfterPersist();
				ts.Complete();
			}
		}
		#endregion

		#region Cloning

		/// <summary>
		///	Clones this entity.
		/// </summary>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		///	Clones this entity.
		/// </summary>
		/// <param name="markAsNew">Flag indicating whether the new object should be marked as new or not</param>
		public virtual ServiceProvisionItem Clone(bool markAsNew)
		{
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		/// <summary>
		///	Clones this entity.
		/// </summary>
		/// <param name="configuration">Configuration controlling how the entity is cloned</param>
		public virtual ServiceProvisionItem Clone(EntityCloneConfiguration configuration)
		{
            var newObj = new ServiceProvisionItem();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
		
			newObj.Action = this.Action;
			newObj.CompanyCode = this.CompanyCode;
			newObj.HasExternalIntegration = this.HasExternalIntegration;
			newObj.Id = this.Id;
			newObj.Reference = this.Reference;
			newObj.ResponsibleCompanyCode = this.ResponsibleCompanyCode;
			newObj.ResponsibleUserCode = this.ResponsibleUserCode;

			if (this.ServiceItems != null && !configuration.WithoutChilds && this.ServiceItems.Count > 0)
			{
                newObj.ServiceItems = new EntityList<ServiceProvisionOfferItem>(new List<ServiceProvisionOfferItem>(), 0, int.MaxValue);
				foreach(ServiceProvisionOfferItem item in this.ServiceItems)
				{
                    ServiceProvisionOfferItem newItem = item.Clone(configuration);
                    newObj.ServiceItems.Add(newItem);
				}
			}

			newObj.UserCode = this.UserCode;
			newObj.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				newObj.MarkNew();
				newObj.Id = GenerateRandomId();
			}
			return newObj;
		}
		#endregion

		#region Serialization

		/// <summary>
		///	Returns a unique type code for this entity used when serializing to a binary format.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return 192543280;
		}

		/// <summary>
		///	Returns the name of the xml element used when serializing the object to xml.
		/// </summary>
		/// <returns>A string containing the default xml node name for an serialized object</returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Serialization Methods
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{

			// Serialize all fields and their type tokens if the value is not the default one
			bw.Write((short)1);
			bw.Write(Action.GetHashCode());
			if (CompanyCode != null)
			{
			bw.Write((short)3);
			bw.Write(CompanyCode);
			}
			bw.Write((short)11);
			bw.Write(HasExternalIntegration);
			if (Reference != null)
			{
			bw.Write((short)14);
			bw.Write(Reference);
			}
			if (ResponsibleCompanyCode != null)
			{
			bw.Write((short)15);
			bw.Write(ResponsibleCompanyCode);
			}
			if (ResponsibleUserCode != null)
			{
			bw.Write((short)16);
			bw.Write(ResponsibleUserCode);
			}
			if (ServiceItems != null && (ServiceItems.Count > 0 || (ServiceItems.RemovedIds != null && ServiceItems.RemovedIds.Count > 0)))
			{
			bw.Write((short)17);
			int ServiceItemsCount = this.ServiceItems != null ? this.ServiceItems.Count : 0;
            int ServiceItemsRemovedCount = (ServiceItems != null && this.ServiceItems.RemovedIds != null) ? ServiceItems.RemovedIds.Count : 0;
			bw.Write(ServiceItemsCount);
            bw.Write(ServiceItemsRemovedCount);
			for(int i = 0; i < ServiceItemsCount; i++)
			{
				ServiceItems[i].SerializeToBinary(bw);
			}
            for (int i = 0; i < ServiceItemsRemovedCount; i++)
            {
                bw.Write(ServiceItems.RemovedIds[i]);
            }
			}
			if (UserCode != null)
			{
			bw.Write((short)18);
			bw.Write(UserCode);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Deserialization Methods
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short serificationToken = br.ReadInt16();
				serificationToken != END_OF_OBJECT_SERIALIZATION_TOKEN && serificationToken != END_OF_SERIALIZATION_STREAM_TOKEN;
				serificationToken = br.ReadInt16())
			{
				// Check for the token indicating a change of object whose fields are to be serialized/deserialized
				if (serificationToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else switch (serificationToken)
				{
				case 1:
					{
						Action = (ServiceActionEnum)br.ReadInt32();
						break;
					}

				case 3:
					{
						CompanyCode = br.ReadString();
						break;
					}

				case 11:
					{
						HasExternalIntegration = br.ReadBoolean();
						break;
					}

				case 14:
					{
						Reference = br.ReadString();
						break;
					}

				case 15:
					{
						ResponsibleCompanyCode = br.ReadString();
						break;
					}

				case 16:
					{
						ResponsibleUserCode = br.ReadString();
						break;
					}

				case 17:
					{
						int ServiceItemsCount = br.ReadInt32();
						int removedCount = br.ReadInt32();
						ServiceItems = new EntityList<ServiceProvisionOfferItem>(ServiceItemsCount);
						for (int i = 0; i < ServiceItemsCount; i++)
						{
							ServiceItems.Add(BaseEntityDeserializer.DeserializeFromBinary<ServiceProvisionOfferItem>(br));
						}
                        for (int i = 0; i < removedCount; i++)
						{
                            ServiceItems.RemovedIds.Add(br.ReadInt64());
						}

						break;
					}

				case 18:
					{
						UserCode = br.ReadString();
						break;
					}

				}
			}
		}

		/// <summary>
		///  Serialize all fields to the Xml Writer as attributes.
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if (string.Equals(fieldName,"Action"))
			{
				writer.WriteAttributeString(attributeName, Action.ToString());
				return;
			}

			if (string.Equals(fieldName,"CompanyCode") && CompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"HasExternalIntegration"))
			{
				writer.WriteAttributeString(attributeName, HasExternalIntegration.ToString());
				return;
			}

			if (string.Equals(fieldName,"Reference") && Reference != null)
			{
				writer.WriteAttributeString(attributeName, Reference.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleCompanyCode") && ResponsibleCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, ResponsibleCompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleUserCode") && ResponsibleUserCode != null)
			{
				writer.WriteAttributeString(attributeName, ResponsibleUserCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "ServiceItems") && ServiceItems != null && ServiceItems.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ServiceItems.ToString());
				return;
			}

			if (string.Equals(fieldName,"UserCode") && UserCode != null)
			{
				writer.WriteAttributeString(attributeName, UserCode.ToString());
				return;
			}

		}

		/// <summary>
		///  Serialize all fields to the Xml Writer as attributes.
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if (string.Equals(fieldName,"Action"))
			{
				writer.WriteAttributeString(attributeName, Action.ToString());
				return;
			}

			if (string.Equals(fieldName,"CompanyCode") && CompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"HasExternalIntegration"))
			{
				writer.WriteAttributeString(attributeName, HasExternalIntegration.ToString());
				return;
			}

			if (string.Equals(fieldName,"Reference") && Reference != null)
			{
				writer.WriteAttributeString(attributeName, Reference.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleCompanyCode") && ResponsibleCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, ResponsibleCompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleUserCode") && ResponsibleUserCode != null)
			{
				writer.WriteAttributeString(attributeName, ResponsibleUserCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "ServiceItems") && ServiceItems != null && ServiceItems.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ServiceItems.ToString());
				return;
			}

			if (string.Equals(fieldName,"UserCode") && UserCode != null)
			{
				writer.WriteAttributeString(attributeName, UserCode.ToString());
				return;
			}

		}

		/// <summary>
		///  Serialize all fields to the Xml Writer as elements.
		/// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if (string.Equals(fieldName,"Action"))
			{
				writer.WriteElementString(elementName, Action.ToString());
				return;
			}

			if (string.Equals(fieldName,"CompanyCode") && CompanyCode != null)
			{
				writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"HasExternalIntegration"))
			{
				writer.WriteElementString(elementName, HasExternalIntegration.ToString());
				return;
			}

			if (string.Equals(fieldName,"Reference") && Reference != null)
			{
				writer.WriteElementString(elementName, Reference.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleCompanyCode") && ResponsibleCompanyCode != null)
			{
				writer.WriteElementString(elementName, ResponsibleCompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleUserCode") && ResponsibleUserCode != null)
			{
				writer.WriteElementString(elementName, ResponsibleUserCode.ToString());
				return;
			}

			// Serialize composition list of type ServiceProvisionOfferItem
			if (string.Equals(fieldName, "ServiceItems") && ServiceItems != null && ServiceItems.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ServiceItems.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

			if (string.Equals(fieldName,"UserCode") && UserCode != null)
			{
				writer.WriteElementString(elementName, UserCode.ToString());
				return;
			}

		}

		/// <summary>
		///  Serialize all fields to the Xml Writer as elements.
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if (string.Equals(fieldName,"Action"))
			{
				writer.WriteElementString(elementName, Action.ToString());
				return;
			}

			if (string.Equals(fieldName,"CompanyCode") && CompanyCode != null)
			{
				writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"HasExternalIntegration"))
			{
				writer.WriteElementString(elementName, HasExternalIntegration.ToString());
				return;
			}

			if (string.Equals(fieldName,"Reference") && Reference != null)
			{
				writer.WriteElementString(elementName, Reference.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleCompanyCode") && ResponsibleCompanyCode != null)
			{
				writer.WriteElementString(elementName, ResponsibleCompanyCode.ToString());
				return;
			}

			if (string.Equals(fieldName,"ResponsibleUserCode") && ResponsibleUserCode != null)
			{
				writer.WriteElementString(elementName, ResponsibleUserCode.ToString());
				return;
			}

			// Serialize composition list of type ServiceProvisionOfferItem
			if (string.Equals(fieldName, "ServiceItems") && ServiceItems != null && ServiceItems.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ServiceItems.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

			if (string.Equals(fieldName,"UserCode") && UserCode != null)
			{
				writer.WriteElementString(elementName, UserCode.ToString());
				return;
			}

		}

		/// <summary>
		///  Deserialize fields to the Xml Writer as Elements.
		/// </summary>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{

			if (string.Equals(fieldName,"Action"))
			{
				reader.Read();
				Action = (ServiceActionEnum)Enum.Parse(typeof(ServiceActionEnum), reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName,"CompanyCode"))
			{
				reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName,"HasExternalIntegration"))
			{
				reader.Read();
				HasExternalIntegration = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName,"Reference"))
			{
				reader.Read();
				Reference = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName,"ResponsibleCompanyCode"))
			{
				reader.Read();
				ResponsibleCompanyCode = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName,"ResponsibleUserCode"))
			{
				reader.Read();
				ResponsibleUserCode = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName,"ServiceItems"))
			{
				ServiceItems = new EntityList<ServiceProvisionOfferItem>(reader, elemConfig);
				return;
			}

			if (string.Equals(fieldName,"UserCode"))
			{
				reader.Read();
				UserCode = reader.Value;
				reader.Read();
				return;
			}
		}
		#endregion

		#region Field and Aggregation Setter
		/// <summary>
		///  Sets the value of a field based on its name to the specified value
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
            if (string.Equals(fieldName, "Action"))
			{
				_Action = (ServiceActionEnum)Enum.Parse(typeof(ServiceActionEnum), fieldValue);
                return;
			}

            if (string.Equals(fieldName, "CompanyCode"))
			{
				_CompanyCode = fieldValue;
                return;
			}

            if (string.Equals(fieldName, "HasExternalIntegration"))
			{
				_HasExternalIntegration = Convert.ToBoolean(fieldValue);
                return;
			}

            if (string.Equals(fieldName, "Reference"))
			{
				_Reference = fieldValue;
                return;
			}

            if (string.Equals(fieldName, "ResponsibleCompanyCode"))
			{
				_ResponsibleCompanyCode = fieldValue;
                return;
			}

            if (string.Equals(fieldName, "ResponsibleUserCode"))
			{
				_ResponsibleUserCode = fieldValue;
                return;
			}

            if (string.Equals(fieldName, "ServiceItems"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"ServiceItems\" from a String because its not supported!");
			}

            if (string.Equals(fieldName, "UserCode"))
			{
				_UserCode = fieldValue;
                return;
			}

		}

        public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			
				throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion

		#region AggregationInfo


		/// <summary>
		/// Returns the Information about all Aggregated objects
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> retList = new List<AggregationPropertyInformation>();
			return retList;
		}
		#endregion

		#region Compositions

		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity item in this.ServiceItems)
			{
				item.MarkNew(deep); 
			}
		}
		#endregion

		#region Initialize Info
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig defConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

						defConfig.AddFieldSerialization("Id", attrConfig);
						defConfig.AddFieldSerialization("VersionNumber", attrConfig);
						defConfig.AddFieldSerialization("Action", attrConfig);
						defConfig.AddFieldSerialization("CompanyCode", attrConfig);
						defConfig.AddFieldSerialization("HasExternalIntegration", attrConfig);
						defConfig.AddFieldSerialization("Reference", attrConfig);
						defConfig.AddFieldSerialization("ResponsibleCompanyCode", attrConfig);
						defConfig.AddFieldSerialization("ResponsibleUserCode", attrConfig);
						defConfig.AddFieldSerialization("ServiceItems", elemConfig);
						defConfig.AddFieldSerialization("UserCode", attrConfig);
						
						_defaultXmlConfig = defConfig;
					}
				}
			}
			return _defaultXmlConfig;		
		}

		/// <summary>
		/// Constructor
		/// </summary>
		protected ServiceProvisionItemGenerated() { }
		#endregion

		#region Static Fields
		static ServiceProvisionItemRepository repository;
		static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion



		#region Equals and CompareTo

		public override bool Equals(object other)
		{
			return (other is ServiceProvisionItem && Equals((ServiceProvisionItem)other, null));
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public bool Equals(ServiceProvisionItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(ServiceProvisionItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;

            if (compareHandler == null || compareHandler.Invoke(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool shouldCompareAllValues = compareOptions == null || compareOptions.CompareAllValues;

                    if (isEqual)
                    {
                        if (
                            compareOptions == null 
                            || compareOptions.ShouldCompare("Action")
                            )
                        {
                            isEqual = Action.Equals(other.Action);
                        }
                    }

                    if (isEqual)
                    {
                        if (
                            compareOptions == null 
                            || compareOptions.ShouldCompare("CompanyCode")
                            )
                        {
                           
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
                        if (
                            compareOptions == null 
                            || compareOptions.ShouldCompare("HasExternalIntegration")
                            )
                        {
                            isEqual = HasExternalIntegration.Equals(other.HasExternalIntegration);
                        }
                    }

                    if (isEqual)
                    {
                        if (shouldCompareAllValues)
                        {
                            if (
                                compareOptions == null 
                                || compareOptions.ShouldCompare("Id")
                                )
                            {

                                isEqual = Id.Equals(other.Id);
                            }
                        }
                    }

                    if (isEqual)
                    {
                        if (
                            compareOptions == null 
                            || compareOptions.ShouldCompare("Reference")
                            )
                        {
                           
                            if (other.Reference == null && Reference == null)
                            {
                                isEqual = true;
                            }
                            else if (Reference != null && other.Reference != null)
                            {
                                isEqual = Reference.Equals(other.Reference);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }

                    if (isEqual)
                    {
                        if (
                            compareOptions == null 
                            || compareOptions.ShouldCompare("ResponsibleCompanyCode")
                            )
                        {
                           
                            if (other.ResponsibleCompanyCode == null && ResponsibleCompanyCode == null)
                            {
                                isEqual = true;
                            }
                            else if (ResponsibleCompanyCode != null && other.ResponsibleCompanyCode != null)
                            {
                                isEqual = ResponsibleCompanyCode.Equals(other.ResponsibleCompanyCode);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }

                    if (isEqual)
                    {
                        if (
                            compareOptions == null 
                            || compareOptions.ShouldCompare("ResponsibleUserCode")
                            )
                        {
                           
                            if (other.ResponsibleUserCode == null && ResponsibleUserCode == null)
                            {
                                isEqual = true;
                            }
                            else if (ResponsibleUserCode != null && other.ResponsibleUserCode != null)
                            {
                                isEqual = ResponsibleUserCode.Equals(other.ResponsibleUserCode);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }

                    // Composition list of type ServiceProvisionOfferItem
                    if (isEqual)
                    {
                        if (
                            compareOptions == null 
                            || compareOptions.ShouldCompare("ServiceItems")
                            )
                        {
                            // Both fields are null => they are equal
                            if (other.ServiceItems == null && ServiceItems == null)
                            {
                                isEqual = true;
                            }
                            // If just one of the fields is null (but not both) => they cannot be equal
                            else if (ServiceItems != null && other.ServiceItems != null)
                            {
                                // Both lists do not have the same size => they cannot be equal
                                if (ServiceItems.Count == other.ServiceItems.Count)
                                {
                                    // Need to compare each item
                                    for (int i = 0; isEqual && i < ServiceItems.Count; i++)
                                    {
                                        // Both items are null => they are equal
                                        if (ServiceItems[i] == null && other.ServiceItems[i] == null)
                                        {
                                            isEqual = true;
                                        }
                                        // If just one of them is null (but not both) => they cannot be equal
                                        else if (ServiceItems[i] != null && other.ServiceItems[i] != null)
                                        {
                                            // Check if the current item is equal
                                            isEqual = ServiceItems[i].Equals(other.ServiceItems[i], compareOptionsList, compareHandler);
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

                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("UserCode")))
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
                else
                {
                    isEqual = false;
                }
            }

			return isEqual;
		}
		#endregion

		#region Repository Association
		public override Repository GetRepository()
		{
			return Repository;
		}
		#endregion

		#region Versions and Merge
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
            ServiceProvisionItem currentVersion = (ServiceProvisionItem)entity;
            
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (var dirtyPropertyName in this.DirtyProperties.Keys)
				{
					switch (dirtyPropertyName)
					{
				
						case "Action":
							if (!object.Equals(GetPersistenceValue("Action"), currentVersion.Action))
							{
								return false;
							}
							break;
				
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), currentVersion.CompanyCode))
							{
								return false;
							}
							break;
				
						case "HasExternalIntegration":
							if (!object.Equals(GetPersistenceValue("HasExternalIntegration"), currentVersion.HasExternalIntegration))
							{
								return false;
							}
							break;
				
						case "Reference":
							if (!object.Equals(GetPersistenceValue("Reference"), currentVersion.Reference))
							{
								return false;
							}
							break;
				
						case "ResponsibleCompanyCode":
							if (!object.Equals(GetPersistenceValue("ResponsibleCompanyCode"), currentVersion.ResponsibleCompanyCode))
							{
								return false;
							}
							break;
				
						case "ResponsibleUserCode":
							if (!object.Equals(GetPersistenceValue("ResponsibleUserCode"), currentVersion.ResponsibleUserCode))
							{
								return false;
							}
							break;
				
						case "UserCode":
							if (!object.Equals(GetPersistenceValue("UserCode"), currentVersion.UserCode))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
            ServiceProvisionItem currentVersion = (ServiceProvisionItem)entity;
			if (!IsDirtyProperty("Action")) this.Action = currentVersion.Action;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = currentVersion.CompanyCode;
			if (!IsDirtyProperty("HasExternalIntegration")) this.HasExternalIntegration = currentVersion.HasExternalIntegration;
			if (!IsDirtyProperty("Reference")) this.Reference = currentVersion.Reference;
			if (!IsDirtyProperty("ResponsibleCompanyCode")) this.ResponsibleCompanyCode = currentVersion.ResponsibleCompanyCode;
			if (!IsDirtyProperty("ResponsibleUserCode")) this.ResponsibleUserCode = currentVersion.ResponsibleUserCode;
			if (!IsDirtyProperty("UserCode")) this.UserCode = currentVersion.UserCode;
			this.VersionNumber = currentVersion.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();

			if (ServiceItemsFilled)
			{
				foreach (ServiceProvisionOfferItem item in ServiceItems)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
            if (ServiceItemsRemovedIdsFilled && this.ServiceItems.RemovedIds != null)
            {
                ServiceItems.RemovedIds.Clear();
            }
		}
		#endregion

		#region IsIndexable
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region Validate
		public virtual void Validate()
		{
		}
		#endregion
	}

    #region Entity
    /// <summary>
    /// Represents one ServiceProvisionItem
    /// </summary>
    [Serializable]
    public class ServiceProvisionItem : ServiceProvisionItemGenerated
    {
        public ServiceProvisionItem() { }
    }
    #endregion
}
