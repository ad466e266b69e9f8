using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using CodeMadeSimple.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Globalization;
using System.Data.Common;
using Fenlalio.CommonLibrary.Repositories;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[BaseEntityMetaData(TypeCode = -1806989069, XmlElementName = PointActivityDetailGenerated.CLASS_NAME)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[System.Serializable]
	public abstract class PointActivityDetailGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetail";
		public const string ENTITY_NAME = "PointActivityDetail";

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override string ClassName
		{ 
			get { 
				return CLASS_NAME; 
			} 
		}
		
		public override string EntityName
		{ 
			get { 
				return ENTITY_NAME; 
			} 
		}
		
		private string _CompanyCode;
		private string _UserCode;
		private long _CreditQueueId;
		private CreditQueue _CreditQueue;
		private int _UsedPoints;
		private int? _CreditsJobMapped;
		private int? _Period;
		private CreditQueueTypeEnum _Type;
		private string _ServiceCode;
		private string _TransactionName;
		private string _TransactionReference;
		private string _ActionName;
		private DateTime _Date;
		private DateTime? _ExpirationDate;
		private bool _NotCharged;
		private bool _Treated;

		public virtual string CompanyCode
		{ get { return _CompanyCode; } set { if (!CompareProperty(_CompanyCode, value)) {AddPersistenceValue("CompanyCode", _CompanyCode); _CompanyCode = value;} } }
		public virtual string UserCode
		{ get { return _UserCode; } set { if (!CompareProperty(_UserCode, value)) {AddPersistenceValue("UserCode", _UserCode); _UserCode = value;} } }

		[System.Xml.Serialization.XmlIgnore]
		public virtual CreditQueue CreditQueue
		{
    		get {
				if (RuntimeState != BaseEntityStateEnum.Deleted && _CreditQueue == null && _CreditQueueId > 0) {
					_CreditQueue = CreditQueueGenerated.Repository.GetById(_CreditQueueId);
				}
    			return _CreditQueue;
    		}
			set {
				if (_CreditQueue != value)
				{
					_CreditQueue = value;
				}
				
				if (value == null) {
					CreditQueueId = 0;	
				} else {
					CreditQueueId = value.Id;	
				}
			}
		}
		// Property for storing and retrieving foreign key
		public virtual long CreditQueueId
		{
			get
			{
				if (_CreditQueue != null && _CreditQueue.Id != _CreditQueueId) {
					_CreditQueueId = _CreditQueue.Id;	
				}
				return _CreditQueueId;
			}
			set
			{
				if (!CompareProperty(_CreditQueueId, value)) {
				if (_CreditQueue != null && _CreditQueue.Id != value) {
					_CreditQueue = null;
				}
					AddPersistenceValue("CreditQueueId", _CreditQueueId); _CreditQueueId = value;
				}
			}
		}
		
		public virtual bool CreditQueueFilled {
			get {
				return _CreditQueueId > 0;
			}
		}
		public virtual int UsedPoints
		{ get { return _UsedPoints; } set { if (!CompareProperty(_UsedPoints, value)) {AddPersistenceValue("UsedPoints", _UsedPoints); _UsedPoints = value;} } }
		public virtual int? CreditsJobMapped
		{ get { return _CreditsJobMapped; } set { if (!CompareProperty(_CreditsJobMapped, value)) {AddPersistenceValue("CreditsJobMapped", _CreditsJobMapped); _CreditsJobMapped = value;} } }
		public virtual int? Period
		{ get { return _Period; } set { if (!CompareProperty(_Period, value)) {AddPersistenceValue("Period", _Period); _Period = value;} } }
		public virtual CreditQueueTypeEnum Type
		{ get { return _Type; } set { if (!CompareProperty(_Type, value)) {AddPersistenceValue("Type", _Type); _Type = value;} } }
		public virtual string ServiceCode
		{ get { return _ServiceCode; } set { if (!CompareProperty(_ServiceCode, value)) {AddPersistenceValue("ServiceCode", _ServiceCode); _ServiceCode = value;} } }
		public virtual string TransactionName
		{ get { return _TransactionName; } set { if (!CompareProperty(_TransactionName, value)) {AddPersistenceValue("TransactionName", _TransactionName); _TransactionName = value;} } }
		public virtual string TransactionReference
		{ get { return _TransactionReference; } set { if (!CompareProperty(_TransactionReference, value)) {AddPersistenceValue("TransactionReference", _TransactionReference); _TransactionReference = value;} } }
		public virtual string ActionName
		{ get { return _ActionName; } set { if (!CompareProperty(_ActionName, value)) {AddPersistenceValue("ActionName", _ActionName); _ActionName = value;} } }
		public virtual DateTime Date
		{ get { return _Date; } set { if (!CompareProperty(_Date, value)) {AddPersistenceValue("Date", _Date); _Date = value;} } }
		public virtual DateTime? ExpirationDate
		{ get { return _ExpirationDate; } set { if (!CompareProperty(_ExpirationDate, value)) {AddPersistenceValue("ExpirationDate", _ExpirationDate); _ExpirationDate = value;} } }
		public virtual bool NotCharged
		{ get { return _NotCharged; } set { if (!CompareProperty(_NotCharged, value)) {AddPersistenceValue("NotCharged", _NotCharged); _NotCharged = value;} } }
		public virtual bool Treated
		{ get { return _Treated; } set { if (!CompareProperty(_Treated, value)) {AddPersistenceValue("Treated", _Treated); _Treated = value;} } }

		public override string GetEntityUniqueCode
		{ get { return this.Id.ToString(); } }

		private static PointActivityDetailRepository repository = null;

		public static PointActivityDetailRepository Repository
		{
			get
			{
				if (repository == null) {
					lock (typeof(PointActivityDetail)) {
						if (repository == null) {
							PointActivityDetailRepository newRepository = new PointActivityDetailRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				
				return repository;
			}
			set { repository = value; }
		}

		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];


		public override void Persist ()
		{
			using (var transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) 
			{
				Repository.Save((PointActivityDetail)this);
				
				OnAfterPersist();
				
				transaction.Complete();											
            }	  
		}

		public override void Delete ()
		{ 
			using (var transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) 
			{
				Repository.Delete((PointActivityDetail)this);
				
				OnAfterPersist();
				
				transaction.Complete();											
            }           	
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual PointActivityDetail Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		public virtual PointActivityDetail Clone(EntityCloneConfiguration configuration)
		{
			PointActivityDetail retEntity = new PointActivityDetail();		
			
			if (configuration.CleanParents) {
				configuration.CleanParents = false;
			} else {
				retEntity.CreditQueueId = CreditQueueId;
			}
			retEntity.ActionName = ActionName;
			retEntity.CompanyCode = CompanyCode;
			retEntity.CreditsJobMapped = CreditsJobMapped;
			retEntity.Date = Date;
			retEntity.ExpirationDate = ExpirationDate;
			retEntity.Id = Id;
			retEntity.NotCharged = NotCharged;
			retEntity.Period = Period;
			retEntity.ServiceCode = ServiceCode;
			retEntity.TransactionName = TransactionName;
			retEntity.TransactionReference = TransactionReference;
			retEntity.Treated = Treated;
			retEntity.Type = Type;
			retEntity.UsedPoints = UsedPoints;
			retEntity.UserCode = UserCode;
			retEntity.VersionNumber = VersionNumber;		
			
			
			if (configuration.MarkAsNew) {
				retEntity.MarkNew();
				retEntity.Id = BaseEntity.GenerateRandomId();
			}	
			return retEntity;
		}

		public override int GetSerializationTypeCode()
		{
			return -1806989069;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (ActionName != null) {
				bw.Write((short)1);
				bw.Write(ActionName);
			}
			if (CompanyCode != null) {
				bw.Write((short)3);
				bw.Write(CompanyCode);
			}
			if (CreditQueue != null) {
				bw.Write((short)11);
				bw.Write(CreditQueueId);
			}
			if (CreditsJobMapped != null) {
				bw.Write((short)12);
				bw.Write(CreditsJobMapped.Value);
			}
			bw.Write((short)13);
			bw.Write(Date.Ticks);
			if (ExpirationDate != null) {
				bw.Write((short)14);
				bw.Write(ExpirationDate.Value.Ticks);
			}
			bw.Write((short)16);
			bw.Write(NotCharged);
			if (Period != null) {
				bw.Write((short)17);
				bw.Write(Period.Value);
			}
			if (ServiceCode != null) {
				bw.Write((short)19);
				bw.Write(ServiceCode);
			}
			if (TransactionName != null) {
				bw.Write((short)20);
				bw.Write(TransactionName);
			}
			if (TransactionReference != null) {
				bw.Write((short)21);
				bw.Write(TransactionReference);
			}
			bw.Write((short)22);
			bw.Write(Treated);
			bw.Write((short)23);
			bw.Write(Type.GetHashCode());
			bw.Write((short)24);
			bw.Write(UsedPoints);
			if (UserCode != null) {
				bw.Write((short)25);
				bw.Write(UserCode);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short currToken = br.ReadInt16 (); currToken != END_OF_OBJECT_SERIALIZATION_TOKEN && currToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; currToken = br.ReadInt16 ())
			{
				if (currToken == GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				if (currToken == 1)
				{
 					ActionName = br.ReadString();
					continue;
				}
				if (currToken == 3)
				{
 					CompanyCode = br.ReadString();
					continue;
				}
				if (currToken == 11)
				{
					_CreditQueueId = br.ReadInt64();
					continue;
				}
				if (currToken == 12)
				{
 					CreditsJobMapped = br.ReadInt32();
					continue;
				}
				if (currToken == 13)
				{
 					Date = new DateTime(br.ReadInt64());
					continue;
				}
				if (currToken == 14)
				{
 					ExpirationDate = new DateTime (br.ReadInt64());
					continue;
				}
				if (currToken == 16)
				{
					NotCharged = br.ReadBoolean();
					continue;
				}
				if (currToken == 17)
				{
 					Period = br.ReadInt32();
					continue;
				}
				if (currToken == 19)
				{
 					ServiceCode = br.ReadString();
					continue;
				}
				if (currToken == 20)
				{
 					TransactionName = br.ReadString();
					continue;
				}
				if (currToken == 21)
				{
 					TransactionReference = br.ReadString();
					continue;
				}
				if (currToken == 22)
				{
					Treated = br.ReadBoolean();
					continue;
				}
				if (currToken == 23)
				{
 					Type = (CreditQueueTypeEnum)br.ReadInt32();
					continue;
				}
				if (currToken == 24)
				{
 					UsedPoints = br.ReadInt32();
					continue;
				}
				if (currToken == 25)
				{
 					UserCode = br.ReadString();
					continue;
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActionName")) {
				if (ActionName != null) {
					writer.WriteAttributeString(attributeName, ActionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreditQueue")) {
				if (CreditQueue != null) {
					writer.WriteAttributeString(attributeName, CreditQueueId.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreditsJobMapped")) {
				if (CreditsJobMapped != null) {
					writer.WriteAttributeString(attributeName, _CreditsJobMapped.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Date")) {
					writer.WriteAttributeString(attributeName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
			}
			if (string.Equals(fieldName, "ExpirationDate")) {
				if (ExpirationDate != null) {
					writer.WriteAttributeString(attributeName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "NotCharged")) {
					writer.WriteAttributeString(attributeName, NotCharged.ToString());
					return;
			}
			if (string.Equals(fieldName, "Period")) {
				if (Period != null) {
					writer.WriteAttributeString(attributeName, _Period.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ServiceCode")) {
				if (ServiceCode != null) {
					writer.WriteAttributeString(attributeName, ServiceCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionName")) {
				if (TransactionName != null) {
					writer.WriteAttributeString(attributeName, TransactionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionReference")) {
				if (TransactionReference != null) {
					writer.WriteAttributeString(attributeName, TransactionReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Treated")) {
					writer.WriteAttributeString(attributeName, Treated.ToString());
					return;
			}
			if (string.Equals(fieldName, "Type")) {
					writer.WriteAttributeString(attributeName, Type.ToString());
					return;
			}
			if (string.Equals(fieldName, "UsedPoints")) {
					writer.WriteAttributeString(attributeName, _UsedPoints.ToString());
					return;
			}
			if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null) {
					writer.WriteAttributeString(attributeName, UserCode.ToString());
					return;
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActionName")) {
				if (ActionName != null) {
					writer.WriteAttributeString(attributeName, ActionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreditQueue")) {
				if (CreditQueue != null) {
					writer.WriteAttributeString(attributeName, CreditQueueId.ToString());
					string key = this.CreditQueue.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(key)) {
						BaseEntityToSerialize toSerialize = new BaseEntityToSerialize{Key = key, Entity = CreditQueue, Path = currentPath + ".CreditQueue"};
						aggregatedEntities.Add(key, toSerialize);
					}
					return;
				}
			}
			if (string.Equals(fieldName, "CreditsJobMapped")) {
				if (CreditsJobMapped != null) {
					writer.WriteAttributeString(attributeName, _CreditsJobMapped.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Date")) {
					writer.WriteAttributeString(attributeName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
			}
			if (string.Equals(fieldName, "ExpirationDate")) {
				if (ExpirationDate != null) {
					writer.WriteAttributeString(attributeName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "NotCharged")) {
					writer.WriteAttributeString(attributeName, NotCharged.ToString());
					return;
			}
			if (string.Equals(fieldName, "Period")) {
				if (Period != null) {
					writer.WriteAttributeString(attributeName, _Period.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ServiceCode")) {
				if (ServiceCode != null) {
					writer.WriteAttributeString(attributeName, ServiceCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionName")) {
				if (TransactionName != null) {
					writer.WriteAttributeString(attributeName, TransactionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionReference")) {
				if (TransactionReference != null) {
					writer.WriteAttributeString(attributeName, TransactionReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Treated")) {
					writer.WriteAttributeString(attributeName, Treated.ToString());
					return;
			}
			if (string.Equals(fieldName, "Type")) {
					writer.WriteAttributeString(attributeName, Type.ToString());
					return;
			}
			if (string.Equals(fieldName, "UsedPoints")) {
					writer.WriteAttributeString(attributeName, _UsedPoints.ToString());
					return;
			}
			if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null) {
					writer.WriteAttributeString(attributeName, UserCode.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActionName")) {
				if (ActionName != null) {
					writer.WriteElementString(elementName, ActionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteElementString(elementName, CompanyCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreditQueue")) {
				if (CreditQueue != null) {
					writer.WriteElementString(elementName, CreditQueueId.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreditsJobMapped")) {
				if (CreditsJobMapped != null) {
					writer.WriteElementString(elementName, CreditsJobMapped.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Date")) {
					writer.WriteElementString(elementName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
			}
			if (string.Equals(fieldName, "ExpirationDate")) {
				if (ExpirationDate != null) {
					writer.WriteElementString(elementName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "NotCharged")) {
					writer.WriteElementString(elementName, NotCharged.ToString());
					return;
			}
			if (string.Equals(fieldName, "Period")) {
				if (Period != null) {
					writer.WriteElementString(elementName, Period.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ServiceCode")) {
				if (ServiceCode != null) {
					writer.WriteElementString(elementName, ServiceCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionName")) {
				if (TransactionName != null) {
					writer.WriteElementString(elementName, TransactionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionReference")) {
				if (TransactionReference != null) {
					writer.WriteElementString(elementName, TransactionReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Treated")) {
					writer.WriteElementString(elementName, Treated.ToString());
					return;
			}
			if (string.Equals(fieldName, "Type")) {
					writer.WriteElementString(elementName, Type.ToString());
					return;
			}
			if (string.Equals(fieldName, "UsedPoints")) {
					writer.WriteElementString(elementName, UsedPoints.ToString());
					return;
			}
			if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null) {
					writer.WriteElementString(elementName, UserCode.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActionName")) {
				if (ActionName != null) {
					writer.WriteElementString(elementName, ActionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteElementString(elementName, CompanyCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreditQueue")) {
				if (CreditQueue != null) {
					writer.WriteElementString(elementName, CreditQueueId.ToString());
					string key = this.CreditQueue.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(key)) {
						BaseEntityToSerialize toSerialize = new BaseEntityToSerialize{Key = key, Entity = CreditQueue, Path = currentPath + ".CreditQueue"};
						aggregatedEntities.Add(key, toSerialize);
					}
					return;
				}
			}
			if (string.Equals(fieldName, "CreditsJobMapped")) {
				if (CreditsJobMapped != null) {
					writer.WriteElementString(elementName, CreditsJobMapped.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Date")) {
					writer.WriteElementString(elementName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
			}
			if (string.Equals(fieldName, "ExpirationDate")) {
				if (ExpirationDate != null) {
					writer.WriteElementString(elementName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "NotCharged")) {
					writer.WriteElementString(elementName, NotCharged.ToString());
					return;
			}
			if (string.Equals(fieldName, "Period")) {
				if (Period != null) {
					writer.WriteElementString(elementName, Period.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ServiceCode")) {
				if (ServiceCode != null) {
					writer.WriteElementString(elementName, ServiceCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionName")) {
				if (TransactionName != null) {
					writer.WriteElementString(elementName, TransactionName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "TransactionReference")) {
				if (TransactionReference != null) {
					writer.WriteElementString(elementName, TransactionReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Treated")) {
					writer.WriteElementString(elementName, Treated.ToString());
					return;
			}
			if (string.Equals(fieldName, "Type")) {
					writer.WriteElementString(elementName, Type.ToString());
					return;
			}
			if (string.Equals(fieldName, "UsedPoints")) {
					writer.WriteElementString(elementName, UsedPoints.ToString());
					return;
			}
			if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null) {
					writer.WriteElementString(elementName, UserCode.ToString());
					return;
				}
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ActionName")) {
				reader.Read();
				this.ActionName = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "CompanyCode")) {
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "CreditQueue")) {
				reader.Read();
				CreditQueueId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "CreditsJobMapped")) {
				reader.Read();
				this.CreditsJobMapped = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Date")) {
				reader.Read();
				this.Date = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ExpirationDate")) {
				reader.Read();
				this.ExpirationDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "NotCharged")) {
				reader.Read();
				this.NotCharged = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Period")) {
				reader.Read();
				this.Period = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ServiceCode")) {
				reader.Read();
				this.ServiceCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "TransactionName")) {
				reader.Read();
				this.TransactionName = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "TransactionReference")) {
				reader.Read();
				this.TransactionReference = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Treated")) {
				reader.Read();
				this.Treated = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Type")) {
				reader.Read();
				this.Type = (CreditQueueTypeEnum)Enum.Parse(typeof(CreditQueueTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "UsedPoints")) {
				reader.Read();
				this.UsedPoints = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "UserCode")) {
				reader.Read();
				this.UserCode = reader.Value;
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ActionName")) {
				_ActionName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "CompanyCode")) {
				_CompanyCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "CreditQueue")) {
				CreditQueueId = Convert.ToInt64(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "CreditsJobMapped")) {
				_CreditsJobMapped = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "Date")) {
				_Date = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}
			if (string.Equals(fieldName, "ExpirationDate")) {
				_ExpirationDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}
			if (string.Equals(fieldName, "NotCharged")) {
				_NotCharged = Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "Period")) {
				_Period = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "ServiceCode")) {
				_ServiceCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "TransactionName")) {
				_TransactionName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "TransactionReference")) {
				_TransactionReference = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Treated")) {
				_Treated = Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "Type")) {
				_Type = (CreditQueueTypeEnum)Enum.Parse(typeof(CreditQueueTypeEnum), fieldValue);
				return;
			}
			if (string.Equals(fieldName, "UsedPoints")) {
				_UsedPoints = Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "UserCode")) {
				_UserCode = fieldValue;
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (string.Equals(fieldName, "CreditQueue")) {
				CreditQueue = (CreditQueue)value;
				return;
			}
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> retList = new List<AggregationPropertyInformation>();
			if (CreditQueueId > 0)
			{
				retList.Add(new AggregationPropertyInformation{EntityId = this.CreditQueueId, PropertyName = "CreditQueue", Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue"});
			}
			return retList;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null) 
			{
				lock (_xmlConfigLockObj) 
				{
					if (_defaultXmlConfig == null) 
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("ActionName", attributeConfig);
						config.AddFieldSerialization("CompanyCode", attributeConfig);
						config.AddFieldSerialization("CreditQueue", attributeConfig);
						config.AddFieldSerialization("CreditsJobMapped", attributeConfig);
						config.AddFieldSerialization("Date", attributeConfig);
						config.AddFieldSerialization("ExpirationDate", attributeConfig);
						config.AddFieldSerialization("NotCharged", attributeConfig);
						config.AddFieldSerialization("Period", attributeConfig);
						config.AddFieldSerialization("ServiceCode", attributeConfig);
						config.AddFieldSerialization("TransactionName", attributeConfig);
						config.AddFieldSerialization("TransactionReference", attributeConfig);
						config.AddFieldSerialization("Treated", attributeConfig);
						config.AddFieldSerialization("Type", attributeConfig);
						config.AddFieldSerialization("UsedPoints", attributeConfig);
						config.AddFieldSerialization("UserCode", attributeConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig; 
		}

		public override bool Equals (object other)
		{
			if (other is PointActivityDetail) 
			{
				return Equals((PointActivityDetail)other, null);
			}
			return false;
		}
		
		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}		
		
		public bool Equals(PointActivityDetail other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(PointActivityDetail other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool retVal = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
					var compareAllValues = options == null ? true : options.CompareAllValues;
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("ActionName")))
						{
							if(other.ActionName == null && this.ActionName == null)
							{ 
								retVal = true;
							}
							else if(this.ActionName != null && other.ActionName != null) 
							{ 
								retVal = this.ActionName.Equals(other.ActionName);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("CompanyCode")))
						{
							if(other.CompanyCode == null && this.CompanyCode == null)
							{ 
								retVal = true;
							}
							else if(this.CompanyCode != null && other.CompanyCode != null) 
							{ 
								retVal = this.CompanyCode.Equals(other.CompanyCode);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("CreditQueue")))
						{
							retVal =this.CreditQueueId.Equals(other.CreditQueueId);
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("CreditsJobMapped")))
						{
							if (other.CreditsJobMapped == null && this.CreditsJobMapped == null)
							{
								retVal = true;
							}
							else if (this.CreditsJobMapped != null && other.CreditsJobMapped != null)
							{
								retVal = this.CreditsJobMapped.Equals(other.CreditsJobMapped);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("Date")))
						{
							retVal = this.Date.Equals(other.Date);
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("ExpirationDate")))
						{
							if (other.ExpirationDate == null && this.ExpirationDate == null)
							{
								retVal = true;
							}
							else if (this.ExpirationDate != null && other.ExpirationDate != null)
							{
								retVal = this.ExpirationDate.Equals(other.ExpirationDate);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if (compareAllValues)
						{
							if ((options == null) || (options.ShouldCompare("Id")))
							{
								retVal = this.Id.Equals(other.Id);
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("NotCharged")))
						{
							retVal = this.NotCharged.Equals(other.NotCharged);
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("Period")))
						{
							if (other.Period == null && this.Period == null)
							{
								retVal = true;
							}
							else if (this.Period != null && other.Period != null)
							{
								retVal = this.Period.Equals(other.Period);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("ServiceCode")))
						{
							if(other.ServiceCode == null && this.ServiceCode == null)
							{ 
								retVal = true;
							}
							else if(this.ServiceCode != null && other.ServiceCode != null) 
							{ 
								retVal = this.ServiceCode.Equals(other.ServiceCode);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("TransactionName")))
						{
							if(other.TransactionName == null && this.TransactionName == null)
							{ 
								retVal = true;
							}
							else if(this.TransactionName != null && other.TransactionName != null) 
							{ 
								retVal = this.TransactionName.Equals(other.TransactionName);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("TransactionReference")))
						{
							if(other.TransactionReference == null && this.TransactionReference == null)
							{ 
								retVal = true;
							}
							else if(this.TransactionReference != null && other.TransactionReference != null) 
							{ 
								retVal = this.TransactionReference.Equals(other.TransactionReference);
							}
							else 
							{
								retVal = false;
							}
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("Treated")))
						{
							retVal = this.Treated.Equals(other.Treated);
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("Type")))
						{
							retVal = this.Type.Equals(other.Type);
						}
					}
					if (retVal) 
					{
						if ((options == null) || (options.ShouldCompare("UsedPoints")))
						{
							retVal = this.UsedPoints.Equals(other.UsedPoints);
						}
					}
					if (retVal)
					{
						if ((options == null) || (options.ShouldCompare("UserCode")))
						{
							if(other.UserCode == null && this.UserCode == null)
							{ 
								retVal = true;
							}
							else if(this.UserCode != null && other.UserCode != null) 
							{ 
								retVal = this.UserCode.Equals(other.UserCode);
							}
							else 
							{
								retVal = false;
							}
						}
					}
				}
				else 
				{
					retVal = false;
				}
			}
			return retVal;
		}

		public override Repository GetRepository ()
		{
			return Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			bool result;
			PointActivityDetail entityCasted = (PointActivityDetail)entity;
			
			if ((base.DirtyProperties != null) && (base.DirtyProperties.Count > 0))
			{
				foreach (string s in base.DirtyProperties)
				{
					switch (s)
					{
						case "ActionName":
						{
							if (!object.Equals(this.GetPersistenceValue("ActionName"), entityCasted.ActionName))
							{
								result = false;
								return result;
							}
							break;
						}
						case "CompanyCode":
						{
							if (!object.Equals(this.GetPersistenceValue("CompanyCode"), entityCasted.CompanyCode))
							{
								result = false;
								return result;
							}
							break;
						}
						case "CreditsJobMapped":
						{
							if (!((int?)this.GetPersistenceValue("CreditsJobMapped")).Equals(entityCasted.CreditsJobMapped))
							{
								result = false;
								return result;
							}
							break;
						}
						case "Date":
						{
							if (!((DateTime)this.GetPersistenceValue("Date")).Equals(entityCasted.Date))
							{
								result = false;
								return result;
							}
							break;
						}
						case "ExpirationDate":
						{
							if (!((DateTime?)this.GetPersistenceValue("ExpirationDate")).Equals(entityCasted.ExpirationDate))
							{
								result = false;
								return result;
							}
							break;
						}
						case "NotCharged":
						{
							if (!((bool)this.GetPersistenceValue("NotCharged")).Equals(entityCasted.NotCharged))
							{
								result = false;
								return result;
							}
							break;
						}
						case "Period":
						{
							if (!((int?)this.GetPersistenceValue("Period")).Equals(entityCasted.Period))
							{
								result = false;
								return result;
							}
							break;
						}
						case "ServiceCode":
						{
							if (!object.Equals(this.GetPersistenceValue("ServiceCode"), entityCasted.ServiceCode))
							{
								result = false;
								return result;
							}
							break;
						}
						case "TransactionName":
						{
							if (!object.Equals(this.GetPersistenceValue("TransactionName"), entityCasted.TransactionName))
							{
								result = false;
								return result;
							}
							break;
						}
						case "TransactionReference":
						{
							if (!object.Equals(this.GetPersistenceValue("TransactionReference"), entityCasted.TransactionReference))
							{
								result = false;
								return result;
							}
							break;
						}
						case "Treated":
						{
							if (!((bool)this.GetPersistenceValue("Treated")).Equals(entityCasted.Treated))
							{
								result = false;
								return result;
							}
							break;
						}
						case "Type":
						{
							if (!((CreditQueueTypeEnum)this.GetPersistenceValue("Type")).Equals(entityCasted.Type))
							{
								result = false;
								return result;
							}
							break;
						}
						case "UsedPoints":
						{
							if (!((int)this.GetPersistenceValue("UsedPoints")).Equals(entityCasted.UsedPoints))
							{
								result = false;
								return result;
							}
							break;
						}
						case "UserCode":
						{
							if (!object.Equals(this.GetPersistenceValue("UserCode"), entityCasted.UserCode))
							{
								result = false;
								return result;
							}
							break;
						}
					}
				}
			}
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			PointActivityDetail entityCasted = (PointActivityDetail)entity;
			if (!IsDirtyProperty("ActionName")) this.ActionName = entityCasted.ActionName;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = entityCasted.CompanyCode;
			if (!IsDirtyProperty("CreditsJobMapped")) this.CreditsJobMapped = entityCasted.CreditsJobMapped;
			if (!IsDirtyProperty("Date")) this.Date = entityCasted.Date;
			if (!IsDirtyProperty("ExpirationDate")) this.ExpirationDate = entityCasted.ExpirationDate;
			if (!IsDirtyProperty("NotCharged")) this.NotCharged = entityCasted.NotCharged;
			if (!IsDirtyProperty("Period")) this.Period = entityCasted.Period;
			if (!IsDirtyProperty("ServiceCode")) this.ServiceCode = entityCasted.ServiceCode;
			if (!IsDirtyProperty("TransactionName")) this.TransactionName = entityCasted.TransactionName;
			if (!IsDirtyProperty("TransactionReference")) this.TransactionReference = entityCasted.TransactionReference;
			if (!IsDirtyProperty("Treated")) this.Treated = entityCasted.Treated;
			if (!IsDirtyProperty("Type")) this.Type = entityCasted.Type;
			if (!IsDirtyProperty("UsedPoints")) this.UsedPoints = entityCasted.UsedPoints;
			if (!IsDirtyProperty("UserCode")) this.UserCode = entityCasted.UserCode;
			this.VersionNumber = entityCasted.VersionNumber;
		}
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		protected override void FillInternal (IDataReader dr)
		{
			base.FillInternal (dr); 
			if (!dr.IsDBNull(dr.GetOrdinal("ActionName")))
			{
				_ActionName = BaseEntity.GetString(dr, "ActionName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
				_CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CreditQueue")))
			{
				_CreditQueueId = BaseEntity.GetInt64(dr, "CreditQueue");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CreditsJobMapped")))
			{
				_CreditsJobMapped = BaseEntity.GetInt32(dr, "CreditsJobMapped");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Date")))
			{
				_Date = BaseEntity.GetDateTime(dr, "Date");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ExpirationDate")))
			{
				_ExpirationDate = BaseEntity.GetDateTime(dr, "ExpirationDate");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("NotCharged")))
			{
				_NotCharged = BaseEntity.GetBoolean(dr, "NotCharged");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Period")))
			{
				_Period = BaseEntity.GetInt32(dr, "Period");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ServiceCode")))
			{
				_ServiceCode = BaseEntity.GetString(dr, "ServiceCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("TransactionName")))
			{
				_TransactionName = BaseEntity.GetString(dr, "TransactionName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("TransactionReference")))
			{
				_TransactionReference = BaseEntity.GetString(dr, "TransactionReference");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Treated")))
			{
				_Treated = BaseEntity.GetBoolean(dr, "Treated");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
			{
				_Type = (CreditQueueTypeEnum)BaseEntity.GetInt32(dr, "Type");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UsedPoints")))
			{
				_UsedPoints = BaseEntity.GetInt32(dr, "UsedPoints");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
			{
				_UserCode = BaseEntity.GetString(dr, "UserCode");
			}
			
		}

		public static bool IsIndexable
		{
			get { return false; }
		}

		protected PointActivityDetailGenerated()
		{
		}

		public virtual void Validate()
		{			
		}
	}
}
