using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using System.Xml;
using Fenlalio.CommonLibrary.Extensions;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;

namespace Fenlalio.Receiver.Entities.Core
{     
    [BaseEntityMetaData(TypeCode = -1521527737, XmlElementName = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage")]
    [Serializable()]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FenlalioReceiverPackageGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackage";
        public const string ENTITY_NAME = "FenlalioReceiverPackage";

        #region Private Fields
        
        private string _PackageName;
        private string _PackageDescription;
        private string _PackageReference;
        private string _PackagePurpose;
        private bool _RequestReceipt;
        private FenlalioReceiverPackageSender _From;
        private FenlalioReceiverPackageDestination _DeliverTo;
        private EntityList<FenlalioReceiverEnvelope> _Envelopes;
        private EntityList<FenlalioReceiverPackageOwner> _PackageOwners;
        private ReceiverReceipt _Receipt;
        private string _CreatedReplyAnalysisCode;
        private static FenlalioReceiverPackageRepository repository;
        private static object _xmlConfigLockObj = new object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName  = "FenlalioCommunity";
        
        #endregion

        #region Public Virtual Properties

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }
        /// <summary>
        /// Gets or sets the package name.
        /// </summary>
        /// <value>
        /// The package name.
        /// </value>
        public virtual System.String PackageName
        {
            get
            {
                return _PackageName;
            }
            set
            {
                if (!CompareProperty(_PackageName, value))
                {
                    this.AddPersistenceValue("PackageName", _PackageName);
                    _PackageName = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the package description.
        /// </summary>
        /// <value>
        /// The package description.
        /// </value>
        public virtual System.String PackageDescription
        {
            get
            {
                return _PackageDescription;
            }
            set
            {
                if (!CompareProperty(_PackageDescription, value))
                {
                    this.AddPersistenceValue("PackageDescription", _PackageDescription);
                    _PackageDescription = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the package reference.
        /// </summary>
        /// <value>
        /// The package reference.
        /// </value>
        public virtual System.String PackageReference
        {
            get
            {
                return _PackageReference;
            }
            set
            {
                if (!CompareProperty(_PackageReference, value))
                {
                    this.AddPersistenceValue("PackageReference", _PackageReference);
                    _PackageReference = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the package purpose.
        /// </summary>
        /// <value>
        /// The package purpose.
        /// </value>
        public virtual System.String PackagePurpose
        {
            get
            {
                return _PackagePurpose;
            }
            set
            {
                if (!CompareProperty(_PackagePurpose, value))
                {
                    this.AddPersistenceValue("PackagePurpose", _PackagePurpose);
                    _PackagePurpose = value;
                }
            }
        }
        public virtual System.Boolean RequestReceipt
        {
            get
            {
                return _RequestReceipt;
            }
            set
            {
                if (!CompareProperty(_RequestReceipt, value))
                {
                    this.AddPersistenceValue("RequestReceipt", _RequestReceipt);
                    _RequestReceipt = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the from.
        /// </summary>
        /// <value>
        /// The from.
        /// </value>
        public virtual FenlalioReceiverPackageSender From
        {
            get { return _From; }
            set { _From = value; }
        }
        /// <summary>
        /// Determines whether [from filled].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [from filled]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool FromFilled
        {
            get { return (_From != null); }
        }
        /// <summary>
        /// Gets or sets the deliver to.
        /// </summary>
        /// <value>
        /// The deliver to.
        /// </value>
        public virtual FenlalioReceiverPackageDestination DeliverTo
        {
            get { return _DeliverTo; }
            set { _DeliverTo = value; }
        }
        /// <summary>
        /// Determines whether [deliver to filled].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [deliver to filled]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool DeliverToFilled
        {
            get { return (_DeliverTo != null); }
        }
        public virtual EntityList<FenlalioReceiverEnvelope> Envelopes
        {
            get
            {
                if (_Envelopes == null) _Envelopes = new EntityList<FenlalioReceiverEnvelope>();
                return _Envelopes;
            }
            set { _Envelopes = value; }
        }
        /// <summary>
        /// Determines whether [envelopes filled].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [envelopes filled]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool EnvelopesFilled
        {
            get { return _Envelopes != null && _Envelopes.Count > 0; }
        }
        public virtual bool EnvelopesRemovedIdsFilled
        {
            get { return _Envelopes != null && _Envelopes.RemovedIds.Count > 0; }
        }
        public virtual EntityList<FenlalioReceiverPackageOwner> PackageOwners
        {
            get
            {
                if (_PackageOwners == null) _PackageOwners = new EntityList<FenlalioReceiverPackageOwner>();
                return _PackageOwners;
            }
            set { _PackageOwners = value; }
        }
        /// <summary>
        /// Determines whether [package owners filled].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [package owners filled]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool PackageOwnersFilled
        {
            get { return _PackageOwners != null && _PackageOwners.Count > 0; }
        }
        public virtual bool PackageOwnersRemovedIdsFilled
        {
            get { return _PackageOwners != null && _PackageOwners.RemovedIds.Count > 0; }
        }
        /// <summary>
        /// Gets or sets the receipt.
        /// </summary>
        /// <value>
        /// The receipt.
        /// </value>
        public virtual ReceiverReceipt Receipt
        {
            get { return _Receipt; }
            set { _Receipt = value; }
        }
        /// <summary>
        /// Determines whether [receipt filled].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [receipt filled]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool ReceiptFilled
        {
            get { return (_Receipt != null); }
        }
        public virtual string CreatedReplyAnalysisCode
        {
            get
            {
                return _CreatedReplyAnalysisCode;
            }
            set
            {
                if (!CompareProperty(_CreatedReplyAnalysisCode, value))
                {
                    this.AddPersistenceValue("CreatedReplyAnalysisCode", _CreatedReplyAnalysisCode);
                    _CreatedReplyAnalysisCode = value;
                }
            }
        }

        #endregion

        #region Public Overriden Properties

        /// <summary>Returns the entity's unique code.</summary>
        /// <value>The entity's unique code.</value>
        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

        #endregion

        #region Protected Methods

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #endregion

        #region Repository Related

        /// <summary>
        /// Gets or sets the repository.
        /// </summary>
        /// <value>The repository.</value>
        public static FenlalioReceiverPackageRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(FenlalioReceiverPackage))
                    {
                        if (repository == null)
                        {
                            FenlalioReceiverPackageRepository newRepository = new FenlalioReceiverPackageRepository(dataBaseName);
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
        /// Persists the current instance.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((FenlalioReceiverPackage)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Deletes the  current object from the database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((FenlalioReceiverPackage)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        #endregion

        #region Indexing

        public static bool IsIndexable
        {
            get { return false; }
        }

        #endregion
        #region Validation

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public virtual void Validate()
        {

        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the specified marking as new.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [marking as new].</param>
        /// <returns></returns>
        public virtual FenlalioReceiverPackage Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual FenlalioReceiverPackage Clone(EntityCloneConfiguration configuration)
        {
            FenlalioReceiverPackage clone = new FenlalioReceiverPackage();
            if (configuration.CleanParents) configuration.CleanParents = false;

            clone.CreatedReplyAnalysisCode = this.CreatedReplyAnalysisCode;
            if (this.DeliverTo != null && !configuration.WithoutChilds)
                clone.DeliverTo = (FenlalioReceiverPackageDestination)this.DeliverTo.Clone(configuration);
            if (this.Envelopes != null && !configuration.WithoutChilds && this.Envelopes.Count > 0)
            {
                clone.Envelopes = new EntityList<FenlalioReceiverEnvelope>(new List<FenlalioReceiverEnvelope>(), 0, Int32.MaxValue);
                foreach (FenlalioReceiverEnvelope item in this.Envelopes)
                {
                    FenlalioReceiverEnvelope clonedchild = (FenlalioReceiverEnvelope)item.Clone(configuration);
                    clone.Envelopes.Add(clonedchild);
                }
            }
            if (this.From != null && !configuration.WithoutChilds)
                clone.From = (FenlalioReceiverPackageSender)this.From.Clone(configuration);
            clone.Id = this.Id;
            clone.PackageDescription = this.PackageDescription;
            clone.PackageName = this.PackageName;
            if (this.PackageOwners != null && !configuration.WithoutChilds && this.PackageOwners.Count > 0)
            {
                clone.PackageOwners = new EntityList<FenlalioReceiverPackageOwner>(new List<FenlalioReceiverPackageOwner>(), 0, Int32.MaxValue);
                foreach (FenlalioReceiverPackageOwner item in this.PackageOwners)
                {
                    FenlalioReceiverPackageOwner clonedchild = (FenlalioReceiverPackageOwner)item.Clone(configuration);
                    clone.PackageOwners.Add(clonedchild);
                }
            }
            clone.PackagePurpose = this.PackagePurpose;
            clone.PackageReference = this.PackageReference;
            if (this.Receipt != null && !configuration.WithoutChilds)
                clone.Receipt = (ReceiverReceipt)this.Receipt.Clone(configuration);
            clone.RequestReceipt = this.RequestReceipt;

            clone.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

        #endregion

        #region Public Virtual Methods

        /// <summary>Gets the serialization type code.</summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return -1521527737;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Serializes the current Entity instance to the specified BinaryWriter instance.
        /// </summary>
        /// <param name="bw"></param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (CreatedReplyAnalysisCode != null)
            {
                bw.Write((short)9);
                bw.Write(CreatedReplyAnalysisCode);
            }
            if (DeliverTo != null)
            {
                bw.Write((short)10);
                DeliverTo.SerializeToBinary(bw);
            }
            if (Envelopes != null && (Envelopes.Count > 0 || (Envelopes.RemovedIds != null && Envelopes.RemovedIds.Count > 0)))
            {
                bw.Write((short)11);
                int collSize = Envelopes != null ? Envelopes.Count : 0;
                int removedCollSize = (Envelopes != null && Envelopes.RemovedIds != null) ? Envelopes.RemovedIds.Count : 0;
                bw.Write(collSize);
                bw.Write(removedCollSize);
                for (int counter = 0; counter < collSize; counter++)
                {
                    Envelopes[counter].SerializeToBinary(bw);
                }
                for (int removedIndex = 0; removedIndex < removedCollSize; removedIndex++)
                {
                    bw.Write(Envelopes.RemovedIds[removedIndex]);
                }
            }
            if (From != null)
            {
                bw.Write((short)12);
                From.SerializeToBinary(bw);
            }
            if (PackageDescription != null)
            {
                bw.Write((short)14);
                bw.Write(PackageDescription);
            }
            if (PackageName != null)
            {
                bw.Write((short)15);
                bw.Write(PackageName);
            }
            if (PackageOwners != null && (PackageOwners.Count > 0 || (PackageOwners.RemovedIds != null && PackageOwners.RemovedIds.Count > 0)))
            {
                bw.Write((short)16);
                int collSize = PackageOwners != null ? PackageOwners.Count : 0;
                int removedCollSize = (PackageOwners != null && PackageOwners.RemovedIds != null) ? PackageOwners.RemovedIds.Count : 0;
                bw.Write(collSize);
                bw.Write(removedCollSize);
                for (int counter = 0; counter < collSize; counter++)
                {
                    PackageOwners[counter].SerializeToBinary(bw);
                }
                for (int removedIndex = 0; removedIndex < removedCollSize; removedIndex++)
                {
                    bw.Write(PackageOwners.RemovedIds[removedIndex]);
                }
            }
            if (PackagePurpose != null)
            {
                bw.Write((short)17);
                bw.Write(PackagePurpose);
            }
            if (PackageReference != null)
            {
                bw.Write((short)18);
                bw.Write(PackageReference);
            }
            if (Receipt != null)
            {
                bw.Write((short)20);
                Receipt.SerializeToBinary(bw);
            }
            bw.Write((short)21);
            bw.Write(RequestReceipt);

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
            {
                if (fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                    continue;
                }
                switch ((int)fieldToken)
                {
                    case 9:
                        {
                            CreatedReplyAnalysisCode = br.ReadString();
                            continue;
                        }
                    case 10:
                        {
                            DeliverTo = BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceiverPackageDestination>(br);
                            continue;
                        }
                    case 11:
                        {
                            int collSize = br.ReadInt32();
                            int removedCollSize = br.ReadInt32();
                            Envelopes = new EntityList<FenlalioReceiverEnvelope>(collSize);
                            for (int counter = 0; counter < collSize; counter++)
                            {
                                Envelopes.Add(BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceiverEnvelope>(br));
                            }
                            for (int removedCounter = 0; removedCounter < removedCollSize; removedCounter++)
                            {
                                Envelopes.RemovedIds.Add(br.ReadInt64());
                            }
                            continue;
                        }
                    case 12:
                        {
                            From = BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceiverPackageSender>(br);
                            continue;
                        }
                    case 14:
                        {
                            PackageDescription = br.ReadString();
                            continue;
                        }
                    case 15:
                        {
                            PackageName = br.ReadString();
                            continue;
                        }
                    case 16:
                        {
                            int collSize = br.ReadInt32();
                            int removedCollSize = br.ReadInt32();
                            PackageOwners = new EntityList<FenlalioReceiverPackageOwner>(collSize);
                            for (int counter = 0; counter < collSize; counter++)
                            {
                                PackageOwners.Add(BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceiverPackageOwner>(br));
                            }
                            for (int removedCounter = 0; removedCounter < removedCollSize; removedCounter++)
                            {
                                PackageOwners.RemovedIds.Add(br.ReadInt64());
                            }
                            continue;
                        }
                    case 17:
                        {
                            PackagePurpose = br.ReadString();
                            continue;
                        }
                    case 18:
                        {
                            PackageReference = br.ReadString();
                            continue;
                        }
                    case 20:
                        {
                            Receipt = BaseEntityDeserializer.DeserializeFromBinary<ReceiverReceipt>(br);
                            continue;
                        }
                    case 21:
                        {
                            RequestReceipt = br.ReadBoolean();
                            continue;
                        }
                }
                
            }
        }

        #endregion

        #region XmlSerialization

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CreatedReplyAnalysisCode") && this.CreatedReplyAnalysisCode != null)
                writer.WriteAttributeString(attributeName, this.CreatedReplyAnalysisCode.ToString());
            else if (String.Equals(fieldName, "DeliverTo") && this.DeliverTo != null)
                writer.WriteAttributeString(attributeName, (this.DeliverTo).ToString());
            else if (String.Equals(fieldName, "Envelopes") && this.Envelopes != null && this.Envelopes.Count > 0)
                writer.WriteAttributeString(attributeName, (this.Envelopes).ToString());
            else if (String.Equals(fieldName, "From") && this.From != null)
                writer.WriteAttributeString(attributeName, (this.From).ToString());
            else if (String.Equals(fieldName, "PackageDescription") && this.PackageDescription != null)
                writer.WriteAttributeString(attributeName, this.PackageDescription.ToString());
            else if (String.Equals(fieldName, "PackageName") && this.PackageName != null)
                writer.WriteAttributeString(attributeName, this.PackageName.ToString());
            else if (String.Equals(fieldName, "PackageOwners") && this.PackageOwners != null && this.PackageOwners.Count > 0)
                writer.WriteAttributeString(attributeName, (this.PackageOwners).ToString());
            else if (String.Equals(fieldName, "PackagePurpose") && this.PackagePurpose != null)
                writer.WriteAttributeString(attributeName, this.PackagePurpose.ToString());
            else if (String.Equals(fieldName, "PackageReference") && this.PackageReference != null)
                writer.WriteAttributeString(attributeName, this.PackageReference.ToString());
            else if (String.Equals(fieldName, "Receipt") && this.Receipt != null)
                writer.WriteAttributeString(attributeName, (this.Receipt).ToString());
            else if (String.Equals(fieldName, "RequestReceipt"))
                writer.WriteAttributeString(attributeName, this.RequestReceipt.ToString());
        }

        protected override void SerializeFieldAsXmlAttributeExtended(
            Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
            string currentPath, 
            XmlWriter writer, 
            AttributeXmlSerializationConfig config,
            string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CreatedReplyAnalysisCode") && this.CreatedReplyAnalysisCode != null)
                writer.WriteAttributeString(attributeName, this.CreatedReplyAnalysisCode.ToString());
            else if (String.Equals(fieldName, "DeliverTo") && this.DeliverTo != null)
                writer.WriteAttributeString(attributeName, (this.DeliverTo).ToString());
            else if (String.Equals(fieldName, "Envelopes") && this.Envelopes != null && this.Envelopes.Count > 0)
                writer.WriteAttributeString(attributeName, (this.Envelopes).ToString());
            else if (String.Equals(fieldName, "From") && this.From != null)
                writer.WriteAttributeString(attributeName, (this.From).ToString());
            else if (String.Equals(fieldName, "PackageDescription") && this.PackageDescription != null)
                writer.WriteAttributeString(attributeName, this.PackageDescription.ToString());
            else if (String.Equals(fieldName, "PackageName") && this.PackageName != null)
                writer.WriteAttributeString(attributeName, this.PackageName.ToString());
            else if (String.Equals(fieldName, "PackageOwners") && this.PackageOwners != null && this.PackageOwners.Count > 0)
                writer.WriteAttributeString(attributeName, (this.PackageOwners).ToString());
            else if (String.Equals(fieldName, "PackagePurpose") && this.PackagePurpose != null)
                writer.WriteAttributeString(attributeName, this.PackagePurpose.ToString());
            else if (String.Equals(fieldName, "PackageReference") && this.PackageReference != null)
                writer.WriteAttributeString(attributeName, this.PackageReference.ToString());
            else if (String.Equals(fieldName, "Receipt") && this.Receipt != null)
                writer.WriteAttributeString(attributeName, (this.Receipt).ToString());
            else if (String.Equals(fieldName, "RequestReceipt"))
                writer.WriteAttributeString(attributeName, this.RequestReceipt.ToString());
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CreatedReplyAnalysisCode") && this.CreatedReplyAnalysisCode != null)
                writer.WriteElementString(elementName, this.CreatedReplyAnalysisCode.ToString());
            else if (String.Equals(fieldName, "DeliverTo") && this.DeliverTo != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(DeliverTo.GetSerializationTypeCode(), out childConfig);
                this.DeliverTo.SerializeToXml(writer, childConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "Envelopes") && this.Envelopes != null && this.Envelopes.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.Envelopes.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "From") && this.From != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(From.GetSerializationTypeCode(), out childConfig);
                this.From.SerializeToXml(writer, childConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "PackageDescription") && this.PackageDescription != null)
                writer.WriteElementString(elementName, this.PackageDescription.ToString());
            else if (String.Equals(fieldName, "PackageName") && this.PackageName != null)
                writer.WriteElementString(elementName, this.PackageName.ToString());
            else if (String.Equals(fieldName, "PackageOwners") && this.PackageOwners != null && this.PackageOwners.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.PackageOwners.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "PackagePurpose") && this.PackagePurpose != null)
                writer.WriteElementString(elementName, this.PackagePurpose.ToString());
            else if (String.Equals(fieldName, "PackageReference") && this.PackageReference != null)
                writer.WriteElementString(elementName, this.PackageReference.ToString());
            else if (String.Equals(fieldName, "Receipt") && this.Receipt != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(Receipt.GetSerializationTypeCode(), out childConfig);
                this.Receipt.SerializeToXml(writer, childConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "RequestReceipt"))
                writer.WriteElementString(elementName, this.RequestReceipt.ToString());
        }

        protected override void SerializeFieldAsXmlElementExtended(
            Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
            string currentPath, 
            XmlWriter writer, 
            ElementXmlSerializationConfig elemConfig,
            string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CreatedReplyAnalysisCode") && this.CreatedReplyAnalysisCode != null)
                writer.WriteElementString(elementName, this.CreatedReplyAnalysisCode.ToString());
            else if (String.Equals(fieldName, "DeliverTo") && this.DeliverTo != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(DeliverTo.GetSerializationTypeCode(), out childConfig);
                this.DeliverTo.SerializeToXml(writer, childConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "Envelopes") && this.Envelopes != null && this.Envelopes.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.Envelopes.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "From") && this.From != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(From.GetSerializationTypeCode(), out childConfig);
                this.From.SerializeToXml(writer, childConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "PackageDescription") && this.PackageDescription != null)
                writer.WriteElementString(elementName, this.PackageDescription.ToString());
            else if (String.Equals(fieldName, "PackageName") && this.PackageName != null)
                writer.WriteElementString(elementName, this.PackageName.ToString());
            else if (String.Equals(fieldName, "PackageOwners") && this.PackageOwners != null && this.PackageOwners.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.PackageOwners.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "PackagePurpose") && this.PackagePurpose != null)
                writer.WriteElementString(elementName, this.PackagePurpose.ToString());
            else if (String.Equals(fieldName, "PackageReference") && this.PackageReference != null)
                writer.WriteElementString(elementName, this.PackageReference.ToString());
            else if (String.Equals(fieldName, "Receipt") && this.Receipt != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(Receipt.GetSerializationTypeCode(), out childConfig);
                this.Receipt.SerializeToXml(writer, childConfig);
                writer.WriteEndElement();
            }
            else if (String.Equals(fieldName, "RequestReceipt"))
                writer.WriteElementString(elementName, this.RequestReceipt.ToString());
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "CreatedReplyAnalysisCode"))
            {
                reader.Read();
                this.CreatedReplyAnalysisCode = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "DeliverTo"))
            {
                reader.Read();
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(reader.Name, out childConfig);
                this.DeliverTo = (FenlalioReceiverPackageDestination)BaseEntityDeserializer.DeserializeFromXml<FenlalioReceiverPackageDestination>(reader, childConfig);
                reader.Read();
            }
            else if (String.Equals(fieldName, "Envelopes"))
            {
                this.Envelopes = new EntityList<FenlalioReceiverEnvelope>(reader, elemConfig);
            }
            else if (String.Equals(fieldName, "From"))
            {
                reader.Read();
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(reader.Name, out childConfig);
                this.From = (FenlalioReceiverPackageSender)BaseEntityDeserializer.DeserializeFromXml<FenlalioReceiverPackageSender>(reader, childConfig);
                reader.Read();
            }
            else if (String.Equals(fieldName, "PackageDescription"))
            {
                reader.Read();
                this.PackageDescription = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "PackageName"))
            {
                reader.Read();
                this.PackageName = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "PackageOwners"))
            {
                this.PackageOwners = new EntityList<FenlalioReceiverPackageOwner>(reader, elemConfig);
            }
            else if (String.Equals(fieldName, "PackagePurpose"))
            {
                reader.Read();
                this.PackagePurpose = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "PackageReference"))
            {
                reader.Read();
                this.PackageReference = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "Receipt"))
            {
                reader.Read();
                XmlSerializationConfig childConfig = null;
                elemConfig.GetConfig(reader.Name, out childConfig);
                this.Receipt = (ReceiverReceipt)BaseEntityDeserializer.DeserializeFromXml<ReceiverReceipt>(reader, childConfig);
                reader.Read();
            }
            else if (String.Equals(fieldName, "RequestReceipt"))
            {
                reader.Read();
                this.RequestReceipt = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
        }

        #endregion

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "CreatedReplyAnalysisCode"))
                _CreatedReplyAnalysisCode = fieldValue;
            else if (String.Equals(fieldName, "DeliverTo"))
                throw new NotSupportedException("Cannot set the value of the composition field named \"DeliverTo\" from a String because its not supported!");
            else if (String.Equals(fieldName, "Envelopes"))
                throw new NotSupportedException("Cannot set the value of the composition field named \"Envelopes\" from a String because its not supported!");
            else if (String.Equals(fieldName, "From"))
                throw new NotSupportedException("Cannot set the value of the composition field named \"From\" from a String because its not supported!");
            else if (String.Equals(fieldName, "PackageDescription"))
                _PackageDescription = fieldValue;
            else if (String.Equals(fieldName, "PackageName"))
                _PackageName = fieldValue;
            else if (String.Equals(fieldName, "PackageOwners"))
                throw new NotSupportedException("Cannot set the value of the composition field named \"PackageOwners\" from a String because its not supported!");
            else if (String.Equals(fieldName, "PackagePurpose"))
                _PackagePurpose = fieldValue;
            else if (String.Equals(fieldName, "PackageReference"))
                _PackageReference = fieldValue;
            else if (String.Equals(fieldName, "Receipt"))
                throw new NotSupportedException("Cannot set the value of the composition field named \"Receipt\" from a String because its not supported!");
            else if (String.Equals(fieldName, "RequestReceipt"))
                _RequestReceipt = Convert.ToBoolean(fieldValue);
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> infoList = new List<AggregationPropertyInformation>();
            return infoList;
        }

        /// <summary>
        /// Marks all child objects (one-to-many, one-to-one,
        /// many-to-many missing relations)
        /// </summary>
        /// <param name="deep"></param>
        public override void MarkCompositionsNew(bool deep)
        {
            if (this.DeliverTo != null)
                this.DeliverTo.MarkNew(deep);
            foreach (BaseEntity entity in this.Envelopes)
                entity.MarkNew(deep);
            if (this.From != null)
                this.From.MarkNew(deep);
            foreach (BaseEntity entity in this.PackageOwners)
                entity.MarkNew(deep);
            if (this.Receipt != null)
                this.Receipt.MarkNew(deep);
        }

        /// <summary>
        /// Gets the default XmlSerializationConfig.
        /// </summary>
        /// <returns></returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig cfg = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();
                        
                        cfg.AddFieldSerialization("Id", attrCfg);
                        cfg.AddFieldSerialization("VersionNumber", attrCfg);

                        cfg.AddFieldSerialization("CreatedReplyAnalysisCode", attrCfg);
                        cfg.AddFieldSerialization("DeliverTo", elemCfg);
                        cfg.AddFieldSerialization("Envelopes", elemCfg);
                        cfg.AddFieldSerialization("From", elemCfg);
                        cfg.AddFieldSerialization("PackageDescription", attrCfg);
                        cfg.AddFieldSerialization("PackageName", attrCfg);
                        cfg.AddFieldSerialization("PackageOwners", elemCfg);
                        cfg.AddFieldSerialization("PackagePurpose", attrCfg);
                        cfg.AddFieldSerialization("PackageReference", attrCfg);
                        cfg.AddFieldSerialization("Receipt", elemCfg);
                        cfg.AddFieldSerialization("RequestReceipt", attrCfg);
                        _defaultXmlConfig = cfg;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object other)
        {
            return other is FenlalioReceiverPackage ? this.Equals((FenlalioReceiverPackage)other, null) : false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(FenlalioReceiverPackage other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(FenlalioReceiverPackage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool flag = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    // Gets the compare options for this type
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = (options == null) ? true : options.CompareAllValues;
                    if (flag && ((options == null) || options.ShouldCompare("CreatedReplyAnalysisCode")))
                    {
                        if ((other.CreatedReplyAnalysisCode == null) && (this.CreatedReplyAnalysisCode == null))
                        {
                            flag = true;
                        }
                        else if ((this.CreatedReplyAnalysisCode != null) && (other.CreatedReplyAnalysisCode != null))
                        {
                            flag = this.CreatedReplyAnalysisCode.Equals(other.CreatedReplyAnalysisCode);
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    if (flag && ((options == null) || options.ShouldCompare("DeliverTo")))
                    {

                    if ((other.DeliverTo == null) && (this.DeliverTo == null))
                    {
                        flag = true;
                    }
                    else if ((this.DeliverTo != null) && (other.DeliverTo != null))
                    {
                        flag = this.DeliverTo.Equals(other.DeliverTo, compareOptionsList, compareHandler);
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag && ((options == null) || options.ShouldCompare("Envelopes")))
                    {

                    if ((other.Envelopes == null) && (this.Envelopes == null))
                    {
                        flag = true;
                    }
                    else if ((this.Envelopes != null) && (other.Envelopes != null))
                    {
                        if (this.Envelopes.Count == other.Envelopes.Count)
                        {
                            for (int Envelopesindex = 0; flag && (Envelopesindex < this.Envelopes.Count); Envelopesindex++)
                            {
                                if ((this.Envelopes[Envelopesindex] == null) && (other.Envelopes[Envelopesindex] == null))
                                {
                                    flag = true;
                                }
                                else if ((this.Envelopes[Envelopesindex] != null) && (other.Envelopes[Envelopesindex] != null))
                                {
                                    flag = this.Envelopes[Envelopesindex].Equals(other.Envelopes[Envelopesindex], compareOptionsList, compareHandler);
                                }
                                else
                                {
                                    flag = false;
                                }
                            }
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag && ((options == null) || options.ShouldCompare("From")))
                    {

                    if ((other.From == null) && (this.From == null))
                    {
                        flag = true;
                    }
                    else if ((this.From != null) && (other.From != null))
                    {
                        flag = this.From.Equals(other.From, compareOptionsList, compareHandler);
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag)
                    {
                        if (compareAllValues)
                        {
                    if ((options == null) || options.ShouldCompare("Id"))
                    {
                            flag = this.Id.Equals(other.Id);
                    }

                        }
                    }
                    if (flag && ((options == null) || options.ShouldCompare("PackageDescription")))
                    {
                        if ((other.PackageDescription == null) && (this.PackageDescription == null))
                        {
                            flag = true;
                        }
                        else if ((this.PackageDescription != null) && (other.PackageDescription != null))
                        {
                            flag = this.PackageDescription.Equals(other.PackageDescription);
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    if (flag && ((options == null) || options.ShouldCompare("PackageName")))
                    {

                    if ((other.PackageName == null) && (this.PackageName == null))
                    {
                        flag = true;
                    }
                    else if ((this.PackageName != null) && (other.PackageName != null))
                    {
                        flag = this.PackageName.Equals(other.PackageName);
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag && ((options == null) || options.ShouldCompare("PackageOwners")))
                    {

                    if ((other.PackageOwners == null) && (this.PackageOwners == null))
                    {
                        flag = true;
                    }
                    else if ((this.PackageOwners != null) && (other.PackageOwners != null))
                    {
                        if (this.PackageOwners.Count == other.PackageOwners.Count)
                        {
                            for (int PackageOwnersindex = 0; flag && (PackageOwnersindex < this.PackageOwners.Count); PackageOwnersindex++)
                            {
                                if ((this.PackageOwners[PackageOwnersindex] == null) && (other.PackageOwners[PackageOwnersindex] == null))
                                {
                                    flag = true;
                                }
                                else if ((this.PackageOwners[PackageOwnersindex] != null) && (other.PackageOwners[PackageOwnersindex] != null))
                                {
                                    flag = this.PackageOwners[PackageOwnersindex].Equals(other.PackageOwners[PackageOwnersindex], compareOptionsList, compareHandler);
                                }
                                else
                                {
                                    flag = false;
                                }
                            }
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag && ((options == null) || options.ShouldCompare("PackagePurpose")))
                    {

                    if ((other.PackagePurpose == null) && (this.PackagePurpose == null))
                    {
                        flag = true;
                    }
                    else if ((this.PackagePurpose != null) && (other.PackagePurpose != null))
                    {
                        flag = this.PackagePurpose.Equals(other.PackagePurpose);
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag && ((options == null) || options.ShouldCompare("PackageReference")))
                    {

                    if ((other.PackageReference == null) && (this.PackageReference == null))
                    {
                        flag = true;
                    }
                    else if ((this.PackageReference != null) && (other.PackageReference != null))
                    {
                        flag = this.PackageReference.Equals(other.PackageReference);
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag && ((options == null) || options.ShouldCompare("Receipt")))
                    {

                    if ((other.Receipt == null) && (this.Receipt == null))
                    {
                        flag = true;
                    }
                    else if ((this.Receipt != null) && (other.Receipt != null))
                    {
                        flag = this.Receipt.Equals(other.Receipt, compareOptionsList, compareHandler);
                    }
                    else
                    {
                        flag = false;
                    }

                    }
                    if (flag && ((options == null) || options.ShouldCompare("RequestReceipt")))
                    {
                        flag = this.RequestReceipt.Equals(other.RequestReceipt);
                    }
                }
                else
                {
                    flag = false;
                }
            }

            return flag;
        }

        #region IMergeable<FenlalioReceiverPackage> Members

        /// <summary>Gets the repository.</summary>
        /// <returns></returns>
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return FenlalioReceiverPackage.Repository;
        }

        /// <summary>
        /// Automerges the is possible.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            FenlalioReceiverPackage mergeEntity = (FenlalioReceiverPackage)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string key in this.DirtyProperties)
                {
                    switch (key)
                    {
                        case "CreatedReplyAnalysisCode":
                            if (!object.Equals(GetPersistenceValue("CreatedReplyAnalysisCode"), mergeEntity.CreatedReplyAnalysisCode)) return false;
                            break;
                        case "PackageDescription":
                            if (!object.Equals(GetPersistenceValue("PackageDescription"), mergeEntity.PackageDescription)) return false;
                            break;
                        case "PackageName":
                            if (!object.Equals(GetPersistenceValue("PackageName"), mergeEntity.PackageName)) return false;
                            break;
                        case "PackagePurpose":
                            if (!object.Equals(GetPersistenceValue("PackagePurpose"), mergeEntity.PackagePurpose)) return false;
                            break;
                        case "PackageReference":
                            if (!object.Equals(GetPersistenceValue("PackageReference"), mergeEntity.PackageReference)) return false;
                            break;
                        case "RequestReceipt":
                            if (!object.Equals(GetPersistenceValue("RequestReceipt"), mergeEntity.RequestReceipt)) return false;
                            break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Merges the versions.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            FenlalioReceiverPackage mergeEntity = (FenlalioReceiverPackage)entity;
            if (!IsDirtyProperty("CreatedReplyAnalysisCode")) this.CreatedReplyAnalysisCode = mergeEntity.CreatedReplyAnalysisCode;
            if (!IsDirtyProperty("PackageDescription")) this.PackageDescription = mergeEntity.PackageDescription;
            if (!IsDirtyProperty("PackageName")) this.PackageName = mergeEntity.PackageName;
            if (!IsDirtyProperty("PackagePurpose")) this.PackagePurpose = mergeEntity.PackagePurpose;
            if (!IsDirtyProperty("PackageReference")) this.PackageReference = mergeEntity.PackageReference;
            if (!IsDirtyProperty("RequestReceipt")) this.RequestReceipt = mergeEntity.RequestReceipt;
            this.VersionNumber = mergeEntity.VersionNumber;
        }

        #endregion
    }
}
