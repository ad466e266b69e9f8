using System;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// This object represents the properties and methods of a FenlalioPackageDestination.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode = 1845914633, XmlElementName = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageDestination")]
    public abstract class FenlalioPackageDestinationGenerated : BaseEntity
    {
        #region Class Constants
        /// <summary>
        /// The class full name (with the complete package path).
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageDestination";

        /// <summary>
        /// The entity name.
        /// </summary>
        public const string ENTITY_NAME = "FenlalioPackageDestination";
        #endregion

        #region Private Members
        string _PartyName;
        string _PartyUniqueIdentifier;
        string _ProcedureProfileId;
        string _ProcedureDocumentId;
        string _ProcedureMarket;
        string _ProcedurePortal;
        long _FenlalioPackageDeliverToId;
        FenlalioPackage _FenlalioPackageDeliverTo;
        /// <summary> The repository must be lazy loaded to avoid unecessary database calls. </summary>
        static FenlalioPackageDestinationRepository repository;
        /// <summary>The name of the database read from the application settings.</summary>
        static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        #endregion

        #region Object Model
        /// <summary>Returns the class name.</summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>Returns the entity name.</summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

        /// <summary>Gets or sets the PartyName.</summary>
        public virtual string PartyName
        {
            get
            {
                return _PartyName;
            }

            set
            {
                if (!CompareProperty(_PartyName, value))
                {
                    AddPersistenceValue("PartyName", _PartyName);
                    _PartyName = value;
                }
            }
        }

        /// <summary>Gets or sets the PartyUniqueIdentifier.</summary>
        public virtual string PartyUniqueIdentifier
        {
            get
            {
                return _PartyUniqueIdentifier;
            }

            set
            {
                if (!CompareProperty(_PartyUniqueIdentifier, value))
                {
                    AddPersistenceValue("PartyUniqueIdentifier", _PartyUniqueIdentifier);
                    _PartyUniqueIdentifier = value;
                }
            }
        }

        /// <summary>Gets or sets the ProcedureProfileId.</summary>
        public virtual string ProcedureProfileId
        {
            get
            {
                return _ProcedureProfileId;
            }

            set
            {
                if (!CompareProperty(_ProcedureProfileId, value))
                {
                    AddPersistenceValue("ProcedureProfileId", _ProcedureProfileId);
                    _ProcedureProfileId = value;
                }
            }
        }

        /// <summary>Gets or sets the ProcedureDocumentId.</summary>
        public virtual string ProcedureDocumentId
        {
            get
            {
                return _ProcedureDocumentId;
            }

            set
            {
                if (!CompareProperty(_ProcedureDocumentId, value))
                {
                    AddPersistenceValue("ProcedureDocumentId", _ProcedureDocumentId);
                    _ProcedureDocumentId = value;
                }
            }
        }

        /// <summary>Gets or sets the ProcedureMarket.</summary>
        public virtual string ProcedureMarket
        {
            get
            {
                return _ProcedureMarket;
            }

            set
            {
                if (!CompareProperty(_ProcedureMarket, value))
                {
                    AddPersistenceValue("ProcedureMarket", _ProcedureMarket);
                    _ProcedureMarket = value;
                }
            }
        }

        /// <summary>Gets or sets the ProcedurePortal.</summary>
        public virtual string ProcedurePortal
        {
            get
            {
                return _ProcedurePortal;
            }

            set
            {
                if (!CompareProperty(_ProcedurePortal, value))
                {
                    AddPersistenceValue("ProcedurePortal", _ProcedurePortal);
                    _ProcedurePortal = value;
                }
            }
        }

        /// <summary>Gets or sets the FenlalioPackageDeliverTo.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual FenlalioPackage FenlalioPackageDeliverTo
        {
            get
            {
                if (RuntimeState != BaseEntityStateEnum.Loading &&
                    _FenlalioPackageDeliverTo == null &&
                    _FenlalioPackageDeliverToId > 0)
                {
                    _FenlalioPackageDeliverTo = FenlalioPackage.Repository.GetById(_FenlalioPackageDeliverToId);
                }

                return _FenlalioPackageDeliverTo;
            }

            set
            {
                if(_FenlalioPackageDeliverTo != value)
                    _FenlalioPackageDeliverTo = value;

                if(value == null)
                    FenlalioPackageDeliverToId = 0;
                else
                    FenlalioPackageDeliverToId = value.Id;
            }
        }

        /// <summary>Referency to FenlalioPackage id</summary>
        public virtual long FenlalioPackageDeliverToId
        {
            get
            {
                if(_FenlalioPackageDeliverTo != null && _FenlalioPackageDeliverTo.Id != _FenlalioPackageDeliverToId)
                {
                    _FenlalioPackageDeliverToId = _FenlalioPackageDeliverTo.Id;
                }

                return _FenlalioPackageDeliverToId;
            }

            set
            {
                if (!CompareProperty(_FenlalioPackageDeliverToId, value))
                {
                    if(_FenlalioPackageDeliverTo != null && _FenlalioPackageDeliverTo.Id != value)
                        _FenlalioPackageDeliverTo = null;
                    AddPersistenceValue("FenlalioPackageDeliverToId", _FenlalioPackageDeliverToId);
                    _FenlalioPackageDeliverToId = value;
                }
            }
        }

        public virtual Boolean FenlalioPackageDeliverToFilled
        {
            get
            {
                return _FenlalioPackageDeliverToId > 0;
            }
        }

        /// <summary>Returns the unique code of the entity. If the unique code is not null, may be used as equivalent to the primary-key.</summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        #endregion

        #region Persistence
        /// <summary>Returns a FenlalioPackageDestinationRepository object that can be used to retrieve objects from the database.</summary>
        public static FenlalioPackageDestinationRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(FenlalioPackageDestination))
                    {
                        if (repository == null)
                        {
                            FenlalioPackageDestinationRepository newRepository = new FenlalioPackageDestinationRepository(dataBaseName);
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

        #region Operations
        /// <summary>
        /// Persists the object in the database. If this object has not beed persisted before, this method will
        /// insert it in the database, otherwise the method will update it.
        /// </summary>
        public override void Persist()
        {
            //IF A CONNECTION IS ALREADY OPENED USE IT INSTEAD OF OPENING A NEW ONE AND IGNORE COMMIT AND ROLLBACK SINCE IT WILL DEPEND ON OUTTER CODE
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                FenlalioPackageDestination.Repository.Save(this as FenlalioPackageDestination);
                this.OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Deletes the object from the database.
        /// </summary>
        public override void Delete()
        {
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                FenlalioPackageDestination.Repository.Delete(this as FenlalioPackageDestination);
                OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>Returns a deference copy of this object.</summary>
        /// <returns>The copy of this object.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>Returns a deference copy of this object. Allows you to control the copy process.</summary>
        /// <param name="markAsNew">If true the object will be considered new after the clone.</param>
        /// <returns>The copy of this object.</returns>
        public virtual FenlalioPackageDestination Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew});
        }

        /// <summary>Returns a deference copy of this object. Allows you to control the copy process.</summary>
        /// <param name="configuration">Controls whether the parents are copied and whether the copy is considered new.</param>
        /// <returns>The copy of this object.</returns>
        public virtual FenlalioPackageDestination Clone(EntityCloneConfiguration configuration)
        {
           FenlalioPackageDestination newObj = new  FenlalioPackageDestination();

           if(configuration.CleanParents)
                configuration.CleanParents = false;
           else
               newObj.FenlalioPackageDeliverToId = this.FenlalioPackageDeliverToId;

           newObj.Id = this.Id;
           newObj.PartyName = this.PartyName;
           newObj.PartyUniqueIdentifier = this.PartyUniqueIdentifier;
           newObj.ProcedureDocumentId = this.ProcedureDocumentId;
           newObj.ProcedureMarket = this.ProcedureMarket;
           newObj.ProcedurePortal = this.ProcedurePortal;
           newObj.ProcedureProfileId = this.ProcedureProfileId;
           newObj.VersionNumber = this.VersionNumber;

           if(configuration.MarkAsNew)
           {
            newObj.MarkNew();
            newObj.Id = GenerateRandomId();
           }
           return newObj;
        }

        /// <summary>Returns the serialization type code of this entity.</summary>
        public override int GetSerializationTypeCode()
        {
            return 1845914633;
        }

        /// <summary>Element that should be used for XML Serialization</summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>Serializes this instance.</summary>
        /// <param name="bw">The BinaryWriter that will be used to serialize this object.</param>
        protected override void SerializeFields(BinaryWriter bw)
        {

            if(PartyName != null)
            {
                bw.Write((short)10);
                bw.Write(PartyName);
            }
            if(PartyUniqueIdentifier != null)
            {
                bw.Write((short)11);
                bw.Write(PartyUniqueIdentifier);
            }
            if(ProcedureDocumentId != null)
            {
                bw.Write((short)13);
                bw.Write(ProcedureDocumentId);
            }
            if(ProcedureMarket != null)
            {
                bw.Write((short)14);
                bw.Write(ProcedureMarket);
            }
            if(ProcedurePortal != null)
            {
                bw.Write((short)15);
                bw.Write(ProcedurePortal);
            }
            if(ProcedureProfileId != null)
            {
                bw.Write((short)16);
                bw.Write(ProcedureProfileId);
            }

          bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
          base.SerializeFields(bw);
        }

        /// <summary>Deserializes this instance.</summary>
        /// <param name="br">The BinaryReader that will be used to deserialize this object.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
          for (short fieldType = br.ReadInt16(); fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != END_OF_SERIALIZATION_STREAM_TOKEN; fieldType = br.ReadInt16())
          {
                if (fieldType == ((short)0))
                {
                     base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldType == ((short)10))
                {
                    PartyName = br.ReadString();
                }
                else if (fieldType == ((short)11))
                {
                    PartyUniqueIdentifier = br.ReadString();
                }
                else if (fieldType == ((short)13))
                {
                    ProcedureDocumentId = br.ReadString();
                }
                else if (fieldType == ((short)14))
                {
                    ProcedureMarket = br.ReadString();
                }
                else if (fieldType == ((short)15))
                {
                    ProcedurePortal = br.ReadString();
                }
                else if (fieldType == ((short)16))
                {
                    ProcedureProfileId = br.ReadString();
                }
          }
        }
        /// <summary>Serializes a field as an XML attribute.</summary>
        /// <param name="writer">The XmlWriter that will be used to serialize the object.</param>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(String.Equals(fieldName, "PartyName"))
            {
                if(PartyName != null)
                    writer.WriteAttributeString(attributeName, PartyName.ToString());
                  return;
            }

            if(String.Equals(fieldName, "PartyUniqueIdentifier"))
            {
                if(PartyUniqueIdentifier != null)
                    writer.WriteAttributeString(attributeName, PartyUniqueIdentifier.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureDocumentId"))
            {
                if(ProcedureDocumentId != null)
                    writer.WriteAttributeString(attributeName, ProcedureDocumentId.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureMarket"))
            {
                if(ProcedureMarket != null)
                    writer.WriteAttributeString(attributeName, ProcedureMarket.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedurePortal"))
            {
                if(ProcedurePortal != null)
                    writer.WriteAttributeString(attributeName, ProcedurePortal.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureProfileId"))
            {
                if(ProcedureProfileId != null)
                    writer.WriteAttributeString(attributeName, ProcedureProfileId.ToString());
            }
        }

        /// <summary>Serializes a field as an XML attribute.</summary>
        /// <param name="writer">The XmlWriter that will be used to serialize the object.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(String.Equals(fieldName, "PartyName"))
            {
                if(PartyName != null)
                    writer.WriteAttributeString(attributeName, PartyName.ToString());
                  return;
            }

            if(String.Equals(fieldName, "PartyUniqueIdentifier"))
            {
                if(PartyUniqueIdentifier != null)
                    writer.WriteAttributeString(attributeName, PartyUniqueIdentifier.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureDocumentId"))
            {
                if(ProcedureDocumentId != null)
                    writer.WriteAttributeString(attributeName, ProcedureDocumentId.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureMarket"))
            {
                if(ProcedureMarket != null)
                    writer.WriteAttributeString(attributeName, ProcedureMarket.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedurePortal"))
            {
                if(ProcedurePortal != null)
                    writer.WriteAttributeString(attributeName, ProcedurePortal.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureProfileId"))
            {
                if(ProcedureProfileId != null)
                    writer.WriteAttributeString(attributeName, ProcedureProfileId.ToString());
            }
        }

        /// <summary>Serializes a field as an XML element.</summary>
        /// <param name="writer">The XmlWriter that will be used to serialize the object.</param>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(String.Equals(fieldName, "PartyName"))
            {
                if(PartyName != null)
                    writer.WriteElementString(elementName, PartyName.ToString());
                  return;
            }

            if(String.Equals(fieldName, "PartyUniqueIdentifier"))
            {
                if(PartyUniqueIdentifier != null)
                    writer.WriteElementString(elementName, PartyUniqueIdentifier.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureDocumentId"))
            {
                if(ProcedureDocumentId != null)
                    writer.WriteElementString(elementName, ProcedureDocumentId.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureMarket"))
            {
                if(ProcedureMarket != null)
                    writer.WriteElementString(elementName, ProcedureMarket.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedurePortal"))
            {
                if(ProcedurePortal != null)
                    writer.WriteElementString(elementName, ProcedurePortal.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureProfileId"))
            {
                if(ProcedureProfileId != null)
                    writer.WriteElementString(elementName, ProcedureProfileId.ToString());
            }
        }

        /// <summary>Serializes a field as an XML element.</summary>
        /// <param name="writer">The XmlWriter that will be used to serialize the object.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if
                (String.Equals(fieldName, "PartyName"))
            {
                if(PartyName != null)
                    writer.WriteElementString(elementName, PartyName.ToString());
                  return;
            }

            if(String.Equals(fieldName, "PartyUniqueIdentifier"))
            {
                if(PartyUniqueIdentifier != null)
                    writer.WriteElementString(elementName, PartyUniqueIdentifier.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureDocumentId"))
            {
                if(ProcedureDocumentId != null)
                    writer.WriteElementString(elementName, ProcedureDocumentId.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureMarket"))
            {
                if(ProcedureMarket != null)
                    writer.WriteElementString(elementName, ProcedureMarket.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedurePortal"))
            {
                if(ProcedurePortal != null)
                    writer.WriteElementString(elementName, ProcedurePortal.ToString());
                  return;
            }

            if(String.Equals(fieldName, "ProcedureProfileId"))
            {
                if(ProcedureProfileId != null)
                    writer.WriteElementString(elementName, ProcedureProfileId.ToString());
            }
        }

        /// <summary>Serializes an object from an XML element.</summary>
        /// <param name="reader">The XmlReader that will be used to deserialize the object.</param>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if(String.Equals(fieldName, "PartyName"))
            {
                reader.Read();
                this.PartyName = reader.Value;
                reader.Read();
                return;
            }

            if(String.Equals(fieldName, "PartyUniqueIdentifier"))
            {
                reader.Read();
                this.PartyUniqueIdentifier = reader.Value;
                reader.Read();
                return;
            }

            if(String.Equals(fieldName, "ProcedureDocumentId"))
            {
                reader.Read();
                this.ProcedureDocumentId = reader.Value;
                reader.Read();
                return;
            }

            if(String.Equals(fieldName, "ProcedureMarket"))
            {
                reader.Read();
                this.ProcedureMarket = reader.Value;
                reader.Read();
                return;
            }

            if(String.Equals(fieldName, "ProcedurePortal"))
            {
                reader.Read();
                this.ProcedurePortal = reader.Value;
                reader.Read();
                return;
            }

            if(String.Equals(fieldName, "ProcedureProfileId"))
            {
                reader.Read();
                this.ProcedureProfileId = reader.Value;
                reader.Read();
            }
        }

        /// <summary>Given a field name, this operation sets it value using a string that is formated acording to the parsing attribute of that field.</summary>
        /// <param name="fieldName">The field name from the meta tada info.</param>
        /// <param name="fieldValue">The string with the formated value.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if(String.Equals(fieldName, "PartyName"))
            {
                this._PartyName = fieldValue;
                return;
            }

            if(String.Equals(fieldName, "PartyUniqueIdentifier"))
            {
                this._PartyUniqueIdentifier = fieldValue;
                return;
            }

            if(String.Equals(fieldName, "ProcedureDocumentId"))
            {
                this._ProcedureDocumentId = fieldValue;
                return;
            }

            if(String.Equals(fieldName, "ProcedureMarket"))
            {
                this._ProcedureMarket = fieldValue;
                return;
            }

            if(String.Equals(fieldName, "ProcedurePortal"))
            {
                this._ProcedurePortal = fieldValue;
                return;
            }

            if(String.Equals(fieldName, "ProcedureProfileId"))
            {
                this._ProcedureProfileId = fieldValue;
            }
        }

        /// <summary>This entity has no aggregations, so any field name is rejected.</summary>
        /// <param name="fieldName">The aggregation field name.</param>
        /// <param name="value">The aggregated entity.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>Gets info about the aggregation contained on this object.</summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> toRet = new List<AggregationPropertyInformation>();

            return toRet;
        }

        /// <summary>Marks all the compositions new, and if specified, all the compositions of the compositions new.</summary>
        /// <param name="deep">If true marks all entire entity graph as new.</param>
        public override void MarkCompositionsNew(bool deep)
        {
        }

        static object _xmlConfigLockObj = new object();
        static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>This operation returns the default configuration to the XML Serialization.</summary>
        /// <returns>XmlSerializationConfig with the default configuration.</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig t = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig a = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig e = new ElementXmlSerializationConfig();
                        t.AddFieldSerialization("Id", a);
                        t.AddFieldSerialization("VersionNumber", a);
                        t.AddFieldSerialization("PartyName", a);
                        t.AddFieldSerialization("PartyUniqueIdentifier", a);
                        t.AddFieldSerialization("ProcedureDocumentId", a);
                        t.AddFieldSerialization("ProcedureMarket", a);
                        t.AddFieldSerialization("ProcedurePortal", a);
                        t.AddFieldSerialization("ProcedureProfileId", a);
                        _defaultXmlConfig = t;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        /// <summary>Operator that determines the equality of this instance with another object instance.</summary>
        /// <param name="other">Instance to compare to this instance.</param>
        /// <returns>True if the object will be equal. False otherwise.</returns>
        public override bool Equals(Object other)
        {
            return other is FenlalioPackageDestination && this.Equals((FenlalioPackageDestination)other, null);
        }
        /// <summary>Override to make sure that hash code is consistent with equals operator.</summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>Operator that determines the equality of this instance with another FenlalioPackageDestination instance.</summary>
        /// <param name="other">FenlalioPackageDestination instance to compare to this instance.</param>
        /// <param name="compareOptionsList">Instance that specify predicates for property comparison between the instances.</param>
        /// <returns>True if the object will be equal. False otherwise.</returns>
        public bool Equals(FenlalioPackageDestination other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>Operator that determines the equality of this instance with another FenlalioPackageDestination instance.</summary>
        /// <param name="other">FenlalioPackageDestination instance to compare to this instance.</param>
        /// <param name="compareOptionsList">Instance that specify predicates for property comparison between the instances.</param>
        /// <param name="compareHandler">Event handler for defining if this instance should be compare to the other instance.</param>
        /// <returns>True if the object will be equal. False otherwise.</returns>
        public bool Equals(FenlalioPackageDestination other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool toRet = true;

            if(compareHandler == null || compareHandler(this, other))
            {
                if((object)other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAll = options == null || options.CompareAllValues;

                    if(toRet)
                    {
                        if(compareAll)
                        {
                            if(options == null || options.ShouldCompare("Id"))
                            {
                                toRet = this.Id.Equals(other.Id);
                            }
                        }
                    }

                    if(toRet)
                    {
                        if(options == null || options.ShouldCompare("PartyName"))
                        {
                        if(other.PartyName == null && PartyName == null)
                            toRet = true;
                        else if(PartyName != null && other.PartyName != null)
                            toRet = PartyName.Equals(other.PartyName);
                        else
                            toRet = false;
                        }
                    }

                    if(toRet)
                    {
                        if(options == null || options.ShouldCompare("PartyUniqueIdentifier"))
                        {
                        if(other.PartyUniqueIdentifier == null && PartyUniqueIdentifier == null)
                            toRet = true;
                        else if(PartyUniqueIdentifier != null && other.PartyUniqueIdentifier != null)
                            toRet = PartyUniqueIdentifier.Equals(other.PartyUniqueIdentifier);
                        else
                            toRet = false;
                        }
                    }

                    if(toRet)
                    {
                        if(options == null || options.ShouldCompare("ProcedureDocumentId"))
                        {
                        if(other.ProcedureDocumentId == null && ProcedureDocumentId == null)
                            toRet = true;
                        else if(ProcedureDocumentId != null && other.ProcedureDocumentId != null)
                            toRet = ProcedureDocumentId.Equals(other.ProcedureDocumentId);
                        else
                            toRet = false;
                        }
                    }

                    if(toRet)
                    {
                        if(options == null || options.ShouldCompare("ProcedureMarket"))
                        {
                        if(other.ProcedureMarket == null && ProcedureMarket == null)
                            toRet = true;
                        else if(ProcedureMarket != null && other.ProcedureMarket != null)
                            toRet = ProcedureMarket.Equals(other.ProcedureMarket);
                        else
                            toRet = false;
                        }
                    }

                    if(toRet)
                    {
                        if(options == null || options.ShouldCompare("ProcedurePortal"))
                        {
                        if(other.ProcedurePortal == null && ProcedurePortal == null)
                            toRet = true;
                        else if(ProcedurePortal != null && other.ProcedurePortal != null)
                            toRet = ProcedurePortal.Equals(other.ProcedurePortal);
                        else
                            toRet = false;
                        }
                    }

                    if(toRet)
                    {
                        if(options == null || options.ShouldCompare("ProcedureProfileId"))
                        {
                        if(other.ProcedureProfileId == null && ProcedureProfileId == null)
                            toRet = true;
                        else if(ProcedureProfileId != null && other.ProcedureProfileId != null)
                            toRet = ProcedureProfileId.Equals(other.ProcedureProfileId);
                        else
                            toRet = false;
                        }
                    }

                    if(toRet && (options == null || options.ShouldCompare("FenlalioPackageDeliverTo")))
                    {
                        toRet = FenlalioPackageDeliverToId.Equals(other.FenlalioPackageDeliverToId);
                    }
                }
                else
                {
                    toRet = false;
                }
            }
          return toRet;
        }

        /// <summary>Returns a Repository that can be used to retrieve objects related to this type of entity.</summary>
        public override Repository GetRepository()
        {
            return Repository;
        }

        public override Boolean AutoMergeIsPossible(BaseEntity entity)
        {
            FenlalioPackageDestination theOther = (FenlalioPackageDestination) entity;

            if(DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach(string property in DirtyProperties.Keys)
                {
                    switch (property)
                    {
                        case "PartyName":
                            if(!object.Equals(GetPersistenceValue("PartyName"), theOther.PartyName))
                                return false;
                                                  break;
                        case "PartyUniqueIdentifier":
                            if(!object.Equals(GetPersistenceValue("PartyUniqueIdentifier"), theOther.PartyUniqueIdentifier))
                                return false;
                                                  break;
                        case "ProcedureDocumentId":
                            if(!object.Equals(GetPersistenceValue("ProcedureDocumentId"), theOther.ProcedureDocumentId))
                                return false;
                                                  break;
                        case "ProcedureMarket":
                            if(!object.Equals(GetPersistenceValue("ProcedureMarket"), theOther.ProcedureMarket))
                                return false;
                                                  break;
                        case "ProcedurePortal":
                            if(!object.Equals(GetPersistenceValue("ProcedurePortal"), theOther.ProcedurePortal))
                                return false;
                                                  break;
                        case "ProcedureProfileId":
                            if(!object.Equals(GetPersistenceValue("ProcedureProfileId"), theOther.ProcedureProfileId))
                                return false;
                                                  break;
                    }
                }
            }

            return true;
        }

        /// <summary>This operation is used in cursor processing when a record is encountered with an older version than the one already in memory.  The current (newer) instance will attempt to sync up with the older version instance, keeping its locally changed properties.</summary>
        /// <param name="entity">The older version entity that we should merge.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            FenlalioPackageDestination theOther = (FenlalioPackageDestination) entity;
                                    if (!IsDirtyProperty("PartyName")) this.PartyName = theOther.PartyName;
                                    if (!IsDirtyProperty("PartyUniqueIdentifier")) this.PartyUniqueIdentifier = theOther.PartyUniqueIdentifier;
                                    if (!IsDirtyProperty("ProcedureDocumentId")) this.ProcedureDocumentId = theOther.ProcedureDocumentId;
                                    if (!IsDirtyProperty("ProcedureMarket")) this.ProcedureMarket = theOther.ProcedureMarket;
                                    if (!IsDirtyProperty("ProcedurePortal")) this.ProcedurePortal = theOther.ProcedurePortal;
                                    if (!IsDirtyProperty("ProcedureProfileId")) this.ProcedureProfileId = theOther.ProcedureProfileId;
                                   this.VersionNumber = theOther.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>Filles the member variables with the values from the database using a SafeDataReader.</summary>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if(!dr.IsDBNull(dr.GetOrdinal("PartyName")))
            {
                this._PartyName = GetString(dr, "PartyName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("PartyUniqueIdentifier")))
            {
                this._PartyUniqueIdentifier = GetString(dr, "PartyUniqueIdentifier");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("ProcedureDocumentId")))
            {
                this._ProcedureDocumentId = GetString(dr, "ProcedureDocumentId");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("ProcedureMarket")))
            {
                this._ProcedureMarket = GetString(dr, "ProcedureMarket");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("ProcedurePortal")))
            {
                this._ProcedurePortal = GetString(dr, "ProcedurePortal");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("ProcedureProfileId")))
            {
                this._ProcedureProfileId = GetString(dr, "ProcedureProfileId");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("FenlalioPackageDeliverTo")))
            {
                this._FenlalioPackageDeliverToId = GetInt64(dr, "FenlalioPackageDeliverTo");
            }
        }

        /// <summary>Contains the value if this entity has search index or not.</summary>
        public static Boolean IsIndexable
        {
            get
            {
                return false;
            }
        }

        /// <summary> This virtual operation validates the information in this instance.</summary>
        public virtual void Validate()
        {
        }
        #endregion
    }
}
