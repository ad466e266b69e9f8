#region File Header
/// <summary>
/// Represents the generated base class for the FenlalioReceiverEnvelope entity found in the FenlalioReceiverEnvelope.cs file of the Fenlalio.Receiver.Entities project.
/// </summary>
#endregion
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Xml;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core
{
	#region Class FenlalioReceiverEnvelopeGenerated
	/// <summary>
	/// Represents the generated base class for the  FenlalioReceiverEnvelope entity. The class is used for serialization, retrieval and other functionalities regarding FenlalioReceiverEnvelope entity data.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaData(TypeCode = 1572597743, XmlElementName = FenlalioReceiverEnvelopeGenerated.CLASS_NAME)]
	public abstract class FenlalioReceiverEnvelopeGenerated: BaseEntity
	{
        #region Constants & Fields
		
		// constants
		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope";
		public const string ENTITY_NAME = "FenlalioReceiverEnvelope";
		
        static object _xmlConfigLockObj = new object();
        static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

		// private Property Fields
		private string _ProcedureReference;
		private string _ProposalReference;
		private string _ProposalDescription;
		private string _Country;
		private string _Username;
		private string _CompanyCode;
		private string _BuyerCountry;
		private string _BuyerVat;
		private EntityList<FenlalioReceiverDocument> _Documents;
		private EntityList<DocumentRole> _DocumentsRole;
		private ReceiverReceipt _Receipt;
		#endregion

        #region Properties
		/// <summary>
		/// Gets the value of the ClassName 
		/// </summary>
        public override string ClassName { get { return CLASS_NAME; } }

		/// <summary>
		/// Gets the value of the EntityName 
		/// </summary>
        public override string EntityName { get { return ENTITY_NAME; } }
				
		/// <summary>
		/// Gets or sets the value of the ProcedureReference field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string ProcedureReference 
		{ 
			get
			{
				return _ProcedureReference;
			}
			set
			{
                if (!CompareProperty(_ProcedureReference, value))
                {
                    // The old value is stored before it is overwritten. This recorded original is
                    // what AutoMergeIsPossible later compares against the other version. Assigning
                    // the same value records nothing.
                    AddPersistenceValue("ProcedureReference", _ProcedureReference);
				    _ProcedureReference = value;
                }
			}
		} 
				
		
		/// <summary>
		/// Gets or sets the value of the ProposalReference field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string ProposalReference 
		{ 
			get
			{
				return _ProposalReference;
			}
			set
			{
                if (!CompareProperty(_ProposalReference, value))
                {
                    AddPersistenceValue("ProposalReference", _ProposalReference);
				    _ProposalReference = value;
                }
			}
		} 
				
		
		/// <summary>
		/// Gets or sets the value of the ProposalDescription field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string ProposalDescription 
		{ 
			get
			{
				return _ProposalDescription;
			}
			set
			{
                if (!CompareProperty(_ProposalDescription, value))
                {
                    AddPersistenceValue("ProposalDescription", _ProposalDescription);
				    _ProposalDescription = value;
                }
			}
		} 
				
		
		/// <summary>
		/// Gets or sets the value of the Country field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string Country 
		{ 
			get
			{
				return _Country;
			}
			set
			{
                if (!CompareProperty(_Country, value))
                {
                    AddPersistenceValue("Country", _Country);
				    _Country = value;
                }
			}
		} 
				
		
		/// <summary>
		/// Gets or sets the value of the Username field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string Username 
		{ 
			get
			{
				return _Username;
			}
			set
			{
                if (!CompareProperty(_Username, value))
                {
                    AddPersistenceValue("Username", _Username);
				    _Username = value;
                }
			}
		} 
				
		
		/// <summary>
		/// Gets or sets the value of the CompanyCode field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string CompanyCode 
		{ 
			get
			{
				return _CompanyCode;
			}
			set
			{
                if (!CompareProperty(_CompanyCode, value))
                {
                    AddPersistenceValue("CompanyCode", _CompanyCode);
				    _CompanyCode = value;
                }
			}
		} 
				
		
		/// <summary>
		/// Gets or sets the value of the BuyerCountry field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string BuyerCountry 
		{ 
			get
			{
				return _BuyerCountry;
			}
			set
			{
                if (!CompareProperty(_BuyerCountry, value))
                {
                    AddPersistenceValue("BuyerCountry", _BuyerCountry);
				    _BuyerCountry = value;
                }
			}
		} 
				
		
		/// <summary>
		/// Gets or sets the value of the BuyerVat field, whenever changing the value we mark the entity as dirty and register the persistence value in the base all of dirty entities
		/// </summary>
		public virtual string BuyerVat 
		{ 
			get
			{
				return _BuyerVat;
			}
			set
			{
                if (!CompareProperty(_BuyerVat, value))
                {
                    AddPersistenceValue("BuyerVat", _BuyerVat);
				    _BuyerVat = value;
                }
			}
		} 
				
#region Composition meta data for Documents
		/// <summary>
		/// Gets or sets the value of the Documents composition field since this is a composition field is cannot be changed.
		/// </summary>
		public virtual EntityList<FenlalioReceiverDocument> Documents 
		{ 
			get
			{
				// this is a composition field and we need to create the entity instances
				if (this._Documents == null)
				{
                    // lazy load this collection
					this._Documents=new EntityList<FenlalioReceiverDocument>();
				}
		
				return _Documents;
			}
			set
			{
				_Documents = value;
			}
		} 
		
		/// <summary>
		/// Gets the value of the DocumentsFilled to determine if there are any instances in the Documents collection
		/// </summary>
		public virtual bool DocumentsFilled 
		{
			get
			{
				// This reads the backing field so that the check does not create an empty list.
				return (_Documents != null && _Documents.Count > 0);
			}
		}	
		
		/// <summary>
		/// Gets the value of the DocumentsRemovedIdsFilled to determine if there are any removed ids in the Documents collection
		/// </summary>
		public virtual bool DocumentsRemovedIdsFilled 
		{
			get
			{
				return (_Documents != null && _Documents.RemovedIds.Count > 0);
			}
		}	
#endregion
		
#region Composition meta data for DocumentsRole
		/// <summary>
		/// Gets or sets the value of the DocumentsRole composition field since this is a composition field is cannot be changed.
		/// </summary>
		public virtual EntityList<DocumentRole> DocumentsRole 
		{ 
			get
			{
				// this is a composition field and we need to create the entity instances
				if (this._DocumentsRole == null)
				{
                    // lazy load this collection
					this._DocumentsRole=new EntityList<DocumentRole>();
				}
		
				return _DocumentsRole;
			}
			set
			{
				_DocumentsRole = value;
			}
		} 
		
		/// <summary>
		/// Gets the value of the DocumentsRoleFilled to determine if there are any instances in the DocumentsRole collection
		/// </summary>
		public virtual bool DocumentsRoleFilled 
		{
			get
			{
				return (_DocumentsRole != null && _DocumentsRole.Count > 0);
			}
		}	
		
		/// <summary>
		/// Gets the value of the DocumentsRoleRemovedIdsFilled to determine if there are any removed ids in the DocumentsRole collection
		/// </summary>
		public virtual bool DocumentsRoleRemovedIdsFilled 
		{
			get
			{
				return (_DocumentsRole != null && _DocumentsRole.RemovedIds.Count > 0);
			}
		}	
#endregion
		
#region Composition meta data for Receipt
		/// <summary>
		/// Gets or sets the value of the Receipt composition field since this is a composition field is cannot be changed.
		/// </summary>
		public virtual ReceiverReceipt Receipt 
		{ 
			get
			{
				return _Receipt;
			}
			set
			{
				 _Receipt = value;
			}
		} 
		
		/// <summary>
		/// Gets the value of the ReceiptFilled to determine if the Receipt is set
		/// </summary>
		public virtual bool ReceiptFilled 
		{
			get
			{
				return (_Receipt != null);
			}
		}	
#endregion
		
		#region Aggregation metadata
		#endregion

		/// <summary>
		/// Gets the value of the UniqueCode for this entity.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}
		#endregion

        #region Static Repository
        private static FenlalioReceiverEnvelopeRepository repository;
		
		private static string dataBaseName = "FenlalioCommunity";

		/// <summary>
		/// Gets the reference to the repository that applies for the entity instance type.
		/// </summary>
		public static FenlalioReceiverEnvelopeRepository Repository
		{
			get
			{
				// Double-checked lazy creation. The lock is on the concrete type object, so other
				// code that locks on typeof(FenlalioReceiverEnvelope) competes with this one.
				if (repository == null)
				{
					lock (typeof(FenlalioReceiverEnvelope))
					{
						if (repository == null)
						{
                            FenlalioReceiverEnvelopeRepository newRepository = new FenlalioReceiverEnvelopeRepository(dataBaseName);
                            // Initialize runs before the field is assigned, so another thread
                            // that skips the lock only sees an initialized repository.
                            newRepository.Initialize();
                            repository = newRepository;
						}
					}
				}
					
				return FenlalioReceiverEnvelopeGenerated.repository;
			} 
			set
			{
				// The setter replaces the shared repository for every instance in the process.
				// Setting it to null makes the next read build a new one from dataBaseName.
				FenlalioReceiverEnvelopeGenerated.repository = value;
			}
		}
		#endregion

        #region Persistance
        #region public override void Persist()
		/// <summary>
        /// Override of the Persist entity, using repository to save the entity along with all other child entities that were loaded and/or changed. in an optimal manner.
		/// </summary>
		public override void Persist ()
		{
			// The save and OnAfterPersist run in one ambient transaction. The scope joins an outer
			// transaction when one exists, and if the Save throws, Complete is skipped and the
			// work rolls back.
			using (System.Transactions.TransactionScope scope=new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{		
                // The cast to FenlalioReceiverEnvelope is needed because Repository works on the
                // concrete subclass. A different subclass of this generated base would fail the
                // cast.
                FenlalioReceiverEnvelope.Repository.Save((FenlalioReceiverEnvelope)this);
                this.OnAfterPersist();

				scope.Complete();
			}		
		}	
		#endregion

        #region public override void Delete()
        /// <summary>
        /// Override of the Delete entity, using repository to delete the entity along with all other child entities that were loaded and/or changed. in an optimal manner.
        /// </summary>
		public override void Delete()
		{
			using (System.Transactions.TransactionScope scope=new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{		
                // Delete also calls OnAfterPersist, inside the same transaction as the repository
                // delete.
                FenlalioReceiverEnvelope.Repository.Delete((FenlalioReceiverEnvelope)this);
                this.OnAfterPersist();

				scope.Complete();
			}
		}
		#endregion
		#endregion

        #region Clone
        #region public override object Clone()
		/// <summary>
		/// Performs a full clone of all the properties within the instance, and instantiates new ids for all entities.
		/// </summary>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
		#endregion

        #region public virtual FenlalioReceiverEnvelope Clone(bool markAsNew)
		/// <summary>
		/// Clones the entity and changes the ids of the entity if markAsNew is true.
		/// </summary>
		public virtual FenlalioReceiverEnvelope Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
		#endregion

        #region public virtual FenlalioReceiverEnvelope Clone(EntityCloneConfiguration  configuration)
		/// <summary>
		/// Clones the entity according to the given clone configuration.
		/// </summary>
		public virtual FenlalioReceiverEnvelope Clone(EntityCloneConfiguration configuration)
		{
			// Clone copies all scalar fields and the Id. The children are cloned only when
			// configuration.WithoutChilds is false and the collection has items.
			FenlalioReceiverEnvelope _clone = new FenlalioReceiverEnvelope();
			// When CleanParents is set, it is cleared on the shared configuration before the
			// children are cloned. This changes the caller's configuration object as well.
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			// Clone all non entity properties
			
			_clone.BuyerCountry = this.BuyerCountry;
			_clone.BuyerVat = this.BuyerVat;
			_clone.CompanyCode = this.CompanyCode;
			_clone.Country = this.Country;
			
			
			// Clone Composition entities
if (this.Documents != null && !configuration.WithoutChilds && this.Documents.Count > 0)
			{
				_clone.Documents=new EntityList<FenlalioReceiverDocument>(new System.Collections.Generic.List<FenlalioReceiverDocument>(), 0, Int32.MaxValue);
				foreach (FenlalioReceiverDocument _loopcloneitem in this.Documents)
				{
					// Each child is cloned with the same configuration, so MarkAsNew and
					// WithoutChilds also apply one level down.
					FenlalioReceiverDocument _clonefromloopcloneitem = _loopcloneitem.Clone(configuration);
					_clone.Documents.Add(_clonefromloopcloneitem);
				}
			}
			
			if (this.DocumentsRole != null && !configuration.WithoutChilds && this.DocumentsRole.Count > 0)
			{
				_clone.DocumentsRole=new EntityList<DocumentRole>(new System.Collections.Generic.List<DocumentRole>(), 0, Int32.MaxValue);
				foreach (DocumentRole _loopcloneitem in this.DocumentsRole)
				{
					DocumentRole _clonefromloopcloneitem = _loopcloneitem.Clone(configuration);
					_clone.DocumentsRole.Add(_clonefromloopcloneitem);
				}
			}
			
			
			// The Id is copied first. With MarkAsNew, MarkNew runs and then a fresh random Id
			// replaces it, so the default clone is both new and re-identified.
			_clone.Id=this.Id;
			
			
			
			
			_clone.ProcedureReference = this.ProcedureReference;
			_clone.ProposalDescription = this.ProposalDescription;
			_clone.ProposalReference = this.ProposalReference;
			
			if (this.Receipt != null && !configuration.WithoutChilds)
			{
				_clone.Receipt = this.Receipt.Clone(configuration);
			}
			_clone.Username = this.Username;
			// VersionNumber is copied even for a new clone. The copy keeps the source's version
			// until something else resets it.
			_clone.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				_clone.MarkNew();
				_clone.Id=BaseEntity.GenerateRandomId();
			}
			
			
            return _clone;
		}
		#endregion
		#endregion

        #region Serialization

        #region SerializationCode
        /// <summary>
        /// Gets the serialization code of the FenlalioReceiverEnvelope entity.
        /// </summary>
		/// <returns>The value of the TypeCode if the XmlElementName was provided as well for this entity's class, and therefore the class is serializable.</returns>
		public override int GetSerializationTypeCode()
		{
			// This must stay equal to TypeCode in the class attribute.
			return 1572597743;
		}
		#endregion

        #region SerializationName
        /// <summary>
        /// Gets the xml element name to use for serialization.
        /// </summary>
		/// <returns>Returns the value of the constant already string encoded, so we don't waste time encoding every time.</returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		#endregion

        #region SerializeFields 
        /// <summary>
        /// Writes each non-null field as a short field id followed by its value. A null string or
        /// an empty collection with no removed ids writes nothing, so after a round trip it stays unset and is never
        /// replaced by an empty value.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
			// serializing immediate (non-composition/non-agregation) fields
			
			// BuyerCountry [String]
			if(BuyerCountry != null)
			{
				bw.Write((short) 2);
				bw.Write(BuyerCountry);
			}
			
			// BuyerVat [String]
			if(BuyerVat != null)
			{
				bw.Write((short) 3);
				bw.Write(BuyerVat);
			}
			
			// CompanyCode [String]
			if(CompanyCode != null)
			{
				bw.Write((short) 4);
				bw.Write(CompanyCode);
			}
			
			// Country [String]
			if(Country != null)
			{
				bw.Write((short) 5);
				bw.Write(Country);
			}
			
			// Documents [FenlalioReceiverDocument]
			if(Documents != null && (Documents.Count > 0 || DocumentsRemovedIdsFilled))
			{
				// The layout is id 13, then the item count, then the removed-id count, then the
				// items, then the removed ids. For example, 2 documents and 1 removed id give 13,
				// 2, 1, doc, doc, one long. Case 13 reads in exactly this order.
				bw.Write((short) 13);
                int DocumentsCount = (Documents != null)?Documents.Count:0;
                // The removed ids are written whenever Documents holds items or removals, so a
                // list with only removals still serializes them.
                int DocumentsRemovedIdsCount = (Documents != null && Documents.RemovedIds != null)?Documents.RemovedIds.Count:0;
				// write the count first so we know how much we need to read when deserializing.
				bw.Write(DocumentsCount);
                // write the removed count second so we know how much we need to read when deserializing.
                bw.Write(DocumentsRemovedIdsCount);

				for (int Documents_i = 0; Documents_i < DocumentsCount; Documents_i++)
				{
                    Documents[Documents_i].SerializeToBinary(bw);
				}
                for (int Documents_i = 0; Documents_i < DocumentsRemovedIdsCount; Documents_i++)
                {
                    // The reader reads each removed id with ReadInt64, so RemovedIds must hold
                    // 64-bit values for the stream to stay aligned.
                    bw.Write(Documents.RemovedIds[Documents_i]);
                }
			}

			// DocumentsRole [DocumentRole]
			if(DocumentsRole != null && (DocumentsRole.Count > 0 || DocumentsRoleRemovedIdsFilled))
			{
				bw.Write((short) 14);
                int DocumentsRoleCount = (DocumentsRole != null)?DocumentsRole.Count:0;
                // Same layout as Documents, under id 14; a list with only removals still
                // serializes them.
                int DocumentsRoleRemovedIdsCount = (DocumentsRole != null && DocumentsRole.RemovedIds != null)?DocumentsRole.RemovedIds.Count:0;
				// write the count first so we know how much we need to read when deserializing.
				bw.Write(DocumentsRoleCount);
                // write the removed count second so we know how much we need to read when deserializing.
                bw.Write(DocumentsRoleRemovedIdsCount);

				for (int DocumentsRole_i = 0; DocumentsRole_i < DocumentsRoleCount; DocumentsRole_i++)
				{
                    DocumentsRole[DocumentsRole_i].SerializeToBinary(bw);
				}
                for (int DocumentsRole_i = 0; DocumentsRole_i < DocumentsRoleRemovedIdsCount; DocumentsRole_i++)
                {
                    bw.Write(DocumentsRole.RemovedIds[DocumentsRole_i]);
                }
			}
			
			// ProcedureReference [String]
			if(ProcedureReference != null)
			{
				bw.Write((short) 17);
				bw.Write(ProcedureReference);
			}
			
			// ProposalDescription [String]
			if(ProposalDescription != null)
			{
				bw.Write((short) 18);
				bw.Write(ProposalDescription);
			}
			
			// ProposalReference [String]
			if(ProposalReference != null)
			{
				bw.Write((short) 19);
				bw.Write(ProposalReference);
			}
			
			// Receipt [ReceiverReceipt]
			if(Receipt != null)
			{
				bw.Write((short) 20);
                Receipt.SerializeToBinary(bw);
			}
			
			// Username [String]
			if(Username != null)
			{
				bw.Write((short) 21);
				bw.Write(Username);
			}

			
            // The own fields go first and the base fields last, behind this token. The reader gets
            // to the base fields only when it reaches case 0, so moving this call before the own
            // fields changes the stream layout.
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
		#endregion
		
		#region SerializeFieldsFromBinary
		/// <summary>
		/// Deserializes the entity instance fields from the provided binary reader
		/// </summary>
		/// <param name="br">Reader of the serialized binary input.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads short field ids until an end-of-object or end-of-stream token. Each id picks
            // one case, so the writer and this switch must agree on every number: 2-5, 13, 14 and
            // 17-21 here, and 0 for the base fields.
            for (short _fieldId = br.ReadInt16(); _fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && _fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; _fieldId = br.ReadInt16())
            {
                // An unknown id matches no case and nothing is consumed for it. The next ReadInt16
                // then reads that field's payload as if it were an id, so a field id can never be
                // removed or renumbered while old streams still exist.
                switch (_fieldId)
                {
                    // Id 0 hands the rest of the stream to the base class. For that to match the
                    // writer, GO_TO_BASE_SERIALIZATION_TOKEN must read back as 0, because
                    // SerializeFields writes it just before base.SerializeFields.
                    case 0: base.DeserializeFieldsFromBinary(br);
                        break;
                    
                    
                    // BuyerCountry [String]
                    case 2:
                    		// This goes through the property setter, so each field read back
                    		// records a persistence value just as a user edit would.
                    		BuyerCountry = br.ReadString();
                        break;
                    
                    // BuyerVat [String]
                    case 3:
                    		BuyerVat = br.ReadString();
                        break;
                    
                    // CompanyCode [String]
                    case 4:
                    		CompanyCode = br.ReadString();
                        break;
                    
                    // Country [String]
                    case 5:
                    		Country = br.ReadString();
                        break;
                    
					// Documents [FenlalioReceiverDocument]
					case 13:
                        int DocumentsCount = br.ReadInt32();
                        int DocumentsRemovedIdsCount = br.ReadInt32();
                        // The list is replaced, not appended to. The count read from the stream is
                        // passed to the EntityList constructor, and a corrupt count is not checked
                        // here.
                        Documents = new EntityList<FenlalioReceiverDocument>(DocumentsCount);
                        for (int Documents_i = 0; Documents_i < DocumentsCount; Documents_i++)
                        {
                            Documents.Add(BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceiverDocument>(br));
                        }
                        for (int Documents_i = 0; Documents_i < DocumentsRemovedIdsCount; Documents_i++)
                        {
                            // Removed ids are added to the new list after the items are read, in
                            // the same order they were written.
                            Documents.RemovedIds.Add(br.ReadInt64());
                        }
						break;

					// DocumentsRole [DocumentRole]
					case 14:
                        int DocumentsRoleCount = br.ReadInt32();
                        int DocumentsRoleRemovedIdsCount = br.ReadInt32();
                        DocumentsRole = new EntityList<DocumentRole>(DocumentsRoleCount);
                        for (int DocumentsRole_i = 0; DocumentsRole_i < DocumentsRoleCount; DocumentsRole_i++)
                        {
                            DocumentsRole.Add(BaseEntityDeserializer.DeserializeFromBinary<DocumentRole>(br));
                        }
                        for (int DocumentsRole_i = 0; DocumentsRole_i < DocumentsRoleRemovedIdsCount; DocumentsRole_i++)
                        {
                            DocumentsRole.RemovedIds.Add(br.ReadInt64());
                        }
						break;
                    
                    // ProcedureReference [String]
                    case 17:
                    		ProcedureReference = br.ReadString();
                        break;
                    
                    // ProposalDescription [String]
                    case 18:
                    		ProposalDescription = br.ReadString();
                        break;
                    
                    // ProposalReference [String]
                    case 19:
                    		ProposalReference = br.ReadString();
                        break;
                    
					// Receipt [ReceiverReceipt]
					case 20:
						// The receipt is read inline from the same reader. The nested entity has
						// to consume its own fields through its end token before the next field
						// id.
						Receipt = BaseEntityDeserializer.DeserializeFromBinary<ReceiverReceipt>(br);
						break;

                    // Username [String]
                    case 21:
                    		Username = br.ReadString();
                        break;
				}
			}
		}

		#endregion

		#region Xml Serialization
        #region SerializeFieldAsXmlAttribute
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null )
			{
				writer.WriteAttributeString(attributeName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerVat") && this.BuyerVat != null )
			{
				writer.WriteAttributeString(attributeName, this.BuyerVat.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null )
			{
				writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country") && this.Country != null )
			{
				writer.WriteAttributeString(attributeName, this.Country.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0 )
			{
				// In the default config Documents is set up as an element, not an attribute. This
				// branch writes only the list's ToString text.
				writer.WriteAttributeString(attributeName, this.Documents.ToString());
			}
			else if (string.Equals(fieldName, "DocumentsRole") && this.DocumentsRole != null && this.DocumentsRole.Count > 0 )
			{
				writer.WriteAttributeString(attributeName, this.DocumentsRole.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null )
			{
				writer.WriteAttributeString(attributeName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProposalDescription") && this.ProposalDescription != null )
			{
				writer.WriteAttributeString(attributeName, this.ProposalDescription.ToString());
			}
			else if (string.Equals(fieldName, "ProposalReference") && this.ProposalReference != null )
			{
				writer.WriteAttributeString(attributeName, this.ProposalReference.ToString());
			}
			else if (string.Equals(fieldName, "Receipt") && this.Receipt != null )
			{
				writer.WriteAttributeString(attributeName, this.Receipt.ToString());
			}
			else if (string.Equals(fieldName, "Username") && this.Username != null )
			{
				writer.WriteAttributeString(attributeName, this.Username.ToString());
			}
        }
		#endregion

        #region SerializeFieldAsXmlAttributeExtended
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerVat") && this.BuyerVat != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerVat.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country") && this.Country != null)
			{
				writer.WriteAttributeString(attributeName, this.Country.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.Documents.ToString());
			}
			else if (string.Equals(fieldName, "DocumentsRole") && this.DocumentsRole != null && this.DocumentsRole.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.DocumentsRole.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
			{
				writer.WriteAttributeString(attributeName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProposalDescription") && this.ProposalDescription != null)
			{
				writer.WriteAttributeString(attributeName, this.ProposalDescription.ToString());
			}
			else if (string.Equals(fieldName, "ProposalReference") && this.ProposalReference != null)
			{
				writer.WriteAttributeString(attributeName, this.ProposalReference.ToString());
			}
			else if (string.Equals(fieldName, "Receipt") && this.Receipt != null)
			{
				writer.WriteAttributeString(attributeName, this.Receipt.ToString());
			}
			else if (string.Equals(fieldName, "Username") && this.Username != null)
			{
				writer.WriteAttributeString(attributeName, this.Username.ToString());
			}
        }
		#endregion

        #region SerializeFieldAsXmlElement
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null )
			{
				writer.WriteElementString(elementName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerVat") && this.BuyerVat != null )
			{
				writer.WriteElementString(elementName, this.BuyerVat.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null )
			{
				writer.WriteElementString(elementName, this.CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country") && this.Country != null )
			{
				writer.WriteElementString(elementName, this.Country.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0 )
			{
				writer.WriteStartElement(elementName);
				this.Documents.ToXml(writer, elemConfig);
				writer.WriteEndElement(); // Element
			}
			else if (string.Equals(fieldName, "DocumentsRole") && this.DocumentsRole != null && this.DocumentsRole.Count > 0 )
			{
				writer.WriteStartElement(elementName);
				this.DocumentsRole.ToXml(writer, elemConfig);
				writer.WriteEndElement(); // Element
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null )
			{
				writer.WriteElementString(elementName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProposalDescription") && this.ProposalDescription != null )
			{
				writer.WriteElementString(elementName, this.ProposalDescription.ToString());
			}
			else if (string.Equals(fieldName, "ProposalReference") && this.ProposalReference != null )
			{
				writer.WriteElementString(elementName, this.ProposalReference.ToString());
			}
			else if (string.Equals(fieldName, "Receipt") && this.Receipt != null )
			{
				// The receipt uses its own config, looked up by its serialization type code inside
				// the element config.
				writer.WriteStartElement(elementName);
				XmlSerializationConfig itemConfig;
                elemConfig.GetConfig(Receipt.GetSerializationTypeCode(), out itemConfig);
				this.Receipt.SerializeToXml(writer, itemConfig);
				writer.WriteEndElement(); // Element
			}
			else if (string.Equals(fieldName, "Username") && this.Username != null )
			{
				writer.WriteElementString(elementName, this.Username.ToString());
			}
        }
		#endregion

        #region SerializeFieldAsXmlElementExtended
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
			{
				writer.WriteElementString(elementName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerVat") && this.BuyerVat != null)
			{
				writer.WriteElementString(elementName, this.BuyerVat.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode") && this.CompanyCode != null)
			{
				writer.WriteElementString(elementName, this.CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country") && this.Country != null)
			{
				writer.WriteElementString(elementName, this.Country.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Documents.ToXml(writer, elemConfig);
				writer.WriteEndElement(); // Element
			}
			else if (string.Equals(fieldName, "DocumentsRole") && this.DocumentsRole != null && this.DocumentsRole.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.DocumentsRole.ToXml(writer, elemConfig);
				writer.WriteEndElement(); // Element
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
			{
				writer.WriteElementString(elementName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProposalDescription") && this.ProposalDescription != null)
			{
				writer.WriteElementString(elementName, this.ProposalDescription.ToString());
			}
			else if (string.Equals(fieldName, "ProposalReference") && this.ProposalReference != null)
			{
				writer.WriteElementString(elementName, this.ProposalReference.ToString());
			}
			else if (string.Equals(fieldName, "Receipt") && this.Receipt != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig itemConfig;
                elemConfig.GetConfig(Receipt.GetSerializationTypeCode(), out itemConfig);
				this.Receipt.SerializeToXml(writer, itemConfig);
				writer.WriteEndElement(); // Element
			}
			else if (string.Equals(fieldName, "Username") && this.Username != null)
			{
				writer.WriteElementString(elementName, this.Username.ToString());
			}
        }
		#endregion

        #region SerializeFieldAsXmlElementExtendedAsString
        #endregion
		
        #region DeserializeFieldFromXmlElement
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
	        if (string.Equals(fieldName, "BuyerCountry"))
			{
				// The first Read moves onto the text node. Value is then the content, and the
				// second Read steps past the end tag. An element with no content leaves Value
				// empty and the reader one node further along.
				reader.Read();
				this.BuyerCountry = reader.Value;
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "BuyerVat"))
			{
				reader.Read();
				this.BuyerVat = reader.Value;
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "Country"))
			{
				reader.Read();
				this.Country = reader.Value;
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "Documents"))
			{
				// The list constructor reads its own items from the reader.
				this.Documents = new EntityList<FenlalioReceiverDocument>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "DocumentsRole"))
			{
				this.DocumentsRole = new EntityList<DocumentRole>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "ProcedureReference"))
			{
				reader.Read();
				this.ProcedureReference = reader.Value;
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "ProposalDescription"))
			{
				reader.Read();
				this.ProposalDescription = reader.Value;
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "ProposalReference"))
			{
				reader.Read();
				this.ProposalReference = reader.Value;
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "Receipt"))
			{
				reader.Read();
                
                XmlSerializationConfig itemConfig = null;
                // The receipt config is chosen by the name of the child element the reader is on,
                // not by a type code.
                elemConfig.GetConfig(reader.Name, out itemConfig);
                this.Receipt = BaseEntityDeserializer.DeserializeFromXml<ReceiverReceipt>(reader, itemConfig);
				reader.Read(); // skip end tag
			}
			else if (string.Equals(fieldName, "Username"))
			{
				reader.Read();
				this.Username = reader.Value;
				reader.Read(); // skip end tag
			}
        }
		#endregion
		#endregion
		#endregion

		#region SetFieldValue
		/// <summary>
		/// Sets the field value of the instance only if the field name and type match.
		/// </summary>
		/// <param name="fieldName">Should match one of the string constants which contains the Name of the field.</param>
		/// <param name="fieldValue">The new value of the field.</param>
		/// <exception cref="NotSupportedException">Thrown when the field name is one of the composition fields.</exception>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// This writes the backing fields directly and skips AddPersistenceValue, so values set
			// here are not tracked as changes. Unknown field names are ignored and do not throw.
			if (string.Equals(fieldName, "BuyerCountry"))
			{
				_BuyerCountry = fieldValue;
			}
			else if (string.Equals(fieldName, "BuyerVat"))
			{
				_BuyerVat = fieldValue;
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				_CompanyCode = fieldValue;
			}
			else if (string.Equals(fieldName, "Country"))
			{
				_Country = fieldValue;
			}
			else if (string.Equals(fieldName, "Documents"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Documents\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "DocumentsRole"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"DocumentsRole\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "ProcedureReference"))
			{
				_ProcedureReference = fieldValue;
			}
			else if (string.Equals(fieldName, "ProposalDescription"))
			{
				_ProposalDescription = fieldValue;
			}
			else if (string.Equals(fieldName, "ProposalReference"))
			{
				_ProposalReference = fieldValue;
			}
			else if (string.Equals(fieldName, "Receipt"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Receipt\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "Username"))
			{
				_Username = fieldValue;
			}
		}
		#endregion
		
		#region SetAggregatedFieldValue
		/// <summary>
		/// This entity has no aggregation fields, so every name throws.
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{			
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		#endregion

		#region GetAggregationFieldsNames
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();

			
			return aggregations;
		}
		#endregion

		#region MarkCompositionsNew
		/// <summary>
		/// Marks all the entities contained with composition associations as new including childs composition entities
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
			
			// Going through the Documents and DocumentsRole getters creates empty lists when none
			// exist, so this loop never meets a null collection.
			foreach (BaseEntity _Documents in this.Documents)
			{
				_Documents.MarkNew(deep);
			}
			
			foreach (BaseEntity _DocumentsRole in this.DocumentsRole)
			{
				_DocumentsRole.MarkNew(deep);
			}
			
			if (this.Receipt != null)
            {
                this.Receipt.MarkNew(deep);
			}
			
		}
		#endregion

		#region GetDefaultXmlSerializationConfiguration

		/// <summary>
		/// Returns the default XmlSerializationConfiguration, that will be used for serialization of this entity class instance.
		/// </summary>
		/// <returns>The default instance to be used when serializing this class.</returns>
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
			// Double check lock for thread safety
			if (_defaultXmlConfig == null)
			{
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
				// This builds the default layout once per process. Id, VersionNumber and the
				// scalar fields become XML attributes, while the two lists and Receipt become
				// child elements.
				XmlSerializationConfig config = new XmlSerializationConfig();

				// Fields
				AttributeXmlSerializationConfig fieldConfig = new AttributeXmlSerializationConfig();
				
				ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
				
				config.AddFieldSerialization("Id", fieldConfig);
				config.AddFieldSerialization("VersionNumber", fieldConfig);
				
				config.AddFieldSerialization("BuyerCountry", fieldConfig);
				config.AddFieldSerialization("BuyerVat", fieldConfig);
				config.AddFieldSerialization("CompanyCode", fieldConfig);
				config.AddFieldSerialization("Country", fieldConfig);
				config.AddFieldSerialization("Documents", elementConfig);
				config.AddFieldSerialization("DocumentsRole", elementConfig);
				config.AddFieldSerialization("ProcedureReference", fieldConfig);
				config.AddFieldSerialization("ProposalDescription", fieldConfig);
				config.AddFieldSerialization("ProposalReference", fieldConfig);
				config.AddFieldSerialization("Receipt", elementConfig);
				config.AddFieldSerialization("Username", fieldConfig);
				
						// The config is published only after it is fully built, so a thread that
						// skips the lock never sees a half-filled config.
						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}
		#endregion

		#region Equals
        #region public override bool Equals(object other)
		/// <summary>
		/// Compares the current instance with another object of same type.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is FenlalioReceiverEnvelope)
				return Equals((FenlalioReceiverEnvelope)other, (BaseEntityComparisonOptionsCollection)null);

			return false;
		}
        #endregion

        #region public override int GetHashCode()
		/// <summary>
		/// Returns the hashcode of the base entity.
		/// </summary>
		public override int GetHashCode()
		{
			// This uses the base hash, not the fields. Equal field values therefore do not
			// guarantee equal hash codes.
			return base.GetHashCode();
		}
		#endregion

        #region public bool Equals(FenlalioReceiverEnvelope other, BaseEntityComparisonOptionsCollection compareOptionsList)
		/// <summary>
		/// Compares the current instance with another FenlalioReceiverEnvelope instance.
		/// </summary>
		public bool Equals(FenlalioReceiverEnvelope other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		#endregion

        #region public bool Equals(FenlalioReceiverEnvelope other)
		/// <summary>
		/// Compares the current instance with another FenlalioReceiverEnvelope instance.
		/// </summary>
		public bool Equals(FenlalioReceiverEnvelope other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEqual = true;
			// A compareHandler that returns false skips the whole comparison, and the pair then
			// counts as equal.
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					// get configuration for this type
					BaseEntityComparisonOptions compareOptions = (compareOptionsList != null)?compareOptionsList.GetOptionsForType(this.GetType()):null;

					// default compare based on the config
					bool compareDefault = (compareOptions == null || compareOptions.CompareAllValues == true);

					
						
					        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("BuyerCountry")))
                    {
						if (other.BuyerCountry == null && this.BuyerCountry == null)
						{
							isEqual = true;
						}
						else if (this.BuyerCountry != null && other.BuyerCountry != null)
						{
							isEqual = this.BuyerCountry.Equals(other.BuyerCountry);
						}
						else
						{
							isEqual = false;
						}
                    }
				
						
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("BuyerVat")))
                    {
						if (other.BuyerVat == null && this.BuyerVat == null)
						{
							isEqual = true;
						}
						else if (this.BuyerVat != null && other.BuyerVat != null)
						{
							isEqual = this.BuyerVat.Equals(other.BuyerVat);
						}
						else
						{
							isEqual = false;
						}
                    }
				
						
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")))
                    {
						if (other.CompanyCode == null && this.CompanyCode == null)
						{
							isEqual = true;
						}
						else if (this.CompanyCode != null && other.CompanyCode != null)
						{
							isEqual = this.CompanyCode.Equals(other.CompanyCode);
						}
						else
						{
							isEqual = false;
						}
                    }
				
						
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Country")))
                    {
						if (other.Country == null && this.Country == null)
						{
							isEqual = true;
						}
						else if (this.Country != null && other.Country != null)
						{
							isEqual = this.Country.Equals(other.Country);
						}
						else
						{
							isEqual = false;
						}
                    }
				
						// now compare all child collections where the comparison type is county based.
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Documents")))
                    {
						// When a list is null on only one side, the instances are unequal. An
						// empty list and a null list also differ.
						if (other.Documents == null && this.Documents == null)
						{
							isEqual = true;
						}
						else if (this.Documents != null && other.Documents != null)
						{
							if (this.Documents.Count == other.Documents.Count)
							{
								// Items are compared by position, so the same items in a different
								// order are unequal.
								for (int i = 0; isEqual && i < this.Documents.Count; i++)
								{
									if (this.Documents[i] == null && other.Documents[i] == null)
									{
										isEqual = true;
									}
									else if (this.Documents[i] != null && other.Documents[i] != null)
									{
										isEqual = this.Documents[i].Equals(other.Documents[i], compareOptionsList, compareHandler);
									}
									else
									{
										isEqual = false;
									}
								}
							}
							else
							{
								isEqual = false;
							}
						}
						else
						{
							isEqual = false;
						}
                    }
		
						// now compare all child collections where the comparison type is county based.
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("DocumentsRole")))
                    {
						if (other.DocumentsRole == null && this.DocumentsRole == null)
						{
							isEqual = true;
						}
						else if (this.DocumentsRole != null && other.DocumentsRole != null)
						{
							if (this.DocumentsRole.Count == other.DocumentsRole.Count)
							{
								for (int i = 0; isEqual && i < this.DocumentsRole.Count; i++)
								{
									if (this.DocumentsRole[i] == null && other.DocumentsRole[i] == null)
									{
										isEqual = true;
									}
									else if (this.DocumentsRole[i] != null && other.DocumentsRole[i] != null)
									{
										isEqual = this.DocumentsRole[i].Equals(other.DocumentsRole[i], compareOptionsList, compareHandler);
									}
									else
									{
										isEqual = false;
									}
								}
							}
							else
							{
								isEqual = false;
							}
						}
						else
						{
							isEqual = false;
						}
                    }

					
						
						// check if the field should not be compared
                    if (isEqual && compareDefault)
                    {
								    if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                    {
							isEqual = this.Id.Equals(other.Id);
                    }
                    }
			
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("ProcedureReference")))
                    {
						if (other.ProcedureReference == null && this.ProcedureReference == null)
						{
							isEqual = true;
						}
						else if (this.ProcedureReference != null && other.ProcedureReference != null)
						{
							isEqual = this.ProcedureReference.Equals(other.ProcedureReference);
						}
						else
						{
							isEqual = false;
						}
                    }
				
						
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("ProposalDescription")))
                    {
						if (other.ProposalDescription == null && this.ProposalDescription == null)
						{
							isEqual = true;
						}
						else if (this.ProposalDescription != null && other.ProposalDescription != null)
						{
							isEqual = this.ProposalDescription.Equals(other.ProposalDescription);
						}
						else
						{
							isEqual = false;
						}
                    }
				
						
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("ProposalReference")))
                    {
						if (other.ProposalReference == null && this.ProposalReference == null)
						{
							isEqual = true;
						}
						else if (this.ProposalReference != null && other.ProposalReference != null)
						{
							isEqual = this.ProposalReference.Equals(other.ProposalReference);
						}
						else
						{
							isEqual = false;
						}
                    }
				
					
					        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Receipt")))
                    {
						if (other.Receipt == null && this.Receipt == null)
						{
							isEqual = true;
						}
						else if (this.Receipt != null && other.Receipt != null)
						{
							isEqual = this.Receipt.Equals(other.Receipt, compareOptionsList, compareHandler);
						}
						else
						{
							isEqual = false;
						}
                    }
				
						        // check if the field should not be compared
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Username")))
                    {
						if (other.Username == null && this.Username == null)
						{
							isEqual = true;
						}
						else if (this.Username != null && other.Username != null)
						{
							isEqual = this.Username.Equals(other.Username);
						}
						else
						{
							isEqual = false;
						}
                    }
				
				}
				else
				{
					isEqual = false;
				}
			}

			return isEqual;
		}
		#endregion
		#endregion
		#region Repository
		/// <summary>
		/// Gets the repository that is responsible to persist instance
		/// </summary>
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
		{
			return Repository;
		}
		#endregion

        #region Merging
        #region public override bool AutoMergeIsPossible(BaseEntity entity)
		/// <summary>
		/// Gets a value indicating whether auto merge is possible
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			FenlalioReceiverEnvelope versionedInstance = (FenlalioReceiverEnvelope)entity;
            // Each dirty scalar field's recorded original is checked against the other version. A
            // mismatch means both sides changed that field, so the merge is refused.
            if (this.DirtyProperties != null && this.DirtyProperties.Keys != null && this.DirtyProperties.Keys.Count > 0)
            {
				foreach (string propertyName in this.DirtyProperties.Keys)
				{
                    switch (propertyName)
					{
						
						
						case "BuyerCountry":
						// GetPersistenceValue returns the old value, which may be null, so the
						// static Equals is used for the comparison.
						if (!(object.Equals(this.GetPersistenceValue("BuyerCountry"), versionedInstance.BuyerCountry)))
						{
							return false;
						}
						break;
						case "BuyerVat":
						if (!(object.Equals(this.GetPersistenceValue("BuyerVat"), versionedInstance.BuyerVat)))
						{
							return false;
						}
						break;
						case "CompanyCode":
						if (!(object.Equals(this.GetPersistenceValue("CompanyCode"), versionedInstance.CompanyCode)))
						{
							return false;
						}
						break;
						case "Country":
						if (!(object.Equals(this.GetPersistenceValue("Country"), versionedInstance.Country)))
						{
							return false;
						}
						break;
					
						case "ProcedureReference":
						if (!(object.Equals(this.GetPersistenceValue("ProcedureReference"), versionedInstance.ProcedureReference)))
						{
							return false;
						}
						break;
						case "ProposalDescription":
						if (!(object.Equals(this.GetPersistenceValue("ProposalDescription"), versionedInstance.ProposalDescription)))
						{
							return false;
						}
						break;
						case "ProposalReference":
						if (!(object.Equals(this.GetPersistenceValue("ProposalReference"), versionedInstance.ProposalReference)))
						{
							return false;
						}
						break;
			
						case "Username":
						if (!(object.Equals(this.GetPersistenceValue("Username"), versionedInstance.Username)))
						{
							return false;
						}
						break;
					}
				}
            }

			return true;
		}
		#endregion

        #region public override void MergeVersions(BaseEntity entity)
		/// <summary>
		/// Perform a merge of the properties that are different between the versioned entity and the current one.
		/// </summary>
		/// <param name="entity">The versioned entity.</param>
		public override void MergeVersions(BaseEntity entity)
		{
			FenlalioReceiverEnvelope versionedInstance = (FenlalioReceiverEnvelope)entity;
			
			
		
			// Assigning through the setters records persistence values, so after a merge the
			// fields count as dirty again.
			if (!IsDirtyProperty("BuyerCountry")) this.BuyerCountry = (versionedInstance.BuyerCountry);
			if (!IsDirtyProperty("BuyerVat")) this.BuyerVat = (versionedInstance.BuyerVat);
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = (versionedInstance.CompanyCode);
			if (!IsDirtyProperty("Country")) this.Country = (versionedInstance.Country);
		
			if (!IsDirtyProperty("ProcedureReference")) this.ProcedureReference = (versionedInstance.ProcedureReference);
			if (!IsDirtyProperty("ProposalDescription")) this.ProposalDescription = (versionedInstance.ProposalDescription);
			if (!IsDirtyProperty("ProposalReference")) this.ProposalReference = (versionedInstance.ProposalReference);
		
			if (!IsDirtyProperty("Username")) this.Username = (versionedInstance.Username);
			
			// The version number is taken from the other instance, so a later save is checked
			// against that version.
			this.VersionNumber = versionedInstance.VersionNumber;
		}
		#endregion
		#endregion
        #region Events
        #region protected override void OnAfterPersist()
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        #endregion
        #endregion
        #region Utility

		#region IsIndexable
		/// <summary>
        /// Gets a value indicating whether the FenlalioReceiverEnvelope entity is search indexable. (Allows fast full text search)
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				return false;
            }
		}
		#endregion
		#region Validate
		public virtual void Validate()
		{
		}
		#endregion
		#endregion
	}
	#endregion
}
