using System;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    /// <summary>
    /// Stores the search parameterts used on the global search
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode=-1697001367, XmlElementName="Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters")]
    [System.SerializableAttribute()]
    public abstract class ManagementGlobalSearchParametersGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
    {
        /// <summary>
        /// The Full Name of this class.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Globalsearch.ManagementGlobalSearchParameters";
        
        /// <summary>
        /// The Default Name of this entity.
        /// </summary>
        public const string ENTITY_NAME = "ManagementGlobalSearchParameters";
        
        #region ManagementGlobalSearchParameters Public Methods
        
        public override string ClassName { get { return CLASS_NAME; } }
        
        public override string EntityName { get { return ENTITY_NAME; } }

        #endregion
        
        #region Public Properties
        /// <summary>
        /// Holds the words the user wants (all these words must occur in the same record to be matched)
        /// </summary>
        public virtual string AllWords2Search
        {
            get
            {
                return _AllWords2Search;
            }
            set
            {
                if(!CompareProperty(_AllWords2Search, value))
                {
                    AddPersistenceValue("AllWords2Search", _AllWords2Search);
                    _AllWords2Search = value;
                }
            }
        }

        /// <summary>
        /// Holds the exact phrase to be used
        /// </summary>
        public virtual string ExactPhrase2Search
        {
            get
            {
                return _ExactPhrase2Search;
            }
            set
            {
                if(!CompareProperty(_ExactPhrase2Search, value))
                {
                    AddPersistenceValue("ExactPhrase2Search", _ExactPhrase2Search);
                    _ExactPhrase2Search = value;
                }
            }
        }

        /// <summary>
        /// Holds the words on which only one or more of those must occur
        /// </summary>
        public virtual string OneOrMoreWords2Search
        {
            get
            {
                return _OneOrMoreWords2Search;
            }
            set
            {
                if(!CompareProperty(_OneOrMoreWords2Search, value))
                {
                    AddPersistenceValue("OneOrMoreWords2Search", _OneOrMoreWords2Search);
                    _OneOrMoreWords2Search = value;
                }
            }
        }

        /// <summary>
        /// Holds the words to exclude from the search
        /// </summary>
        public virtual string WordsToExclude2Search
        {
            get
            {
                return _WordsToExclude2Search;
            }
            set
            {
                if(!CompareProperty(_WordsToExclude2Search, value))
                {
                    AddPersistenceValue("WordsToExclude2Search", _WordsToExclude2Search);
                    _WordsToExclude2Search = value;
                }
            }
        }

        /// <summary>
        /// The list of scopes
        /// </summary>
        public virtual CustomList<System.String> ScopeList
        {
            get
            {
                return _ScopeList;
            }
            set
            {
                if(!CompareProperty(_ScopeList, value))
                {
                    AddPersistenceValue("ScopeList", _ScopeList);
                    _ScopeList = value;
                }
            }
        }

        /// <summary>
        /// The buyer/provider code that uses the global search
        /// </summary>
        public virtual string CompanyCode
        {
            get
            {
                return _CompanyCode;
            }
            set
            {
                if(!CompareProperty(_CompanyCode, value))
                {
                    AddPersistenceValue("CompanyCode", _CompanyCode);
                    _CompanyCode = value;
                }
            }
        }

        /// <summary>
        /// The user code used to register the search parameters
        /// </summary>
        public virtual string UserCode
        {
            get
            {
                return _UserCode;
            }
            set
            {
                if(!CompareProperty(_UserCode, value))
                {
                    AddPersistenceValue("UserCode", _UserCode);
                    _UserCode = value;
                }
            }
        }

        /// <summary>
        /// An unique code that identifies this instance in the specific entity type context.
        /// </summary>
        public override string GetEntityUniqueCode { get { return Id.ToString(); } }

        #endregion

        #region Repository

        static ManagementGlobalSearchParametersRepository repository;

        static private string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Gets the repository instance.
        /// </summary>
        public static ManagementGlobalSearchParametersRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(ManagementGlobalSearchParameters))
                    {
                        if (repository == null)
                        {
                            ManagementGlobalSearchParametersRepository newRepository = new ManagementGlobalSearchParametersRepository(dataBaseName);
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

        /// <summary>
        /// Persists this instance to the database. If yet new then an Insert will made, otherwise an update.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                ManagementGlobalSearchParameters.Repository.Save(this as ManagementGlobalSearchParameters);
                OnAfterPersist();
                tx.Complete();
            }
        }

        /// <summary>
        /// Deletes this instance from the database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                ManagementGlobalSearchParameters.Repository.Delete(this as ManagementGlobalSearchParameters);
                OnAfterPersist();
                tx.Complete();
            }
        }
        #endregion

        #region Clone
        /// <summary>
        /// Perform a clone operation using the default EntityCloneConfiguration.
        /// </summary>
        /// <returns>A new instance of the entity that is a full and separate copy of this instance.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clone the object using the markAsNew flag to specify if the new object should be marked as just created or if it comes from the database.
        /// </summary>
        public virtual ManagementGlobalSearchParameters Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public virtual ManagementGlobalSearchParameters Clone(EntityCloneConfiguration configuration)
        {
            ManagementGlobalSearchParameters managementGlobalSearchParametersClone = new ManagementGlobalSearchParameters();

            if (configuration.CleanParents)
                configuration.CleanParents = false;

            managementGlobalSearchParametersClone.AllWords2Search = this.AllWords2Search;
            managementGlobalSearchParametersClone.CompanyCode = this.CompanyCode;
            managementGlobalSearchParametersClone.ExactPhrase2Search = this.ExactPhrase2Search;
            managementGlobalSearchParametersClone.Id = this.Id;
            managementGlobalSearchParametersClone.OneOrMoreWords2Search = this.OneOrMoreWords2Search;
            if(this.ScopeList != null)
                managementGlobalSearchParametersClone.ScopeList = new CustomList<System.String>(this.ScopeList);
            managementGlobalSearchParametersClone.UserCode = this.UserCode;
            managementGlobalSearchParametersClone.VersionNumber = this.VersionNumber;
            managementGlobalSearchParametersClone.WordsToExclude2Search = this.WordsToExclude2Search;
            if(configuration.MarkAsNew)
            {
                managementGlobalSearchParametersClone.MarkNew();
                managementGlobalSearchParametersClone.Id = GenerateRandomId();
            }

            return managementGlobalSearchParametersClone;
        }
        #endregion

        #region Serialization

        public override int GetSerializationTypeCode()
        {
            return -1697001367;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        #region Fields Serialization
        protected override void SerializeFields(BinaryWriter bw)
        {
            if(AllWords2Search != null)
            {
                bw.Write((Int16)1);
                bw.Write(AllWords2Search);
            }
            if(CompanyCode != null)
            {
                bw.Write((Int16)3);
                bw.Write(CompanyCode);
            }
            if(ExactPhrase2Search != null)
            {
                bw.Write((Int16)11);
                bw.Write(ExactPhrase2Search);
            }
            if(OneOrMoreWords2Search != null)
            {
                bw.Write((Int16)13);
                bw.Write(OneOrMoreWords2Search);
            }
            if(ScopeList != null && ScopeList.Count > 0)
            {
                bw.Write((Int16)15);
                bw.Write(ScopeList.Count);
                foreach(string val in ScopeList)
                    bw.Write(val);
            }
            if(UserCode != null)
            {
                bw.Write((Int16)16);
                bw.Write(UserCode);
            }
            if(WordsToExclude2Search != null)
            {
                bw.Write((Int16)25);
                bw.Write(WordsToExclude2Search);
            }
            
            /** Terminator of this class serialization **/
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldToken = br.ReadInt16();
            while(fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldToken == 0)
                    base.DeserializeFieldsFromBinary(br);
                else if(fieldToken == 1)
                {
                    AllWords2Search = br.ReadString();
                }
                else if(fieldToken == 3)
                {
                    CompanyCode = br.ReadString();
                }
                else if(fieldToken == 11)
                {
                    ExactPhrase2Search = br.ReadString();
                }
                else if(fieldToken == 13)
                {
                    OneOrMoreWords2Search = br.ReadString();
                }
                else if(fieldToken == 15)
                {
                    int  ScopeListCount = br.ReadInt32();
                    ScopeList = new CustomList<System.String>(ScopeListCount);
                    for (int i = 0; i < ScopeListCount; i++)
                        ScopeList[i] = br.ReadString();
                }
                else if(fieldToken == 16)
                {
                    UserCode = br.ReadString();
                }
                else if(fieldToken == 25)
                {
                    WordsToExclude2Search = br.ReadString();
                }
                fieldToken = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(string.Equals(fieldName, "AllWords2Search"))
            {
                if(AllWords2Search != null)
                {
                    writer.WriteAttributeString(attributeName, AllWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ExactPhrase2Search"))
            {
                if(ExactPhrase2Search != null)
                {
                    writer.WriteAttributeString(attributeName, ExactPhrase2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "OneOrMoreWords2Search"))
            {
                if(OneOrMoreWords2Search != null)
                {
                    writer.WriteAttributeString(attributeName, OneOrMoreWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ScopeList"))
            {
                if(ScopeList != null)
                {
                    writer.WriteAttributeString(attributeName, ScopeList.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "UserCode"))
            {
                if(UserCode != null)
                {
                    writer.WriteAttributeString(attributeName, UserCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "WordsToExclude2Search"))
            {
                if(WordsToExclude2Search != null)
                {
                    writer.WriteAttributeString(attributeName, WordsToExclude2Search.ToString());
                    return;
                }
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(string.Equals(fieldName, "AllWords2Search"))
            {
                if(AllWords2Search != null)
                {
                    writer.WriteAttributeString(attributeName, AllWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ExactPhrase2Search"))
            {
                if(ExactPhrase2Search != null)
                {
                    writer.WriteAttributeString(attributeName, ExactPhrase2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "OneOrMoreWords2Search"))
            {
                if(OneOrMoreWords2Search != null)
                {
                    writer.WriteAttributeString(attributeName, OneOrMoreWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ScopeList"))
            {
                if(ScopeList != null)
                {
                    writer.WriteAttributeString(attributeName, ScopeList.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "UserCode"))
            {
                if(UserCode != null)
                {
                    writer.WriteAttributeString(attributeName, UserCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "WordsToExclude2Search"))
            {
                if(WordsToExclude2Search != null)
                {
                    writer.WriteAttributeString(attributeName, WordsToExclude2Search.ToString());
                    return;
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(string.Equals(fieldName, "AllWords2Search"))
            {
                if(AllWords2Search != null)
                {
                    writer.WriteElementString(elementName, AllWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ExactPhrase2Search"))
            {
                if(ExactPhrase2Search != null)
                {
                    writer.WriteElementString(elementName, ExactPhrase2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "OneOrMoreWords2Search"))
            {
                if(OneOrMoreWords2Search != null)
                {
                    writer.WriteElementString(elementName, OneOrMoreWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ScopeList"))
            {
                if(ScopeList != null)
                {
                    writer.WriteStartElement(elementName);
                    foreach(System.String ScopeListItem in ScopeList)
                        writer.WriteElementString("Item", ScopeListItem.ToString());
                    writer.WriteEndElement();
                    return;
                }
            }
            else if(string.Equals(fieldName, "UserCode"))
            {
                if(UserCode != null)
                {
                    writer.WriteElementString(elementName, UserCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "WordsToExclude2Search"))
            {
                if(WordsToExclude2Search != null)
                {
                    writer.WriteElementString(elementName, WordsToExclude2Search.ToString());
                    return;
                }
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(string.Equals(fieldName, "AllWords2Search"))
            {
                if(AllWords2Search != null)
                {
                    writer.WriteElementString(elementName, AllWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ExactPhrase2Search"))
            {
                if(ExactPhrase2Search != null)
                {
                    writer.WriteElementString(elementName, ExactPhrase2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "OneOrMoreWords2Search"))
            {
                if(OneOrMoreWords2Search != null)
                {
                    writer.WriteElementString(elementName, OneOrMoreWords2Search.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "ScopeList"))
            {
                if(ScopeList != null)
                {
                    writer.WriteStartElement(elementName);
                    foreach(System.String ScopeListItem in ScopeList)
                        writer.WriteElementString("Item", ScopeListItem.ToString());
                    writer.WriteEndElement();
                    return;
                }
            }
            else if(string.Equals(fieldName, "UserCode"))
            {
                if(UserCode != null)
                {
                    writer.WriteElementString(elementName, UserCode.ToString());
                    return;
                }
            }
            else if(string.Equals(fieldName, "WordsToExclude2Search"))
            {
                if(WordsToExclude2Search != null)
                {
                    writer.WriteElementString(elementName, WordsToExclude2Search.ToString());
                    return;
                }
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if(string.Equals(fieldName, "AllWords2Search"))
            {
                reader.Read();
                AllWords2Search = reader.Value;
                reader.Read();
                return;
            }
            else if(string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                CompanyCode = reader.Value;
                reader.Read();
                return;
            }
            else if(string.Equals(fieldName, "ExactPhrase2Search"))
            {
                reader.Read();
                ExactPhrase2Search = reader.Value;
                reader.Read();
                return;
            }
            else if(string.Equals(fieldName, "OneOrMoreWords2Search"))
            {
                reader.Read();
                OneOrMoreWords2Search = reader.Value;
                reader.Read();
                return;
            }
            else if(string.Equals(fieldName, "ScopeList"))
            {
                if(!reader.IsEmptyElement)
                {
                    ScopeList = new CustomList<System.String>();
                    string name = reader.Name;
                    while(reader.Read())
                    {
                        if(reader.Name != name)
                        {
                            reader.Read();
                            ScopeList.Add(reader.Value);
                            reader.Read();
                        }
                        else
                            break;
                    }
                }
                return;
            }
            else if(string.Equals(fieldName, "UserCode"))
            {
                reader.Read();
                UserCode = reader.Value;
                reader.Read();
                return;
            }
            else if(string.Equals(fieldName, "WordsToExclude2Search"))
            {
                reader.Read();
                WordsToExclude2Search = reader.Value;
                reader.Read();
                return;
            }
        }
        #endregion
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if(string.Equals(fieldName, "AllWords2Search"))
            {
                _AllWords2Search = fieldValue;
                return;
            }
            else if(string.Equals(fieldName, "CompanyCode"))
            {
                _CompanyCode = fieldValue;
                return;
            }
            else if(string.Equals(fieldName, "ExactPhrase2Search"))
            {
                _ExactPhrase2Search = fieldValue;
                return;
            }
            else if(string.Equals(fieldName, "OneOrMoreWords2Search"))
            {
                _OneOrMoreWords2Search = fieldValue;
                return;
            }
            else if(string.Equals(fieldName, "ScopeList"))
            {
                throw new NotImplementedException("Cannot set the value of the field \"ScopeList\" from string because its a List attribute!");
            }
            else if(string.Equals(fieldName, "UserCode"))
            {
                _UserCode = fieldValue;
                return;
            }
            else if(string.Equals(fieldName, "WordsToExclude2Search"))
            {
                _WordsToExclude2Search = fieldValue;
                return;
            }
        }

        #endregion

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch(fieldName)
            {
                default:
                    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }    
    
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> properties = new List<AggregationPropertyInformation>();
    
            return properties;
        }
    
        public override void MarkCompositionsNew(bool deep)
        {
        }
    
        #region XmlWriter/Reader Configuration
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if(_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig cfg = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig atConf = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elConf = new ElementXmlSerializationConfig();

                        cfg.AddFieldSerialization("Id", atConf);
                        cfg.AddFieldSerialization("VersionNumber", atConf);
                        cfg.AddFieldSerialization("AllWords2Search", atConf);
                        cfg.AddFieldSerialization("CompanyCode", atConf);
                        cfg.AddFieldSerialization("ExactPhrase2Search", atConf);
                        cfg.AddFieldSerialization("OneOrMoreWords2Search", atConf);
                        cfg.AddFieldSerialization("ScopeList", elConf);
                        cfg.AddFieldSerialization("UserCode", atConf);
                        cfg.AddFieldSerialization("WordsToExclude2Search", atConf);
                        _defaultXmlConfig = cfg;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion
    
        #region Comparisong, equal and hashcode

        public override bool Equals(object other)
        {
            return other != null && other is ManagementGlobalSearchParameters && Equals(other as ManagementGlobalSearchParameters, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(ManagementGlobalSearchParameters other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(ManagementGlobalSearchParameters other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions settings = compareOptionsList != null ?  compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAll = settings == null || settings.CompareAllValues;

                    if (isEqual)
                    {
                        if (settings == null || settings.ShouldCompare("AllWords2Search"))
                        {
                            if (other.AllWords2Search == null && AllWords2Search == null)
                                isEqual = true;
                            else if (AllWords2Search != null && other.AllWords2Search != null)
                                isEqual = AllWords2Search.Equals(other.AllWords2Search);
                            else
                                isEqual = false;
                        }
                    }

                    if (isEqual)
                    {
                        if (settings == null || settings.ShouldCompare("CompanyCode"))
                        {
                            if (other.CompanyCode == null && CompanyCode == null)
                                isEqual = true;
                            else if (CompanyCode != null && other.CompanyCode != null)
                                isEqual = CompanyCode.Equals(other.CompanyCode);
                            else
                                isEqual = false;
                        }
                    }

                    if (isEqual)
                    {
                        if (settings == null || settings.ShouldCompare("ExactPhrase2Search"))
                        {
                            if (other.ExactPhrase2Search == null && ExactPhrase2Search == null)
                                isEqual = true;
                            else if (ExactPhrase2Search != null && other.ExactPhrase2Search != null)
                                isEqual = ExactPhrase2Search.Equals(other.ExactPhrase2Search);
                            else
                                isEqual = false;
                        }
                    }

                    if (isEqual)
                    {
                        if (compareAll)
                        {
                            if (settings == null || settings.ShouldCompare("Id"))
                                isEqual = Id.Equals(other.Id);
                        }
                    }

                    if (isEqual)
                    {
                        if (settings == null || settings.ShouldCompare("OneOrMoreWords2Search"))
                        {
                            if (other.OneOrMoreWords2Search == null && OneOrMoreWords2Search == null)
                                isEqual = true;
                            else if (OneOrMoreWords2Search != null && other.OneOrMoreWords2Search != null)
                                isEqual = OneOrMoreWords2Search.Equals(other.OneOrMoreWords2Search);
                            else
                                isEqual = false;
                        }
                    }

                    if (isEqual)
                    {
                        if (settings == null || settings.ShouldCompare("ScopeList"))
                        {
                            if (other.ScopeList == null && ScopeList == null)
                                isEqual = true;
                            else if (ScopeList != null && other.ScopeList != null)
                            {
                                if (ScopeList.Count == other.ScopeList.Count)
                                {
                                    for (int i = 0; isEqual && i < ScopeList.Count; i++)
                                    {
                                        isEqual = object.Equals(ScopeList[i], other.ScopeList[i]);
                                        if (!isEqual) break;
                                    }
                                }
                                else
                                    isEqual = false;
                            }
                            else
                                isEqual = false;
                        }
                    }

                    if (isEqual)
                    {
                        if (settings == null || settings.ShouldCompare("UserCode"))
                        {
                            if (other.UserCode == null && UserCode == null)
                                isEqual = true;
                            else if (UserCode != null && other.UserCode != null)
                                isEqual = UserCode.Equals(other.UserCode);
                            else
                                isEqual = false;
                        }
                    }

                    if (isEqual)
                    {
                        if (settings == null || settings.ShouldCompare("WordsToExclude2Search"))
                        {
                            if (other.WordsToExclude2Search == null && WordsToExclude2Search == null)
                                isEqual = true;
                            else if (WordsToExclude2Search != null && other.WordsToExclude2Search != null)
                                isEqual = WordsToExclude2Search.Equals(other.WordsToExclude2Search);
                            else
                                isEqual = false;
                        }
                    }

                }
                else
                    isEqual = false;
            }
            return isEqual;
        }

        public override Repository GetRepository()
        {
            return ManagementGlobalSearchParameters.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            ManagementGlobalSearchParameters managementGlobalSearchParametersToMerge = (ManagementGlobalSearchParameters)entity;

            if(DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach(string dictionaryKey in DirtyProperties)
                {
                    switch(dictionaryKey)
                    {
                        case "AllWords2Search" : 
                            if(!object.Equals(GetPersistenceValue("AllWords2Search"), managementGlobalSearchParametersToMerge.AllWords2Search))
                            return false;
                            break;
                        case "CompanyCode" : 
                            if(!object.Equals(GetPersistenceValue("CompanyCode"), managementGlobalSearchParametersToMerge.CompanyCode))
                            return false;
                            break;
                        case "ExactPhrase2Search" : 
                            if(!object.Equals(GetPersistenceValue("ExactPhrase2Search"), managementGlobalSearchParametersToMerge.ExactPhrase2Search))
                            return false;
                            break;
                        case "OneOrMoreWords2Search" : 
                            if(!object.Equals(GetPersistenceValue("OneOrMoreWords2Search"), managementGlobalSearchParametersToMerge.OneOrMoreWords2Search))
                            return false;
                            break;
                        case "ScopeList" : 
                            if(!object.Equals(GetPersistenceValue("ScopeList"), managementGlobalSearchParametersToMerge.ScopeList))
                            return false;
                            break;
                        case "UserCode" : 
                            if(!object.Equals(GetPersistenceValue("UserCode"), managementGlobalSearchParametersToMerge.UserCode))
                            return false;
                            break;
                        case "WordsToExclude2Search" : 
                            if(!object.Equals(GetPersistenceValue("WordsToExclude2Search"), managementGlobalSearchParametersToMerge.WordsToExclude2Search))
                            return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            ManagementGlobalSearchParameters managementGlobalSearchParametersToMerge = (ManagementGlobalSearchParameters)entity;

            if (!IsDirtyProperty("AllWords2Search")) AllWords2Search = managementGlobalSearchParametersToMerge.AllWords2Search;
            if (!IsDirtyProperty("CompanyCode")) CompanyCode = managementGlobalSearchParametersToMerge.CompanyCode;
            if (!IsDirtyProperty("ExactPhrase2Search")) ExactPhrase2Search = managementGlobalSearchParametersToMerge.ExactPhrase2Search;
            if (!IsDirtyProperty("OneOrMoreWords2Search")) OneOrMoreWords2Search = managementGlobalSearchParametersToMerge.OneOrMoreWords2Search;
            if (!IsDirtyProperty("ScopeList")) ScopeList = managementGlobalSearchParametersToMerge.ScopeList;
            if (!IsDirtyProperty("UserCode")) UserCode = managementGlobalSearchParametersToMerge.UserCode;
            if (!IsDirtyProperty("WordsToExclude2Search")) WordsToExclude2Search = managementGlobalSearchParametersToMerge.WordsToExclude2Search;
            VersionNumber = managementGlobalSearchParametersToMerge.VersionNumber;
        }

        #endregion

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        public static bool IsIndexable
        {
             get
             {
                  return false;
             }
        }

        public virtual void Validate()
        {
        }

        #region Fields
        private string _AllWords2Search;

        private string _ExactPhrase2Search;

        private string _OneOrMoreWords2Search;

        private string _WordsToExclude2Search;

        private CustomList<System.String> _ScopeList;

        private string _CompanyCode;

        private string _UserCode;

        #endregion
    }

    /// <summary>
    /// Stores the search parameterts used on the global search
    /// </summary>
    [System.SerializableAttribute()]
    public class ManagementGlobalSearchParameters : ManagementGlobalSearchParametersGenerated
    {
    }
}
