using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// This is the persistent class for GlobalView objects.
    /// </summary>

    [global::System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.GlobalView", TypeCode = -562896039)]
    public abstract class GlobalViewGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
    {
        #region Constants
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.GlobalView";
        public const string ENTITY_NAME = "GlobalView";
        #endregion

        #region Private members
        private GlobalViewObjectTypeEnum _ObjectType;
        private long _ObjectId;
        private string _CompanyCode;
        private System.Nullable<int> _ObjectVersion;
        private string _UserCode;
        private System.Nullable<DateTime> _ViewDateTime;
        private static GlobalViewRepository repository;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        #endregion

        #region Public Properties
        public override string ClassName { get { return CLASS_NAME; } }
        public override string EntityName { get { return ENTITY_NAME; } }

        public virtual GlobalViewObjectTypeEnum ObjectType
        {
            get { return _ObjectType; }
            set
            {
                if (!this.CompareProperty(_ObjectType, value))
                {
                    AddPersistenceValue("ObjectType", this._ObjectType);
                    this._ObjectType = value;
                }
            }
        }

        public virtual long ObjectId
        {
            get { return _ObjectId; }
            set
            {
                if (!this.CompareProperty(_ObjectId, value))
                {
                    AddPersistenceValue("ObjectId", this._ObjectId);
                    this._ObjectId = value;
                }
            }
        }





        public virtual string CompanyCode
        {
            get { return _CompanyCode; }
            set
            {
                if (!this.CompareProperty(_CompanyCode, value))
                {
                    AddPersistenceValue("CompanyCode", this._CompanyCode);
                    this._CompanyCode = value;
                }
            }
        }


        public virtual System.Nullable<int> ObjectVersion
        {
            get { return _ObjectVersion; }
            set
            {
                if (!this.CompareProperty(_ObjectVersion, value))
                {
                    AddPersistenceValue("ObjectVersion", this._ObjectVersion);
                    this._ObjectVersion = value;
                }
            }
        }


        public virtual string UserCode
        {
            get { return _UserCode; }
            set
            {
                if (!this.CompareProperty(_UserCode, value))
                {
                    AddPersistenceValue("UserCode", this._UserCode);
                    this._UserCode = value;
                }
            }
        }


        public virtual System.Nullable<DateTime> ViewDateTime
        {
            get { return _ViewDateTime; }
            set
            {
                if (!this.CompareProperty(_ViewDateTime, value))
                {
                    AddPersistenceValue("ViewDateTime", this._ViewDateTime);
                    this._ViewDateTime = value;
                }
            }
        }


        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

        #endregion

        #region Repository

        /// <summary>
        /// Returns the repository object for the current object type
        /// </summary>
        public static GlobalViewRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(Fenlalio.CommonLibrary.Entities.Common.GlobalView))
                    {
                        if (repository == null)
                        {
                            GlobalViewRepository newRepository = new GlobalViewRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }

                    }

                }

                return repository;
            }
            set
            {
                repository = (GlobalViewRepository)value;
            }
        }
        #endregion


        #region Public methods
        public override void Persist()
        {
            using (System.Transactions.TransactionScope transScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
            {

                Repository.Save((Fenlalio.CommonLibrary.Entities.Common.GlobalView)this);
                this.OnAfterPersist();
                  transScope.Complete();
            }
        }

        public override void Delete()
        {
            using (System.Transactions.TransactionScope transScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
            {

                Repository.Delete((Fenlalio.CommonLibrary.Entities.Common.GlobalView)this);
                this.OnAfterPersist();
                  transScope.Complete();
            }
        }

        /// <summary>
        /// Creates an identical copy of the current object including the Id. By default the copy is not marked as new.
        /// </summary>
        /// <returns>an identical copy of the current object</returns>
        override public object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Creates an identical copy of the current object including the Id.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> the copy will be marked as new.</param>
        /// <returns>an identical copy of the current object</returns>
        public virtual Fenlalio.CommonLibrary.Entities.Common.GlobalView Clone(bool markAsNew)
        {

            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual Fenlalio.CommonLibrary.Entities.Common.GlobalView Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration configuration)
        {
            Fenlalio.CommonLibrary.Entities.Common.GlobalView ret = new Fenlalio.CommonLibrary.Entities.Common.GlobalView();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false; /* We need to set this to false so we don't clean the parents in child objects cloned by us. */

            }
            ret.CompanyCode = this.CompanyCode;
            ret.Id = this.Id;
            ret.ObjectId = this.ObjectId;
            ret.ObjectType = this.ObjectType;
            ret.ObjectVersion = this.ObjectVersion;
            ret.UserCode = this.UserCode;
            ret.VersionNumber = this.VersionNumber;
            ret.ViewDateTime = this.ViewDateTime;
            if (configuration.MarkAsNew)
            {
                ret.MarkNew();
                ret.Id = GenerateRandomId();
            }
            return ret;
        }
        #endregion

        #region Private Serialization



        public override int GetSerializationTypeCode()
        {
            return -562896039;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }


        protected override void SerializeFields(BinaryWriter bw)
        {

            if (CompanyCode != null)
            {
                bw.Write((Int16)2);
                bw.Write(CompanyCode);
            }

            bw.Write((Int16)11);
            bw.Write(ObjectId);
            bw.Write((Int16)12);
            bw.Write(((Enum)ObjectType).GetHashCode());
            System.Nullable<int> _ObjectVersionLocal = this.ObjectVersion;
            if (_ObjectVersionLocal != null)
            {
                bw.Write((Int16)13);
                bw.Write(this.ObjectVersion.Value);
            }

            if (UserCode != null)
            {
                bw.Write((Int16)15);
                bw.Write(UserCode);
            }

            System.Nullable<DateTime> _ViewDateTimeLocal = this.ViewDateTime;
            if (_ViewDateTimeLocal != null)
            {
                bw.Write((Int16)24);
                bw.Write(this.ViewDateTime.Value.Ticks);
            }


            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 fieldId = br.ReadInt16(); fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
            {
                if (fieldId == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldId == 2)
                {
                    this.CompanyCode = br.ReadString();
                }
                else if (fieldId == 11)
                {
                    this.ObjectId = br.ReadInt64();
                }
                else if (fieldId == 12)
                {
                    this.ObjectType = (Fenlalio.CommonLibrary.Entities.Common.GlobalViewObjectTypeEnum)br.ReadInt32();
                }
                else if (fieldId == 13)
                {
                    this.ObjectVersion = br.ReadInt32();
                }
                else if (fieldId == 15)
                {
                    this.UserCode = br.ReadString();
                }
                else if (fieldId == 24)
                {
                    this.ViewDateTime = new DateTime(br.ReadInt64());
                }
            }
        }




        /// <summary>
        /// Code for serializing this entity in XML so that all fields that are XML attributes
        /// are included as XML attributes
        /// </summary>
        /// <param name="writer">where to write xml data</param>
        /// <param name="config">configuration of currently doing serialization</param>
        /// <param name="fieldName">name of the field from the parent object</param>
        /// <param name="attributeName">what is the name of the xml attribute to use for given field</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ObjectId"))
            {
                writer.WriteAttributeString(attributeName, this._ObjectId.ToString());
            }
            else if (string.Equals(fieldName, "ObjectType"))
            {
                writer.WriteAttributeString(attributeName, this.ObjectType.ToString());
            }
            else if (string.Equals(fieldName, "ObjectVersion") && this.ObjectVersion != null)
            {
                writer.WriteAttributeString(attributeName, this._ObjectVersion.Value.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
            else if (string.Equals(fieldName, "ViewDateTime") && this.ViewDateTime != null)
            {
                writer.WriteAttributeString(attributeName, this.ViewDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
            }



        }
        /// <summary>
        /// Code for serializing as XML attribute the extended properties
        /// </summary>
        /// <param name="aggregatedEntities">contains all child objects that exists</param>
        /// <param name="currentPath">field path from the root parent</param>
        /// <param name="writer">where to write xml data</param>
        /// <param name="config">configuration of currently doing serialization</param>
        /// <param name="fieldName">name of the field from the parent object</param>
        /// <param name="attributeName">what is the name of the xml attribute to use for given field</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ObjectId"))
            {
                writer.WriteAttributeString(attributeName, this._ObjectId.ToString());
            }
            else if (string.Equals(fieldName, "ObjectType"))
            {
                writer.WriteAttributeString(attributeName, this.ObjectType.ToString());
            }
            else if (string.Equals(fieldName, "ObjectVersion") && this.ObjectVersion != null)
            {
                writer.WriteAttributeString(attributeName, this._ObjectVersion.Value.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
            else if (string.Equals(fieldName, "ViewDateTime") && this.ViewDateTime != null)
            {
                writer.WriteAttributeString(attributeName, this.ViewDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
            }



        }
        /// <summary>
        /// Code for serializing this entity in XML so that all fields that are XML attributes
        /// are included as XML tags
        /// </summary>
        /// <param name="writer">where to write xml data</param>
        /// <param name="elemConfig">configuration of currently doing serialization</param>
        /// <param name="fieldName">name of the field from the parent object</param>
        /// <param name="elementName">what is the name of the xml attribute to use for given field</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ObjectId"))
            {
                writer.WriteElementString(elementName, this.ObjectId.ToString());
            }
            else if (string.Equals(fieldName, "ObjectType"))
            {
                writer.WriteElementString(elementName, this.ObjectType.ToString());
            }
            else if (string.Equals(fieldName, "ObjectVersion") && this.ObjectVersion != null)
            {
                writer.WriteElementString(elementName, this.ObjectVersion.Value.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());
            }
            else if (string.Equals(fieldName, "ViewDateTime") && this.ViewDateTime != null)
            {
                writer.WriteElementString(elementName, this.ViewDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
            }



        }
        /// <summary>
        /// Code for serializing as XML attribute the extended properties
        /// </summary>
        /// <param name="aggregatedEntities">contains all child objects that exists</param>
        /// <param name="currentPath">field path from the root parent</param>
        /// <param name="writer">where to write xml data</param>
        /// <param name="elemConfig">configuration of currently doing serialization</param>
        /// <param name="fieldName">name of the field from the parent object</param>
        /// <param name="elementName">what is the name of the xml attribute to use for given field</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ObjectId"))
            {
                writer.WriteElementString(elementName, this.ObjectId.ToString());
            }
            else if (string.Equals(fieldName, "ObjectType"))
            {
                writer.WriteElementString(elementName, this.ObjectType.ToString());
            }
            else if (string.Equals(fieldName, "ObjectVersion") && this.ObjectVersion != null)
            {
                writer.WriteElementString(elementName, this.ObjectVersion.Value.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());
            }
            else if (string.Equals(fieldName, "ViewDateTime") && this.ViewDateTime != null)
            {
                writer.WriteElementString(elementName, this.ViewDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
            }



        }
        /// <summary>
        /// Deserialize a field from xml tag
        /// </summary>
        /// <param name="reader">where to read xml data from</param>
        /// <param name="fieldName">name of the field from the parent object</param>
        /// <param name="elemConfig">configuration of currently doing serialization</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ObjectId"))
            {
                reader.Read();
                this.ObjectId = Convert.ToInt64(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ObjectType"))
            {
                reader.Read();
                this.ObjectType = (Fenlalio.CommonLibrary.Entities.Common.GlobalViewObjectTypeEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.GlobalViewObjectTypeEnum), reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ObjectVersion"))
            {
                reader.Read();
                this.ObjectVersion = Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "UserCode"))
            {
                reader.Read();
                this.UserCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ViewDateTime"))
            {
                reader.Read();
                this.ViewDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc);
                reader.Read();
            }


        }




        #endregion


        #region Property setter, returning strings

        /// <summary>
        /// Sets a field value in a string format corresponding to the field data
        /// </summary>
        /// <param name="fieldName">field name matchig the property nam e</param>
        /// <param name="fieldValue">the string value corresponding to that field</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {

            if (string.Equals(fieldName, "CompanyCode"))
            {
                this._CompanyCode = fieldValue;
            }
            else if (string.Equals(fieldName, "ObjectId"))
            {
                this._ObjectId = Convert.ToInt64(fieldValue);
            }
            else if (string.Equals(fieldName, "ObjectType"))
            {
                this._ObjectType = (Fenlalio.CommonLibrary.Entities.Common.GlobalViewObjectTypeEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.GlobalViewObjectTypeEnum), fieldValue);
            }
            else if (string.Equals(fieldName, "ObjectVersion"))
            {
                this._ObjectVersion = fieldValue == null ? (System.Nullable<int>)null : Convert.ToInt32(fieldValue);
            }
            else if (string.Equals(fieldName, "UserCode"))
            {
                this._UserCode = fieldValue;
            }
            else if (string.Equals(fieldName, "ViewDateTime"))
            {
                this._ViewDateTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc);
            }


        }
        #endregion

        #region Aggregation methods

        /// <summary>
        /// Assign values to Aggregation properties by interecepting direct setting on fields 
        /// </summary>
        /// <param name="fieldName">name of the attribute to be interchanged for thsi entity</param>
        /// <param name="value">is the new value that is proely assigned</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");


        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();

            return ret;
        }

        #endregion



        public override void MarkCompositionsNew(bool deep)
        {

        }

        #region Default XML Configuration
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// Returns the default XML serialization configuration for this entity.
        /// </summary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {

                        XmlSerializationConfig ret = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();


                        ret.AddFieldSerialization("Id", attrConfig);
                        ret.AddFieldSerialization("VersionNumber", attrConfig);
                        ret.AddFieldSerialization("CompanyCode", attrConfig);
                        ret.AddFieldSerialization("ObjectId", attrConfig);
                        ret.AddFieldSerialization("ObjectType", attrConfig);
                        ret.AddFieldSerialization("ObjectVersion", attrConfig);
                        ret.AddFieldSerialization("UserCode", attrConfig);
                        ret.AddFieldSerialization("ViewDateTime", attrConfig);
                        _defaultXmlConfig = ret;
                    }

                }
            }
            return _defaultXmlConfig;
        }
        #endregion



        #region Object Comparison
        # region Object Equals
        /// <summary>
        /// Compares this object with another object for equality
        /// </summary>
        /// <param name="other">the other object to compare with</param>
        /// <returns>true if they are equal</returns>
        public override bool Equals(object other)
        {
            return other is GlobalView && this.Equals((GlobalView)other, (BaseEntityComparisonOptionsCollection)null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Entity Equals
        /// <summary>
        /// Compares this object with another object for equality
        /// </summary>
        /// <param name="other">the other object to compare with</param>
        /// <param name="compareOptionsList">options to use to compare the objects</param>
        /// <returns>true if they are equal</returns>
        public bool Equals(GlobalView other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }
        /// <summary>
        /// Compares this object with another object for equality
        /// </summary>
        /// <param name="other">the other object to compare with</param>
        /// <param name="compareOptionsList">options to use to compare the objects</param>
        /// <param name="compareHandler">handler to be used to decide which child objects to compare and which not to compare</param>
        /// <returns>true if they are equal</returns>
        public bool Equals(GlobalView other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool ret = true;
            if (compareHandler == null || compareHandler(this, other))
            { /* We perform comparison only if allowed by the compare objects handler - handler could exclude this object from comparison even if it exists (e.g. if equals methos is called directly)*/
                if (other != null)
                {

                    BaseEntityComparisonOptions compareOptions = compareOptionsList?.GetOptionsForType(this.GetType());
                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;

                    if (ret && (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")))
                    {
                        if (other.CompanyCode == null && CompanyCode == null) ret = true;
                        else if (CompanyCode != null && other.CompanyCode != null) ret = CompanyCode.Equals(other.CompanyCode);
                        else ret = false;
                    }

                    if (ret) /* Continue only if ret is true! - if not we can finish we are sure the object's are not equal */ if (compareAllValues) if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                ret = this.Id.Equals(other.Id);
                            }

                    if (ret) if (compareOptions == null || compareOptions.ShouldCompare("ObjectId"))
                        {
                            ret = this.ObjectId.Equals(other.ObjectId);
                        }

                    if (ret) if (compareOptions == null || compareOptions.ShouldCompare("ObjectType"))
                        {
                            ret = this.ObjectType.Equals(other.ObjectType);
                        }
                    if (ret)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("ObjectVersion"))
                        {
                            if (other.ObjectVersion == null && ObjectVersion == null) ret = true;
                            else if (ObjectVersion != null && other.ObjectVersion != null) ret = this.ObjectVersion.Equals(other.ObjectVersion);
                            else ret = false;
                        }
                    }

                    if (ret)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("UserCode"))
                        {
                            if (other.UserCode == null && UserCode == null) ret = true;
                            else if (UserCode != null && other.UserCode != null) ret = UserCode.Equals(other.UserCode);
                            else ret = false;
                        }
                    }
                    if (ret) if (compareOptions == null || compareOptions.ShouldCompare("ViewDateTime"))
                        {
                            if (other.ViewDateTime == null && ViewDateTime == null) ret = true;
                            else if (ViewDateTime != null && other.ViewDateTime != null) ret = this.ViewDateTime.Equals(other.ViewDateTime);
                            else ret = false;
                        }

                }
                else
                {
                    ret = false; // If other is null it cannot compare to us.
                }
            }

            return ret;
        }

        #endregion

        #endregion




        #region AutoMerge support methods


        /// <summary>
        /// Returns a repository object for this object type
        /// </summary>
        /// <returns>the repository object for current type</returns>
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return GlobalView.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            Fenlalio.CommonLibrary.Entities.Common.GlobalView other = (Fenlalio.CommonLibrary.Entities.Common.GlobalView)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string property in this.DirtyProperties)
                {
                    switch (property)
                    {
                        case "CompanyCode": if (!object.Equals(GetPersistenceValue("CompanyCode"), other.CompanyCode))
                            {
                                return false;
                            }
                            break;
                        case "ObjectId": if (!object.Equals(GetPersistenceValue("ObjectId"), other.ObjectId))
                            {
                                return false;
                            }
                            break;
                        case "ObjectType": if (!object.Equals(GetPersistenceValue("ObjectType"), other.ObjectType))
                            {
                                return false;
                            }
                            break;
                        case "ObjectVersion": if (!object.Equals(GetPersistenceValue("ObjectVersion"), other.ObjectVersion))
                            {
                                return false;
                            }
                            break;
                        case "UserCode": if (!object.Equals(GetPersistenceValue("UserCode"), other.UserCode))
                            {
                                return false;
                            }
                            break;
                        case "ViewDateTime": if (!object.Equals(GetPersistenceValue("ViewDateTime"), other.ViewDateTime))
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
            Fenlalio.CommonLibrary.Entities.Common.GlobalView other = (Fenlalio.CommonLibrary.Entities.Common.GlobalView)entity;

            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = other.CompanyCode;
            if (!IsDirtyProperty("ObjectId")) this.ObjectId = other.ObjectId;
            if (!IsDirtyProperty("ObjectType")) this.ObjectType = other.ObjectType;
            if (!IsDirtyProperty("ObjectVersion")) this.ObjectVersion = other.ObjectVersion;
            if (!IsDirtyProperty("UserCode")) this.UserCode = other.UserCode;
            if (!IsDirtyProperty("ViewDateTime")) this.ViewDateTime = other.ViewDateTime;
            this.VersionNumber = other.VersionNumber; /* !!!We must match that version to the one we have merged with. Otherwise we loose that version number for ever and we report false conflict.  */


        }

        #endregion


        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }


        /// <summary>
        /// this methods fills in the content of the current object in memeory from a database data row
        /// </summary>
        /// <param name="dr">the data row to retrieve the information from</param>
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) _CompanyCode = GetString(dr, "CompanyCode");

            if (!dr.IsDBNull(dr.GetOrdinal("ObjectId"))) _ObjectId = GetInt64(dr, "ObjectId");

            if (!dr.IsDBNull(dr.GetOrdinal("ObjectType"))) _ObjectType = (Fenlalio.CommonLibrary.Entities.Common.GlobalViewObjectTypeEnum)GetInt32(dr, "ObjectType");

            if (!dr.IsDBNull(dr.GetOrdinal("ObjectVersion"))) _ObjectVersion = GetInt32(dr, "ObjectVersion");

            if (!dr.IsDBNull(dr.GetOrdinal("UserCode"))) _UserCode = GetString(dr, "UserCode");

            if (!dr.IsDBNull(dr.GetOrdinal("ViewDateTime"))) _ViewDateTime = GetDateTime(dr, "ViewDateTime");

        }

        #region Batch Processing Supporting Methods
        /// <summary>
        /// Method is used to avoid indexing which requires false as build of index is very expensive task
        /// </summary>
        public static bool IsIndexable { get { return false; } }

        #endregion

        #region Validation
        /// <summary>
        /// Validates the state of the current object
        /// </summary>
        public virtual void Validate()
        {
        }
        #endregion

    }
    #region GlobalView
    /// <summary>
    /// This is the class that eventually gets instantiated when you refer to GlobalView objects.
    /// </summary>
    [global::System.Serializable()]
    public class GlobalView : GlobalViewGenerated
    {
    }
    #endregion
}
