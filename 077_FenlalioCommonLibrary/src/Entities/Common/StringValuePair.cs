using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration;

using Fenlalio.CommonLibrary.Serialization;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;
using System.Text;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// StringValuePair Generated class
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GalneRa.EntityCodeGenerator", "1.0.0.0")]
    [Serializable]
    [BaseEntityMetaData(TypeCode = -1827033335, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.StringValuePair")]
    public abstract class StringValuePairGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.StringValuePair";
        public const string ENTITY_NAME = "StringValuePair";
        public override string ClassName { get { return CLASS_NAME; } }
        public override string EntityName { get { return ENTITY_NAME; } }
        
		#region Constants (Column Names)
		#endregion
		
		#region Instance fields
        private string _Key = null;
        private string _Value = null;
		#endregion
	
		#region Instance properties

        		public virtual string Key { 
			get { return _Key; }
			set
			{
                if (!CompareProperty(_Key, value))
                {
                    AddPersistenceValue("Key", _Key);
				    _Key = value;
                }
			}
		}
        		public virtual string Value { 
			get { return _Value; }
			set
			{
                if (!CompareProperty(_Value, value))
                {
                    AddPersistenceValue("Value", _Value);
				    _Value = value;
                }
			}
		}
        
		#endregion
		#region Instance Methods

		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}

        #endregion

        #region Repository construction
        private static StringValuePairRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        public static StringValuePairRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof (StringValuePair))
                    {
                        if (repository == null)
                        {
                            StringValuePairRepository newRepository = new StringValuePairRepository(dataBaseName);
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

        #region Persist / Delete
        public override void Persist()
        {
            using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                StringValuePairGenerated.Repository.Save((StringValuePair)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete()
        {
            using(var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                StringValuePairGenerated.Repository.Delete((StringValuePair)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        #endregion

        #region Clone
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual StringValuePair Clone(Boolean markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
        public virtual StringValuePair Clone(EntityCloneConfiguration configuration)
        {
            StringValuePair clone = new StringValuePair();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false; 
            }

            // important - use the property to make it consistent to the mark as new
            clone.Id = Id;
            clone.Key = Key;
            clone.Value = Value;
            clone.VersionNumber = VersionNumber;
            
            
            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId(); 
            }
            
            return clone;
        }

        #endregion
        
        #region Serialization
        #region Constants declaration
        #endregion
	
		#region Serialization methods (ToBinaryStream, DeserializeFieldsFromBinary, SerializeToXml, DeserializeFromXml)
        public override int GetSerializationTypeCode()
        {
            return -1827033335;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        #region Binary serialization methods
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (Key != null) 
            {
				bw.Write((Int16)10);
                bw.Write(Key);}
            if (Value != null) 
            {
				bw.Write((Int16)12);
                bw.Write(Value);}
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
        	for (Int16 nToken = br.ReadInt16(); nToken != END_OF_OBJECT_SERIALIZATION_TOKEN && nToken != END_OF_SERIALIZATION_STREAM_TOKEN; nToken = br.ReadInt16())
            {
                switch(nToken)
                {
		        	case 0: //StartBaseClassSerializationToken 
                    {
                        base.DeserializeFieldsFromBinary(br); 
                        break;
                    }
                    case 10: 
                    {
                        Key = br.ReadString();
                        break;
                    }
                    case 12: 
                    {
                        Value = br.ReadString();
                        break;
                    }
                }
            }
        }
        #endregion

		#region Xml serialization related methods

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch(fieldName)
            {
                case "Key":
                {
                    if (Key != null) writer.WriteAttributeString(attributeName, Key.ToString());
                    break;
                }
                case "Value":
                {
                    if (Value != null) writer.WriteAttributeString(attributeName, Value.ToString());
                    break;
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch(fieldName)
            {
                case "Key":
                {
                    if (Key != null) writer.WriteAttributeString(attributeName, Key.ToString());
                    break;
                }
                case "Value":
                {
                    if (Value != null) writer.WriteAttributeString(attributeName, Value.ToString());
                    break;
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch(fieldName)
            {
                case "Key":
                {
                    if (Key != null) writer.WriteElementString(elementName, Key.ToString());
                    break;
                }
                case "Value":
                {
                    if (Value != null) writer.WriteElementString(elementName, Value.ToString());
                    break;
                }
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch(fieldName)
            {
                case "Key":
                {
                    if (Key != null) writer.WriteElementString(elementName, Key.ToString());
                    break;
                }
                case "Value":
                {
                    if (Value != null) writer.WriteElementString(elementName, Value.ToString());
                    break;
                }
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            switch(fieldName)
            {
                case "Key":
                {
                    reader.Read();
                    Key = reader.Value;
                    reader.Read(); //Read the value
                    break;
                }
                case "Value":
                {
                    reader.Read();
                    Value = reader.Value;
                    reader.Read(); //Read the value
                    break;
                }
            }
        }
		#endregion
		#endregion
		
		#region Dynamic property setting method
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                case "Key": { _Key = fieldValue; break; }
                case "Value": { _Value = fieldValue; break; }
            } // switch
        } // SetFieldValue
        
        public override void SetAggregationValue(string fieldName, BaseEntity value) 
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName) );
        }
                
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
            
            
            return info;
        } // GetAggregationsInfo

        public override void MarkCompositionsNew(Boolean deep)
        {
        }
        #endregion
        #region Default XmlSerialization configuration
        private static readonly Object _xmlConfigLockObj = new Object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        // create a new configuration
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig asConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        xmlConfig.AddFieldSerialization("Id", asConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", asConfig);
                        xmlConfig.AddFieldSerialization("Key", asConfig);
                        xmlConfig.AddFieldSerialization("Value", asConfig);
                        
                        
                        _defaultXmlConfig = xmlConfig;
                    } // if
                } // lock
            } // if

            return _defaultXmlConfig;
        } // GetDefaultXmlSerializationConfiguration
        #endregion
        #endregion
        #region Equals handling
        public override bool Equals(object other)
        {
            StringValuePair otherObject = other as StringValuePair;
            
            return otherObject != null && Equals(otherObject, null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(StringValuePair other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(StringValuePair other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equalsResult = true;
            
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    // get the options for the type
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    
                    Boolean defaultComparison = options == null || options.CompareAllValues;
                    
                    // compare the id, as the first step
                    if (equalsResult && (defaultComparison && (options == null || options.ShouldCompare("Id"))) )
                    {
                        equalsResult = Id.Equals(other.Id);
                    }
                    
                    if(equalsResult)
                    {
                    	if (options == null || options.ShouldCompare("Key"))
                    	{
                                        if (other.Key == null && Key == null)
                        {
                            equalsResult = true;
                        }
                        else if (Key != null && other.Key != null)
                        {
                		    equalsResult = Key.Equals(other.Key);
                		}
                        else
                        {
                            equalsResult = false;
                        }
                    }
                    }
                    if(equalsResult)
                    {
                    	if (options == null || options.ShouldCompare("Value"))
                    	{
                                        if (other.Value == null && Value == null)
                        {
                            equalsResult = true;
                        }
                        else if (Value != null && other.Value != null)
                        {
                		    equalsResult = Value.Equals(other.Value);
                		}
                        else
                        {
                            equalsResult = false;
                        }
                    }
                    }

                }
                else
                {
                    equalsResult = false;
                }
            }
            
            return equalsResult;
        }

        #endregion
        #region Repository strong type accessor

        public override Repository GetRepository()
        {
            return Repository;
        }

        #endregion
        #region ValidationCopy/Merge/Dirty
        
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            StringValuePair otherObj = (StringValuePair)entity;
            
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
            	foreach(string propName in DirtyProperties)
                {
            		switch(propName)
                	{
                        case "Key": 
                        {
                            if (!object.Equals(GetPersistenceValue("Key"), otherObj.Key)) return false;
                            break;
                        }
                        case "Value": 
                        {
                            if (!object.Equals(GetPersistenceValue("Value"), otherObj.Value)) return false;
                            break;
                        }
                	}
                }
            }

            return true;
        	
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
            StringValuePair otherObj = (StringValuePair)entity;
            
            if (!IsDirtyProperty("Key")) Key = otherObj.Key;
            if (!IsDirtyProperty("Value")) Value = otherObj.Value;
            VersionNumber = otherObj.VersionNumber;
        }
        
        #endregion
        #region Entity persistence methods (OnAfterPersist etc...)
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            
        } // OnAfterPersist()
        #endregion
        #region FillInternal
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Key")))
                _Key = StringValuePair.GetString(dr, "Key");
            if (!dr.IsDBNull(dr.GetOrdinal("Value")))
                _Value = StringValuePair.GetString(dr, "Value");
        }
        #endregion

        public static Boolean IsIndexable { get { return false; } }

        public virtual void Validate()
        {
        }

    } // StringValuePairGenerated
    
    /// <summary>
	/// StringValuePair wrapper
	/// </summary>
    [Serializable]
    public partial class StringValuePair : StringValuePairGenerated
    {
        public StringValuePair() : base()
        {}
        
    } // StringValuePair    
}
