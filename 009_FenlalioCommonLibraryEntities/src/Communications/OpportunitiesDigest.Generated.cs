using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlTypes;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Attributes;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode = 1201936210, XmlElementName = OpportunitiesDigest.CLASS_NAME)]
    public abstract class OpportunitiesDigestGenerated : BaseEntity
    {
        /// <summary>
        /// Holds the entity class name.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.OpportunitiesDigest";

        /// <summary>
        /// Holds the entity name.
        /// </summary>
        public const string ENTITY_NAME = "OpportunitiesDigest";

        /// <summary>
        /// Returns the entity class name
        /// </summary>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Returns the entity name
        /// </summary>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        /// <summary>
        /// Used to lock the initialization of the default serialization configuration object
        /// Please see: http://msdn.microsoft.com/en-us/library/ms998558.aspx as to why it is used this way
        /// </summary>
        private static object _xmlConfigLockObj = new object();

        /// <summary>
        /// Holds the default XML serialization configuration
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;

        private string _OwnerCompanyCode;

        /// <summary>
        /// Gets or sets the value of OwnerCompanyCode.
        /// </summary>
        public virtual string OwnerCompanyCode
        {
            get { return _OwnerCompanyCode; }
            set
            {
                if (!CompareProperty(_OwnerCompanyCode, value))
                {
                    AddPersistenceValue("OwnerCompanyCode", _OwnerCompanyCode);
                    _OwnerCompanyCode = value;
                }
            }
        }

        private int _NumberOfInvites;

        /// <summary>
        /// Gets or sets the value of NumberOfInvites.
        /// </summary>
        public virtual int NumberOfInvites
        {
            get { return _NumberOfInvites; }
            set
            {
                if (!CompareProperty(_NumberOfInvites, value))
                {
                    AddPersistenceValue("NumberOfInvites", _NumberOfInvites);
                    _NumberOfInvites = value;
                }
            }
        }

        private int _NumberOfOpportunitiesWithAccess;

        /// <summary>
        /// Gets or sets the value of NumberOfOpportunitiesWithAccess.
        /// </summary>
        public virtual int NumberOfOpportunitiesWithAccess
        {
            get { return _NumberOfOpportunitiesWithAccess; }
            set
            {
                if (!CompareProperty(_NumberOfOpportunitiesWithAccess, value))
                {
                    AddPersistenceValue("NumberOfOpportunitiesWithAccess", _NumberOfOpportunitiesWithAccess);
                    _NumberOfOpportunitiesWithAccess = value;
                }
            }
        }

        private int _TotalOpportunities;

        /// <summary>
        /// Gets or sets the value of TotalOpportunities.
        /// </summary>
        public virtual int TotalOpportunities
        {
            get { return _TotalOpportunities; }
            set
            {
                if (!CompareProperty(_TotalOpportunities, value))
                {
                    AddPersistenceValue("TotalOpportunities", _TotalOpportunities);
                    _TotalOpportunities = value;
                }
            }
        }

        private EntityList<OpportunitiesDigestItem> _OpportunitesWithInvite;

        /// <summary>
        /// Gets or sets the entity list of OpportunitiesDigestItem, 
        /// which holds a list of OpportunitiesDigestItem.
        /// </summary>
        [XmlIgnore]
        public virtual EntityList<OpportunitiesDigestItem> OpportunitesWithInvite
        {
            get
            {
                if (_OpportunitesWithInvite == null)
                {
                    _OpportunitesWithInvite = new EntityList<OpportunitiesDigestItem>();
                }
                return _OpportunitesWithInvite;
            }

            set
            {
                _OpportunitesWithInvite = value;
            }
        }

        /// <summary>
        /// Returns true if OpportunitesWithInvite contains items.
        /// </summary>
        public virtual bool OpportunitesWithInviteFilled
        {
            get
            {
                // Return True if OpportunitesWithInvite has been loaded and if it contains items
                return (_OpportunitesWithInvite != null && 
                        _OpportunitesWithInvite.Count > 0);
            }
        }

        /// <summary>
        /// Returns true if OpportunitesWithInvite contains removed ids.
        /// </summary>
        public virtual bool OpportunitesWithInviteRemovedIdsFilled
        {
            get
            {
                // Return True if OpportunitesWithInvite has been loaded and if it contains removed ids
                return (_OpportunitesWithInvite != null && 
                        _OpportunitesWithInvite.RemovedIds.Count > 0);
            }
        }

        private EntityList<OpportunitiesDigestItem> _OpportunitesByCategory;

        /// <summary>
        /// Gets or sets the entity list of OpportunitiesDigestItem, 
        /// which holds a list of OpportunitiesDigestItem.
        /// </summary>
        [XmlIgnore]
        public virtual EntityList<OpportunitiesDigestItem> OpportunitesByCategory
        {
            get
            {
                if (_OpportunitesByCategory == null)
                {
                    _OpportunitesByCategory = new EntityList<OpportunitiesDigestItem>();
                }
                return _OpportunitesByCategory;
            }

            set
            {
                _OpportunitesByCategory = value;
            }
        }

        /// <summary>
        /// Returns true if OpportunitesByCategory contains items.
        /// </summary>
        public virtual bool OpportunitesByCategoryFilled
        {
            get
            {
                // Return True if OpportunitesByCategory has been loaded and if it contains items
                return (_OpportunitesByCategory != null && 
                        _OpportunitesByCategory.Count > 0);
            }
        }

        /// <summary>
        /// Returns true if OpportunitesByCategory contains removed ids.
        /// </summary>
        public virtual bool OpportunitesByCategoryRemovedIdsFilled
        {
            get
            {
                // Return True if OpportunitesByCategory has been loaded and if it contains removed ids
                return (_OpportunitesByCategory != null && 
                        _OpportunitesByCategory.RemovedIds.Count > 0);
            }
        }

        private EntityList<OpportunitiesDigestItem> _OtherOpportunites;

        /// <summary>
        /// Gets or sets the entity list of OpportunitiesDigestItem, 
        /// which holds a list of OpportunitiesDigestItem.
        /// </summary>
        [XmlIgnore]
        public virtual EntityList<OpportunitiesDigestItem> OtherOpportunites
        {
            get
            {
                if (_OtherOpportunites == null)
                {
                    _OtherOpportunites = new EntityList<OpportunitiesDigestItem>();
                }
                return _OtherOpportunites;
            }

            set
            {
                _OtherOpportunites = value;
            }
        }

        /// <summary>
        /// Returns true if OtherOpportunites contains items.
        /// </summary>
        public virtual bool OtherOpportunitesFilled
        {
            get
            {
                // Return True if OtherOpportunites has been loaded and if it contains items
                return (_OtherOpportunites != null && 
                        _OtherOpportunites.Count > 0);
            }
        }

        /// <summary>
        /// Returns true if OtherOpportunites contains removed ids.
        /// </summary>
        public virtual bool OtherOpportunitesRemovedIdsFilled
        {
            get
            {
                // Return True if OtherOpportunites has been loaded and if it contains removed ids
                return (_OtherOpportunites != null && 
                        _OtherOpportunites.RemovedIds.Count > 0);
            }
        }

        /// <summary>
        /// Gets the primary key of this instance.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        private static OpportunitiesDigestRepository repository;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Provides access to the Repository class used to Get and Persist instances of this type.
        /// </summary>
        public static OpportunitiesDigestRepository Repository
        {
            set { repository = value; }
            get
            {
                if (repository == null)
                {
                    // Use double locking mechanism
                    lock (typeof(OpportunitiesDigest))
                    {
                        // Test again
                        if (repository == null)
                        {
                            OpportunitiesDigestRepository newRepository = new OpportunitiesDigestRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }
        }

        /// <summary>
        /// Persists the current instance of this type on the TransactionContext. 
        /// To run physical SQL change this instance need to be committed in the TransactionContext.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save( (OpportunitiesDigest) this);
                OnAfterPersist();

                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the current item from the database.
        /// Can only be called if the entity has an Id.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete( (OpportunitiesDigest) this);
                OnAfterPersist();

                scope.Complete();
            }
        }

        /// <summary>
        /// Creates a shallow clone of this instance.
        /// Copies the entity including the primary key.
        /// </summary>
        /// <returns>Returns the cloned instance with the primary key copied.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Creates a shallow clone of this instance.
        /// Marks the cloned instance as new if the parameter is true.
        /// </summary>
        /// <param name="markAsNew">If true, will mark the new instance as new object (see the IsNew property on BaseEntity).
        /// Otherwise it will be a wxact copy of the cloned object.</param>
        /// <returns>Returns a cloned instance.</returns>
        public virtual OpportunitiesDigest Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration
            {
                MarkAsNew = markAsNew
            });
        }

        /// <summary>
        /// Creates a shallow clone of this instance.
        /// Marks the cloned instance as new if the parameter is true.
        /// </summary>
        public virtual OpportunitiesDigest Clone(EntityCloneConfiguration configuration)
        {
            OpportunitiesDigest clone = new OpportunitiesDigest();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
    
            }

            clone.Id = Id;
            clone.NumberOfInvites = NumberOfInvites;
            clone.NumberOfOpportunitiesWithAccess = NumberOfOpportunitiesWithAccess;
            if (OpportunitesByCategory != null && !configuration.WithoutChilds &&  OpportunitesByCategory.Count > 0)
            {
                clone.OpportunitesByCategory = new EntityList<OpportunitiesDigestItem>(new System.Collections.Generic.List<OpportunitiesDigestItem>(), 0, int.MaxValue);
                foreach (var t in OpportunitesByCategory)
                {
                    var newItem_OpportunitesByCategory = t.Clone(configuration);
                    clone.OpportunitesByCategory.Add(newItem_OpportunitesByCategory);
                }
            }
            if (OpportunitesWithInvite != null && !configuration.WithoutChilds &&  OpportunitesWithInvite.Count > 0)
            {
                clone.OpportunitesWithInvite = new EntityList<OpportunitiesDigestItem>(new System.Collections.Generic.List<OpportunitiesDigestItem>(), 0, int.MaxValue);
                foreach (var t in OpportunitesWithInvite)
                {
                    var newItem_OpportunitesWithInvite = t.Clone(configuration);
                    clone.OpportunitesWithInvite.Add(newItem_OpportunitesWithInvite);
                }
            }
            if (OtherOpportunites != null && !configuration.WithoutChilds &&  OtherOpportunites.Count > 0)
            {
                clone.OtherOpportunites = new EntityList<OpportunitiesDigestItem>(new System.Collections.Generic.List<OpportunitiesDigestItem>(), 0, int.MaxValue);
                foreach (var t in OtherOpportunites)
                {
                    var newItem_OtherOpportunites = t.Clone(configuration);
                    clone.OtherOpportunites.Add(newItem_OtherOpportunites);
                }
            }
            clone.OwnerCompanyCode = OwnerCompanyCode;
            clone.TotalOpportunities = TotalOpportunities;
            clone.VersionNumber = VersionNumber;


            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }

        /// <summary>
        /// Returns the serialization type code for serialize operations.
        /// This value is only used in serialization operations. The TYPE_CODE from the metadata attribute is always used to
        /// identify the entity, especially in database operations.
        /// </summary>
        public override int GetSerializationTypeCode() { return 1201936210; }

		/// <summary>
		/// Returns the XML element name used in XML serialization
		/// </summary>
		public override string GetXmlSerializationElementName() { return CLASS_NAME; }

        /// <summary>
        /// Serialize the entity fields
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
			bw.Write((short)10);
            bw.Write(this.NumberOfInvites);
			bw.Write((short)11);
            bw.Write(this.NumberOfOpportunitiesWithAccess);
            if (OpportunitesByCategory != null && (OpportunitesByCategory.Count > 0 || (OpportunitesByCategory.RemovedIds != null && OpportunitesByCategory.RemovedIds.Count > 0)))
            {
                bw.Write((short)12);
                int listCount = OpportunitesByCategory != null ? OpportunitesByCategory.Count : 0;
                int removedIdsCount = OpportunitesByCategory != null && OpportunitesByCategory.RemovedIds != null ? OpportunitesByCategory.RemovedIds.Count : 0;
            
                bw.Write(listCount);
                bw.Write(removedIdsCount);
            
                for (int i = 0; i < listCount; i++)
                {
                    OpportunitesByCategory[i].SerializeToBinary(bw);
                }
            
                for (int i = 0; i < removedIdsCount; i++)
                {
                    bw.Write(OpportunitesByCategory.RemovedIds[i]);
                }
            }
            
            if (OpportunitesWithInvite != null && (OpportunitesWithInvite.Count > 0 || (OpportunitesWithInvite.RemovedIds != null && OpportunitesWithInvite.RemovedIds.Count > 0)))
            {
                bw.Write((short)13);
                int listCount = OpportunitesWithInvite != null ? OpportunitesWithInvite.Count : 0;
                int removedIdsCount = OpportunitesWithInvite != null && OpportunitesWithInvite.RemovedIds != null ? OpportunitesWithInvite.RemovedIds.Count : 0;
            
                bw.Write(listCount);
                bw.Write(removedIdsCount);
            
                for (int i = 0; i < listCount; i++)
                {
                    OpportunitesWithInvite[i].SerializeToBinary(bw);
                }
            
                for (int i = 0; i < removedIdsCount; i++)
                {
                    bw.Write(OpportunitesWithInvite.RemovedIds[i]);
                }
            }
            
            if (OtherOpportunites != null && (OtherOpportunites.Count > 0 || (OtherOpportunites.RemovedIds != null && OtherOpportunites.RemovedIds.Count > 0)))
            {
                bw.Write((short)14);
                int listCount = OtherOpportunites != null ? OtherOpportunites.Count : 0;
                int removedIdsCount = OtherOpportunites != null && OtherOpportunites.RemovedIds != null ? OtherOpportunites.RemovedIds.Count : 0;
            
                bw.Write(listCount);
                bw.Write(removedIdsCount);
            
                for (int i = 0; i < listCount; i++)
                {
                    OtherOpportunites[i].SerializeToBinary(bw);
                }
            
                for (int i = 0; i < removedIdsCount; i++)
                {
                    bw.Write(OtherOpportunites.RemovedIds[i]);
                }
            }
            
            if (OwnerCompanyCode != null)
            {
				bw.Write((short)15);
                bw.Write(this.OwnerCompanyCode);
            }
            
			bw.Write((short)17);
            bw.Write(this.TotalOpportunities);
            
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw); // also write fields from base class
        }

        /// <summary>
        /// Deserialize the entity fields from the binary stream
        /// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldId = br.ReadInt16(); fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
            {
                switch(fieldId)
                {
                    case 0: // Go to base entity fields
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 10:
                        this.NumberOfInvites = br.ReadInt32();
                        break;
                    case 11:
                        this.NumberOfOpportunitiesWithAccess = br.ReadInt32();
                        break;
                    case 12:
                        int OpportunitesByCategoryItemCount = br.ReadInt32();
                        int OpportunitesByCategoryRemovedIdsCount = br.ReadInt32();
                        this.OpportunitesByCategory = new EntityList<OpportunitiesDigestItem>(OpportunitesByCategoryItemCount);
                        for (int i = 0; i < OpportunitesByCategoryItemCount; i++)
                        {
                            this.OpportunitesByCategory.Add(BaseEntityDeserializer.DeserializeFromBinary<OpportunitiesDigestItem>(br));
                        }
                        for (int i = 0; i < OpportunitesByCategoryRemovedIdsCount; i++)
                        {
                            this.OpportunitesByCategory.RemovedIds.Add(br.ReadInt64());
                        }
                        break;
                    case 13:
                        int OpportunitesWithInviteItemCount = br.ReadInt32();
                        int OpportunitesWithInviteRemovedIdsCount = br.ReadInt32();
                        this.OpportunitesWithInvite = new EntityList<OpportunitiesDigestItem>(OpportunitesWithInviteItemCount);
                        for (int i = 0; i < OpportunitesWithInviteItemCount; i++)
                        {
                            this.OpportunitesWithInvite.Add(BaseEntityDeserializer.DeserializeFromBinary<OpportunitiesDigestItem>(br));
                        }
                        for (int i = 0; i < OpportunitesWithInviteRemovedIdsCount; i++)
                        {
                            this.OpportunitesWithInvite.RemovedIds.Add(br.ReadInt64());
                        }
                        break;
                    case 14:
                        int OtherOpportunitesItemCount = br.ReadInt32();
                        int OtherOpportunitesRemovedIdsCount = br.ReadInt32();
                        this.OtherOpportunites = new EntityList<OpportunitiesDigestItem>(OtherOpportunitesItemCount);
                        for (int i = 0; i < OtherOpportunitesItemCount; i++)
                        {
                            this.OtherOpportunites.Add(BaseEntityDeserializer.DeserializeFromBinary<OpportunitiesDigestItem>(br));
                        }
                        for (int i = 0; i < OtherOpportunitesRemovedIdsCount; i++)
                        {
                            this.OtherOpportunites.RemovedIds.Add(br.ReadInt64());
                        }
                        break;
                    case 15:
                        this.OwnerCompanyCode = br.ReadString();
                        break;
                    case 17:
                        this.TotalOpportunities = br.ReadInt32();
                        break;
                }
            }
        }

        /// <summary>
        /// Serializes the entity field as an attribute of the given XML tag
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "NumberOfInvites"))
            {
                writer.WriteAttributeString(attributeName, _NumberOfInvites.ToString());
                return;
            }
            if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
            {
                writer.WriteAttributeString(attributeName, _NumberOfOpportunitiesWithAccess.ToString());
                return;
            }
            if (string.Equals(fieldName, "OpportunitesByCategory"))
            {
                if (OpportunitesByCategory != null && OpportunitesByCategory.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, OpportunitesByCategory.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OpportunitesWithInvite"))
            {
                if (OpportunitesWithInvite != null && OpportunitesWithInvite.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, OpportunitesWithInvite.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OtherOpportunites"))
            {
                if (OtherOpportunites != null && OtherOpportunites.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, OtherOpportunites.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OwnerCompanyCode"))
            {
                if (OwnerCompanyCode != null)
                {
					writer.WriteAttributeString(attributeName, OwnerCompanyCode.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "TotalOpportunities"))
            {
                writer.WriteAttributeString(attributeName, _TotalOpportunities.ToString());
                return;
            }
        }

        /// <summary>
        /// Serializes the entity field as an attribute of the given XML tag, with the possibility of retrieving aggregated entities.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "NumberOfInvites"))
            {
                writer.WriteAttributeString(attributeName, _NumberOfInvites.ToString());
                return;
            }
            if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
            {
                writer.WriteAttributeString(attributeName, _NumberOfOpportunitiesWithAccess.ToString());
                return;
            }
            if (string.Equals(fieldName, "OpportunitesByCategory"))
            {
                if (OpportunitesByCategory != null && OpportunitesByCategory.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, OpportunitesByCategory.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OpportunitesWithInvite"))
            {
                if (OpportunitesWithInvite != null && OpportunitesWithInvite.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, OpportunitesWithInvite.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OtherOpportunites"))
            {
                if (OtherOpportunites != null && OtherOpportunites.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, OtherOpportunites.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OwnerCompanyCode"))
            {
                if (OwnerCompanyCode != null)
                {
					writer.WriteAttributeString(attributeName, OwnerCompanyCode.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "TotalOpportunities"))
            {
                writer.WriteAttributeString(attributeName, _TotalOpportunities.ToString());
                return;
            }
        }

        /// <summary>
        /// Serializes the entity field as a nested XML element
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "NumberOfInvites"))
            {
                writer.WriteElementString(elementName, NumberOfInvites.ToString());
                return;
            }
            if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
            {
                writer.WriteElementString(elementName, NumberOfOpportunitiesWithAccess.ToString());
                return;
            }
            if (string.Equals(fieldName, "OpportunitesByCategory"))
            {
                if (OpportunitesByCategory != null && OpportunitesByCategory.Count > 0)
                {
                    writer.WriteStartElement(elementName); // << OpportunitesByCategory
					OpportunitesByCategory.ToXml(writer, elemConfig);
                    writer.WriteEndElement(); // >> OpportunitesByCategory
                    return;
                }
            }
            if (string.Equals(fieldName, "OpportunitesWithInvite"))
            {
                if (OpportunitesWithInvite != null && OpportunitesWithInvite.Count > 0)
                {
                    writer.WriteStartElement(elementName); // << OpportunitesWithInvite
					OpportunitesWithInvite.ToXml(writer, elemConfig);
                    writer.WriteEndElement(); // >> OpportunitesWithInvite
                    return;
                }
            }
            if (string.Equals(fieldName, "OtherOpportunites"))
            {
                if (OtherOpportunites != null && OtherOpportunites.Count > 0)
                {
                    writer.WriteStartElement(elementName); // << OtherOpportunites
					OtherOpportunites.ToXml(writer, elemConfig);
                    writer.WriteEndElement(); // >> OtherOpportunites
                    return;
                }
            }
            if (string.Equals(fieldName, "OwnerCompanyCode"))
            {
                if (OwnerCompanyCode != null)
                {
					writer.WriteElementString(elementName, OwnerCompanyCode.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "TotalOpportunities"))
            {
                writer.WriteElementString(elementName, TotalOpportunities.ToString());
                return;
            }
        }

        /// <summary>
        /// Serializes the entity field as a nested XML element, with the possibility of retrieving aggregated entities.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "NumberOfInvites"))
            {
                writer.WriteElementString(elementName, NumberOfInvites.ToString());
                return;
            }
            if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
            {
                writer.WriteElementString(elementName, NumberOfOpportunitiesWithAccess.ToString());
                return;
            }
            if (string.Equals(fieldName, "OpportunitesByCategory"))
            {
                if (OpportunitesByCategory != null && OpportunitesByCategory.Count > 0)
                {
                    writer.WriteStartElement(elementName); // << OpportunitesByCategory
					OpportunitesByCategory.ToXml(writer, elemConfig);
                    writer.WriteEndElement(); // >> OpportunitesByCategory
                    return;
                }
            }
            if (string.Equals(fieldName, "OpportunitesWithInvite"))
            {
                if (OpportunitesWithInvite != null && OpportunitesWithInvite.Count > 0)
                {
                    writer.WriteStartElement(elementName); // << OpportunitesWithInvite
					OpportunitesWithInvite.ToXml(writer, elemConfig);
                    writer.WriteEndElement(); // >> OpportunitesWithInvite
                    return;
                }
            }
            if (string.Equals(fieldName, "OtherOpportunites"))
            {
                if (OtherOpportunites != null && OtherOpportunites.Count > 0)
                {
                    writer.WriteStartElement(elementName); // << OtherOpportunites
					OtherOpportunites.ToXml(writer, elemConfig);
                    writer.WriteEndElement(); // >> OtherOpportunites
                    return;
                }
            }
            if (string.Equals(fieldName, "OwnerCompanyCode"))
            {
                if (OwnerCompanyCode != null)
                {
					writer.WriteElementString(elementName, OwnerCompanyCode.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "TotalOpportunities"))
            {
                writer.WriteElementString(elementName, TotalOpportunities.ToString());
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "NumberOfInvites"))
            {
                reader.Read();
                this.NumberOfInvites = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
            {
                reader.Read();
                this.NumberOfOpportunitiesWithAccess = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "OpportunitesByCategory"))
            {
                this.OpportunitesByCategory = new EntityList<OpportunitiesDigestItem>(reader, elemConfig);
            }
            else if (string.Equals(fieldName, "OpportunitesWithInvite"))
            {
                this.OpportunitesWithInvite = new EntityList<OpportunitiesDigestItem>(reader, elemConfig);
            }
            else if (string.Equals(fieldName, "OtherOpportunites"))
            {
                this.OtherOpportunites = new EntityList<OpportunitiesDigestItem>(reader, elemConfig);
            }
            else if (string.Equals(fieldName, "OwnerCompanyCode"))
            {
                reader.Read();
                this.OwnerCompanyCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "TotalOpportunities"))
            {
                reader.Read();
                this.TotalOpportunities = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
        }

        /// <summary>
        /// Sets the given field with the given value
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "NumberOfInvites"))
            {
                _NumberOfInvites = System.Convert.ToInt32(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
            {
                _NumberOfOpportunitiesWithAccess = System.Convert.ToInt32(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "OpportunitesByCategory"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"OpportunitesByCategory\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "OpportunitesWithInvite"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"OpportunitesWithInvite\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "OtherOpportunites"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"OtherOpportunites\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "OwnerCompanyCode"))
            {
                _OwnerCompanyCode = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "TotalOpportunities"))
            {
                _TotalOpportunities = System.Convert.ToInt32(fieldValue);
                return;
            }
        }

        /// <summary>
        /// Sets the value of the given aggregation field
        /// </summary>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        /// <summary>
        /// Returns a list of aggregation properties information for this entity
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
            
            return ret;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var comp in OpportunitesByCategory)
            {
                comp.MarkNew(deep);
            }
            foreach (var comp in OpportunitesWithInvite)
            {
                comp.MarkNew(deep);
            }
            foreach (var comp in OtherOpportunites)
            {
                comp.MarkNew(deep);
            }
        }

        /// <summary>
        /// Gets a serialization configuration object for XMl serialization
        /// </summary>
        /// <returns>Serialization configuration object</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            // Double-Lock mechanism to ensure all thread safety, plus no locking of the threads unless is really needed to do so!
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        var xmlConfig = new XmlSerializationConfig();
                        var attrConfig = new AttributeXmlSerializationConfig();
                        var elemConfig = new ElementXmlSerializationConfig();
                        xmlConfig.AddFieldSerialization("Id", attrConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        xmlConfig.AddFieldSerialization("NumberOfInvites", attrConfig);
                        xmlConfig.AddFieldSerialization("NumberOfOpportunitiesWithAccess", attrConfig);
                        xmlConfig.AddFieldSerialization("OpportunitesByCategory", elemConfig);
                        xmlConfig.AddFieldSerialization("OpportunitesWithInvite", elemConfig);
                        xmlConfig.AddFieldSerialization("OtherOpportunites", elemConfig);
                        xmlConfig.AddFieldSerialization("OwnerCompanyCode", attrConfig);
                        xmlConfig.AddFieldSerialization("TotalOpportunities", attrConfig);

                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        /// <summary>
        /// Check equality of objects
        /// </summary>
        public override bool Equals(object other)
        {
            return other is OpportunitiesDigest && Equals((OpportunitiesDigest) other, (BaseEntityComparisonOptionsCollection) null);
        }

        /// <summary>
        /// Gets a hash code for the current instance of the entity.
        /// </summary>
        /// <returns>Returns a hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Tests for Equality with the specified object according with the options specified in the compareOptionsList
        /// </summary>
        /// <param name="other">The instance to compare with this instance.</param>
        /// <param name="compareOptionsList">The comparison options specifying what values should or should not be compared.</param>
        /// <returns>Returns true if the instances are equal.</returns>
        public bool Equals(OpportunitiesDigest other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Tests for Equality with the specified object according with the options specified in the compareOptionsList
        /// </summary>
        public bool Equals(OpportunitiesDigest other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool ret = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAllProps = (options == null || options.CompareAllValues);


                    if (ret)
                        if (compareAllProps)
                            if (options == null || options.ShouldCompare("Id"))
                                ret = Id.Equals(other.Id);
                    if (ret)
                        if (options == null || options.ShouldCompare("NumberOfInvites"))
                            ret = NumberOfInvites.Equals(other.NumberOfInvites);
                    if (ret)
                        if (options == null || options.ShouldCompare("NumberOfOpportunitiesWithAccess"))
                            ret = NumberOfOpportunitiesWithAccess.Equals(other.NumberOfOpportunitiesWithAccess);
                    if (ret)
                        if (options == null || options.ShouldCompare("OpportunitesByCategory"))
                            if (other.OpportunitesByCategory == null && OpportunitesByCategory == null)
                                ret = true;
                            else if (OpportunitesByCategory != null && other.OpportunitesByCategory != null)
                                if (OpportunitesByCategory.Count == other.OpportunitesByCategory.Count)
                                {
                                    for (int i = 0; ret && i < OpportunitesByCategory.Count; i++)
                                    {
                                        if (OpportunitesByCategory[i] == null && other.OpportunitesByCategory[i] == null)
                                            ret = true;
                                        else if (OpportunitesByCategory[i] != null && other.OpportunitesByCategory[i] != null)
                                            ret = OpportunitesByCategory[i].Equals(other.OpportunitesByCategory[i], compareOptionsList, compareHandler);
                                        else
                                            ret = false;
                                    }
                                }
                                else
                                    ret = false;
                            else
                                ret = false;
                    if (ret)
                        if (options == null || options.ShouldCompare("OpportunitesWithInvite"))
                            if (other.OpportunitesWithInvite == null && OpportunitesWithInvite == null)
                                ret = true;
                            else if (OpportunitesWithInvite != null && other.OpportunitesWithInvite != null)
                                if (OpportunitesWithInvite.Count == other.OpportunitesWithInvite.Count)
                                {
                                    for (int i = 0; ret && i < OpportunitesWithInvite.Count; i++)
                                    {
                                        if (OpportunitesWithInvite[i] == null && other.OpportunitesWithInvite[i] == null)
                                            ret = true;
                                        else if (OpportunitesWithInvite[i] != null && other.OpportunitesWithInvite[i] != null)
                                            ret = OpportunitesWithInvite[i].Equals(other.OpportunitesWithInvite[i], compareOptionsList, compareHandler);
                                        else
                                            ret = false;
                                    }
                                }
                                else
                                    ret = false;
                            else
                                ret = false;
                    if (ret)
                        if (options == null || options.ShouldCompare("OtherOpportunites"))
                            if (other.OtherOpportunites == null && OtherOpportunites == null)
                                ret = true;
                            else if (OtherOpportunites != null && other.OtherOpportunites != null)
                                if (OtherOpportunites.Count == other.OtherOpportunites.Count)
                                {
                                    for (int i = 0; ret && i < OtherOpportunites.Count; i++)
                                    {
                                        if (OtherOpportunites[i] == null && other.OtherOpportunites[i] == null)
                                            ret = true;
                                        else if (OtherOpportunites[i] != null && other.OtherOpportunites[i] != null)
                                            ret = OtherOpportunites[i].Equals(other.OtherOpportunites[i], compareOptionsList, compareHandler);
                                        else
                                            ret = false;
                                    }
                                }
                                else
                                    ret = false;
                            else
                                ret = false;
                    if (ret)
                        if (options == null || options.ShouldCompare("OwnerCompanyCode"))
                            if (other.OwnerCompanyCode == null && OwnerCompanyCode == null)
                                ret = true;
                            else if (OwnerCompanyCode != null && other.OwnerCompanyCode != null)
                                ret = OwnerCompanyCode.Equals(other.OwnerCompanyCode);
                            else
                                ret = false;
                    if (ret)
                        if (options == null || options.ShouldCompare("TotalOpportunities"))
                            ret = TotalOpportunities.Equals(other.TotalOpportunities);
                }
                else
                    ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Gets the repository object correspondent to the instance type.
        /// </summary>
        /// <returns>Returns the repository instance.</returns>
        public override Repository GetRepository()
        {
            return OpportunitiesDigest.Repository;
        }

        /// <summary>
        /// Tests if automatic merging is possible. Auto merging will be possible if the entities don't share
        /// any modified values or if they do share them but these are equal in both.
        /// </summary>
        /// <param name="entity">The disconnected instance to test the merging possibility against this instance.</param>
        /// <returns>Returns true if the automatic merging is possible.</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            OpportunitiesDigest dbEntity = (OpportunitiesDigest) entity;
            
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string propertyName in DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "NumberOfInvites":
                            if (!object.Equals(GetPersistenceValue("NumberOfInvites"), dbEntity.NumberOfInvites))
                            {
                                return false;
                            }
                            break;
                        case "NumberOfOpportunitiesWithAccess":
                            if (!object.Equals(GetPersistenceValue("NumberOfOpportunitiesWithAccess"), dbEntity.NumberOfOpportunitiesWithAccess))
                            {
                                return false;
                            }
                            break;
                        case "OwnerCompanyCode":
                            if (!object.Equals(GetPersistenceValue("OwnerCompanyCode"), dbEntity.OwnerCompanyCode))
                            {
                                return false;
                            }
                            break;
                        case "TotalOpportunities":
                            if (!object.Equals(GetPersistenceValue("TotalOpportunities"), dbEntity.TotalOpportunities))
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
        /// Merges a disconnected instance with this instance. 
        /// This method updates the values of this instance not changed locally with the database values of the disconnected instance plus the VersionNumber.
        /// </summary>
        /// <param name="entity">The disconnected instance to merge with this instance.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            OpportunitiesDigest dbEntity = (OpportunitiesDigest) entity;

            if (!IsDirtyProperty("NumberOfInvites")) NumberOfInvites = dbEntity.NumberOfInvites;
            if (!IsDirtyProperty("NumberOfOpportunitiesWithAccess")) NumberOfOpportunitiesWithAccess = dbEntity.NumberOfOpportunitiesWithAccess;
            if (!IsDirtyProperty("OwnerCompanyCode")) OwnerCompanyCode = dbEntity.OwnerCompanyCode;
            if (!IsDirtyProperty("TotalOpportunities")) TotalOpportunities = dbEntity.TotalOpportunities;
            VersionNumber = dbEntity.VersionNumber;
        }



        /// <summary>
        /// Called after the entity has been peristed. This is not used in most entities.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// Indicates if this type is indexable
        /// </summary>
        public static bool IsIndexable { get { return false; } }

        /// <summary>
        /// Throws ValidationException for invalid data
        /// </summary>
        public virtual void Validate()
        {
        }
    }
}
