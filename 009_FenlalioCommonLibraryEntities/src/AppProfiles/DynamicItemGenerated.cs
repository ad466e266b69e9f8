using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using System.CodeDom.Compiler;
using System.Configuration;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

#region CENSORED
using Fenlalio.Translator.Services.Contracts;
#endregion CENSORED

using Fenlalio.CommonLibrary.Services.Contracts;
#region CENSORED
using GlobalIndex.Services.SearchService.Contracts;
#endregion CENSORED

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
  /// <summary>
  /// DynamicItem
  /// </summary>

  [Serializable]
	[BaseEntityMetaData(TypeCode = 1726348789, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  public abstract class DynamicItemGenerated : BaseEntity
  {
    #region Constants

    /// <summary>
    /// The Name of the data class in DB.
    /// </summary>
    public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem";

    /// <summary>
    /// Name of the Entity as in the EntityFactory
    /// </summary>
    public const string ENTITY_NAME = "DynamicItem";

		#endregion Constants

    #region Lock Objects
    static object _xmlConfigLockObj = new object();
    #endregion Lock Objects

		#region Variables

		string _Name;
		string _Description;
		string _DefaultAreaType;
		string _DefaultAreaSideType;
		string _ScreenCode;
		int _Order;
		EntityList<DynamicItemParameter> _Parameters;
		BaseStateEnum _ActivationState;

		#endregion Variables

		#region Singletons
		static DynamicItemRepository repository;
    static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
    static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

    #endregion Singletons

    #region Class Properties

    /// <summary>
    /// Gets the class name. Not to be confused with the EntityName property.
    /// </summary>
    public override string ClassName
    {
      get { return CLASS_NAME; }
    }

    /// <summary>
    /// The name of this entity type as known by the EntityFactory. Not to be confused with the ClassName property.
    /// </summary>
    public override string EntityName
    {
      get { return DynamicItem.ENTITY_NAME; }
    }

		#endregion Class Properties

		#region Persistence Properties

		public virtual string Name
		{
			get { return _Name; }
			set
			{
    		if (!CompareProperty(_Name, value))
    		{
    			AddPersistenceValue("Name", _Name);
    			_Name = value;
    		}
			}
		}

		public virtual string Description
		{
			get { return _Description; }
			set
			{
    		if (!CompareProperty(_Description, value))
    		{
    			AddPersistenceValue("Description", _Description);
    			_Description = value;
    		}
			}
		}

		/// <summary>
		/// Contains the a AreaType that must be loaded by default when there is no AreaId associated with this Dynamic Home
		/// </summary>
		public virtual string DefaultAreaType
		{
			get { return _DefaultAreaType; }
			set
			{
    		if (!CompareProperty(_DefaultAreaType, value))
    		{
    			AddPersistenceValue("DefaultAreaType", _DefaultAreaType);
    			_DefaultAreaType = value;
    		}
			}
		}

		/// <summary>
		/// Contains the a AreaSideType that must be loaded by default when there is no AreaId associated with this Dynamic Home
		/// </summary>
		public virtual string DefaultAreaSideType
		{
			get { return _DefaultAreaSideType; }
			set
			{
    		if (!CompareProperty(_DefaultAreaSideType, value))
    		{
    			AddPersistenceValue("DefaultAreaSideType", _DefaultAreaSideType);
    			_DefaultAreaSideType = value;
    		}
			}
		}

		/// <summary>
		/// Contains the ScreenCode that must be loaded by default when there is no AreaId associated with this Dynamic Home <br></br>
		/// Ex: DM
		/// </summary>
		public virtual string ScreenCode
		{
			get { return _ScreenCode; }
			set
			{
    		if (!CompareProperty(_ScreenCode, value))
    		{
    			AddPersistenceValue("ScreenCode", _ScreenCode);
    			_ScreenCode = value;
    		}
			}
		}

		public virtual int Order
		{
			get { return _Order; }
			set
			{
    		if (!CompareProperty(_Order, value))
    		{
    			AddPersistenceValue("Order", _Order);
    			_Order = value;
    		}
			}
		}

		[XmlIgnore]
		public virtual EntityList<DynamicItemParameter> Parameters
		{
			get
			{
				if (_Parameters == null)
				{
				  if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.BeingCloned)
					  _Parameters = new EntityList<DynamicItemParameter>(new List<DynamicItemParameter>(), 0, int.MaxValue);
				  else if (Id > 0)
					  _Parameters = DynamicItemParameter.Repository.ByDynamicItemParameters(Id);

				  if (_Parameters != null)
					  foreach (var item in _Parameters)
						  item.DynamicItemParameters = (DynamicItem)this;

				  _Parameters.AddedItem += OnDynamicItemParameterAddedToParameters;
				  _Parameters.RemovedItem += OnDynamicItemParameterRemovedFromParameters;
				}
				return _Parameters;
			}
			set
			{
				if (value != _Parameters)
				{
					if (_Parameters != null)
					{
						_Parameters.AddedItem -= OnDynamicItemParameterAddedToParameters;
						_Parameters.RemovedItem -= OnDynamicItemParameterRemovedFromParameters;

						foreach (var item in _Parameters)
							item.DynamicItemParameters = null;
					}

					_Parameters = value;
					if (_Parameters != null)
					{
						_Parameters.AddedItem += OnDynamicItemParameterAddedToParameters;
						_Parameters.RemovedItem += OnDynamicItemParameterRemovedFromParameters;

						foreach (var item in _Parameters)
							item.DynamicItemParameters = (DynamicItem)this;
					}
				}
			}
		}
		/// <summary>
		/// Called when [parameters added].
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs&lt;DynamicItemParameter&gt;"/> instance containing the event data.</param>
		protected virtual void OnDynamicItemParameterAddedToParameters(CustomListEventArgs<DynamicItemParameter> args)
		{
			args.Item.DynamicItemParameters = (DynamicItem)this;
		}
		/// <summary>
		/// Called when [parameters removed].
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs&lt;DynamicItemParameter&gt;"/> instance containing the event data.</param>
		protected virtual void OnDynamicItemParameterRemovedFromParameters(CustomListEventArgs<DynamicItemParameter> args)
		{
			args.Item.DynamicItemParameters = null;
		}

		/// <summary>
		/// Returns true if the Parameters internal list is filled. This can be used to test if the list is filled without actually loading the list if it is not
		/// </summary>
		public virtual bool ParametersFilled
		{
			get { return _Parameters != null && _Parameters.Count > 0; }
		}

		/// <summary>
		/// Returns true if the Parameters internal removed ids list is filled. This can be used to test if the list is filled without actually loading the list if it is not
		/// </summary>
		public virtual bool ParametersRemovedIdsFilled
		{
			get { return _Parameters != null && _Parameters.RemovedIds.Count > 0; }
		}

		public virtual BaseStateEnum ActivationState
		{
			get { return _ActivationState; }
			set
			{
    		if (!CompareProperty(_ActivationState, value))
    		{
    			AddPersistenceValue("ActivationState", _ActivationState);
    			_ActivationState = value;
    		}
			}
		}

		#endregion Persistence Properties

		#region Common Persistence Properties

		/// <summary>
		/// Gets the Entitys GetEntityUniqueCode
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
    }

		#endregion Common Persistence Properties

		#region Instantiation

    #region Repository

    /// <summary>
    /// Gets the Repository.
    /// </summary>
    public static DynamicItemRepository Repository
    {
      get
      {
        if(repository == null)
          lock(typeof(DynamicItem))
          if(repository == null)
          {
							DynamicItemRepository newRepository = new DynamicItemRepository(dataBaseName);
						newRepository.Initialize();
						repository = newRepository;
          }
        return repository;
      }
      set
      {
        repository=value;
      }
    }

    #endregion Repository

    #endregion Instantiation

    #region Persist

    /// <summary>
    /// Persists this instance.
    /// </summary>
    public override void Persist()
    {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
        DynamicItem.Repository.Save((DynamicItem)this);

        this.OnAfterPersist();

				scope.Complete();
			}
		}
		/// <summary>
		/// Deletes this instance.
		/// </summary>
		public override void Delete()
    {
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
        DynamicItem.Repository.Delete((DynamicItem)this);

        this.OnAfterPersist();

				scope.Complete();
			}
		}
		#endregion Persist

    #region Abstract Methods

    #region Clone

    /// <summary>
    /// Clones this instance.
    /// </summary>
    public override object Clone()
    {
      return Clone(EntityCloneConfiguration.DefaultConfiguration);
    }

    /// <summary>
    /// Clones a new instance of DynamicItem
    /// </summary>
    public virtual DynamicItem Clone(bool markAsNew)
    {
      return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
    }
    /// <summary>
    /// Clones a new instance of DynamicItem
    /// </summary>
    public virtual DynamicItem Clone(EntityCloneConfiguration configuration)
    {
      DynamicItem _entity = new DynamicItem();
			
		  if (configuration.CleanParents)
				configuration.CleanParents = false;
		
			#region Fields


			_entity.ActivationState = this.ActivationState;
			_entity.DefaultAreaSideType = this.DefaultAreaSideType;
			_entity.DefaultAreaType = this.DefaultAreaType;
			_entity.Description = this.Description;
			_entity.Id = this.Id;
			_entity.Name = this.Name;
			_entity.Order = this.Order;
		
			#endregion Fields

			#region Compositions


		if(Parameters != null && !configuration.WithoutChilds && Parameters.Count > 0)
		{
			_entity.Parameters = new EntityList<DynamicItemParameter>(new List<DynamicItemParameter>(), 0, int.MaxValue);
			foreach (DynamicItemParameter entity in Parameters)
			{
			  DynamicItemParameter clonedEntity = entity.Clone(configuration);
			  clonedEntity.DynamicItemParameters = _entity;
			  _entity.Parameters.Add(clonedEntity);
			}
		}

		#endregion Compositions

			_entity.ScreenCode = this.ScreenCode;
			_entity.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				_entity.MarkNew();
				_entity.Id = GenerateRandomId();
			}

			return _entity;
		}
		#endregion Clone

		#region Serialization

		/// <summary>
		/// Returns for which entity is this serializer used,
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return 1726348789;
		}

		/// <summary>
		/// Gets the XML serialization element name to use when an XMLAttribute is specified, and a Parent must Deserialize this entity.
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return DynamicItem.CLASS_NAME;
		}

		#region Binary

		#region Serialize

		/// <summary>
		/// Serializes the fields to binary.
		/// </summary>
		/// <param name="bw">The binary writer</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short)1);
			bw.Write(ActivationState.GetHashCode());
			if (DefaultAreaSideType != null)
			{
				bw.Write((short)10);
				bw.Write(DefaultAreaSideType);
			}
			if (DefaultAreaType != null)
			{
				bw.Write((short)11);
				bw.Write(DefaultAreaType);
			}
			if (Description != null)
			{
				bw.Write((short)12);
				bw.Write(Description);
			}
			if (Name != null)
			{
				bw.Write((short)14);
				bw.Write(Name);
			}
			bw.Write((short)15);
			bw.Write(Order);
			if (Parameters != null && (Parameters.Count > 0 || (Parameters.RemovedIds != null && Parameters.RemovedIds.Count > 0)))
			{
				bw.Write((short)16);
				int paramsCount = Parameters != null ? this.Parameters.Count : 0;
				int removedCount = this.Parameters != null && this.Parameters.RemovedIds != null ? this.Parameters.RemovedIds.Count : 0;

				bw.Write(paramsCount);
				bw.Write(removedCount);

				for (int cnt = 0; cnt < paramsCount; cnt++)
					this.Parameters[cnt].SerializeToBinary(bw);

				for (int cnt = 0; cnt < removedCount; cnt++)
					bw.Write(this.Parameters.RemovedIds[cnt]);
			}
			if (ScreenCode != null)
			{
				bw.Write((short)18);
				bw.Write(ScreenCode);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		#endregion Serialize

		#region Deserialize

		/// <summary>
		/// Deserializes the fields from Binary.
		/// </summary>
		/// <param name="br">The br.</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 fieldCode = br.ReadInt16();
			while (fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldCode == 0)
				{
					base.DeserializeFieldsFromBinary(br);
        }
				if ( fieldCode == 1 ) this.ActivationState = ( BaseStateEnum )br.ReadInt32();
				else if ( fieldCode == 10 ) this.DefaultAreaSideType = br.ReadString();
				else if ( fieldCode == 11 ) this.DefaultAreaType = br.ReadString();
				else if ( fieldCode == 12 ) this.Description = br.ReadString();
				else if ( fieldCode == 14 ) this.Name = br.ReadString();
				else if ( fieldCode == 15 ) this.Order = br.ReadInt32();
				else if ( fieldCode == 16 ) {
					int paramsCount = br.ReadInt32() ;
					int removedCount = br.ReadInt32() ;
					Parameters = new EntityList<DynamicItemParameter>(paramsCount);
					for (int cnt=0; cnt < paramsCount; cnt++)
						Parameters.Add(BaseEntityDeserializer.DeserializeFromBinary<DynamicItemParameter>(br));
					for (int cnt = 0; cnt < removedCount; cnt++)
						Parameters.RemovedIds.Add(br.ReadInt64());
				}
				else if ( fieldCode == 18 ) this.ScreenCode = br.ReadString();
				fieldCode = br.ReadInt16();
			}
		}

		#endregion Deserialize

		#endregion Binary

		#region Xml

		#region XmlAttributeSerializaton

		/// <summary>
		/// Serializes the field as XML attribute.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState"))
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			else if (string.Equals(fieldName, "DefaultAreaSideType") && this.DefaultAreaSideType != null)
				writer.WriteAttributeString(attributeName, this.DefaultAreaSideType.ToString());
			else if (string.Equals(fieldName, "DefaultAreaType") && this.DefaultAreaType != null)
				writer.WriteAttributeString(attributeName, this.DefaultAreaType.ToString());
			else if (string.Equals(fieldName, "Description") && this.Description != null)
				writer.WriteAttributeString(attributeName, this.Description.ToString());
			else if (string.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteAttributeString(attributeName, this.Name.ToString());
			else if (string.Equals(fieldName, "Order"))
				writer.WriteAttributeString(attributeName, this._Order.ToString());
			else if (string.Equals(fieldName, "Parameters") && this.Parameters != null && Parameters.Count > 0)
				writer.WriteAttributeString(attributeName, this.Parameters.ToString());
			else if (string.Equals(fieldName, "ScreenCode") && this.ScreenCode != null)
				writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
		}

		#region Extended XML serialization
		/// <summary>
		/// Serializes the field as XML attribute.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState"))
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			else if (string.Equals(fieldName, "DefaultAreaSideType") && this.DefaultAreaSideType != null)
				writer.WriteAttributeString(attributeName, this.DefaultAreaSideType.ToString());
			else if (string.Equals(fieldName, "DefaultAreaType") && this.DefaultAreaType != null)
				writer.WriteAttributeString(attributeName, this.DefaultAreaType.ToString());
			else if (string.Equals(fieldName, "Description") && this.Description != null)
				writer.WriteAttributeString(attributeName, this.Description.ToString());
			else if (string.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteAttributeString(attributeName, this.Name.ToString());
			else if (string.Equals(fieldName, "Order"))
				writer.WriteAttributeString(attributeName, this._Order.ToString());
			else if (string.Equals(fieldName, "Parameters") && this.Parameters != null && Parameters.Count > 0)
				writer.WriteAttributeString(attributeName, this.Parameters.ToString());
			else if (string.Equals(fieldName, "ScreenCode") && this.ScreenCode != null)
				writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
    }
		#endregion Extended XML serialization

		#endregion XmlAttributeSerializaton

		#region XMLElementSerialization

		/// <summary>
		/// Serializes the field as XML element.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="elementName">Name of the element.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState"))
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			else if (string.Equals(fieldName, "DefaultAreaSideType") && this.DefaultAreaSideType != null)
				writer.WriteElementString(elementName, this.DefaultAreaSideType.ToString());
			else if (string.Equals(fieldName, "DefaultAreaType") && this.DefaultAreaType != null)
				writer.WriteElementString(elementName, this.DefaultAreaType.ToString());
			else if (string.Equals(fieldName, "Description") && this.Description != null)
				writer.WriteElementString(elementName, this.Description.ToString());
			else if (string.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteElementString(elementName, this.Name.ToString());
			else if (string.Equals(fieldName, "Order"))
				writer.WriteElementString(elementName, this.Order.ToString());
			else if (string.Equals(fieldName, "Parameters") && this.Parameters != null && Parameters.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Parameters.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ScreenCode") && this.ScreenCode != null)
				writer.WriteElementString(elementName, this.ScreenCode.ToString());
		}

		#region Extended XML serialization
		/// <summary>
		/// Serializes the field as XML element.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="elementName">Name of the element.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState"))
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			else if (string.Equals(fieldName, "DefaultAreaSideType") && this.DefaultAreaSideType != null)
				writer.WriteElementString(elementName, this.DefaultAreaSideType.ToString());
			else if (string.Equals(fieldName, "DefaultAreaType") && this.DefaultAreaType != null)
				writer.WriteElementString(elementName, this.DefaultAreaType.ToString());
			else if (string.Equals(fieldName, "Description") && this.Description != null)
				writer.WriteElementString(elementName, this.Description.ToString());
			else if (string.Equals(fieldName, "Name") && this.Name != null)
				writer.WriteElementString(elementName, this.Name.ToString());
			else if (string.Equals(fieldName, "Order"))
				writer.WriteElementString(elementName, this.Order.ToString());
			else if (string.Equals(fieldName, "Parameters") && this.Parameters != null && Parameters.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Parameters.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ScreenCode") && this.ScreenCode != null)
				writer.WriteElementString(elementName, this.ScreenCode.ToString());
    }
		#endregion Extended XML serialization

		#endregion XMLElementSerialization

		#region XMLElementDeserialization

		/// <summary>
		/// Deserializes the field from an XML element.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				reader.Read();
				this.ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), reader.Value);
        reader.Read();
        return;
			}
			if (string.Equals(fieldName, "DefaultAreaSideType"))
			{
				reader.Read();
				this.DefaultAreaSideType = reader.Value;
        reader.Read();
        return;
			}
			if (string.Equals(fieldName, "DefaultAreaType"))
			{
				reader.Read();
				this.DefaultAreaType = reader.Value;
        reader.Read();
        return;
			}
			if (string.Equals(fieldName, "Description"))
			{
				reader.Read();
				this.Description = reader.Value;
        reader.Read();
        return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				this.Name = reader.Value;
        reader.Read();
        return;
			}
			if (string.Equals(fieldName, "Order"))
			{
				reader.Read();
				this.Order = Convert.ToInt32(reader.Value);
        reader.Read();
        return;
			}
			if (string.Equals(fieldName, "Parameters"))
			{
				Parameters = new EntityList<DynamicItemParameter>(reader, elemConfig);
        return;
			}
			if (string.Equals(fieldName, "ScreenCode"))
			{
				reader.Read();
				this.ScreenCode = reader.Value;
        reader.Read();
      }
		}

		/// <summary>
		/// Sets the value of an entity field from an XML element serialized value
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="fieldValue"></param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
    if (string.Equals(fieldName, "ActivationState"))
			_ActivationState = (BaseStateEnum) Enum.Parse(typeof(BaseStateEnum), fieldValue);
			else if (string.Equals(fieldName, "DefaultAreaSideType"))
				_DefaultAreaSideType = fieldValue;
			else if (string.Equals(fieldName, "DefaultAreaType"))
				_DefaultAreaType = fieldValue;
			else if (string.Equals(fieldName, "Description"))
				_Description = fieldValue;
			else if (string.Equals(fieldName, "Name"))
				_Name = fieldValue;
			else if (string.Equals(fieldName, "Order"))
				_Order = Convert.ToInt32(fieldValue);
			else if (string.Equals(fieldName, "Parameters"))
				throw new NotSupportedException(@"Cannot set the value of the composition field named ""Parameters"" from a String because its not supported!");
			else if (string.Equals(fieldName, "ScreenCode"))
				_ScreenCode = fieldValue;
		}

		#endregion XMLElementDeserialization

		#endregion Xml

		#region Aggregations

		/// <summary>
		/// Sets the value of an entity aggregated field
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="value">The entity to be aggregated</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets the serialization Info for all the aggregated BaseEntity properties
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> infos = new List<AggregationPropertyInformation>();

			return infos;
		}

		#endregion Aggregations

		#region Compositions

		/// <summary>
		/// Marks the compositions as new. This will allow them to be persisted again
		/// </summary>
		/// <param name="deep">If true, will mark the includes of its compositions also as new</param>
		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity entity in Parameters)
				entity.MarkNew(deep);
    }
		#endregion Compositions

		#region XmlConfiguration

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
            if (_defaultXmlConfig == null) 
            lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null) 
					{
						XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						xmlConfig.AddFieldSerialization("Id", attributeConfig);
						xmlConfig.AddFieldSerialization("VersionNumber", attributeConfig);
						xmlConfig.AddFieldSerialization("ActivationState", attributeConfig);
						xmlConfig.AddFieldSerialization("DefaultAreaSideType", attributeConfig);
						xmlConfig.AddFieldSerialization("DefaultAreaType", attributeConfig);
						xmlConfig.AddFieldSerialization("Description", attributeConfig);
						xmlConfig.AddFieldSerialization("Name", attributeConfig);
						xmlConfig.AddFieldSerialization("Order", attributeConfig);
						xmlConfig.AddFieldSerialization("Parameters", elementConfig);
						xmlConfig.AddFieldSerialization("ScreenCode", attributeConfig);
						_defaultXmlConfig = xmlConfig;
					}
				}
			return _defaultXmlConfig;
		}

		#endregion XmlConfiguration

		#endregion Serialization

		#region Comparison

		#region Equals

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="other">The object to be compared.</param>
		/// <returns>
		/// <c><b>true</b></c> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <c><b>false</b></c>.
		/// </returns>
		public override bool Equals(object other)
		{
			return other is DynamicItem && Equals((DynamicItem)other, null);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the equality of this entity to the supplied one, optionally passing a compare options list and a general handler to control the comparison
		/// </summary>
		public bool Equals(DynamicItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Checks the equality of this entity to the supplied one, optionally passing a compare options list and a general handler to control the comparison
		/// </summary>
		public bool Equals(DynamicItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool ret = true;

			if ((compareHandler) == null || compareHandler((BaseEntity)this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions entityOptions = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
					bool compareAllValues = entityOptions == null || entityOptions.CompareAllValues;

					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("ActivationState"))
						ret = this.ActivationState.Equals(other.ActivationState);
					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("DefaultAreaSideType"))
					{
					if (other.DefaultAreaSideType == null && DefaultAreaSideType == null) ret = true;
					else if (DefaultAreaSideType != null && other.DefaultAreaSideType != null) ret = this.DefaultAreaSideType.Equals(other.DefaultAreaSideType);
					else ret = false;
					}
					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("DefaultAreaType"))
					{
					if (other.DefaultAreaType == null && DefaultAreaType == null) ret = true;
					else if (DefaultAreaType != null && other.DefaultAreaType != null) ret = this.DefaultAreaType.Equals(other.DefaultAreaType);
					else ret = false;
					}
					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("Description"))
					{
					if (other.Description == null && Description == null) ret = true;
					else if (Description != null && other.Description != null) ret = this.Description.Equals(other.Description);
					else ret = false;
					}
					if (ret) if (compareAllValues) if (entityOptions == null || entityOptions.ShouldCompare("Id"))
						ret = this.Id.Equals(other.Id);
					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("Name"))
					{
					if (other.Name == null && Name == null) ret = true;
					else if (Name != null && other.Name != null) ret = this.Name.Equals(other.Name);
					else ret = false;
					}
					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("Order"))
						ret = this.Order.Equals(other.Order);
					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("Parameters"))
					{
					if (other.Parameters == null && Parameters == null) ret = true;
					else if (Parameters != null && other.Parameters != null) 
					{
						if (this.Parameters.Count != other.Parameters.Count) 
							ret = false;
						else
						{
							for (int cnt=0; ret && cnt < this.Parameters.Count; cnt++)
							{
								if (this.Parameters[cnt] == null && other.Parameters[cnt] == null) ret = true;
								else if (this.Parameters[cnt] != null && other.Parameters[cnt] != null) ret = this.Parameters[cnt].Equals(other.Parameters[cnt], compareOptionsList, compareHandler);
								else ret = false;
							}
						}
					}
					else ret = false;
					}
					if (ret) if (entityOptions == null || entityOptions.ShouldCompare("ScreenCode"))
					{
					if (other.ScreenCode == null && ScreenCode == null) ret = true;
					else if (ScreenCode != null && other.ScreenCode != null) ret = this.ScreenCode.Equals(other.ScreenCode);
					else ret = false;
					}
				}
				else
				{
					ret = false;
				}
			}

			return ret;
		}

		#endregion Equals

		#region By Key

		#region GetRepository

		/// <summary>
		/// Gets the Repository.
		/// </summary>
		/// <returns>The Repository</returns>
		public override Repository GetRepository()
		{
      return DynamicItem.Repository;
		}

		#endregion GetRepository

		#region GetNickName

		/// <summary>
		/// Gets name describing this specific entity instance
		/// </summary>
		public override string GetNickName()
		{
			return Name;
		}

		#endregion GetNickName

		#endregion By Key

		#endregion Comparison

		#region Merge

		#region AutoMergeIsPossible
		/// <summary>
		/// Checks if any transaction occurred that can not be automatically merged.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			DynamicItem tmpEntity = (DynamicItem)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
				foreach (string fieldName in this.DirtyProperties)
				{
					switch (fieldName)
					{
						case "ActivationState":
							if (!object.Equals(GetPersistenceValue("ActivationState"), tmpEntity.ActivationState)) return false;
							break;
						case "DefaultAreaSideType":
							if (!object.Equals(GetPersistenceValue("DefaultAreaSideType"), tmpEntity.DefaultAreaSideType)) return false;
							break;
						case "DefaultAreaType":
							if (!object.Equals(GetPersistenceValue("DefaultAreaType"), tmpEntity.DefaultAreaType)) return false;
							break;
						case "Description":
							if (!object.Equals(GetPersistenceValue("Description"), tmpEntity.Description)) return false;
							break;
						case "Name":
							if (!object.Equals(GetPersistenceValue("Name"), tmpEntity.Name)) return false;
							break;
						case "Order":
							if (!object.Equals(GetPersistenceValue("Order"), tmpEntity.Order)) return false;
							break;
						case "ScreenCode":
							if (!object.Equals(GetPersistenceValue("ScreenCode"), tmpEntity.ScreenCode)) return false;
							break;
					}
				}
			return true;
		}

		#endregion AutoMergeIsPossible
		/// <summary>
		/// Merges the specified incoming entity.
		/// </summary>
		/// <param name="entity">The incoming entity.</param>
		public override void MergeVersions(BaseEntity entity)
		{
			DynamicItem tmpSourceEntity = (DynamicItem)entity;
			if (!IsDirtyProperty("ActivationState")) this.ActivationState = tmpSourceEntity.ActivationState;
			if (!IsDirtyProperty("DefaultAreaSideType")) this.DefaultAreaSideType = tmpSourceEntity.DefaultAreaSideType;
			if (!IsDirtyProperty("DefaultAreaType")) this.DefaultAreaType = tmpSourceEntity.DefaultAreaType;
			if (!IsDirtyProperty("Description")) this.Description = tmpSourceEntity.Description;
			if (!IsDirtyProperty("Name")) this.Name = tmpSourceEntity.Name;
			if (!IsDirtyProperty("Order")) this.Order = tmpSourceEntity.Order;
			if (!IsDirtyProperty("ScreenCode")) this.ScreenCode = tmpSourceEntity.ScreenCode;

			VersionNumber = tmpSourceEntity.VersionNumber;
		}
		#endregion Merge

		#endregion Abstract Methods

		#region Common Methods

		/// <summary>
		/// Called after persist.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();

			if (this.ParametersFilled)
			{
				foreach (DynamicItemParameter item in this.Parameters)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}

			if (this.ParametersRemovedIdsFilled && this.Parameters.RemovedIds != null)
				this.Parameters.RemovedIds.Clear();
		}

		#endregion Common Methods

		#region FillInternal
		/// <summary>
		/// Fills this instance from i data reader.
		/// </summary>
		/// <param name="dr">The i data reader.</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
				_ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
				_Description = GetString(dr, "Description");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				_Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("Order")))
				_Order = GetInt32(dr, "Order");
			if (!dr.IsDBNull(dr.GetOrdinal("ScreenCode")))
				_ScreenCode = GetString(dr, "ScreenCode");
		}
		#endregion FillInternal

		#region Index Methods
    /// <summary>
    /// Gets a value indicating whether this instance is indexable.
    /// </summary>
    /// <value><c>true</c> if this instance is indexable; otherwise, <c>false</c>.</value>
    public static bool IsIndexable
    {
      get
      {
        return false;
      }
    }
    #endregion Index Methods

    #region Validation

    /// <summary>
    /// Validates this instance.
    /// </summary>
    public virtual void Validate()
    {

    }
    #endregion Validation
  }
}//End of namespace 
