using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.CodeDom.Compiler;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml;

		
namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// Generated abstract entity class.
	/// </summary>
	[Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=1867524270, XmlElementName="Fenlalio.Receiver.Entities.Core.ProcedureRules")]
	public abstract class ProcedureRulesGenerated : BaseEntity
	{
		#region Class Members
		public new const string CLASS_NAME = "Fenlalio.Receiver.Entities.Core.ProcedureRules";
		public new const string ENTITY_NAME = "ProcedureRules";
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		static string dataBaseName = "FenlalioCommunity";
		private string		_ProcedureRequestUniqueIdentifier;
		private string		_ContractNoticeUniqueIdentifier;
		private string		_Country;
		private string		_BuyerCompanyCode;
		private string		_BuyerName;
		private EntityList<SupplierInvitation> _SupplierInvitationList;
		private EntityList<ContractDocumentRole> _Roles;
		
		private ProcedureTypeEnum _ProcedureType;
		
		private string		_RequestReference;
		
		private Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum? _ReplyType;
		
		private Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum? _SubmissionType;
		
		private string		_ContractingAuthority;

		#endregion
		
		#region Constructors
		protected ProcedureRulesGenerated() : base() {}
		#endregion

		#region Public Properties
		public override string ClassName
		{
			get { return ProcedureRules.CLASS_NAME; }	
		}							

		public override string EntityName
		{
			get { return ProcedureRules.ENTITY_NAME; }	
		}

		/// <see cref="ProcedureRulesGenerated.ProcedureRequestUniqueIdentifier"/>
		public virtual string ProcedureRequestUniqueIdentifier
		{
			get { return _ProcedureRequestUniqueIdentifier; }
			set
			{
				if(!CompareProperty(this._ProcedureRequestUniqueIdentifier, value))
				{
					AddPersistenceValue("ProcedureRequestUniqueIdentifier", this._ProcedureRequestUniqueIdentifier);
					this._ProcedureRequestUniqueIdentifier = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.ContractNoticeUniqueIdentifier"/>
		public virtual string ContractNoticeUniqueIdentifier
		{
			get { return _ContractNoticeUniqueIdentifier; }
			set
			{
				if(!CompareProperty(this._ContractNoticeUniqueIdentifier, value))
				{
					AddPersistenceValue("ContractNoticeUniqueIdentifier", this._ContractNoticeUniqueIdentifier);
					this._ContractNoticeUniqueIdentifier = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.Country"/>
		public virtual string Country
		{
			get { return _Country; }
			set
			{
				if(!CompareProperty(this._Country, value))
				{
					AddPersistenceValue("Country", this._Country);
					this._Country = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.BuyerCompanyCode"/>
		public virtual string BuyerCompanyCode
		{
			get { return _BuyerCompanyCode; }
			set
			{
				if(!CompareProperty(this._BuyerCompanyCode, value))
				{
					AddPersistenceValue("BuyerCompanyCode", this._BuyerCompanyCode);
					this._BuyerCompanyCode = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.BuyerName"/>
		public virtual string BuyerName
		{
			get { return _BuyerName; }
			set
			{
				if(!CompareProperty(this._BuyerName, value))
				{
					AddPersistenceValue("BuyerName", this._BuyerName);
					this._BuyerName = value;
				}
			}
		}
		
		/// <see cref="ProcedureRulesGenerated.SupplierInvitationList"/>
		public virtual EntityList<SupplierInvitation> SupplierInvitationList
		{	
			get 
			{
				if(_SupplierInvitationList == null) 
				{
					_SupplierInvitationList = new EntityList<SupplierInvitation>();
				}
				return _SupplierInvitationList; 
			}
			
			set { _SupplierInvitationList = value; }
		}

		/// <summary>
		/// Return true if SupplierInvitationList is not null and SupplierInvitationList.Count is greater than zero.
		/// </summary>
		public virtual bool SupplierInvitationListFilled
		{
			get { return _SupplierInvitationList != null && SupplierInvitationList.Count > 0; }
		}

		/// <summary>
		/// Returns true if SupplierInvitationList is not null and SupplierInvitationList.RemovedIds has elements.
		/// </summary>
		public virtual bool SupplierInvitationListRemovedIdsFilled
		{
			get { return _SupplierInvitationList != null && SupplierInvitationList.RemovedIds.Count > 0; }
		}
		
		/// <see cref="ProcedureRulesGenerated.Roles"/>
		public virtual EntityList<ContractDocumentRole> Roles
		{	
			get 
			{
				if(_Roles == null) 
				{
					_Roles = new EntityList<ContractDocumentRole>();
				}
				return _Roles; 
			}
			
			set { _Roles = value; }
		}

		/// <summary>
		/// Return true if Roles is not null and Roles.Count is greater than zero.
		/// </summary>
		public virtual bool RolesFilled
		{
			get { return _Roles != null && Roles.Count > 0; }
		}

		/// <summary>
		/// Returns true if Roles is not null and Roles.RemovedIds has elements.
		/// </summary>
		public virtual bool RolesRemovedIdsFilled
		{
			get { return _Roles != null && Roles.RemovedIds.Count > 0; }
		}
		
		/// <see cref="ProcedureRulesGenerated.ProcedureType"/>
		public virtual ProcedureTypeEnum ProcedureType
		{
			get { return _ProcedureType; }
			set
			{
				if(!CompareProperty(this._ProcedureType, value))
				{
					AddPersistenceValue("ProcedureType", this._ProcedureType);
					this._ProcedureType = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.RequestReference"/>
		public virtual string RequestReference
		{
			get { return _RequestReference; }
			set
			{
				if(!CompareProperty(this._RequestReference, value))
				{
					AddPersistenceValue("RequestReference", this._RequestReference);
					this._RequestReference = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.ReplyType"/>
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum? ReplyType
		{
			get { return _ReplyType; }
			set
			{
				if(!CompareProperty(this._ReplyType, value))
				{
					AddPersistenceValue("ReplyType", this._ReplyType);
					this._ReplyType = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.SubmissionType"/>
		public virtual Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum? SubmissionType
		{
			get { return _SubmissionType; }
			set
			{
				if(!CompareProperty(this._SubmissionType, value))
				{
					AddPersistenceValue("SubmissionType", this._SubmissionType);
					this._SubmissionType = value;
				}
			}
		}

		/// <see cref="ProcedureRulesGenerated.ContractingAuthority"/>
		public virtual string ContractingAuthority
		{
			get { return _ContractingAuthority; }
			set
			{
				if(!CompareProperty(this._ContractingAuthority, value))
				{
					AddPersistenceValue("ContractingAuthority", this._ContractingAuthority);
					this._ContractingAuthority = value;
				}
			}
		}

		/// <summary>
		/// Returns the id of the entity for the purpose of finding it into the repository.
		/// The Id field is always the used one.
		/// </summary>
        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

		/// <summary>
		/// Returns the repository instance to be used with this entity type.
		/// </summary>
		static ProcedureRulesRepository repository = null;
		/// <summary>
		/// returns the repository of these entities.
		/// This repository returns only instances of <see cref="ProcedureRules"/> 
		/// even if a inheritance is in place.
		/// 
		/// </summary>
		public static new ProcedureRulesRepository Repository
		{
			get 
            {
                if (repository == null)
                {
                    lock (typeof(ProcedureRules))
                    {
                        if (repository == null)
                        {
                            ProcedureRulesRepository newRepository = new ProcedureRulesRepository(ProcedureRulesGenerated.dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
			set { repository = value; }
		}
		#endregion

		#region Persistence
		/// <summary>
		/// Saves this entity in the repository within a transaction.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((ProcedureRules) this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes this entity from the repository within a transaction.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((ProcedureRules) this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		#endregion

		#region Clone	
		/// <summary>Standard clone method signature</summary>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>Clone with the given new marking</summary>		
		public virtual ProcedureRules Clone(bool markAsNew)
		{
			EntityCloneConfiguration configuration = new EntityCloneConfiguration();
			configuration.MarkAsNew = markAsNew;
			return this.Clone(configuration);
		}
		
		public virtual ProcedureRules Clone(EntityCloneConfiguration configuration)
		{
			ProcedureRules returnVal = new ProcedureRules();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			returnVal.BuyerCompanyCode = this.BuyerCompanyCode;
			returnVal.BuyerName = this.BuyerName;
			returnVal.ContractNoticeUniqueIdentifier = this.ContractNoticeUniqueIdentifier;
			returnVal.ContractingAuthority = this.ContractingAuthority;
			returnVal.Country = this.Country;
			returnVal.Id = this.Id;
			returnVal.ProcedureRequestUniqueIdentifier = this.ProcedureRequestUniqueIdentifier;
			returnVal.ProcedureType = this.ProcedureType;
			returnVal.ReplyType = this.ReplyType;
			returnVal.RequestReference = this.RequestReference;
			if (this.Roles != null && !configuration.WithoutChilds)
			{
				if (this.Roles.Count >0)
				{
					returnVal.Roles = new EntityList<ContractDocumentRole>(new List<ContractDocumentRole>(),0,Int32.MaxValue);
					foreach (ContractDocumentRole item in this.Roles)
					{
						ContractDocumentRole newItem = (ContractDocumentRole) item.Clone(configuration);
						returnVal.Roles.Add(newItem);
					}
				}
			}
			returnVal.SubmissionType = this.SubmissionType;
			if (this.SupplierInvitationList != null && !configuration.WithoutChilds)
			{
				if (this.SupplierInvitationList.Count >0)
				{
					returnVal.SupplierInvitationList = new EntityList<SupplierInvitation>(new List<SupplierInvitation>(),0,Int32.MaxValue);
					foreach (SupplierInvitation item in this.SupplierInvitationList)
					{
						SupplierInvitation newItem = (SupplierInvitation) item.Clone(configuration);
						returnVal.SupplierInvitationList.Add(newItem);
					}
				}
			}
			returnVal.VersionNumber = this.VersionNumber;

			// If the configuration was set to make this an insert, then call the MarkNew method on the new object.
			if (configuration.MarkAsNew)
			{
				returnVal.MarkNew();
				returnVal.Id = BaseEntity.GenerateRandomId();
			}
			return returnVal;
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Returns the unique code used to identify this type in a serialization stream.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return 1867524270;
		}

		/// <summary>
		/// Returns the element name to use for serialization.
		/// Helpfull in dynamic environments.
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return ProcedureRules.CLASS_NAME;
		}
		
		/// <summary>
		/// Serializes the fields to the binary writer.
		/// Only fields that are not null will be serialized.
		/// </summary>
		/// <param name="bw">the binary writer where the datawill be serialized</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			// if the value is not null serialize the field.
			if (this.BuyerCompanyCode != null)
			{
				bw.Write(((short)2));
				//Write the field type and value
				bw.Write(this.BuyerCompanyCode);
			}
			// if the value is not null serialize the field.
			if (this.BuyerName != null)
			{
				bw.Write(((short)3));
				//Write the field type and value
				bw.Write(this.BuyerName);
			}
			// if the value is not null serialize the field.
			if (this.ContractNoticeUniqueIdentifier != null)
			{
				bw.Write(((short)4));
				//Write the field type and value
				bw.Write(this.ContractNoticeUniqueIdentifier);
			}
			// if the value is not null serialize the field.
			if (this.ContractingAuthority != null)
			{
				bw.Write(((short)5));
				//Write the field type and value
				bw.Write(this.ContractingAuthority);
			}
			// if the value is not null serialize the field.
			if (this.Country != null)
			{
				bw.Write(((short)6));
				//Write the field type and value
				bw.Write(this.Country);
			}
			// if the value is not null serialize the field.
			if (this.ProcedureRequestUniqueIdentifier != null)
			{
				bw.Write(((short)16));
				//Write the field type and value
				bw.Write(this.ProcedureRequestUniqueIdentifier);
			}
			bw.Write(((short)17));			
			// This is an enum type, write its hashcode.
			bw.Write(this.ProcedureType.GetHashCode());
			if (this.ReplyType.HasValue)
			{
				bw.Write(((short)18));			
				// This is an enum type, write its hashcode.
				bw.Write(this.ReplyType.Value.GetHashCode());
			}
			// if the value is not null serialize the field.
			if (this.RequestReference != null)
			{
				bw.Write(((short)19));
				//Write the field type and value
				bw.Write(this.RequestReference);
			}
			// if the list is not null and holds items or removed ids serialize the field.
			if (this.Roles != null && (this.Roles.Count > 0 || (this.Roles.RemovedIds != null && this.Roles.RemovedIds.Count > 0)))
			{	
				bw.Write(((short)20));
				int roles_count = this.Roles != null ? this.Roles.Count : 0;
				int roles_removedIdsCount = this.Roles != null && this.Roles.RemovedIds != null ? this.Roles.RemovedIds.Count : 0;
				bw.Write(roles_count);
				bw.Write(roles_removedIdsCount);
				for(int i = 0; i < roles_count; i++)
				{
					this.Roles[i].SerializeToBinary(bw);
				}
				for(int i = 0; i < roles_removedIdsCount; i++)
				{
					bw.Write(this.Roles.RemovedIds[i]);
				}
			}
			if (this.SubmissionType.HasValue)
			{
				bw.Write(((short)21));			
				// This is an enum type, write its hashcode.
				bw.Write(this.SubmissionType.Value.GetHashCode());
			}
			// if the list is not null and holds items or removed ids serialize the field.
			if (this.SupplierInvitationList != null && (this.SupplierInvitationList.Count > 0 || (this.SupplierInvitationList.RemovedIds != null && this.SupplierInvitationList.RemovedIds.Count > 0)))
			{	
				bw.Write(((short)22));
				int supplierInvitationList_count = this.SupplierInvitationList != null ? this.SupplierInvitationList.Count : 0;
				int supplierInvitationList_removedIdsCount = this.SupplierInvitationList != null && this.SupplierInvitationList.RemovedIds != null ? this.SupplierInvitationList.RemovedIds.Count : 0;
				bw.Write(supplierInvitationList_count);
				bw.Write(supplierInvitationList_removedIdsCount);
				for(int i = 0; i < supplierInvitationList_count; i++)
				{
					this.SupplierInvitationList[i].SerializeToBinary(bw);
				}
				for(int i = 0; i < supplierInvitationList_removedIdsCount; i++)
				{
					bw.Write(this.SupplierInvitationList.RemovedIds[i]);
				}
			}

            // Serialize the field of the base class.
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}

		/// <summary>
		/// Deserializes the fields from the reader parameter.
		/// </summary>
		/// <param name="br">BinaryReader to read the fields from.</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(short currentFieldIndex = br.ReadInt16(); currentFieldIndex != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && currentFieldIndex != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; currentFieldIndex = br.ReadInt16())
			{
				if (currentFieldIndex == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (currentFieldIndex == 2)
				{
					this.BuyerCompanyCode = br.ReadString();
				}
				else if (currentFieldIndex == 3)
				{
					this.BuyerName = br.ReadString();
				}
				else if (currentFieldIndex == 4)
				{
					this.ContractNoticeUniqueIdentifier = br.ReadString();
				}
				else if (currentFieldIndex == 5)
				{
					this.ContractingAuthority = br.ReadString();
				}
				else if (currentFieldIndex == 6)
				{
					this.Country = br.ReadString();
				}
				else if (currentFieldIndex == 16)
				{
					this.ProcedureRequestUniqueIdentifier = br.ReadString();
				}
				else if (currentFieldIndex == 17)
				{
					this.ProcedureType = (Fenlalio.Receiver.Entities.Core.ProcedureTypeEnum)br.ReadInt32();
				}
				else if (currentFieldIndex == 18)
				{
					this.ReplyType = (Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum)br.ReadInt32();
				}
				else if (currentFieldIndex == 19)
				{
					this.RequestReference = br.ReadString();
				}
				else if (currentFieldIndex == 20)
				{
					int roles_count = br.ReadInt32();
					int roles_removedIdsCount = br.ReadInt32();
					this.Roles = new EntityList<ContractDocumentRole>(roles_count);
					for(int i = 0; i < roles_count; i++)
					{
						this.Roles.Add(BaseEntityDeserializer.DeserializeFromBinary<ContractDocumentRole>(br));
					}
					for(int i = 0; i < roles_removedIdsCount; i++)
					{
						this.Roles.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (currentFieldIndex == 21)
				{
					this.SubmissionType = (Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum)br.ReadInt32();
				}
				else if (currentFieldIndex == 22)
				{
					int supplierInvitationList_count = br.ReadInt32();
					int supplierInvitationList_removedIdsCount = br.ReadInt32();
					this.SupplierInvitationList = new EntityList<SupplierInvitation>(supplierInvitationList_count);
					for(int i = 0; i < supplierInvitationList_count; i++)
					{
						this.SupplierInvitationList.Add(BaseEntityDeserializer.DeserializeFromBinary<SupplierInvitation>(br));
					}
					for(int i = 0; i < supplierInvitationList_removedIdsCount; i++)
					{
						this.SupplierInvitationList.RemovedIds.Add(br.ReadInt64());
					}
				}
			}
		}
		
		/// <summary>
		/// Serializes the given field as attribute if it has a value.
		/// </summary>
		/// <param name="writer">XmlWriter used to write to output buffer</param>
		/// <param name="config">Attribute config setting (used only if no specialized setting is found)</param>
		/// <param name="fieldName">Field to serialize</param>
		/// <param name="attributeName">Overidden attribute name</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "BuyerCompanyCode"))
			{
				if (this.BuyerCompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerName"))
			{
				if (this.BuyerName != null)
				{
					writer.WriteAttributeString(attributeName, this.BuyerName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueIdentifier"))
			{
				if (this.ContractNoticeUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, this.ContractNoticeUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractingAuthority"))
			{
				if (this.ContractingAuthority != null)
				{
					writer.WriteAttributeString(attributeName, this.ContractingAuthority.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Country"))
			{
				if (this.Country != null)
				{
					writer.WriteAttributeString(attributeName, this.Country.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureRequestUniqueIdentifier"))
			{
				if (this.ProcedureRequestUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, this.ProcedureRequestUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureType"))
			{
				writer.WriteAttributeString(attributeName, this.ProcedureType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (this.ReplyType.HasValue)
				{
					writer.WriteAttributeString(attributeName, this.ReplyType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (this.RequestReference != null)
				{
					writer.WriteAttributeString(attributeName, this.RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Roles"))
			{
				if (this.Roles != null && this.Roles.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Roles.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (this.SubmissionType.HasValue)
				{
					writer.WriteAttributeString(attributeName, this.SubmissionType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "SupplierInvitationList"))
			{
				if (this.SupplierInvitationList != null && this.SupplierInvitationList.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.SupplierInvitationList.ToString());
				}
				return;
			}
		}
		/// <summary>
		/// Serializes the given field as attribute if it has a value.
		/// </summary>
		/// <param name="writer">XmlWriter used to write to output buffer</param>
		/// <param name="config">Attribute config setting (used only if no specialized setting is found)</param>
		/// <param name="fieldName">Field to serialize</param>
		/// <param name="attributeName">Overidden attribute name</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "BuyerCompanyCode"))
			{
				if (this.BuyerCompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerName"))
			{
				if (this.BuyerName != null)
				{
					writer.WriteAttributeString(attributeName, this.BuyerName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueIdentifier"))
			{
				if (this.ContractNoticeUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, this.ContractNoticeUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractingAuthority"))
			{
				if (this.ContractingAuthority != null)
				{
					writer.WriteAttributeString(attributeName, this.ContractingAuthority.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Country"))
			{
				if (this.Country != null)
				{
					writer.WriteAttributeString(attributeName, this.Country.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureRequestUniqueIdentifier"))
			{
				if (this.ProcedureRequestUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, this.ProcedureRequestUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureType"))
			{
				writer.WriteAttributeString(attributeName, this.ProcedureType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (this.ReplyType.HasValue)
				{
					writer.WriteAttributeString(attributeName, this.ReplyType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (this.RequestReference != null)
				{
					writer.WriteAttributeString(attributeName, this.RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Roles"))
			{
				if (this.Roles != null && this.Roles.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Roles.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (this.SubmissionType.HasValue)
				{
					writer.WriteAttributeString(attributeName, this.SubmissionType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "SupplierInvitationList"))
			{
				if (this.SupplierInvitationList != null && this.SupplierInvitationList.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.SupplierInvitationList.ToString());
				}
				return;
			}
		}

		/// <summary>
		/// Serializes the given field as xml element if it has a value.
		/// </summary>
		/// <param name="writer">XmlWriter used to write to output buffer</param>
		/// <param name="config">element config setting (used only if no specialized setting is found)</param>
		/// <param name="fieldName">Field to serialize</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "BuyerCompanyCode"))
			{
				if (this.BuyerCompanyCode != null)
				{
					writer.WriteElementString(elementName, this.BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerName"))
			{
				if (this.BuyerName != null)
				{
					writer.WriteElementString(elementName, this.BuyerName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueIdentifier"))
			{
				if (this.ContractNoticeUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, this.ContractNoticeUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractingAuthority"))
			{
				if (this.ContractingAuthority != null)
				{
					writer.WriteElementString(elementName, this.ContractingAuthority.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Country"))
			{
				if (this.Country != null)
				{
					writer.WriteElementString(elementName, this.Country.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureRequestUniqueIdentifier"))
			{
				if (this.ProcedureRequestUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, this.ProcedureRequestUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureType"))
			{
				writer.WriteElementString(elementName, this.ProcedureType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (this.ReplyType.HasValue)
				{
					writer.WriteElementString(elementName, this.ReplyType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (this.RequestReference != null)
				{
					writer.WriteElementString(elementName, this.RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Roles"))
			{
				if (this.Roles != null && this.Roles.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Roles.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (this.SubmissionType.HasValue)
				{
					writer.WriteElementString(elementName, this.SubmissionType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "SupplierInvitationList"))
			{
				if (this.SupplierInvitationList != null && this.SupplierInvitationList.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.SupplierInvitationList.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
		}
		/// <summary>
		/// Serializes the given field as xml element if it has a value.
		/// </summary>
		/// <param name="writer">XmlWriter used to write to output buffer</param>
		/// <param name="config">element config setting (used only if no specialized setting is found)</param>
		/// <param name="fieldName">Field to serialize</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "BuyerCompanyCode"))
			{
				if (this.BuyerCompanyCode != null)
				{
					writer.WriteElementString(elementName, this.BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerName"))
			{
				if (this.BuyerName != null)
				{
					writer.WriteElementString(elementName, this.BuyerName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueIdentifier"))
			{
				if (this.ContractNoticeUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, this.ContractNoticeUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractingAuthority"))
			{
				if (this.ContractingAuthority != null)
				{
					writer.WriteElementString(elementName, this.ContractingAuthority.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Country"))
			{
				if (this.Country != null)
				{
					writer.WriteElementString(elementName, this.Country.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureRequestUniqueIdentifier"))
			{
				if (this.ProcedureRequestUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, this.ProcedureRequestUniqueIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureType"))
			{
				writer.WriteElementString(elementName, this.ProcedureType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (this.ReplyType.HasValue)
				{
					writer.WriteElementString(elementName, this.ReplyType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (this.RequestReference != null)
				{
					writer.WriteElementString(elementName, this.RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Roles"))
			{
				if (this.Roles != null && this.Roles.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Roles.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (this.SubmissionType.HasValue)
				{
					writer.WriteElementString(elementName, this.SubmissionType.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "SupplierInvitationList"))
			{
				if (this.SupplierInvitationList != null && this.SupplierInvitationList.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.SupplierInvitationList.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
		}
		
		/// <summary>
		/// Deserializes the fields from the an xml reader parameter.
		/// </summary>
		/// <param name="reader">XmlReader used to read the data from.</param>
		/// <param name="fieldName">The field to deserialize from xml.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(String.Equals(fieldName, "BuyerCompanyCode"))
			{
				reader.Read();
				this.BuyerCompanyCode = reader.Value;
				reader.Read();
			}
			else if(String.Equals(fieldName, "BuyerName"))
			{
				reader.Read();
				this.BuyerName = reader.Value;
				reader.Read();
			}
			else if(String.Equals(fieldName, "ContractNoticeUniqueIdentifier"))
			{
				reader.Read();
				this.ContractNoticeUniqueIdentifier = reader.Value;
				reader.Read();
			}
			else if(String.Equals(fieldName, "ContractingAuthority"))
			{
				reader.Read();
				this.ContractingAuthority = reader.Value;
				reader.Read();
			}
			else if(String.Equals(fieldName, "Country"))
			{
				reader.Read();
				this.Country = reader.Value;
				reader.Read();
			}
			else if(String.Equals(fieldName, "ProcedureRequestUniqueIdentifier"))
			{
				reader.Read();
				this.ProcedureRequestUniqueIdentifier = reader.Value;
				reader.Read();
			}
			else if(String.Equals(fieldName, "ProcedureType"))
			{
				reader.Read();
				this.ProcedureType = (ProcedureTypeEnum)Enum.Parse(typeof(ProcedureTypeEnum), reader.Value);
				reader.Read();
			}
			else if(String.Equals(fieldName, "ReplyType"))
			{
				reader.Read();
				this.ReplyType = (Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum), reader.Value);
				reader.Read();
			}
			else if(String.Equals(fieldName, "RequestReference"))
			{
				reader.Read();
				this.RequestReference = reader.Value;
				reader.Read();
			}
			else if(String.Equals(fieldName, "Roles"))
			{
				this.Roles = new EntityList<ContractDocumentRole>(reader, elemConfig);
			}
			else if(String.Equals(fieldName, "SubmissionType"))
			{
				reader.Read();
				this.SubmissionType = (Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum), reader.Value);
				reader.Read();
			}
			else if(String.Equals(fieldName, "SupplierInvitationList"))
			{
				this.SupplierInvitationList = new EntityList<SupplierInvitation>(reader, elemConfig);
			}
		}
		#endregion
	
		/// <summary>
		/// Sets the value of the named field from its string representation.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "BuyerCompanyCode"))
			{
				this._BuyerCompanyCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "BuyerName"))
			{
				this._BuyerName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueIdentifier"))
			{
				this._ContractNoticeUniqueIdentifier = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "ContractingAuthority"))
			{
				this._ContractingAuthority = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Country"))
			{
				this._Country = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "ProcedureRequestUniqueIdentifier"))
			{
				this._ProcedureRequestUniqueIdentifier = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "ProcedureType"))
			{
				this._ProcedureType = (ProcedureTypeEnum) Enum.Parse(typeof(ProcedureTypeEnum), fieldValue);
				return;
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				this._ReplyType = (Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum), fieldValue);
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				this._RequestReference = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Roles"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Roles\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				this._SubmissionType = (Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum), fieldValue);
				return;
			}
			if (string.Equals(fieldName, "SupplierInvitationList"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"SupplierInvitationList\" from a String because its not supported!");
			}

		}
		
		/// <summary>
		/// This entity has no aggregation fields.
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> returnVal = new List<AggregationPropertyInformation>();
			return returnVal;
		}
		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity item in this.Roles)
			{
				 item.MarkNew(deep);
			}
			foreach (BaseEntity item in this.SupplierInvitationList)
			{
				 item.MarkNew(deep);
			}
		}
		/// <summary>
		/// Returns the default serialization xml configuration for this type.
		/// </summary>
		/// <returns></returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (ProcedureRules._defaultXmlConfig == null)
			{
				lock (ProcedureRules._xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("BuyerCompanyCode", attrConfig);
						config.AddFieldSerialization("BuyerName", attrConfig);
						config.AddFieldSerialization("ContractNoticeUniqueIdentifier", attrConfig);
						config.AddFieldSerialization("ContractingAuthority", attrConfig);
						config.AddFieldSerialization("Country", attrConfig);
						config.AddFieldSerialization("ProcedureRequestUniqueIdentifier", attrConfig);
						config.AddFieldSerialization("ProcedureType", attrConfig);
						config.AddFieldSerialization("ReplyType", attrConfig);
						config.AddFieldSerialization("RequestReference", attrConfig);
						config.AddFieldSerialization("Roles", elemConfig);
						config.AddFieldSerialization("SubmissionType", attrConfig);
						config.AddFieldSerialization("SupplierInvitationList", elemConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return ProcedureRules._defaultXmlConfig;
		}
		public override bool Equals(object other)
		{
			return other is ProcedureRules && Equals((ProcedureRules) other, null);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public bool Equals(ProcedureRules other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		public bool Equals(ProcedureRules other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool returnVal = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions typeOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllSimpleProps = typeOptions == null || typeOptions.CompareAllValues;
					if (returnVal) // start comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("BuyerCompanyCode"))
						{
							if (other.BuyerCompanyCode == null && this.BuyerCompanyCode == null)
							{
								returnVal = true;
							}
							else if (this.BuyerCompanyCode != null && other.BuyerCompanyCode != null)
							{
								returnVal = this.BuyerCompanyCode.Equals(other.BuyerCompanyCode);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("BuyerName"))
						{
							if (other.BuyerName == null && this.BuyerName == null)
							{
								returnVal = true;
							}
							else if (this.BuyerName != null && other.BuyerName != null)
							{
								returnVal = this.BuyerName.Equals(other.BuyerName);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("ContractNoticeUniqueIdentifier"))
						{
							if (other.ContractNoticeUniqueIdentifier == null && this.ContractNoticeUniqueIdentifier == null)
							{
								returnVal = true;
							}
							else if (this.ContractNoticeUniqueIdentifier != null && other.ContractNoticeUniqueIdentifier != null)
							{
								returnVal = this.ContractNoticeUniqueIdentifier.Equals(other.ContractNoticeUniqueIdentifier);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("ContractingAuthority"))
						{
							if (other.ContractingAuthority == null && this.ContractingAuthority == null)
							{
								returnVal = true;
							}
							else if (this.ContractingAuthority != null && other.ContractingAuthority != null)
							{
								returnVal = this.ContractingAuthority.Equals(other.ContractingAuthority);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("Country"))
						{
							if (other.Country == null && this.Country == null)
							{
								returnVal = true;
							}
							else if (this.Country != null && other.Country != null)
							{
								returnVal = this.Country.Equals(other.Country);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (compareAllSimpleProps) // is any simple property excluded.
						{
							if (typeOptions == null || typeOptions.ShouldCompare("Id"))
							{
								returnVal = this.Id.Equals(other.Id);
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("ProcedureRequestUniqueIdentifier"))
						{
							if (other.ProcedureRequestUniqueIdentifier == null && this.ProcedureRequestUniqueIdentifier == null)
							{
								returnVal = true;
							}
							else if (this.ProcedureRequestUniqueIdentifier != null && other.ProcedureRequestUniqueIdentifier != null)
							{
								returnVal = this.ProcedureRequestUniqueIdentifier.Equals(other.ProcedureRequestUniqueIdentifier);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("ProcedureType"))
						{
							returnVal = this.ProcedureType.Equals(other.ProcedureType);
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("ReplyType"))
						{
							if(other.ReplyType == null && this.ReplyType == null)
							{
								returnVal = true;
							}
							else if(this.ReplyType != null && other.ReplyType != null)
							{
								returnVal = this.ReplyType.Equals(other.ReplyType);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("RequestReference"))
						{
							if (other.RequestReference == null && this.RequestReference == null)
							{
								returnVal = true;
							}
							else if (this.RequestReference != null && other.RequestReference != null)
							{
								returnVal = this.RequestReference.Equals(other.RequestReference);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("Roles"))
						{
							if (other.Roles == null && this.Roles == null)
							{
								returnVal = true;
							}
							else if (this.Roles != null && other.Roles != null)
							{
								if (this.Roles.Count == other.Roles.Count)
								{
									for (int cnt = 0; returnVal && cnt < this.Roles.Count; cnt ++)
									{
										if (this.Roles[cnt] == null && other.Roles[cnt] == null)
										{
											returnVal = true;
										}
										else if (this.Roles[cnt] != null && other.Roles[cnt] != null)
										{
											returnVal = this.Roles[cnt].Equals(other.Roles[cnt], compareOptionsList, compareHandler);
										}
										else
										{
											returnVal = false;
										}
									}
								}
								else
								{
									returnVal = false;
								}
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("SubmissionType"))
						{
							if(other.SubmissionType == null && this.SubmissionType == null)
							{
								returnVal = true;
							}
							else if(this.SubmissionType != null && other.SubmissionType != null)
							{
								returnVal = this.SubmissionType.Equals(other.SubmissionType);
							}
							else
							{
								returnVal = false;
							}
						}
					}
					if (returnVal) // continue comparing values if returnVal is true.
					{
						if (typeOptions == null || typeOptions.ShouldCompare("SupplierInvitationList"))
						{
							if (other.SupplierInvitationList == null && this.SupplierInvitationList == null)
							{
								returnVal = true;
							}
							else if (this.SupplierInvitationList != null && other.SupplierInvitationList != null)
							{
								if (this.SupplierInvitationList.Count == other.SupplierInvitationList.Count)
								{
									for (int cnt = 0; returnVal && cnt < this.SupplierInvitationList.Count; cnt ++)
									{
										if (this.SupplierInvitationList[cnt] == null && other.SupplierInvitationList[cnt] == null)
										{
											returnVal = true;
										}
										else if (this.SupplierInvitationList[cnt] != null && other.SupplierInvitationList[cnt] != null)
										{
											returnVal = this.SupplierInvitationList[cnt].Equals(other.SupplierInvitationList[cnt], compareOptionsList, compareHandler);
										}
										else
										{
											returnVal = false;
										}
									}
								}
								else
								{
									returnVal = false;
								}
							}
							else
							{
								returnVal = false;
							}
						}
					}
				}
				else
				{
					returnVal = false;
				}
			}
			return returnVal;
		}

		/// <summary>
		/// Returns the repository instance to be used with this entity type.
		/// This method is implemented to return the static instance of the ProcedureRules class.
		/// </summary>
		public override Repository GetRepository()
		{
			return ProcedureRules.Repository;
		}

		/// <summary>
		/// Returns true if and only if the entities can be merged.
		/// 
		/// For help in the implementation, consult the generated members.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ProcedureRules concreteEntity = (ProcedureRules) entity;

			if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
			{
				foreach (string property in base.DirtyProperties)
				{
					switch (property)
					{
						case "BuyerCompanyCode":
							if(!object.Equals(base.GetPersistenceValue("BuyerCompanyCode"), concreteEntity.BuyerCompanyCode))
							{
								return false;
							}
							break;
						case "BuyerName":
							if(!object.Equals(base.GetPersistenceValue("BuyerName"), concreteEntity.BuyerName))
							{
								return false;
							}
							break;
						case "ContractNoticeUniqueIdentifier":
							if(!object.Equals(base.GetPersistenceValue("ContractNoticeUniqueIdentifier"), concreteEntity.ContractNoticeUniqueIdentifier))
							{
								return false;
							}
							break;
						case "ContractingAuthority":
							if(!object.Equals(base.GetPersistenceValue("ContractingAuthority"), concreteEntity.ContractingAuthority))
							{
								return false;
							}
							break;
						case "Country":
							if(!object.Equals(base.GetPersistenceValue("Country"), concreteEntity.Country))
							{
								return false;
							}
							break;
						case "ProcedureRequestUniqueIdentifier":
							if(!object.Equals(base.GetPersistenceValue("ProcedureRequestUniqueIdentifier"), concreteEntity.ProcedureRequestUniqueIdentifier))
							{
								return false;
							}
							break;
						case "ProcedureType":
							if(!object.Equals(base.GetPersistenceValue("ProcedureType"), concreteEntity.ProcedureType))
							{
								return false;
							}
							break;
						case "ReplyType":
							if(!object.Equals(base.GetPersistenceValue("ReplyType"), concreteEntity.ReplyType))
							{
								return false;
							}
							break;
						case "RequestReference":
							if(!object.Equals(base.GetPersistenceValue("RequestReference"), concreteEntity.RequestReference))
							{
								return false;
							}
							break;
						case "SubmissionType":
							if(!object.Equals(base.GetPersistenceValue("SubmissionType"), concreteEntity.SubmissionType))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}

		// Should be used for merging entities.
		public override void MergeVersions(BaseEntity entity)
		{
			ProcedureRules castedEntity = (ProcedureRules) entity;
			if (!IsDirtyProperty("BuyerCompanyCode")) this.BuyerCompanyCode = castedEntity.BuyerCompanyCode;
			if (!IsDirtyProperty("BuyerName")) this.BuyerName = castedEntity.BuyerName;
			if (!IsDirtyProperty("ContractNoticeUniqueIdentifier")) this.ContractNoticeUniqueIdentifier = castedEntity.ContractNoticeUniqueIdentifier;
			if (!IsDirtyProperty("ContractingAuthority")) this.ContractingAuthority = castedEntity.ContractingAuthority;
			if (!IsDirtyProperty("Country")) this.Country = castedEntity.Country;
			if (!IsDirtyProperty("ProcedureRequestUniqueIdentifier")) this.ProcedureRequestUniqueIdentifier = castedEntity.ProcedureRequestUniqueIdentifier;
			if (!IsDirtyProperty("ProcedureType")) this.ProcedureType = castedEntity.ProcedureType;
			if (!IsDirtyProperty("ReplyType")) this.ReplyType = castedEntity.ReplyType;
			if (!IsDirtyProperty("RequestReference")) this.RequestReference = castedEntity.RequestReference;
			if (!IsDirtyProperty("SubmissionType")) this.SubmissionType = castedEntity.SubmissionType;
			this.VersionNumber = castedEntity.VersionNumber;
		}

		/// <summary>
		/// OnAfterPersist method for persistable entity fields.
		/// Does the logic from the parent class and invokes
		/// the AfterPersist on all the compositions.
		/// </summary>
		protected override void OnAfterPersist()
		{
			// call the method from the base class.
			base.OnAfterPersist();

			// Call the AfterPersist on all the compositions.
			if (this.RolesFilled)
			{
				foreach (ContractDocumentRole entity in this.Roles)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
				
			if (this.RolesRemovedIdsFilled && this.Roles.RemovedIds != null)
			{
				this.Roles.RemovedIds.Clear();
			}
			// Call the AfterPersist on all the compositions.
			if (this.SupplierInvitationListFilled)
			{
				foreach (SupplierInvitation entity in this.SupplierInvitationList)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
				
			if (this.SupplierInvitationListRemovedIdsFilled && this.SupplierInvitationList.RemovedIds != null)
			{
				this.SupplierInvitationList.RemovedIds.Clear();
			}
		}

		/// <summary>
		/// Fills this instance with the data in the reader.
		/// </summary>
		/// <param name="dr">DataReader from where to fill the instance fields.</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal(@"BuyerCompanyCode")))
			{
				this._BuyerCompanyCode = GetString(dr, "BuyerCompanyCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"BuyerName")))
			{
				this._BuyerName = GetString(dr, "BuyerName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"ContractNoticeUniqueIdentifier")))
			{
				this._ContractNoticeUniqueIdentifier = GetString(dr, "ContractNoticeUniqueIdentifier");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"ContractingAuthority")))
			{
				this._ContractingAuthority = GetString(dr, "ContractingAuthority");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"Country")))
			{
				this._Country = GetString(dr, "Country");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"ProcedureRequestUniqueIdentifier")))
			{
				this._ProcedureRequestUniqueIdentifier = GetString(dr, "ProcedureRequestUniqueIdentifier");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"ProcedureType")))
			{
				this._ProcedureType = (ProcedureTypeEnum) GetInt32(dr, "ProcedureType");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"ReplyType")))
			{
				this._ReplyType = (Fenlalio.CommonLibrary.Entities.Vortalreceiver.ReplyTypeEnum) GetInt32(dr, "ReplyType");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"RequestReference")))
			{
				this._RequestReference = GetString(dr, "RequestReference");
			}
			if (!dr.IsDBNull(dr.GetOrdinal(@"SubmissionType")))
			{
				this._SubmissionType = (Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum) GetInt32(dr, "SubmissionType");
			}
		}

		/// <summary>
		/// Returns true if this type is indexable Full-text.
		/// </summary>
		public static new bool IsIndexable
		{
			get { return false; }
		}
		#region Validators

		/// <summary>
		/// Validates the instance that it is valid according all associated rules and/or interfaces.
		/// </summary>
		public virtual void Validate()
 		{
			// nothing to validate in the current class.
		}

		#endregion
	}
}
