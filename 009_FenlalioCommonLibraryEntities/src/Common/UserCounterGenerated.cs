using System;
using System.IO;
using System.Xml;
using System.Transactions;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    [BaseEntityMetaData(TypeCode = 1236192096, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.UserCounter")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class UserCounterGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.UserCounter";
        public const string ENTITY_NAME = "UserCounter";

        #region Persistent Properties

        #region UserCode Util

        // Member Properties
        private string _UserCode;
        #endregion
        #region CompanyCode Util

        // Member Properties
        private string _CompanyCode;
        #endregion
        #region CounterType Util

        // Member Properties
        private CounterTypeEnum _CounterType;
        #endregion
        #region CounterValue Util

        // Member Properties
        private int _CounterValue;
        #endregion
        #region LastUpdateDate Util

        // Member Properties
        private DateTime? _LastUpdateDate;
        #endregion

        private static UserCounterRepository repository;

        #endregion

        #region Getters/Setters

        public override string ClassName { get { return CLASS_NAME; } }

        public override string EntityName { get { return ENTITY_NAME; } }

        public virtual string UserCode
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

        public virtual string CompanyCode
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

        public virtual CounterTypeEnum CounterType
        {
            get { return _CounterType; }
            set
            {
                if (!CompareProperty(_CounterType, value))
                {
                    AddPersistenceValue("CounterType", _CounterType);
                    _CounterType = value;
                }
            }
        }

        public virtual int CounterValue
        {
            get { return _CounterValue; }
            set
            {
                if (!CompareProperty(_CounterValue, value))
                {
                    AddPersistenceValue("CounterValue", _CounterValue);
                    _CounterValue = value;
                }
            }
        }

        public virtual DateTime? LastUpdateDate
        {
            get { return _LastUpdateDate; }
            set
            {
                if (!CompareProperty(_LastUpdateDate, value))
                {
                    AddPersistenceValue("LastUpdateDate", _LastUpdateDate);
                    _LastUpdateDate = value;
                }
            }
        }

        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        public static UserCounterRepository Repository
        {
            get
            {
                if (repository == null)
                    lock (typeof(UserCounter))
                        if (repository == null)
                        {
                            UserCounterRepository newRepository = new UserCounterRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }

                return repository;
            }
            set
            {
                UserCounterGenerated.repository = value;
            }
        }

        #endregion

        #region Methods

        public override void Persist()
        {
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                UserCounter.Repository.Save(this as UserCounter);
                OnAfterPersist();
                transaction.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete(this as UserCounter);
                OnAfterPersist();
                transaction.Complete();
            }
        }

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }


        public virtual new UserCounter Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual new UserCounter Clone(EntityCloneConfiguration configuration)
        {
            UserCounter typedValue = new UserCounter();

            if (configuration.CleanParents)
                configuration.CleanParents = false;

            typedValue.CompanyCode = this.CompanyCode;
            typedValue.CounterType = this.CounterType;
            typedValue.CounterValue = this.CounterValue;

            typedValue.Id = this.Id;
            typedValue.LastUpdateDate = this.LastUpdateDate;

            typedValue.UserCode = this.UserCode;
            typedValue.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                typedValue.MarkNew();
                typedValue.Id = GenerateRandomId();
            }

            return typedValue;
        }

        #region Binary Serialization

        public override int GetSerializationTypeCode()
        {
            return 1236192096;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.CompanyCode != null)
            {
                bw.Write((Int16)2);
                bw.Write(this.CompanyCode);
            }
            bw.Write((Int16)3);
            bw.Write(this.CounterType.GetHashCode());
            bw.Write((Int16)4);
            bw.Write(this._CounterValue);
            if (LastUpdateDate != null)
            {
                bw.Write((Int16)13);
                bw.Write(this.LastUpdateDate.Value.Ticks);
            }
            if (this.UserCode != null)
            {
                bw.Write((Int16)15);
                bw.Write(this.UserCode);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 blockType = br.ReadInt16(); blockType != END_OF_OBJECT_SERIALIZATION_TOKEN && blockType != END_OF_SERIALIZATION_STREAM_TOKEN; blockType = br.ReadInt16())
            {
                switch (blockType)
                {
                    case 0: base.DeserializeFieldsFromBinary(br); break;

                    case 2: this.CompanyCode = br.ReadString(); break;
                    case 3: this.CounterType = (CounterTypeEnum)br.ReadInt32(); break;
                    case 4: this.CounterValue = br.ReadInt32(); break;
                    case 13: this.LastUpdateDate = new DateTime(br.ReadInt64()); break;
                    case 15: this.UserCode = br.ReadString(); break;
                }
            }
        }

        #region XmlSerialization

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                    writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "CounterType"))
            {
                writer.WriteAttributeString(attributeName, this.CounterType.ToString());
            }
            else if (String.Equals(fieldName, "CounterValue"))
            {
                writer.WriteAttributeString(attributeName, this._CounterValue.ToString());
            }
            else if (String.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                    writer.WriteAttributeString(attributeName, this.LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null)
                    writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                    writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "CounterType"))
            {
                writer.WriteAttributeString(attributeName, this.CounterType.ToString());
            }
            else if (String.Equals(fieldName, "CounterValue"))
            {
                writer.WriteAttributeString(attributeName, this._CounterValue.ToString());
            }
            else if (String.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                    writer.WriteAttributeString(attributeName, this.LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null)
                    writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                    writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "CounterType"))
            {
                writer.WriteElementString(elementName, this.CounterType.ToString());
            }
            else if (String.Equals(fieldName, "CounterValue"))
            {
                writer.WriteElementString(elementName, this.CounterValue.ToString());
            }
            else if (String.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                    writer.WriteElementString(elementName, this.LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null)
                    writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                    writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "CounterType"))
            {
                writer.WriteElementString(elementName, this.CounterType.ToString());
            }
            else if (String.Equals(fieldName, "CounterValue"))
            {
                writer.WriteElementString(elementName, this.CounterValue.ToString());
            }
            else if (String.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                    writer.WriteElementString(elementName, this.LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null)
                    writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "CounterType"))
            {
                reader.Read();
                this.CounterType = (CounterTypeEnum)Enum.Parse(typeof(CounterTypeEnum), reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "CounterValue"))
            {
                reader.Read();
                this.CounterValue = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "LastUpdateDate"))
            {
                reader.Read();
                this.LastUpdateDate = DateTime.SpecifyKind(System.Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                reader.Read();
                this.UserCode = reader.Value;
                reader.Read();
            }
        }

        #endregion

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                this._CompanyCode = fieldValue;
            }
            if (String.Equals(fieldName, "CounterType"))
            {
                this._CounterType = (CounterTypeEnum)Enum.Parse(typeof(CounterTypeEnum), fieldValue);
            }
            if (String.Equals(fieldName, "CounterValue"))
            {
                this._CounterValue = System.Convert.ToInt32(fieldValue);
            }
            if (String.Equals(fieldName, "LastUpdateDate"))
            {
                this._LastUpdateDate = DateTime.SpecifyKind(System.Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            }
            if (String.Equals(fieldName, "UserCode"))
            {
                this._UserCode = fieldValue;
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationPropertiesInfo = new List<AggregationPropertyInformation>();

            return aggregationPropertiesInfo;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }

        static object _xmlConfigLockObj = new object();
        static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig defaultConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig atrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        defaultConfig.AddFieldSerialization("Id", atrConfig);
                        defaultConfig.AddFieldSerialization("VersionNumber", atrConfig);
                        defaultConfig.AddFieldSerialization("CompanyCode", atrConfig);
                        defaultConfig.AddFieldSerialization("CounterType", atrConfig);
                        defaultConfig.AddFieldSerialization("CounterValue", atrConfig);
                        defaultConfig.AddFieldSerialization("LastUpdateDate", atrConfig);
                        defaultConfig.AddFieldSerialization("UserCode", atrConfig);

                        _defaultXmlConfig = defaultConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #endregion

        #region Compare Object

        public override bool Equals(object other)
        {
            return other is UserCounter && Equals((UserCounter)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(UserCounter other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(UserCounter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler != null && !compareHandler(this, other))
                return true;
            if (other != null)
            {
                BaseEntityComparisonOptions option = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
                bool shouldCompareAllValues = (option == null || option.CompareAllValues);
                if (result)
                {
                    if (option == null || option.ShouldCompare("CompanyCode"))
                    {
                        if (other.CompanyCode == null && this.CompanyCode == null)
                            result = true;
                        else if (this.CompanyCode != null && other.CompanyCode != null)
                            result = this.CompanyCode.Equals(other.CompanyCode);
                        else
                            result = false;
                    }
                }
                if (result)
                {
                    if (option == null || option.ShouldCompare("CounterType"))
                    {
                        result = (this.CounterType).Equals(other.CounterType);
                    }
                }
                if (result)
                {
                    if (option == null || option.ShouldCompare("CounterValue"))
                    {
                        result = (CounterValue).Equals(other.CounterValue);
                    }
                }
                if (result)
                {
                    if (shouldCompareAllValues)
                    {
                        if (option == null || option.ShouldCompare("Id"))
                        {
                            result = (Id).Equals(other.Id);
                        }
                    }
                }
                if (result)
                {
                    if (option == null || option.ShouldCompare("LastUpdateDate"))
                    {
                        if (other.LastUpdateDate == null && this.LastUpdateDate == null)
                            result = true;
                        else if (this.LastUpdateDate != null && other.LastUpdateDate != null)
                            result = this.LastUpdateDate.Equals(other.LastUpdateDate);
                        else
                            result = false;
                    }
                }
                if (result)
                {
                    if (option == null || option.ShouldCompare("UserCode"))
                    {
                        if (other.UserCode == null && this.UserCode == null)
                            result = true;
                        else if (this.UserCode != null && other.UserCode != null)
                            result = this.UserCode.Equals(other.UserCode);
                        else
                            result = false;
                    }
                }
            }
            else
                result = false;
            return result;
        }
        #endregion

        #region Repository
        public override Repository GetRepository() { return Repository; }
        #endregion

        #region AutoMerge
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            UserCounter entityToCheck = (UserCounter)entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string str in DirtyProperties)
                {

                    switch (str)
                    {
                        case "CompanyCode":
                            if (!String.Equals((string)((object)this.GetPersistenceValue("CompanyCode")), entityToCheck.CompanyCode))
                                return false;
                            break;
                        case "CounterType":
                            if (!((CounterTypeEnum)((object)this.GetPersistenceValue("CounterType"))).Equals(entityToCheck.CounterType))
                                return false;
                            break;
                        case "CounterValue":
                            if (!((int)((object)this.GetPersistenceValue("CounterValue"))).Equals(entityToCheck.CounterValue))
                                return false;
                            break;
                        case "LastUpdateDate":
                            if (!((DateTime?)((object)this.GetPersistenceValue("LastUpdateDate"))).Equals(entityToCheck.LastUpdateDate))
                                return false;
                            break;
                        case "UserCode":
                            if (!String.Equals((string)((object)this.GetPersistenceValue("UserCode")), entityToCheck.UserCode))
                                return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            UserCounter item = (UserCounter)entity;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = item.CompanyCode;
            if (!IsDirtyProperty("CounterType")) this.CounterType = item.CounterType;
            if (!IsDirtyProperty("CounterValue")) this.CounterValue = item.CounterValue;
            if (!IsDirtyProperty("LastUpdateDate")) this.LastUpdateDate = item.LastUpdateDate;
            if (!IsDirtyProperty("UserCode")) this.UserCode = item.UserCode;
            this.VersionNumber = item.VersionNumber;
        }
        #endregion

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #region Data retrieval

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
                _CompanyCode = (string)GetString(dr, "CompanyCode");
            if (!dr.IsDBNull(dr.GetOrdinal("CounterType")))
                _CounterType = (CounterTypeEnum)GetInt32(dr, "CounterType");
            if (!dr.IsDBNull(dr.GetOrdinal("CounterValue")))
                _CounterValue = (int)GetInt32(dr, "CounterValue");
            if (!dr.IsDBNull(dr.GetOrdinal("LastUpdateDate")))
                _LastUpdateDate = GetDateTime(dr, "LastUpdateDate");
            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
                _UserCode = (string)GetString(dr, "UserCode");
        }

        #endregion

        #region FTS

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Validation

        public virtual void Validate()
        {
        }

        #endregion

        #endregion

        #region Static Methods

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        #endregion
    }
        [Serializable]
    public partial class UserCounter : UserCounterGenerated
    {
    }
}
