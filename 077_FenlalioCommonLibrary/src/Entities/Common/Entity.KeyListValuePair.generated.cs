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
	///	Base Entity Class: 'KeyListValuePair'.
	///</summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=-2021781889, XmlElementName="Fenlalio.CommonLibrary.Entities.Common.KeyListValuePair" )]
	public abstract class KeyListValuePairGenerated : BaseEntity
	{


		#region Class Constants

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.KeyListValuePair";
		public const string ENTITY_NAME = "KeyListValuePair";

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

		private EntityList<StringValuePair> _Values;
		[XmlIgnore]
		public virtual EntityList<StringValuePair> Values
		{
			get 
			{
				if( _Values == null )
				{
					_Values = new EntityList<StringValuePair>() ;
				}
				return _Values;
			}
			set { _Values = value; }
		}

		public virtual bool ValuesFilled
		{
			get { return (_Values != null && _Values.Count > 0); }
		}

		public virtual bool ValuesRemovedIdsFilled
		{
			get { return (_Values != null && _Values.RemovedIds.Count > 0); }
		}
		#endregion

		#region GetEntityUniqueCode

		public override string GetEntityUniqueCode { get { return Id.ToString() ; } }

		#endregion

		#region IRepositoryPersistence Methods

        private static KeyListValuePairRepository repository;
        public static KeyListValuePairRepository Repository
		{
			get 
			{
				// two threads can come here at the same time to execute the following code
                // therefor it's required to lock here
                if (repository == null)
				{
                    lock (typeof(KeyListValuePair))
					{
                        if (repository == null)
						{
                            KeyListValuePairRepository newRepository = new KeyListValuePairRepository(dataBaseName);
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
				Repository.Save((KeyListValuePair) this );
                OnAfterPersist();
				transaction.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((KeyListValuePair) this );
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

		public virtual KeyListValuePair Clone( bool markAsNew )
		{
			return Clone( new EntityCloneConfiguration() { MarkAsNew = markAsNew } );
		}

		public virtual KeyListValuePair Clone( EntityCloneConfiguration configuration )
		{
			KeyListValuePair result = new KeyListValuePair();
			if( configuration.CleanParents )
				configuration.CleanParents = false;
			result.Id = this.Id;
			result.Key = this.Key;
			if( Values != null && !configuration.WithoutChilds && Values.Count > 0)
			{
				result.Values = new EntityList< StringValuePair >( new List< StringValuePair >(), 0, int.MaxValue);
				foreach( StringValuePair value in Values )
				{
					StringValuePair newvalue = (StringValuePair)value.Clone( configuration );
					result.Values.Add( newvalue );
				}
			}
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
			return -2021781889;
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

			if(Values != null && (Values.Count > 0 || (Values.RemovedIds != null && Values.RemovedIds.Count > 0)))
			{
				bw.Write( ( Int16 )12 );
				int totalCount = Values != null ? Values.Count : 0;
				int removedCount = Values != null && Values.RemovedIds != null ? Values.RemovedIds.Count : 0;
				bw.Write(totalCount);
				bw.Write(removedCount);
				for (int i = 0; i < totalCount; i++)
				{
					Values[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < removedCount; i++)
				{
					bw.Write(Values.RemovedIds[i]);
				}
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
					int totalCount = br.ReadInt32();
					int removedCount = br.ReadInt32();
					Values = new EntityList<StringValuePair>(totalCount);
					for(int i =0; i < totalCount; i++)
					{
						Values.Add(BaseEntityDeserializer.DeserializeFromBinary<StringValuePair>(br));
					}
                    for (int i = 0; i < removedCount; i++)
                    {
                        Values.RemovedIds.Add(br.ReadInt64());
                    }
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
			if(string.Equals(fieldName,  "Values" ) )
			{
                if(Values != null && Values.Count > 0)
                {
                    writer.WriteAttributeString( attributeName, Values.ToString() );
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
            if (string.Equals(fieldName, "Values"))
            {
                if (Values != null && Values.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, Values.ToString());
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
			if(string.Equals(fieldName, "Values"))
			{
				if( Values != null && Values.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Values.ToXml(writer, elemConfig);
					writer.WriteEndElement();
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

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(fieldName == "Key" )
			{
				reader.Read();
				Key = (reader.Value);
				reader.Read();
				return;
			}

			if(fieldName == "Values" )
			{
						Values = new EntityList<StringValuePair>(reader, elemConfig);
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
			if(string.Equals("Values", fieldName))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Values\" from a String because its not supported!");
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
            foreach( StringValuePair entity in this.Values )
                entity.MarkNew( deep );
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
						config.AddFieldSerialization( "Values", elemConfig );
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

		#region IEquatable implementation
		public override bool Equals(object other)
		{
			if (other is KeyListValuePair)
				return Equals((KeyListValuePair)other,
							  (BaseEntityComparisonOptionsCollection) null);
			else
				return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals( KeyListValuePair other,BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other,compareOptionsList,null);
		}

		public bool Equals( KeyListValuePair other,BaseEntityComparisonOptionsCollection compareOptionsList,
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

				// Compare: System.Int64 Fenlalio.CommonLibrary.Entities.Common.KeyListValuePairGenerated.Id
				if (result == true && propertyValueComparisonInclusive == true)
				{
					if (objectCompareOptions == null || objectCompareOptions.ShouldCompare("Id"))
					{result = Id.Equals(other.Id);}
				}
				// Compare: System.String Fenlalio.CommonLibrary.Entities.Common.KeyListValuePairGenerated.Key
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
				// Compare: EntityList<StringValuePair> Fenlalio.CommonLibrary.Entities.Common.KeyListValuePairGenerated.Values
				if (result == true)
				{
					if (objectCompareOptions == null || objectCompareOptions.ShouldCompare("Values"))
					{ 
						if(other.Values == null && Values == null)
						{
							result = true;
						}
						else if( Values != null && other.Values != null )
						{
							if (Values.Count == other.Values.Count)
							{
								for (int i = 0; result && i < Values.Count; i++)
								{
									if(Values[i] == null && other.Values[i] == null)
									{
										result = true;
									}
									else if(Values[i] != null && other.Values[i] != null)
									{
										result = Values[i].Equals(other.Values[i], compareOptionsList,compareHandler);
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
						}
						else
						{
							result = false;
						}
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
			KeyListValuePair checkEntity = (KeyListValuePair) entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (String dirtyProp in DirtyProperties)
				{switch (dirtyProp)
				{
					case "Key": if (!object.Equals(GetPersistenceValue("Key"), checkEntity.Key)) return false; break;
				}
				}
				return true;
			}
			return true;
		}

		public override void MergeVersions( BaseEntity entity )
		{
			KeyListValuePair checkEntity = (KeyListValuePair) entity;
			if (!IsDirtyProperty("Key")) Key = checkEntity.Key;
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
	///	Base Entity Class: 'KeyListValuePair'.
	///Original description: 'KeyListValuePair'
	///</summary>
	[Serializable]
	public class KeyListValuePair : KeyListValuePairGenerated
	{
	}
}
