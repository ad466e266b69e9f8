using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource", TypeCode = -407614015)]
    public abstract class CompanyPlatformResourceGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource";
        public const string ENTITY_NAME = "CompanyPlatformResource";

        private string _CompanyCode;
        private string _Marketplace;
        private string _ResourceName;
        private bool _IsActive;
        private DateTime _StartDate;
        private DateTime _EndDate;

        public override string ClassName { get { return CLASS_NAME; } }
        public override string EntityName { get { return ENTITY_NAME; } }

        public virtual string CompanyCode
        {
            get { return this._CompanyCode; }
            set
            {
                if (!this.CompareProperty(this._CompanyCode, value))
                {
                    this.AddPersistenceValue("CompanyCode", this._CompanyCode);
                    this._CompanyCode = value;
                }
            }
        }
        public virtual string Marketplace
        {
            get { return this._Marketplace; }
            set
            {
                if (!this.CompareProperty(this._Marketplace, value))
                {
                    this.AddPersistenceValue("Marketplace", this._Marketplace);
                    this._Marketplace = value;
                }
            }
        }
        public virtual string ResourceName
        {
            get { return this._ResourceName; }
            set
            {
                if (!this.CompareProperty(this._ResourceName, value))
                {
                    this.AddPersistenceValue("ResourceName", this._ResourceName);
                    this._ResourceName = value;
                }
            }
        }
        public virtual bool IsActive
        {
            get { return this._IsActive; }
            set
            {
                if (!this.CompareProperty(this._IsActive, value))
                {
                    this.AddPersistenceValue("IsActive", this._IsActive);
                    this._IsActive = value;
                }
            }
        }
        public virtual DateTime StartDate
        {
            get { return this._StartDate; }
            set
            {
                if (!this.CompareProperty(this._StartDate, value))
                {
                    this.AddPersistenceValue("StartDate", this._StartDate);
                    this._StartDate = value;
                }
            }
        }
        public virtual DateTime EndDate
        {
            get { return this._EndDate; }
            set
            {
                if (!this.CompareProperty(this._EndDate, value))
                {
                    this.AddPersistenceValue("EndDate", this._EndDate);
                    this._EndDate = value;
                }
            }
        }

        public override String GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

        private static String dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        private static CompanyPlatformResourceRepository repository;
        public static CompanyPlatformResourceRepository Repository
        {
            get
            {
                if (CompanyPlatformResourceGenerated.repository == null)
                {
                    lock (typeof(CompanyPlatformResource))
                    {
                        if (CompanyPlatformResourceGenerated.repository == null)
                        {
                            CompanyPlatformResourceGenerated.repository = new CompanyPlatformResourceRepository(dataBaseName);
                            CompanyPlatformResourceGenerated.repository.Initialize();
                        }
                    }
                }
                return CompanyPlatformResourceGenerated.repository;
            }
            set { CompanyPlatformResourceGenerated.repository = value; }
        }

        public override void Persist()
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save( (CompanyPlatformResource) this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete( (CompanyPlatformResource) this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }
    
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual CompanyPlatformResource Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew}); 
        }

        public virtual CompanyPlatformResource Clone(EntityCloneConfiguration configuration)
        {
            CompanyPlatformResource toReturn = new CompanyPlatformResource();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            toReturn.CompanyCode = this.CompanyCode;
            toReturn.EndDate = this.EndDate;
            toReturn.Id = this.Id;
            toReturn.IsActive = this.IsActive;
            toReturn.Marketplace = this.Marketplace;
            toReturn.ResourceName = this.ResourceName;
            toReturn.StartDate = this.StartDate;
            toReturn.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                toReturn.MarkNew();
                toReturn.Id = BaseEntity.GenerateRandomId();
                        
            }


            return toReturn;
        }

        #region Serialization

        public override int GetSerializationTypeCode()
        {
            return -407614015;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.CompanyCode != null)
            {
                bw.Write((short) 2);
                bw.Write(this.CompanyCode);
            }

            bw.Write((short) 10);
            bw.Write(this.EndDate.Ticks);
            bw.Write((short) 12);
            bw.Write(this.IsActive);

            if (this.Marketplace != null)
            {
                bw.Write((short) 13);
                bw.Write(this.Marketplace);
            }

            if (this.ResourceName != null)
            {
                bw.Write((short) 15);
                bw.Write(this.ResourceName);
            }

            bw.Write((short) 16);
            bw.Write(this.StartDate.Ticks);
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            
			base.SerializeFields(bw);
        }
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldMark = br.ReadInt16(); fieldMark != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldMark != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldMark = br.ReadInt16())
            {
                     
                if (fieldMark == 0)
                {
                    base.DeserializeFieldsFromBinary(br);    
                }
                else if (fieldMark == 2)
                {
                    this.CompanyCode = br.ReadString();
                                
                }
                else if (fieldMark == 10)
                {
                    this.EndDate = new DateTime(br.ReadInt64());
                                
                }
                else if (fieldMark == 12)
                {
                    this.IsActive = br.ReadBoolean();
                                
                }
                else if (fieldMark == 13)
                {
                    this.Marketplace = br.ReadString();
                                
                }
                else if (fieldMark == 15)
                {
                    this.ResourceName = br.ReadString();
                                
                }
                else if (fieldMark == 16)
                {
                    this.StartDate = new DateTime(br.ReadInt64());
                   
                }
            }
        }
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteAttributeString(attributeName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                writer.WriteAttributeString(attributeName, this.IsActive.ToString());
                return;

            }
            else if (String.Equals(fieldName, "Marketplace"))
            {
                if (this.Marketplace != null)
                {
                    writer.WriteAttributeString(attributeName, this.Marketplace.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "ResourceName"))
            {
                if (this.ResourceName != null)
                {
                    writer.WriteAttributeString(attributeName, this.ResourceName.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteAttributeString(attributeName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteAttributeString(attributeName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                writer.WriteAttributeString(attributeName, this.IsActive.ToString());
                return;

            }
            else if (String.Equals(fieldName, "Marketplace"))
            {
                if (this.Marketplace != null)
                {
                    writer.WriteAttributeString(attributeName, this.Marketplace.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "ResourceName"))
            {
                if (this.ResourceName != null)
                {
                    writer.WriteAttributeString(attributeName, this.ResourceName.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteAttributeString(attributeName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteElementString(elementName, this.CompanyCode.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteElementString(elementName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                writer.WriteElementString(elementName, this.IsActive.ToString());
                return;

            }
            else if (String.Equals(fieldName, "Marketplace"))
            {
                if (this.Marketplace != null)
                {
                    writer.WriteElementString(elementName, this.Marketplace.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "ResourceName"))
            {
                if (this.ResourceName != null)
                {
                    writer.WriteElementString(elementName, this.ResourceName.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteElementString(elementName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteElementString(elementName, this.CompanyCode.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteElementString(elementName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                writer.WriteElementString(elementName, this.IsActive.ToString());
                return;

            }
            else if (String.Equals(fieldName, "Marketplace"))
            {
                if (this.Marketplace != null)
                {
                    writer.WriteElementString(elementName, this.Marketplace.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "ResourceName"))
            {
                if (this.ResourceName != null)
                {
                    writer.WriteElementString(elementName, this.ResourceName.ToString());
                    return;
                }
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteElementString(elementName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;

            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
                return;

            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                reader.Read();
                this.EndDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;

            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                reader.Read();
                this.IsActive = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;

            }
            else if (String.Equals(fieldName, "Marketplace"))
            {
                reader.Read();
                this.Marketplace = reader.Value;
                reader.Read();
                return;

            }
            else if (String.Equals(fieldName, "ResourceName"))
            {
                reader.Read();
                this.ResourceName = reader.Value;
                reader.Read();
                return;

            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                reader.Read();
                this.StartDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;

            }
        }

        public override void SetFieldValue(String fieldName, String fieldValue)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                this._CompanyCode = fieldValue; 
            }
            else if (string.Equals(fieldName, "EndDate"))
            {
                this._EndDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc); 
            }
            else if (string.Equals(fieldName, "IsActive"))
            {
                this._IsActive = Convert.ToBoolean(fieldValue); 
            }
            else if (string.Equals(fieldName, "Marketplace"))
            {
                this._Marketplace = fieldValue; 
            }
            else if (string.Equals(fieldName, "ResourceName"))
            {
                this._ResourceName = fieldValue; 
            }
            else if (string.Equals(fieldName, "StartDate"))
            {
                this._StartDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc); 
            }
        }

        public override void SetAggregationValue(String fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> toReturn = new List<AggregationPropertyInformation>();
            return toReturn;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }

        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig defaultConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

                        defaultConfig.AddFieldSerialization("Id", attrConfig);
                        defaultConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        defaultConfig.AddFieldSerialization("CompanyCode", attrConfig);
                        defaultConfig.AddFieldSerialization("EndDate", attrConfig);
                        defaultConfig.AddFieldSerialization("IsActive", attrConfig);
                        defaultConfig.AddFieldSerialization("Marketplace", attrConfig);
                        defaultConfig.AddFieldSerialization("ResourceName", attrConfig);
                        defaultConfig.AddFieldSerialization("StartDate", attrConfig);

                        _defaultXmlConfig = defaultConfig;
                    }

                }
            }

            return _defaultXmlConfig;

        }


        #endregion

        #region Generated Equals function
        private static object _xmlConfigLockObj = new object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

        public override bool Equals(Object other)
        {
            if (other is CompanyPlatformResource)
            {
                return this.Equals((CompanyPlatformResource) other, null);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(CompanyPlatformResource other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(CompanyPlatformResource other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool toReturn = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                    bool compareAll = compOptions == null || compOptions.CompareAllValues;
                    if (toReturn)
                    {
                        if (compOptions == null || compOptions.ShouldCompare( "CompanyCode"))
                        
                            if (other.CompanyCode == null && this.CompanyCode == null) toReturn = true;
                            else if (this.CompanyCode != null && other.CompanyCode != null)
                            {
                                toReturn = this.CompanyCode.Equals(other.CompanyCode);
                            }
                            else toReturn = false;
                    }
                    if (toReturn)
                    {
                        if (compOptions == null || compOptions.ShouldCompare( "EndDate"))
                            toReturn &= this.EndDate.Equals(other.EndDate);
                    }
                    if (toReturn)
                    {
                        if (compareAll && (compOptions == null || compOptions.ShouldCompare( "Id")))
                            toReturn &= this.Id.Equals(other.Id);
                    }
                    if (toReturn)
                    {
                        if (compOptions == null || compOptions.ShouldCompare( "IsActive"))
                            toReturn &= this.IsActive.Equals(other.IsActive);
                    }
                    if (toReturn)
                    {
                        if (compOptions == null || compOptions.ShouldCompare( "Marketplace"))
                        
                            if (other.Marketplace == null && this.Marketplace == null) toReturn = true;
                            else if (this.Marketplace != null && other.Marketplace != null)
                            {
                                toReturn = this.Marketplace.Equals(other.Marketplace);
                            }
                            else toReturn = false;
                    }
                    if (toReturn)
                    {
                        if (compOptions == null || compOptions.ShouldCompare( "ResourceName"))
                        
                            if (other.ResourceName == null && this.ResourceName == null) toReturn = true;
                            else if (this.ResourceName != null && other.ResourceName != null)
                            {
                                toReturn = this.ResourceName.Equals(other.ResourceName);
                            }
                            else toReturn = false;
                    }
                    if (toReturn)
                    {
                        if (compOptions == null || compOptions.ShouldCompare( "StartDate"))
                            toReturn &= this.StartDate.Equals(other.StartDate);
                    }
				}
				else
				{
					toReturn = false;
				}
			}
            return toReturn;
        }

        #endregion

        #region Persistence Management

        public override Repository GetRepository()
        {
            return CompanyPlatformResourceGenerated.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CompanyPlatformResource otherVersion = (CompanyPlatformResource) entity;


            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string dirtyValueName in this.DirtyProperties)
                {
                    switch (dirtyValueName)
                    {
                        case "CompanyCode": 
                        if( !string.Equals( (string) this.GetPersistenceValue("CompanyCode"), (string) otherVersion.CompanyCode))
						{
							return false;
						}
						break; 
                        case "EndDate": 
                        if( !( (DateTime) this.GetPersistenceValue("EndDate")).Equals( (DateTime) otherVersion.EndDate))
						{
							return false;
						}
						break; 
                        case "IsActive": 
                        if( !( (bool) this.GetPersistenceValue("IsActive")).Equals( (bool) otherVersion.IsActive))
						{
							return false;
						}
						break; 
                        case "Marketplace": 
                        if( !string.Equals( (string) this.GetPersistenceValue("Marketplace"), (string) otherVersion.Marketplace))
						{
							return false;
						}
						break; 
                        case "ResourceName": 
                        if( !string.Equals( (string) this.GetPersistenceValue("ResourceName"), (string) otherVersion.ResourceName))
						{
							return false;
						}
						break; 
                        case "StartDate": 
                        if( !( (DateTime) this.GetPersistenceValue("StartDate")).Equals( (DateTime) otherVersion.StartDate))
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
            CompanyPlatformResource otherVersion = (CompanyPlatformResource) entity;


            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = otherVersion.CompanyCode;
            if (!IsDirtyProperty("EndDate")) this.EndDate = otherVersion.EndDate;
            if (!IsDirtyProperty("IsActive")) this.IsActive = otherVersion.IsActive;
            if (!IsDirtyProperty("Marketplace")) this.Marketplace = otherVersion.Marketplace;
            if (!IsDirtyProperty("ResourceName")) this.ResourceName = otherVersion.ResourceName;
            if (!IsDirtyProperty("StartDate")) this.StartDate = otherVersion.StartDate;
            this.VersionNumber = otherVersion.VersionNumber;

        }
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);

 	        if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                this._CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
            }

 	        if (!dr.IsDBNull(dr.GetOrdinal("EndDate")))
            {
                this._EndDate = BaseEntity.GetDateTime(dr, "EndDate");
            }

 	        if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
            {
                this._IsActive = BaseEntity.GetBoolean(dr, "IsActive");
            }

 	        if (!dr.IsDBNull(dr.GetOrdinal("Marketplace")))
            {
                this._Marketplace = BaseEntity.GetString(dr, "Marketplace");
            }

 	        if (!dr.IsDBNull(dr.GetOrdinal("ResourceName")))
            {
                this._ResourceName = BaseEntity.GetString(dr, "ResourceName");
            }

 	        if (!dr.IsDBNull(dr.GetOrdinal("StartDate")))
            {
                this._StartDate = BaseEntity.GetDateTime(dr, "StartDate");
            }

        }

        #endregion

        #region Indexable
        
        public static bool IsIndexable
        {
            get { return true; }
        }

        public override string GetIndexRawData()
        {
            System.Text.StringBuilder toReturn = new System.Text.StringBuilder();
            toReturn.Append(this.ResourceName);
            return toReturn.ToString().Trim();
        }

        #endregion  
        
        public virtual void Validate()
        {          
        }

    }
}
