#pragma warning disable 1591, 1573, 1570

using Fenlalio.CommonLibrary.Attributes;
using System;
using System.Xml;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Transactions;
using System.ComponentModel;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Messages;

using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// Strongly-typed collection for the TimeZoneRefData class.
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = -520705574)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class TimeZoneRefDataGenerated  : BaseReferenceDataEntity
	{
		#region Meta data properties
		public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.TimeZoneRefData";
		public override string ClassName 
		{ 
			get  {  return CLASS_NAME; }
		}
		public const string ENTITY_NAME = "TimeZoneRefData";
		public override string EntityName
		{
			get  {  return ENTITY_NAME; }
		}
		#endregion
		#region Private properties
		private System.Int16? _Order;
		private string _Subdivisions;
		private MultiLanguageAttribute<string> _Description;
		private string _Code;
		private bool _IsActive;
		private MultiLanguageAttribute<string> _HtmlCode;
		private string _Version;
		private string _Norm;
		private MultiLanguageAttribute<string> _Resources;
		private string _DefaultLanguage;
		#endregion
		#region Public Properties
		public virtual System.Int16? Order 
		{
			get { return _Order; }
			set 
			{
				if ( !this.CompareProperty(_Order,value) )
				{
					AddPersistenceValue("Order",_Order);
					_Order = value;
				}
			}
		}

		public virtual string Subdivisions 
		{
			get { return _Subdivisions; }
			set 
			{
				if ( !this.CompareProperty(_Subdivisions,value) )
				{
					AddPersistenceValue("Subdivisions",_Subdivisions);
					_Subdivisions = value;
				}
			}
		}

		public virtual MultiLanguageAttribute<string> Description 
		{
			get 
			{
			    if(!IsNew && _Description != null && _Description.HasValues == false)
				{
					// NOTE: Lazy loading is only enabled for persisted entities,
					// that have at least one of their mulit-language properties
					// already have a value in it. This is due to the fact that
					// a lookup in the translation repository is very coastly.
					// Not doing this, has been reported to cause significant 
					// perofrmance issues.
					_Description.Values = Repository.LoadResources(this as TimeZoneRefData, "Description");
					_Description.BecameDirty += (o, e) => AddPersistenceValue("Description", _Description);
				}
				return _Description; 
			}
			set 
			{
				if ( !this.CompareProperty(_Description,value) )
				{
    				if(value == null || (_Description == null && value != null))
				    {
					    AddPersistenceValue("Description", _Description);
				    }
				    else
				    {
				        AddPersistenceValue("Description", _Description);
				        value.BecameDirty += (o, e) => AddPersistenceValue("Description", _Description);
				    }
					_Description = value;
				}
				
			}
		}

		public virtual string Code 
		{
			get { return _Code; }
			set 
			{
				if ( !this.CompareProperty(_Code,value) )
				{
					AddPersistenceValue("Code",_Code);
					_Code = value;
				}
			}
		}

		public virtual bool IsActive 
		{
			get { return _IsActive; }
			set 
			{
				if ( !this.CompareProperty(_IsActive,value) )
				{
					AddPersistenceValue("IsActive",_IsActive);
					_IsActive = value;
				}
			}
		}

		public virtual MultiLanguageAttribute<string> HtmlCode 
		{
			get 
			{
			    if(!IsNew && _HtmlCode != null && _HtmlCode.HasValues == false)
				{
					// NOTE: Lazy loading is only enabled for persisted entities,
					// that have at least one of their mulit-language properties
					// already have a value in it. This is due to the fact that
					// a lookup in the translation repository is very coastly.
					// Not doing this, has been reported to cause significant 
					// perofrmance issues.
					_HtmlCode.Values = Repository.LoadResources(this as TimeZoneRefData, "HtmlCode");
					_HtmlCode.BecameDirty += (o, e) => AddPersistenceValue("HtmlCode", _HtmlCode);
				}
				return _HtmlCode; 
			}
			set 
			{
				if ( !this.CompareProperty(_HtmlCode,value) )
				{
    				if(value == null || (_HtmlCode == null && value != null))
				    {
					    AddPersistenceValue("HtmlCode", _HtmlCode);
				    }
				    else
				    {
				        AddPersistenceValue("HtmlCode", _HtmlCode);
				        value.BecameDirty += (o, e) => AddPersistenceValue("HtmlCode", _HtmlCode);
				    }
					_HtmlCode = value;
				}
				
			}
		}

		public virtual string Version 
		{
			get { return _Version; }
			set 
			{
				if ( !this.CompareProperty(_Version,value) )
				{
					AddPersistenceValue("Version",_Version);
					_Version = value;
				}
			}
		}

		public virtual string Norm 
		{
			get { return _Norm; }
			set 
			{
				if ( !this.CompareProperty(_Norm,value) )
				{
					AddPersistenceValue("Norm",_Norm);
					_Norm = value;
				}
			}
		}

		public virtual MultiLanguageAttribute<string> Resources 
		{
			get 
			{
			    if(!IsNew && _Resources != null && _Resources.HasValues == false)
				{
					// NOTE: Lazy loading is only enabled for persisted entities,
					// that have at least one of their mulit-language properties
					// already have a value in it. This is due to the fact that
					// a lookup in the translation repository is very coastly.
					// Not doing this, has been reported to cause significant 
					// perofrmance issues.
					_Resources.Values = Repository.LoadResources(this as TimeZoneRefData, "Resources");
					_Resources.BecameDirty += (o, e) => AddPersistenceValue("Resources", _Resources);
				}
				return _Resources; 
			}
			set 
			{
				if ( !this.CompareProperty(_Resources,value) )
				{
    				if(value == null || (_Resources == null && value != null))
				    {
					    AddPersistenceValue("Resources", _Resources);
				    }
				    else
				    {
				        AddPersistenceValue("Resources", _Resources);
				        value.BecameDirty += (o, e) => AddPersistenceValue("Resources", _Resources);
				    }
					_Resources = value;
				}
				
			}
		}

		/// <summary>
		/// The default language for all the resource fields of this type.
		/// </summary>
		public virtual string DefaultLanguage 
		{
			get { return _DefaultLanguage; }
			set 
			{
				if ( !this.CompareProperty(_DefaultLanguage,value) )
				{
					AddPersistenceValue("DefaultLanguage",_DefaultLanguage);
					_DefaultLanguage = value;
				}
			}
		}

		#endregion

		#region Abstract Methods Implementation

        public override string GetEntityUniqueCode
        {
            get { return (this).Id.ToString(); }
        }

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static TimeZoneRefDataRepository repository;
		public static TimeZoneRefDataRepository Repository
		{
			get 
			{ 
				if (repository == null) 
				{
					lock(typeof(TimeZoneRefData)) 
					{
						if (repository == null)
						{
							TimeZoneRefDataRepository newRepository = new TimeZoneRefDataRepository(dataBaseName);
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
		/// Persists the object to the back end.
		/// </summary>
		public override void Persist()
		{
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
			    Repository.Save(this as TimeZoneRefData);
			    OnAfterPersist();
			    ts.Complete();
            }
		}

		/// <summary>
		/// Deletes the object from the back end.
		/// </summary>
		public override void Delete()
		{
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
			    Repository.Delete(this as TimeZoneRefData);
                OnAfterPersist();
                ts.Complete();
            }
		}

		/// <summary>
		/// Makes a copy of the object. It propagates the clone operation to all composite properties.
		/// If you need deep cloning you can use this method to retrieve the copy of the object. All 
		/// associations are left untoutched. It returns a copy of the current object that is marked as 
		/// new and not dirty.
		/// </summary>
		/// <returns>A copy of the current entity that is marked as new and not dirty (all properties
		/// are copied[except associations!] not just the one that have changed).</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Makes a copy of the object. It propagates the clone operation to all composite properties.
		/// If you need deep cloning you can use this method to retrieve the copy of the object. All 
		/// associations are left untoutched. It returns a copy of the current object that is marked as 
		/// new and not dirty.
		/// </summary>
		/// <returns>A copy of the current entity that is marked as new and not dirty (all properties
		/// are copied[except associations!] not just the one that have changed).</returns>
		public virtual TimeZoneRefData Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}


    	/// <summary>
    	/// Makes a configurable copy of the entity. With this method, you can control
    	/// what parts of an entity should be copied to the new one.
    	/// </summary>
    	/// <param name="configuration">The clone configuration.</param>
    	/// <returns>The cloned entity.</returns>
		public virtual TimeZoneRefData Clone(EntityCloneConfiguration configuration)
		{
			var ret = new TimeZoneRefData();
			if (configuration.CleanParents)
			{
				// Cleaning the parents means, that the caller is interested in a 
				// complete copy with independent parents.  As a result the parents
				// are not even cloned with the copied entity!
				// We then reset the CleanParents configuration option, so that
				// the autoclone will simply copy all references (or clone them if the
				// corresponding property is set to true in the new configuration).
				// This behavior could be very useful to clone complex objects in a 
				// controlled and intuitive manner, with just one method call!
				configuration.CleanParents = false;
			}
			
			ret.Code = Code;
			ret.DefaultLanguage = DefaultLanguage;
			ret.Description = Description;
			ret.HtmlCode = HtmlCode;
			ret.IsActive = IsActive;
			ret.Norm = Norm;
			ret.Order = Order;
			ret.Resources = Resources;
			ret.Subdivisions = Subdivisions;
			ret.Version = Version;
			
			if(configuration.MarkAsNew)
			{
				ret.MarkNew();
				ret.Id = GenerateRandomId();
			}
			return ret;
		}
		#endregion		
		#region Serialization/Deserialization

		public override int GetSerializationTypeCode()
		{
			return -520705574;
		}

		/// <summary>
		/// Used to determine the element name used to wrap the object when serialized into xml.
		/// </summary>
		/// <returns>The Element name to be used for the current object instance during xml serialization.</returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// This method is called to serialize all fields of an object into its binary representation. It 
		/// should not be called by any senior class other than the BaseBusinessEntity. All derived classes
		/// must override this method and call the base method from it.
		/// </summary>
		/// <param name="bw">The BinaryWriter used to serialize fields.</param>
		protected override void SerializeFields(BinaryWriter bw)
		{

			if (Code != null)
			{
				bw.Write(Convert.ToInt16(1));
				bw.Write(Convert.ToString(Code));
			}
			if (DefaultLanguage != null)
			{
				bw.Write(Convert.ToInt16(2));
				bw.Write(Convert.ToString(DefaultLanguage));
			}
			if (Description != null)
			{
				bw.Write(Convert.ToInt16(3));
    			bw.Write((string)Description);
			}
			if (HtmlCode != null)
			{
				bw.Write(Convert.ToInt16(4));
    			bw.Write((string)HtmlCode);
			}
			bw.Write(Convert.ToInt16(5));
			bw.Write(Convert.ToBoolean(IsActive));
			if (Norm != null)
			{
				bw.Write(Convert.ToInt16(6));
				bw.Write(Convert.ToString(Norm));
			}
			if (Order.HasValue)
			{
				bw.Write(Convert.ToInt16(7));
				bw.Write(Convert.ToInt16(Order));
			}
			if (Resources != null)
			{
				bw.Write(Convert.ToInt16(9));
    			bw.Write((string)Resources);
			}
			if (Subdivisions != null)
			{
				bw.Write(Convert.ToInt16(10));
				bw.Write(Convert.ToString(Subdivisions));
			}
			if (Version != null)
			{
				bw.Write(Convert.ToInt16(11));
				bw.Write(Convert.ToString(Version));
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);

		}

		/// <summary>
		/// This method is called to deserialize all fields of an object from its binary representation. It 
		/// should not be called by any senior class other than the GetObjectFromBytes method. All
		/// derived classes must override this method and call the base method from it.
		/// </summary>
		/// <param name="br">The BinaryReader used to deserialize fields.</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short fieldToken = br.ReadInt16(); (fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN); fieldToken = br.ReadInt16())
			{
				if (fieldToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				switch(fieldToken)
				{
					case 1:
						this.Code = Convert.ToString(br.ReadString());
						break;
					case 2:
						this.DefaultLanguage = Convert.ToString(br.ReadString());
						break;
					case 3:
						this.Description = (MultiLanguageAttribute<string>)br.ReadString();
						break;
					case 4:
						this.HtmlCode = (MultiLanguageAttribute<string>)br.ReadString();
						break;
					case 5:
						this.IsActive = Convert.ToBoolean(br.ReadBoolean());
						break;
					case 6:
						this.Norm = Convert.ToString(br.ReadString());
						break;
					case 7:
						this.Order = Convert.ToInt16(br.ReadInt16());
						break;
					case 9:
						this.Resources = (MultiLanguageAttribute<string>)br.ReadString();
						break;
					case 10:
						this.Subdivisions = Convert.ToString(br.ReadString());
						break;
					case 11:
						this.Version = Convert.ToString(br.ReadString());
						break;
				}
			}
		}

		/// <summary>
		/// This method is called to output a field as an xml attribute during serialzation.
		/// </summary>
		/// <param name="writer">The writer to use to write xml attributes.</param>
		/// <param name="config">The custom xml serialization configuration to use.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
				return;
			}
			if (String.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if (String.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteAttributeString(attributeName, HtmlCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "IsActive"))
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			}
			if (String.Equals(fieldName, "Norm") && Norm != null)
			{
				writer.WriteAttributeString(attributeName, Norm.ToString());
				return;
			}
			if (String.Equals(fieldName, "Order") && Order.HasValue)
			{
				writer.WriteAttributeString(attributeName, _Order.ToString());
				return;
			}
			if (String.Equals(fieldName, "Resources") && Resources != null)
			{
				writer.WriteAttributeString(attributeName, Resources.ToString());
				return;
			}
			if (String.Equals(fieldName, "Subdivisions") && Subdivisions != null)
			{
				writer.WriteAttributeString(attributeName, Subdivisions.ToString());
				return;
			}
			if (String.Equals(fieldName, "Version") && Version != null)
			{
				writer.WriteAttributeString(attributeName, Version.ToString());
				return;
			}
		}

		/// <summary>
		/// This method is called to output a field as an xml attribute during serialzation.
		/// </summary>
		/// <param name="writer">The writer to use to write xml attributes.</param>
		/// <param name="config">The custom xml serialization configuration to use.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
				return;
			}
			if (String.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if (String.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteAttributeString(attributeName, HtmlCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "IsActive"))
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			}
			if (String.Equals(fieldName, "Norm") && Norm != null)
			{
				writer.WriteAttributeString(attributeName, Norm.ToString());
				return;
			}
			if (String.Equals(fieldName, "Order") && Order.HasValue)
			{
				writer.WriteAttributeString(attributeName, _Order.ToString());
				return;
			}
			if (String.Equals(fieldName, "Resources") && Resources != null)
			{
				writer.WriteAttributeString(attributeName, Resources.ToString());
				return;
			}
			if (String.Equals(fieldName, "Subdivisions") && Subdivisions != null)
			{
				writer.WriteAttributeString(attributeName, Subdivisions.ToString());
				return;
			}
			if (String.Equals(fieldName, "Version") && Version != null)
			{
				writer.WriteAttributeString(attributeName, Version.ToString());
				return;
			}
		}

		/// <summary>
		/// This method is called to output a field as an xml element during serialzation.
		/// </summary>
		/// <param name="writer">The writer to use to write xml elements.</param>
		/// <param name="elemConfig">The custom xml serialization configuration to use.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteElementString(elementName, DefaultLanguage.ToString());
				return;
			}
			if (String.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if (String.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteElementString(elementName, HtmlCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "IsActive"))
			{
				writer.WriteElementString(elementName, IsActive.ToString());
				return;
			}
			if (String.Equals(fieldName, "Norm") && Norm != null)
			{
				writer.WriteElementString(elementName, Norm.ToString());
				return;
			}
			if (String.Equals(fieldName, "Order") && Order.HasValue)
			{
				writer.WriteElementString(elementName, _Order.ToString());
				return;
			}
			if (String.Equals(fieldName, "Resources") && Resources != null)
			{
				writer.WriteElementString(elementName, Resources.ToString());
				return;
			}
			if (String.Equals(fieldName, "Subdivisions") && Subdivisions != null)
			{
				writer.WriteElementString(elementName, Subdivisions.ToString());
				return;
			}
			if (String.Equals(fieldName, "Version") && Version != null)
			{
				writer.WriteElementString(elementName, Version.ToString());
				return;
			}
		}

		/// <summary>
		/// This method is called to output a field as an xml element during serialzation.
		/// </summary>
		/// <param name="writer">The writer to use to write xml elements.</param>
		/// <param name="elemConfig">The custom xml serialization configuration to use.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteElementString(elementName, DefaultLanguage.ToString());
				return;
			}
			if (String.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if (String.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteElementString(elementName, HtmlCode.ToString());
				return;
			}
			if (String.Equals(fieldName, "IsActive"))
			{
				writer.WriteElementString(elementName, IsActive.ToString());
				return;
			}
			if (String.Equals(fieldName, "Norm") && Norm != null)
			{
				writer.WriteElementString(elementName, Norm.ToString());
				return;
			}
			if (String.Equals(fieldName, "Order") && Order.HasValue)
			{
				writer.WriteElementString(elementName, _Order.ToString());
				return;
			}
			if (String.Equals(fieldName, "Resources") && Resources != null)
			{
				writer.WriteElementString(elementName, Resources.ToString());
				return;
			}
			if (String.Equals(fieldName, "Subdivisions") && Subdivisions != null)
			{
				writer.WriteElementString(elementName, Subdivisions.ToString());
				return;
			}
			if (String.Equals(fieldName, "Version") && Version != null)
			{
				writer.WriteElementString(elementName, Version.ToString());
				return;
			}
		}

		/// <summary>
		/// Called during deserialization to restore values of any fields an object might have.
		/// </summary>
		/// <param name="reader">The reader positioned on the element read from the xml document.</param>
		/// <param name="fieldName">The name of the field we should fill or restore from the value read.</param>
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Code"))
			{
				reader.Read();
				Code = Convert.ToString(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "DefaultLanguage"))
			{
				reader.Read();
				DefaultLanguage = Convert.ToString(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Description"))
			{
				reader.Read();
				Description = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "HtmlCode"))
			{
				reader.Read();
				HtmlCode = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "IsActive"))
			{
				reader.Read();
				IsActive = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Norm"))
			{
				reader.Read();
				Norm = Convert.ToString(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Order"))
			{
				reader.Read();
				Order = Convert.ToInt16(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Resources"))
			{
				reader.Read();
				Resources = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Subdivisions"))
			{
				reader.Read();
				Subdivisions = Convert.ToString(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Version"))
			{
				reader.Read();
				Version = Convert.ToString(reader.Value);
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (String.Equals(fieldName, "Code"))
			{
				_Code = fieldValue;
				return;
			}
			if (String.Equals(fieldName, "DefaultLanguage"))
			{
				_DefaultLanguage = fieldValue;
				return;
			}
			if (String.Equals(fieldName, "Description"))
			{
				_Description = (MultiLanguageAttribute<string>)fieldValue;
				return;
			}
			if (String.Equals(fieldName, "HtmlCode"))
			{
				_HtmlCode = (MultiLanguageAttribute<string>)fieldValue;
				return;
			}
			if (String.Equals(fieldName, "IsActive"))
			{
				_IsActive = Convert.ToBoolean(fieldValue);
				return;
			}
			if (String.Equals(fieldName, "Norm"))
			{
				_Norm = fieldValue;
				return;
			}
			if (String.Equals(fieldName, "Order"))
			{
				_Order = fieldValue == null ? (System.Int16?)null : Convert.ToInt16(fieldValue);
				return;
			}
			if (String.Equals(fieldName, "Resources"))
			{
				_Resources = (MultiLanguageAttribute<string>)fieldValue;
				return;
			}
			if (String.Equals(fieldName, "Subdivisions"))
			{
				_Subdivisions = fieldValue;
				return;
			}
			if (String.Equals(fieldName, "Version"))
			{
				_Version = fieldValue;
				return;
			}
		}
		#endregion		
		#region Aggregation 

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
			return aggregationsInfo;
		}

		#endregion

	    #region Compositions


    	///<summary>
    	///</summary>
    	///<param name="deep"> Indicates whether or not to mask child compositions as New when called. </param>
	    public override void MarkCompositionsNew(bool deep)
	    {
	    }

	    #endregion

		#region Custom Serialization Support

		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig cfg = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						cfg.AddFieldSerialization("Id", attrConfig);
						cfg.AddFieldSerialization("VersionNumber", attrConfig);
						// Configure custom serialization properties for every property in the class
						cfg.AddFieldSerialization("Code", attrConfig);
						cfg.AddFieldSerialization("DefaultLanguage", attrConfig);
						cfg.AddFieldSerialization("Description", attrConfig);
						cfg.AddFieldSerialization("HtmlCode", attrConfig);
						cfg.AddFieldSerialization("IsActive", attrConfig);
						cfg.AddFieldSerialization("Norm", attrConfig);
						cfg.AddFieldSerialization("Order", attrConfig);
						cfg.AddFieldSerialization("Resources", attrConfig);
						cfg.AddFieldSerialization("Subdivisions", attrConfig);
						cfg.AddFieldSerialization("Version", attrConfig);
						_defaultXmlConfig = cfg;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion
		#region Equality Check
		public override bool Equals(Object other)
		{
			return other is TimeZoneRefData ? Equals((other as TimeZoneRefData), null) : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(TimeZoneRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(TimeZoneRefData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAll = compareOptions != null ? compareOptions.CompareAllValues : true;
					// Cloud not extend comparision return value, it has to be provoded by parent class
					if (compareOptions == null || compareOptions.ShouldCompare("Code"))
					{
						if (other.Code == null && Code == null) 
						{
							equal = true;
						}
						else if (Code != null && other.Code != null)
						{
							equal = Code.Equals(other.Code);
						}
						else
						{
							equal = false;
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("DefaultLanguage"))
						{
							if (other.DefaultLanguage == null && DefaultLanguage == null) 
							{
								equal = true;
							}
							else if (DefaultLanguage != null && other.DefaultLanguage != null)
							{
								equal = DefaultLanguage.Equals(other.DefaultLanguage);
							}
							else
							{
								equal = false;
							}
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("Description"))
						{
							if (other.Description == null && Description == null) 
							{
								equal = true;
							}
							else if (Description != null && other.Description != null)
							{
								equal = Description.Equals(other.Description);
							}
							else
							{
								equal = false;
							}
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("HtmlCode"))
						{
							if (other.HtmlCode == null && HtmlCode == null) 
							{
								equal = true;
							}
							else if (HtmlCode != null && other.HtmlCode != null)
							{
								equal = HtmlCode.Equals(other.HtmlCode);
							}
							else
							{
								equal = false;
							}
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("IsActive"))
						{
							equal = IsActive.Equals(other.IsActive);
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("Norm"))
						{
							if (other.Norm == null && Norm == null) 
							{
								equal = true;
							}
							else if (Norm != null && other.Norm != null)
							{
								equal = Norm.Equals(other.Norm);
							}
							else
							{
								equal = false;
							}
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("Order"))
						{
							if (other.Order == null && Order == null)
							{
								equal = true;
							}
							else 
							if (Order == null && other.Order != null ||
								Order != null && other.Order == null)
							{
								equal = false;
							}
							else
							{
								equal = Order.Equals(other.Order);
							}
						}
					}
					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("Resources"))
						{
							if (other.Resources == null && Resources == null) 
							{
								equal = true;
							}
							else if (Resources != null && other.Resources != null)
							{
								equal = Resources.Equals(other.Resources);
							}
							else
							{
								equal = false;
							}
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("Subdivisions"))
						{
							if (other.Subdivisions == null && Subdivisions == null) 
							{
								equal = true;
							}
							else if (Subdivisions != null && other.Subdivisions != null)
							{
								equal = Subdivisions.Equals(other.Subdivisions);
							}
							else
							{
								equal = false;
							}
						}
					}

					if (equal == true)
					{
						// Cloud not extend comparision return value, it has to be provoded by parent class
						if (compareOptions == null || compareOptions.ShouldCompare("Version"))
						{
							if (other.Version == null && Version == null) 
							{
								equal = true;
							}
							else if (Version != null && other.Version != null)
							{
								equal = Version.Equals(other.Version);
							}
							else
							{
								equal = false;
							}
						}
					}
				}
				else
				{
					equal = false;
				}
			}
			return equal;
		}

		#endregion Equality Check
		#region Other things
		public override Repository GetRepository()
		{
			return Repository;
		}

		  /// <summary>
		 /// Checks for any dirty properties(for persistence) and any collection that has change status.
		 /// </summary>
		 public override bool AutoMergeIsPossible(BaseEntity entity)
		 {
				TimeZoneRefData current = (TimeZoneRefData)entity;
				if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
				{
					foreach(string property in this.DirtyProperties)
					{
						switch(property)
						{
							case "Code":
								if(!object.Equals(GetPersistenceValue("Code"), current.Code))
								{
									return false;
								}
								break;
							case "DefaultLanguage":
								if(!object.Equals(GetPersistenceValue("DefaultLanguage"), current.DefaultLanguage))
								{
									return false;
								}
								break;
							case "Description":
								if(!object.Equals(GetPersistenceValue("Description"), current.Description))
								{
									return false;
								}
								break;
							case "HtmlCode":
								if(!object.Equals(GetPersistenceValue("HtmlCode"), current.HtmlCode))
								{
									return false;
								}
								break;
							case "IsActive":
								if(!object.Equals(GetPersistenceValue("IsActive"), current.IsActive))
								{
									return false;
								}
								break;
							case "Norm":
								if(!object.Equals(GetPersistenceValue("Norm"), current.Norm))
								{
									return false;
								}
								break;
							case "Order":
								if(!object.Equals(GetPersistenceValue("Order"), current.Order))
								{
									return false;
								}
								break;
							case "Resources":
								if(!object.Equals(GetPersistenceValue("Resources"), current.Resources))
								{
									return false;
								}
								break;
							case "Subdivisions":
								if(!object.Equals(GetPersistenceValue("Subdivisions"), current.Subdivisions))
								{
									return false;
								}
								break;
							case "Version":
								if(!object.Equals(GetPersistenceValue("Version"), current.Version))
								{
									return false;
								}
								break;
						}
					}
				}
				return true;
		 }	

		 /// <summary>
		 /// Merges all the peristance values of the current entity with all the fields from the new entity. 
		 /// What ever was changed in the fields of the current entity is kept; the other fields are taken from the new entity.
		 /// </summary>
		 /// <param name="entity">The new entity with the latest version from persistence.</param>
		 public override void MergeVersions(BaseEntity entity)
		 {
				TimeZoneRefData current = (TimeZoneRefData)entity;
				if (!IsDirtyProperty("Code")) Code = current.Code;
				if (!IsDirtyProperty("DefaultLanguage")) DefaultLanguage = current.DefaultLanguage;
				if (!IsDirtyProperty("Description")) Description = current.Description;
				if (!IsDirtyProperty("HtmlCode")) HtmlCode = current.HtmlCode;
				if (!IsDirtyProperty("IsActive")) IsActive = current.IsActive;
				if (!IsDirtyProperty("Norm")) Norm = current.Norm;
				if (!IsDirtyProperty("Order")) Order = current.Order;
				if (!IsDirtyProperty("Resources")) Resources = current.Resources;
				if (!IsDirtyProperty("Subdivisions")) Subdivisions = current.Subdivisions;
				if (!IsDirtyProperty("Version")) Version = current.Version;
				this.VersionNumber = current.VersionNumber;
		 }	

		/// <summary>
		/// The method which is called during persistence indirectly
		/// after the entity has been saved.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		/// <summary>
		/// This method initializes the current entity with all the database values.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			 if(dr[dr.GetOrdinal("Code")] != DBNull.Value)
			 {
				_Code = GetString(dr, "Code");
			 }
			 if(dr[dr.GetOrdinal("DefaultLanguage")] != DBNull.Value)
			 {
				_DefaultLanguage = GetString(dr, "DefaultLanguage");
			 }
			 if(dr[dr.GetOrdinal("Description")] != DBNull.Value)
			 {
				_Description = new MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			 }
			 if(dr[dr.GetOrdinal("HtmlCode")] != DBNull.Value)
			 {
				_HtmlCode = new MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			 }
			 if(dr[dr.GetOrdinal("IsActive")] != DBNull.Value)
			 {
				_IsActive = GetBoolean(dr, "IsActive");
			 }
			 if(dr[dr.GetOrdinal("Order")] != DBNull.Value)
			 {
				_Order = GetInt16(dr, "Order");
			 }
			 if(dr[dr.GetOrdinal("Subdivisions")] != DBNull.Value)
			 {
				_Subdivisions = GetString(dr, "Subdivisions");
			 }
		}

		/// <summary>
        /// Indicates whether the underlying repository supports indexing and hence, whether 
		/// the underlying repository is indexed or not.
		/// </summary>
		public static bool IsIndexable { get { return false;} }
		#endregion

		public virtual void Validate()
		{
			if(BaseValidationContext.Current.Nodes.Contains("Code"))
			{
				if(Code == null)
				{
					BaseValidationContext.Current.AddValidationMessage("Code", new ValidationMessage {Text = "Code is required.", MessageType = MessageType.Error});
				}
			}

			if(BaseValidationContext.Current.Nodes.Contains("Description"))
			{
				if(Description == null)
				{
					BaseValidationContext.Current.AddValidationMessage("Description", new ValidationMessage {Text = "Description is required.", MessageType = MessageType.Error});
				}
			}

			if(BaseValidationContext.Current.Nodes.Contains("HtmlCode"))
			{
				if(HtmlCode == null)
				{
					BaseValidationContext.Current.AddValidationMessage("HtmlCode", new ValidationMessage {Text = "HtmlCode is required.", MessageType = MessageType.Error});
				}
			}

		}

		#region Data used for run-time

		private static string dataBaseName = "FenlalioReferenceData";
        #endregion
	}
}
#pragma warning restore 1591
