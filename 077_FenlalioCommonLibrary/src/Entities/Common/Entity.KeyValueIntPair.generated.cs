using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Data.Common;
using System.Configuration;
using System.Transactions;

using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	///<summary>
	///	Base Entity Class: 'KeyValueIntPair'.
	///</summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=-22211354, XmlElementName="Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair" )]
	public abstract class KeyValueIntPairGenerated : BaseEntity
	{


		#region Class Constants

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair";
		public const string ENTITY_NAME = "KeyValueIntPair";

        #endregion


        #region Private lock object to be used in static initializers

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        #endregion

		#region Class Overrides

		///<summary>
		///
		///</summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		///<summary>
		///
		///</summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		#endregion



		#region Public Properties

		private string _Key;
		public virtual string Key
		{
			get { return _Key; }
			set 
			{
				if(!CompareProperty( _Key, value ) )
				{
					AddPersistenceValue( "Key" , _Key );
					_Key = value;
				}
			}
		}

		private int? _Value;
		public virtual int? Value
		{
			get { return _Value; }
			set 
			{
				if(!CompareProperty( _Value, value ) )
				{
					AddPersistenceValue( "Value" , _Value );
					_Value = value;
				}
			}
		}
		#endregion

		#region GetEntityUniqueCode

		public override string GetEntityUniqueCode { get { return Id.ToString() ; } }

		#endregion

		#region IRepositoryPersistence Methods

        private static KeyValueIntPairRepository repository;
        public static KeyValueIntPairRepository Repository
		{
			get 
			{
				// two threads can come here at the same time to execute the following code
                // therefor it's required to lock here
                if (repository == null)
				{
                    lock (typeof(KeyValueIntPair))
					{
                        if (repository == null)
						{
                            KeyValueIntPairRepository newRepository = new KeyValueIntPairRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
						}
					}
				}
                return repository;
			}
            set { repository = value; }
		}

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		public override void Persist()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((KeyValueIntPair) this );
                OnAfterPersist();
				transaction.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((KeyValueIntPair) this );
                OnAfterPersist();
				transaction.Complete();
			}
		}

		#endregion

		#region IDomainEntity Methods
		public override object Clone()
		{
			return Clone( EntityCloneConfiguration.DefaultConfiguration );
		}

		public virtual KeyValueIntPair Clone( bool markAsNew )
		{
			return Clone( new EntityCloneConfiguration() { MarkAsNew = markAsNew } );
		}

		public virtual KeyValueIntPair Clone( EntityCloneConfiguration configuration )
		{
			KeyValueIntPair result = new KeyValueIntPair();
			if( configuration.CleanParents )
				configuration.CleanParents = false;
			result.Id = this.Id;
			result.Key = this.Key;
			result.Value = this.Value;
			result.VersionNumber = VersionNumber;
			if( configuration.MarkAsNew )
			{
				result.MarkNew();
				result.Id = GenerateRandomId() ;
			}
			return result;
		}

		#endregion

		#region IXmlSerializable Members
		public override int GetSerializationTypeCode()
		{
			return -22211354;
		}

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

		#endregion

		#region Binary serialization

        protected override void SerializeFields(BinaryWriter bw)
		{
			if( Key != null )
			{
				bw.Write( ( Int16 )10 );
				bw.Write( Key );
			}

			if (Value.HasValue)
			{
				bw.Write((Int16) 12);
				bw.Write(Value.Value);
			}


			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(Int16 fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
			{
				if (fieldToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				else if( fieldToken == 10 )
				{
					this.Key = br.ReadString();
					continue;
				}
				else if(fieldToken == 12)
				{
					this.Value = br.ReadInt32() ;
					continue;
				}
			}
            return;
		}
		#endregion

		#region Xml Deserialization
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName,  "Key" ) )
			{
				if (Key != null)
				{
					writer.WriteAttributeString( attributeName, Key.ToString() );
				}
				return;
			}
			if(string.Equals(fieldName,  "Value" ) )
			{
                if(Value.HasValue)
                {
                    writer.WriteAttributeString( attributeName, _Value.Value.ToString() );
                }
				return;
			}
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Key"))
            {
                if (Key != null)
                {
                    writer.WriteAttributeString(attributeName, Key.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "Value"))
            {
                if (Value.HasValue)
                {
                    writer.WriteAttributeString(attributeName, _Value.Value.ToString());
                }
                return;
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "Key"))
			{
				if( Key != null )
				{
					writer.WriteElementString(elementName, Key.ToString());
				}
				return;
			}
			if(string.Equals(fieldName, "Value"))
			{
				if(Value.HasValue)
				{
					writer.WriteElementString(elementName, Value.Value.ToString() );
				}
				return;
			}
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                            string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Key"))
            {
                if (Key != null)
                {
                    writer.WriteElementString(elementName, Key.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "Value"))
            {
                if (Value.HasValue)
                {
                    writer.WriteElementString(elementName, Value.Value.ToString());
                }
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(fieldName == "Key" )
			{
				reader.Read();
				Key = (reader.Value);
				reader.Read();
				return;
			}

			if(fieldName == "Value" )
			{
				reader.Read();
				Value = (Convert.ToInt32(reader.Value));
				reader.Read();
				return;
			}
        }
        #endregion

        public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals("Key", fieldName))
			{
				_Key = fieldValue; 
			}
			else
			if(string.Equals("Value", fieldName))
			{
				_Value = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue); 
			}
			else return;
		}

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }

        public override void MarkCompositionsNew( bool deep )
        {
        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        //NOTE: These config instances are comon and no other instance is expected to change them
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attrConfig);
                        config.AddFieldSerialization( "VersionNumber" , attrConfig  );
						config.AddFieldSerialization( "Key", attrConfig );
						config.AddFieldSerialization( "Value", attrConfig );
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

		#region IEquatable implementation
		public override bool Equals(object other)
		{
			if (other is KeyValueIntPair)
				return Equals((KeyValueIntPair)other,
							  (BaseEntityComparisonOptionsCollection) null);
			else
				return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals( KeyValueIntPair other,BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other,compareOptionsList,null);
		}

		public bool Equals( KeyValueIntPair other,BaseEntityComparisonOptionsCollection compareOptionsList,
		                    BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

			if (compareHandler != null && compareHandler(this, other) == false)
				return result;

			if (other != null)
			{
				BaseEntityComparisonOptions objectCompareOptions =
					compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
				bool propertyValueComparisonInclusive =
					(objectCompareOptions == null || objectCompareOptions.CompareAllValues);

				// Compare: System.Int64 Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPairGenerated.Id
				if (result == true && propertyValueComparisonInclusive == true)
				{
					if (objectCompareOptions == null || objectCompareOptions.ShouldCompare("Id"))
					{result = Id.Equals(other.Id);}
				}
				// Compare: System.String Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPairGenerated.Key
				if (result == true)
				{
					if (objectCompareOptions == null || objectCompareOptions.ShouldCompare("Key"))
					{
						if(other.Key == null && Key == null)
						{
							result = true;
						}
						else if (Key != null && other.Key != null)
						{
							result = Key.Equals(other.Key);
						}
						else 
						{
							result = false;
						}
					}
				}
				// Compare: System.Int32 Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPairGenerated.Value
				if (result == true && (objectCompareOptions == null || objectCompareOptions.ShouldCompare("Value")))
				{
					if(other.Value == null && Value == null)
					{
						result = true;
					}
					else if( Value != null && other.Value != null )
					{
						result = Value.Equals(other.Value);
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

			return result;
		}
		#endregion

		#region ScreenCode code specifics

		public override Repository GetRepository()
		{
			return Repository;
		}
		#endregion

		#region Auto merge version specifics
		public override bool AutoMergeIsPossible( BaseEntity entity )
		{
			KeyValueIntPair checkEntity = (KeyValueIntPair) entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (String dirtyProp in DirtyProperties)
				{switch (dirtyProp)
				{
					case "Key": if (!object.Equals(GetPersistenceValue("Key"), checkEntity.Key)) return false; break;
					case "Value": if (!object.Equals(GetPersistenceValue("Value"), checkEntity.Value)) return false; break;
				}
				}
				return true;
			}
			return true;
		}

		public override void MergeVersions( BaseEntity entity )
		{
			KeyValueIntPair checkEntity = (KeyValueIntPair) entity;
			if (!IsDirtyProperty("Key")) Key = checkEntity.Key;
			if (!IsDirtyProperty("Value")) Value = checkEntity.Value;
		VersionNumber = checkEntity.VersionNumber;
		}
		#endregion

		protected override void OnAfterPersist()
		{
            base.OnAfterPersist();
		}

		public static bool IsIndexable { get { return false; } }

		#region Custom Instance Validation

		public virtual void Validate()
		{
		}

		#endregion
	}

	///<summary>
	///	Base Entity Class: 'KeyValueIntPair'.
	///Original description: 'KeyValueIntPair'
	///</summary>
	[Serializable]
	public class KeyValueIntPair : KeyValueIntPairGenerated
	{
	}
}
