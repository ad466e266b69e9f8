#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Transactions;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles 
{ 

#region BalancePoint

[Serializable]
[BaseEntityMetaData(TypeCode = -1229407631, XmlElementName = CLASS_NAME)]
[GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class BalancePointGenerated : BaseEntity
{
	#region Constants
	public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint";
	public const string ENTITY_NAME = "BalancePoint";
	private static object _xmlConfigLockObj = new object();
	private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
    #endregion

	#region Members
	private bool _UnLimited;
	private string _CompanyCode;
	private string _UserCode;
	private long _CreditQueueId;
	private CreditQueue _CreditQueue;
	private int _CreditPoints;
	private int _DebitPoints;
	private int _OriginalCreditPoints;
	private int _OriginalDebitPoints;
	private int _Balance;
	private int _PreviousBalance;
	private int _NotChargedPoints;
	private DateTime _FirstMovement;
	private DateTime _LastMovement;
	private bool _IsVisible;
	private string _FallBackCreditQueueName;
	private bool _CanGoNegative;
	#endregion
	
	#region Properties

	[System.Xml.Serialization.XmlIgnore]
	public override string ClassName
	{
	    get { return CLASS_NAME; }
	}

	[System.Xml.Serialization.XmlIgnore]
	public override string EntityName
	{
	    get { return ENTITY_NAME; }
	}

	public virtual bool UnLimited
	{
		get { return _UnLimited; }
		set 
		{
            if (!CompareProperty(_UnLimited, value))
            {
				AddPersistenceValue("UnLimited", _UnLimited);
				_UnLimited = value;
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

	[System.Xml.Serialization.XmlIgnore]
	public virtual CreditQueue CreditQueue
	{
		get
		{
			if (RuntimeState != BaseEntityStateEnum.Nothing && _CreditQueue == null && _CreditQueueId > 0) 
			{
				_CreditQueue = CreditQueueGenerated.Repository.GetById(_CreditQueueId);
			}
			return _CreditQueue;
		}
		set 
		{
            if (_CreditQueue != value)
            {
				_CreditQueue = value;
			}
			if (value == null)
			{
				CreditQueueId = 0;
			}
			else
			{
				CreditQueueId = value.Id;
			}
		}
	}

	public virtual long CreditQueueId
	{
		get
		{ 
			if (_CreditQueue != null && _CreditQueue.Id != _CreditQueueId) 
			{
				_CreditQueueId = _CreditQueue.Id;
			}
			return _CreditQueueId; 
		}
		set 
		{
            if (!CompareProperty(_CreditQueueId, value))
            {
				if (_CreditQueue != null && _CreditQueue.Id != value)
				{
					_CreditQueue = null;
				}
			
				AddPersistenceValue("CreditQueueId", _CreditQueueId);
				_CreditQueueId = value;
			}
		}
	}

	[System.Xml.Serialization.XmlIgnore]
	public virtual bool CreditQueueFilled
	{
		get { return _CreditQueueId > 0; }
	}

	public virtual int CreditPoints
	{
		get { return _CreditPoints; }
		set 
		{
            if (!CompareProperty(_CreditPoints, value))
            {
				AddPersistenceValue("CreditPoints", _CreditPoints);
				_CreditPoints = value;
			}
		}
	}

	public virtual int DebitPoints
	{
		get { return _DebitPoints; }
		set 
		{
            if (!CompareProperty(_DebitPoints, value))
            {
				AddPersistenceValue("DebitPoints", _DebitPoints);
				_DebitPoints = value;
			}
		}
	}

	public virtual int OriginalCreditPoints
	{
		get { return _OriginalCreditPoints; }
		set 
		{
            if (!CompareProperty(_OriginalCreditPoints, value))
            {
				AddPersistenceValue("OriginalCreditPoints", _OriginalCreditPoints);
				_OriginalCreditPoints = value;
			}
		}
	}

	public virtual int OriginalDebitPoints
	{
		get { return _OriginalDebitPoints; }
		set 
		{
            if (!CompareProperty(_OriginalDebitPoints, value))
            {
				AddPersistenceValue("OriginalDebitPoints", _OriginalDebitPoints);
				_OriginalDebitPoints = value;
			}
		}
	}

	public virtual int Balance
	{
		get { return _Balance; }
		set 
		{
            if (!CompareProperty(_Balance, value))
            {
				AddPersistenceValue("Balance", _Balance);
				_Balance = value;
			}
		}
	}

	public virtual int PreviousBalance
	{
		get { return _PreviousBalance; }
		set 
		{
            if (!CompareProperty(_PreviousBalance, value))
            {
				AddPersistenceValue("PreviousBalance", _PreviousBalance);
				_PreviousBalance = value;
			}
		}
	}

	public virtual int NotChargedPoints
	{
		get { return _NotChargedPoints; }
		set 
		{
            if (!CompareProperty(_NotChargedPoints, value))
            {
				AddPersistenceValue("NotChargedPoints", _NotChargedPoints);
				_NotChargedPoints = value;
			}
		}
	}

	public virtual DateTime FirstMovement
	{
		get { return _FirstMovement; }
		set 
		{
            if (!CompareProperty(_FirstMovement, value))
            {
				AddPersistenceValue("FirstMovement", _FirstMovement);
				_FirstMovement = value;
			}
		}
	}

	public virtual DateTime LastMovement
	{
		get { return _LastMovement; }
		set 
		{
            if (!CompareProperty(_LastMovement, value))
            {
				AddPersistenceValue("LastMovement", _LastMovement);
				_LastMovement = value;
			}
		}
	}

	public virtual bool IsVisible
	{
		get { return _IsVisible; }
		set 
		{
            if (!CompareProperty(_IsVisible, value))
            {
				AddPersistenceValue("IsVisible", _IsVisible);
				_IsVisible = value;
			}
		}
	}

	public virtual string FallBackCreditQueueName
	{
		get { return _FallBackCreditQueueName; }
		set 
		{
            if (!CompareProperty(_FallBackCreditQueueName, value))
            {
				AddPersistenceValue("FallBackCreditQueueName", _FallBackCreditQueueName);
				_FallBackCreditQueueName = value;
			}
		}
	}

	public virtual bool CanGoNegative
	{
		get { return _CanGoNegative; }
		set 
		{
            if (!CompareProperty(_CanGoNegative, value))
            {
				AddPersistenceValue("CanGoNegative", _CanGoNegative);
				_CanGoNegative = value;
			}
		}
	}

    [System.Xml.Serialization.XmlIgnore]
    public override string GetEntityUniqueCode
    {
        get { return this.Id.ToString(); }
    }

    	/// <summary>
	/// Returns the static Repository for the class.
	/// </summary>
	public static BalancePointRepository Repository
	{
		get 
		{
		    if (repository == null)
		    {
		        lock (typeof (BalancePoint))
		        {
		            if (repository == null)
		            {
		                var newRepository = new BalancePointRepository(dataBaseName);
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
	
	#region Public Methods
 
	/// <summary>
	/// Persist the object into the database - inserts or updates depending on the current state.
	/// </summary>
	public override void Persist()
	{
		using (TransactionScope t = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
		{
			Repository.Save((BalancePoint)this);
			OnAfterPersist();
			t.Complete();
		}
	}
	
	/// <summary>
	/// Deletes the object from the database.
	/// </summary>
	public override void Delete()
	{
		using (TransactionScope t = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
		{
	       	Repository.Delete((BalancePoint)this);
	       	OnAfterPersist();
	       	t.Complete();
       	}
	}

	/// <summary>
	/// Creates a deep copy of the object with all the compositions and aggregations.
	/// </summary>
	public override object Clone()
	{
        return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
	}

	/// <summary>
	/// Creates a deep copy of the object with all the compositions and aggregations
	/// and marks the copy as new when markAsNew is set.
	/// </summary>
	public virtual BalancePoint Clone(bool markAsNew)
	{
		return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
	}

	public virtual BalancePoint Clone(EntityCloneConfiguration configuration)
	{
		BalancePoint ret = new BalancePoint();
		if (configuration.CleanParents)
		{
			configuration.CleanParents = false;
		}
		else
		{
			ret.CreditQueueId = this.CreditQueueId;
		}
		ret.Balance = this.Balance;
		ret.CanGoNegative = this.CanGoNegative;
		ret.CompanyCode = this.CompanyCode;
		ret.CreditPoints = this.CreditPoints;
		ret.DebitPoints = this.DebitPoints;
		ret.FallBackCreditQueueName = this.FallBackCreditQueueName;
		ret.FirstMovement = this.FirstMovement;
		ret.Id = this.Id;
		ret.IsVisible = this.IsVisible;
		ret.LastMovement = this.LastMovement;
		ret.NotChargedPoints = this.NotChargedPoints;
		ret.OriginalCreditPoints = this.OriginalCreditPoints;
		ret.OriginalDebitPoints = this.OriginalDebitPoints;
		ret.PreviousBalance = this.PreviousBalance;
		ret.UnLimited = this.UnLimited;
		ret.UserCode = this.UserCode;
		ret.VersionNumber = this.VersionNumber;

		if (configuration.MarkAsNew)
		{
			ret.MarkNew();
			ret.Id = GenerateRandomId();
		}

		return ret;
	}
	
	/// <summary>
	/// Returns an unique numeric identifier for the object's class. 
	/// Used during the internal binary serialization process (to speed up the process comparing to String class names).
	/// </summary>
	public override int GetSerializationTypeCode()
	{
		return -1229407631;
	}

	/// <summary>
	/// Returns the unique identifier for the XML root element when serializing objects of this type.
	/// </summary>
	public override string GetXmlSerializationElementName()
	{
		return CLASS_NAME;
	}



	
	/// <summary>
	/// Serializes all properties/fields and aggregations.
	/// </summary>
	protected override void SerializeFields(BinaryWriter bw)
	{
		bw.Write((short)2);
		bw.Write(_Balance);
		bw.Write((short)3);
		bw.Write(_CanGoNegative);
		if (_CompanyCode != null)
		{
			bw.Write((short)4);
			bw.Write(_CompanyCode);
		}
		bw.Write((short)12);
		bw.Write(_CreditPoints);
		if (this.CreditQueue != null)
		{
			bw.Write((short)13);
			bw.Write(this.CreditQueueId);
		}
		bw.Write((short)14);
		bw.Write(_DebitPoints);
		if (_FallBackCreditQueueName != null)
		{
			bw.Write((short)15);
			bw.Write(_FallBackCreditQueueName);
		}
		bw.Write((short)16);
		bw.Write(_FirstMovement.Ticks);
		bw.Write((short)18);
		bw.Write(_IsVisible);
		bw.Write((short)19);
		bw.Write(_LastMovement.Ticks);
		bw.Write((short)20);
		bw.Write(_NotChargedPoints);
		bw.Write((short)21);
		bw.Write(_OriginalCreditPoints);
		bw.Write((short)22);
		bw.Write(_OriginalDebitPoints);
		bw.Write((short)24);
		bw.Write(_PreviousBalance);
		bw.Write((short)25);
		bw.Write(_UnLimited);
		if (_UserCode != null)
		{
			bw.Write((short)26);
			bw.Write(_UserCode);
		}
		bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
		base.SerializeFields(bw);
	}

	/// <summary>
	/// Reads all properties/fields from the binary stream.
	/// </summary>
	protected override void DeserializeFieldsFromBinary(BinaryReader br)
	{
		for (short propCode = br.ReadInt16(); propCode != END_OF_OBJECT_SERIALIZATION_TOKEN && propCode != END_OF_SERIALIZATION_STREAM_TOKEN; propCode = br.ReadInt16())
		{
			if (propCode == 0)
			{
				base.DeserializeFieldsFromBinary(br);
			}
			else if (propCode == 2)
			{
				Balance = br.ReadInt32();
			}
			else if (propCode == 3)
			{
				CanGoNegative = br.ReadBoolean();
			}
			else if (propCode == 4)
			{
				CompanyCode = br.ReadString();
			}
			else if (propCode == 12)
			{
				CreditPoints = br.ReadInt32();
			}
			else if (propCode == 13)
			{
				_CreditQueueId = br.ReadInt64();
			}
			else if (propCode == 14)
			{
				DebitPoints = br.ReadInt32();
			}
			else if (propCode == 15)
			{
				FallBackCreditQueueName = br.ReadString();
			}
			else if (propCode == 16)
			{
				FirstMovement = new DateTime(br.ReadInt64());
			}
			else if (propCode == 18)
			{
				IsVisible = br.ReadBoolean();
			}
			else if (propCode == 19)
			{
				LastMovement = new DateTime(br.ReadInt64());
			}
			else if (propCode == 20)
			{
				NotChargedPoints = br.ReadInt32();
			}
			else if (propCode == 21)
			{
				OriginalCreditPoints = br.ReadInt32();
			}
			else if (propCode == 22)
			{
				OriginalDebitPoints = br.ReadInt32();
			}
			else if (propCode == 24)
			{
				PreviousBalance = br.ReadInt32();
			}
			else if (propCode == 25)
			{
				UnLimited = br.ReadBoolean();
			}
			else if (propCode == 26)
			{
				UserCode = br.ReadString();
			}
		}
	}
	
	/// <summary>
	/// Serializes all properties/fields and aggregations as XML attributes into the current writer element.
	/// </summary>
	protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) 
	{
		if (string.Equals(fieldName, "Balance"))
		{
			writer.WriteAttributeString(attributeName, _Balance.ToString());
		}		
		else if (string.Equals(fieldName, "CanGoNegative"))
		{
			writer.WriteAttributeString(attributeName, _CanGoNegative.ToString());
		}		
		else if (string.Equals(fieldName, "CompanyCode") && _CompanyCode != null)
		{
			writer.WriteAttributeString(attributeName, _CompanyCode.ToString());
		}		
		else if (string.Equals(fieldName, "CreditPoints"))
		{
			writer.WriteAttributeString(attributeName, _CreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "CreditQueue") && this.CreditQueue != null)
		{
			writer.WriteAttributeString(attributeName, this.CreditQueueId.ToString());
		}		
		else if (string.Equals(fieldName, "DebitPoints"))
		{
			writer.WriteAttributeString(attributeName, _DebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "FallBackCreditQueueName") && _FallBackCreditQueueName != null)
		{
			writer.WriteAttributeString(attributeName, _FallBackCreditQueueName.ToString());
		}		
		else if (string.Equals(fieldName, "FirstMovement"))
		{
			writer.WriteAttributeString(attributeName, _FirstMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "IsVisible"))
		{
			writer.WriteAttributeString(attributeName, _IsVisible.ToString());
		}		
		else if (string.Equals(fieldName, "LastMovement"))
		{
			writer.WriteAttributeString(attributeName, _LastMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "NotChargedPoints"))
		{
			writer.WriteAttributeString(attributeName, _NotChargedPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalCreditPoints"))
		{
			writer.WriteAttributeString(attributeName, _OriginalCreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalDebitPoints"))
		{
			writer.WriteAttributeString(attributeName, _OriginalDebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "PreviousBalance"))
		{
			writer.WriteAttributeString(attributeName, _PreviousBalance.ToString());
		}		
		else if (string.Equals(fieldName, "UnLimited"))
		{
			writer.WriteAttributeString(attributeName, _UnLimited.ToString());
		}		
		else if (string.Equals(fieldName, "UserCode") && _UserCode != null)
		{
			writer.WriteAttributeString(attributeName, _UserCode.ToString());
		}		
	}
	
	/// <summary>
	/// Serializes all properties/fields and aggregations as XML attributes into the current writer element.
	/// </summary>
	protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) 
	{
		if (string.Equals(fieldName, "Balance"))
		{
			writer.WriteAttributeString(attributeName, _Balance.ToString());
		}		
		else if (string.Equals(fieldName, "CanGoNegative"))
		{
			writer.WriteAttributeString(attributeName, _CanGoNegative.ToString());
		}		
		else if (string.Equals(fieldName, "CompanyCode") && _CompanyCode != null)
		{
			writer.WriteAttributeString(attributeName, _CompanyCode.ToString());
		}		
		else if (string.Equals(fieldName, "CreditPoints"))
		{
			writer.WriteAttributeString(attributeName, _CreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "CreditQueue") && this.CreditQueue != null)
		{
			writer.WriteAttributeString(attributeName, this.CreditQueueId.ToString());
			
			var key = this.CreditQueue.GetExtendedEntityKey();
			if (!aggregatedEntities.ContainsKey(key))
			{
				var entityToSerialize = new BaseEntityToSerialize { Key = key, Entity = this.CreditQueue, Path = currentPath + ".CreditQueue" };
				aggregatedEntities.Add(key, entityToSerialize);
			}
		}		
		else if (string.Equals(fieldName, "DebitPoints"))
		{
			writer.WriteAttributeString(attributeName, _DebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "FallBackCreditQueueName") && _FallBackCreditQueueName != null)
		{
			writer.WriteAttributeString(attributeName, _FallBackCreditQueueName.ToString());
		}		
		else if (string.Equals(fieldName, "FirstMovement"))
		{
			writer.WriteAttributeString(attributeName, _FirstMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "IsVisible"))
		{
			writer.WriteAttributeString(attributeName, _IsVisible.ToString());
		}		
		else if (string.Equals(fieldName, "LastMovement"))
		{
			writer.WriteAttributeString(attributeName, _LastMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "NotChargedPoints"))
		{
			writer.WriteAttributeString(attributeName, _NotChargedPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalCreditPoints"))
		{
			writer.WriteAttributeString(attributeName, _OriginalCreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalDebitPoints"))
		{
			writer.WriteAttributeString(attributeName, _OriginalDebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "PreviousBalance"))
		{
			writer.WriteAttributeString(attributeName, _PreviousBalance.ToString());
		}		
		else if (string.Equals(fieldName, "UnLimited"))
		{
			writer.WriteAttributeString(attributeName, _UnLimited.ToString());
		}		
		else if (string.Equals(fieldName, "UserCode") && _UserCode != null)
		{
			writer.WriteAttributeString(attributeName, _UserCode.ToString());
		}		
	}

	/// <summary>
	/// Serializes all properties/fields and aggregations as XML elements into the current writer element.
	/// </summary>
	protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) 
	{
		if (string.Equals(fieldName, "Balance"))
		{
			writer.WriteElementString(elementName, _Balance.ToString());
		}		
		else if (string.Equals(fieldName, "CanGoNegative"))
		{
			writer.WriteElementString(elementName, _CanGoNegative.ToString());
		}		
		else if (string.Equals(fieldName, "CompanyCode") && _CompanyCode != null)
		{
			writer.WriteElementString(elementName, _CompanyCode.ToString());
		}		
		else if (string.Equals(fieldName, "CreditPoints"))
		{
			writer.WriteElementString(elementName, _CreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "CreditQueue") && this.CreditQueue != null)
		{
			writer.WriteElementString(elementName, this.CreditQueueId.ToString());
		}		
		else if (string.Equals(fieldName, "DebitPoints"))
		{
			writer.WriteElementString(elementName, _DebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "FallBackCreditQueueName") && _FallBackCreditQueueName != null)
		{
			writer.WriteElementString(elementName, _FallBackCreditQueueName.ToString());
		}		
		else if (string.Equals(fieldName, "FirstMovement"))
		{
			writer.WriteElementString(elementName, _FirstMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "IsVisible"))
		{
			writer.WriteElementString(elementName, _IsVisible.ToString());
		}		
		else if (string.Equals(fieldName, "LastMovement"))
		{
			writer.WriteElementString(elementName, _LastMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "NotChargedPoints"))
		{
			writer.WriteElementString(elementName, _NotChargedPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalCreditPoints"))
		{
			writer.WriteElementString(elementName, _OriginalCreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalDebitPoints"))
		{
			writer.WriteElementString(elementName, _OriginalDebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "PreviousBalance"))
		{
			writer.WriteElementString(elementName, _PreviousBalance.ToString());
		}		
		else if (string.Equals(fieldName, "UnLimited"))
		{
			writer.WriteElementString(elementName, _UnLimited.ToString());
		}		
		else if (string.Equals(fieldName, "UserCode") && _UserCode != null)
		{
			writer.WriteElementString(elementName, _UserCode.ToString());
		}		
	}
	
	/// <summary>
	/// Serializes all properties/fields and aggregations as XML elements into the current writer element.
	/// </summary>
	protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
	{
		if (string.Equals(fieldName, "Balance"))
		{
			writer.WriteElementString(elementName, _Balance.ToString());
		}		
		else if (string.Equals(fieldName, "CanGoNegative"))
		{
			writer.WriteElementString(elementName, _CanGoNegative.ToString());
		}		
		else if (string.Equals(fieldName, "CompanyCode") && _CompanyCode != null)
		{
			writer.WriteElementString(elementName, _CompanyCode.ToString());
		}		
		else if (string.Equals(fieldName, "CreditPoints"))
		{
			writer.WriteElementString(elementName, _CreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "CreditQueue") && this.CreditQueue != null)
		{
			writer.WriteElementString(elementName, this.CreditQueueId.ToString());
			
			var key = this.CreditQueue.GetExtendedEntityKey();
			if (!aggregatedEntities.ContainsKey(key))
			{
				var entityToSerialize = new BaseEntityToSerialize { Key = key, Entity = this.CreditQueue, Path = currentPath + ".CreditQueue" };
				aggregatedEntities.Add(key, entityToSerialize);
			}
		}		
		else if (string.Equals(fieldName, "DebitPoints"))
		{
			writer.WriteElementString(elementName, _DebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "FallBackCreditQueueName") && _FallBackCreditQueueName != null)
		{
			writer.WriteElementString(elementName, _FallBackCreditQueueName.ToString());
		}		
		else if (string.Equals(fieldName, "FirstMovement"))
		{
			writer.WriteElementString(elementName, _FirstMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "IsVisible"))
		{
			writer.WriteElementString(elementName, _IsVisible.ToString());
		}		
		else if (string.Equals(fieldName, "LastMovement"))
		{
			writer.WriteElementString(elementName, _LastMovement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
		}		
		else if (string.Equals(fieldName, "NotChargedPoints"))
		{
			writer.WriteElementString(elementName, _NotChargedPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalCreditPoints"))
		{
			writer.WriteElementString(elementName, _OriginalCreditPoints.ToString());
		}		
		else if (string.Equals(fieldName, "OriginalDebitPoints"))
		{
			writer.WriteElementString(elementName, _OriginalDebitPoints.ToString());
		}		
		else if (string.Equals(fieldName, "PreviousBalance"))
		{
			writer.WriteElementString(elementName, _PreviousBalance.ToString());
		}		
		else if (string.Equals(fieldName, "UnLimited"))
		{
			writer.WriteElementString(elementName, _UnLimited.ToString());
		}		
		else if (string.Equals(fieldName, "UserCode") && _UserCode != null)
		{
			writer.WriteElementString(elementName, _UserCode.ToString());
		}		
	}

	/// <summary>
	/// Deserializes a field into it's property from the Xml reader input.
	/// </summary>
	protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig) 
	{
		if (string.Equals(fieldName, "Balance"))
		{
			reader.Read();
			this.Balance = Convert.ToInt32(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "CanGoNegative"))
		{
			reader.Read();
			this.CanGoNegative = Convert.ToBoolean(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "CompanyCode"))
		{
			reader.Read();
			this.CompanyCode = reader.Value;
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "CreditPoints"))
		{
			reader.Read();
			this.CreditPoints = Convert.ToInt32(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "CreditQueue"))
		{
			reader.Read();
			this.CreditQueueId = Convert.ToInt64(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "DebitPoints"))
		{
			reader.Read();
			this.DebitPoints = Convert.ToInt32(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "FallBackCreditQueueName"))
		{
			reader.Read();
			this.FallBackCreditQueueName = reader.Value;
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "FirstMovement"))
		{
			reader.Read();
			this.FirstMovement = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "IsVisible"))
		{
			reader.Read();
			this.IsVisible = Convert.ToBoolean(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "LastMovement"))
		{
			reader.Read();
			this.LastMovement = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "NotChargedPoints"))
		{
			reader.Read();
			this.NotChargedPoints = Convert.ToInt32(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "OriginalCreditPoints"))
		{
			reader.Read();
			this.OriginalCreditPoints = Convert.ToInt32(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "OriginalDebitPoints"))
		{
			reader.Read();
			this.OriginalDebitPoints = Convert.ToInt32(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "PreviousBalance"))
		{
			reader.Read();
			this.PreviousBalance = Convert.ToInt32(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "UnLimited"))
		{
			reader.Read();
			this.UnLimited = Convert.ToBoolean(reader.Value);
			reader.Read(); // Read ClosingTag
		}
		else if (string.Equals(fieldName, "UserCode"))
		{
			reader.Read();
			this.UserCode = reader.Value;
			reader.Read(); // Read ClosingTag
		}
	}

	/// <summary>
	/// Base implementation of the abstract method inherited from BaseEntity - should set the value of a property.
	/// </summary>
	/// <param name="fieldName">The name of the property to be set.</param>
	/// <param name="fieldValue">A string representation of the value to be set to the property. It will be unboxed.</param>
	public override void SetFieldValue(string fieldName, string fieldValue)
	{
		if (string.Equals(fieldName, "Balance"))
		{
			this._Balance = Convert.ToInt32(fieldValue);
		}
		else if (string.Equals(fieldName, "CanGoNegative"))
		{
			this._CanGoNegative = Convert.ToBoolean(fieldValue);
		}
		else if (string.Equals(fieldName, "CompanyCode"))
		{
			this._CompanyCode = fieldValue;
		}
		else if (string.Equals(fieldName, "CreditPoints"))
		{
			this._CreditPoints = Convert.ToInt32(fieldValue);
		}
		else if (string.Equals(fieldName, "CreditQueue"))
		{
			this.CreditQueueId = Convert.ToInt64(fieldValue);
		}
		else if (string.Equals(fieldName, "DebitPoints"))
		{
			this._DebitPoints = Convert.ToInt32(fieldValue);
		}
		else if (string.Equals(fieldName, "FallBackCreditQueueName"))
		{
			this._FallBackCreditQueueName = fieldValue;
		}
		else if (string.Equals(fieldName, "FirstMovement"))
		{
			this._FirstMovement = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
		}
		else if (string.Equals(fieldName, "IsVisible"))
		{
			this._IsVisible = Convert.ToBoolean(fieldValue);
		}
		else if (string.Equals(fieldName, "LastMovement"))
		{
			this._LastMovement = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
		}
		else if (string.Equals(fieldName, "NotChargedPoints"))
		{
			this._NotChargedPoints = Convert.ToInt32(fieldValue);
		}
		else if (string.Equals(fieldName, "OriginalCreditPoints"))
		{
			this._OriginalCreditPoints = Convert.ToInt32(fieldValue);
		}
		else if (string.Equals(fieldName, "OriginalDebitPoints"))
		{
			this._OriginalDebitPoints = Convert.ToInt32(fieldValue);
		}
		else if (string.Equals(fieldName, "PreviousBalance"))
		{
			this._PreviousBalance = Convert.ToInt32(fieldValue);
		}
		else if (string.Equals(fieldName, "UnLimited"))
		{
			this._UnLimited = Convert.ToBoolean(fieldValue);
		}
		else if (string.Equals(fieldName, "UserCode"))
		{
			this._UserCode = fieldValue;
		}
	}

	/// <summary>
	/// Base implementation of the abstract method inherited from BaseEntity - should set the value of an aggregated property.
	/// </summary>
	/// <param name="fieldName">The name of the aggregated property to be set.</param>
	/// <param name="value">A BaseEntity object representing the entity to be set as an aggregated property.</param>
	public override void SetAggregationValue(string fieldName, BaseEntity value) 
	{ 
		if (string.Equals(fieldName, "CreditQueue"))
		{
			this.CreditQueue = (CreditQueue)value;
		}
		else
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
	}

	/// <summary>
	/// Builds a list with all aggregation property values which have a 
	/// assigned id.
	/// </summary>
    public override List<AggregationPropertyInformation> GetAggregationsInfo()
	{
		List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();

		if (this.CreditQueueId > 0)
			ret.Add( new AggregationPropertyInformation{ EntityId = CreditQueueId, PropertyName = "CreditQueue", Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue" });
		return ret;
	}
     
	 public override void MarkCompositionsNew(bool deep)
	 {
			
	 }
    
	/// <summary>
	/// Returns the default internal XML serialization configuration for this class.
	/// </summary>
	public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
	{
		if (_defaultXmlConfig == null)
		{
			lock (_xmlConfigLockObj)
			{
				if (_defaultXmlConfig == null)
				{
					var tempConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
					var attConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
					var elemConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
					tempConfig.AddFieldSerialization("Id", attConfig);
					tempConfig.AddFieldSerialization("VersionNumber", attConfig);
					tempConfig.AddFieldSerialization("Balance", attConfig);
					tempConfig.AddFieldSerialization("CanGoNegative", attConfig);
					tempConfig.AddFieldSerialization("CompanyCode", attConfig);
					tempConfig.AddFieldSerialization("CreditPoints", attConfig);
					tempConfig.AddFieldSerialization("CreditQueue", attConfig);
					tempConfig.AddFieldSerialization("DebitPoints", attConfig);
					tempConfig.AddFieldSerialization("FallBackCreditQueueName", attConfig);
					tempConfig.AddFieldSerialization("FirstMovement", attConfig);
					tempConfig.AddFieldSerialization("IsVisible", attConfig);
					tempConfig.AddFieldSerialization("LastMovement", attConfig);
					tempConfig.AddFieldSerialization("NotChargedPoints", attConfig);
					tempConfig.AddFieldSerialization("OriginalCreditPoints", attConfig);
					tempConfig.AddFieldSerialization("OriginalDebitPoints", attConfig);
					tempConfig.AddFieldSerialization("PreviousBalance", attConfig);
					tempConfig.AddFieldSerialization("UnLimited", attConfig);
					tempConfig.AddFieldSerialization("UserCode", attConfig);
					_defaultXmlConfig = tempConfig;
				}
			}
		}
		return _defaultXmlConfig;
	}
   	
	#endregion Public Methods
	
	#region Public Overridden Methods

	/// <summary>
	/// Checks if the value of the current object is equal to the value of another object.
	/// </summary>
	public override bool Equals(object other)
	{
	    var baseEntity = other as BalancePoint;
	    if(baseEntity != null)
        {
            return this.Equals((BalancePoint)other, null);
        }

        return false;
	}

	/// <summary>
	/// Returns the hash code for this object.
	/// </summary>
	public override int GetHashCode()
    {
       return base.GetHashCode();
    }

	/// <summary>
	/// Check for entity equality using a custom ComparisonOptionsList
	/// </summary>
    public bool Equals(BalancePoint other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
        return this.Equals(other, compareOptionsList, null);
    }

	/// <summary>
	/// Check for entity equality using a custom ComparisonOptionsList
	/// </summary>
    public bool Equals(BalancePoint other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {
		bool result = true;

		if (compareHandler == null || compareHandler(this, other))
		{
			if (other != null)
			{
				BaseEntityComparisonOptions properties = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(GetType()) : null;

				{
					bool compareAllOtherProperties = (properties == null) || properties.CompareAllValues;

					// short name "Balance"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("Balance"))
						{
							result = this.Balance.Equals(other.Balance);
						}
					}

					// short name "CanGoNegative"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("CanGoNegative"))
						{
							result = this.CanGoNegative.Equals(other.CanGoNegative);
						}
					}

					// short name "CompanyCode"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("CompanyCode"))
						{
							if ((other.CompanyCode == null) && (this.CompanyCode == null))
							{
								result = true;
							}
							else if ((this.CompanyCode != null) && (other.CompanyCode != null))
							{
								result = this.CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								result = false;
							}
						}
					}

					// short name "CreditPoints"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("CreditPoints"))
						{
							result = this.CreditPoints.Equals(other.CreditPoints);
						}
					}

					// short name "CreditQueue"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("CreditQueue"))
						{
							result = this.CreditQueueId.Equals(other.CreditQueueId);
						}
					}

					// short name "DebitPoints"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("DebitPoints"))
						{
							result = this.DebitPoints.Equals(other.DebitPoints);
						}
					}

					// short name "FallBackCreditQueueName"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("FallBackCreditQueueName"))
						{
							if ((other.FallBackCreditQueueName == null) && (this.FallBackCreditQueueName == null))
							{
								result = true;
							}
							else if ((this.FallBackCreditQueueName != null) && (other.FallBackCreditQueueName != null))
							{
								result = this.FallBackCreditQueueName.Equals(other.FallBackCreditQueueName);
							}
							else
							{
								result = false;
							}
						}
					}

					// short name "FirstMovement"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("FirstMovement"))
						{
							result = this.FirstMovement.Equals(other.FirstMovement);
						}
					}

					if (result && compareAllOtherProperties)
					{
						// short name "Id"
						if (properties == null || properties.ShouldCompare("Id"))
						{
							result = this.Id.Equals(other.Id);
						}
					}

					// short name "IsVisible"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("IsVisible"))
						{
							result = this.IsVisible.Equals(other.IsVisible);
						}
					}

					// short name "LastMovement"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("LastMovement"))
						{
							result = this.LastMovement.Equals(other.LastMovement);
						}
					}

					// short name "NotChargedPoints"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("NotChargedPoints"))
						{
							result = this.NotChargedPoints.Equals(other.NotChargedPoints);
						}
					}

					// short name "OriginalCreditPoints"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("OriginalCreditPoints"))
						{
							result = this.OriginalCreditPoints.Equals(other.OriginalCreditPoints);
						}
					}

					// short name "OriginalDebitPoints"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("OriginalDebitPoints"))
						{
							result = this.OriginalDebitPoints.Equals(other.OriginalDebitPoints);
						}
					}

					// short name "PreviousBalance"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("PreviousBalance"))
						{
							result = this.PreviousBalance.Equals(other.PreviousBalance);
						}
					}

					// short name "UnLimited"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("UnLimited"))
						{
							result = this.UnLimited.Equals(other.UnLimited);
						}
					}

					// short name "UserCode"
					if (result)
					{
						if (properties == null || properties.ShouldCompare("UserCode"))
						{
							if ((other.UserCode == null) && (this.UserCode == null))
							{
								result = true;
							}
							else if ((this.UserCode != null) && (other.UserCode != null))
							{
								result = this.UserCode.Equals(other.UserCode);
							}
							else
							{
								result = false;
							}
						}
					}

				}
			}
			else
				result = false;
		}

		return result;
    }

	#endregion

	#region Methods

	public override Repository GetRepository()
	{
		return Repository;
	}

    /// <summary>
    /// Checks if two entities can be merged.
    /// </summary>
    public override bool AutoMergeIsPossible(BaseEntity entity)
    {
        var persitent = (BalancePoint) entity;
        if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
        {
		    foreach (var a in this.DirtyProperties)
	        {
                switch (a)
                {
		            case "Balance":
				        if (!object.Equals(this.GetPersistenceValue("Balance"), persitent.Balance))
					        return false;
			            break;
		            case "CanGoNegative":
				        if (!object.Equals(this.GetPersistenceValue("CanGoNegative"), persitent.CanGoNegative))
					        return false;
			            break;
		            case "CompanyCode":
				        if (!object.Equals(this.GetPersistenceValue("CompanyCode"), persitent.CompanyCode))
					        return false;
			            break;
		            case "CreditPoints":
				        if (!object.Equals(this.GetPersistenceValue("CreditPoints"), persitent.CreditPoints))
					        return false;
			            break;
		            case "DebitPoints":
				        if (!object.Equals(this.GetPersistenceValue("DebitPoints"), persitent.DebitPoints))
					        return false;
			            break;
		            case "FallBackCreditQueueName":
				        if (!object.Equals(this.GetPersistenceValue("FallBackCreditQueueName"), persitent.FallBackCreditQueueName))
					        return false;
			            break;
		            case "FirstMovement":
				        if (!object.Equals(this.GetPersistenceValue("FirstMovement"), persitent.FirstMovement))
					        return false;
			            break;
		            case "IsVisible":
				        if (!object.Equals(this.GetPersistenceValue("IsVisible"), persitent.IsVisible))
					        return false;
			            break;
		            case "LastMovement":
				        if (!object.Equals(this.GetPersistenceValue("LastMovement"), persitent.LastMovement))
					        return false;
			            break;
		            case "NotChargedPoints":
				        if (!object.Equals(this.GetPersistenceValue("NotChargedPoints"), persitent.NotChargedPoints))
					        return false;
			            break;
		            case "OriginalCreditPoints":
				        if (!object.Equals(this.GetPersistenceValue("OriginalCreditPoints"), persitent.OriginalCreditPoints))
					        return false;
			            break;
		            case "OriginalDebitPoints":
				        if (!object.Equals(this.GetPersistenceValue("OriginalDebitPoints"), persitent.OriginalDebitPoints))
					        return false;
			            break;
		            case "PreviousBalance":
				        if (!object.Equals(this.GetPersistenceValue("PreviousBalance"), persitent.PreviousBalance))
					        return false;
			            break;
		            case "UnLimited":
				        if (!object.Equals(this.GetPersistenceValue("UnLimited"), persitent.UnLimited))
					        return false;
			            break;
		            case "UserCode":
				        if (!object.Equals(this.GetPersistenceValue("UserCode"), persitent.UserCode))
					        return false;
			            break;
                }
	        }
        }

	    return true;
	}

	/// <summary>
	/// Merges two persisntent object - the persistent is this one, the other has an updated version.
	/// </summary>
	public override void MergeVersions(BaseEntity entity)
	{
		var arg = (BalancePoint)entity;		
		if (!IsDirtyProperty("Balance")) this.Balance = arg.Balance;
		if (!IsDirtyProperty("CanGoNegative")) this.CanGoNegative = arg.CanGoNegative;
		if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = arg.CompanyCode;
		if (!IsDirtyProperty("CreditPoints")) this.CreditPoints = arg.CreditPoints;
		if (!IsDirtyProperty("DebitPoints")) this.DebitPoints = arg.DebitPoints;
		if (!IsDirtyProperty("FallBackCreditQueueName")) this.FallBackCreditQueueName = arg.FallBackCreditQueueName;
		if (!IsDirtyProperty("FirstMovement")) this.FirstMovement = arg.FirstMovement;
		if (!IsDirtyProperty("IsVisible")) this.IsVisible = arg.IsVisible;
		if (!IsDirtyProperty("LastMovement")) this.LastMovement = arg.LastMovement;
		if (!IsDirtyProperty("NotChargedPoints")) this.NotChargedPoints = arg.NotChargedPoints;
		if (!IsDirtyProperty("OriginalCreditPoints")) this.OriginalCreditPoints = arg.OriginalCreditPoints;
		if (!IsDirtyProperty("OriginalDebitPoints")) this.OriginalDebitPoints = arg.OriginalDebitPoints;
		if (!IsDirtyProperty("PreviousBalance")) this.PreviousBalance = arg.PreviousBalance;
		if (!IsDirtyProperty("UnLimited")) this.UnLimited = arg.UnLimited;
		if (!IsDirtyProperty("UserCode")) this.UserCode = arg.UserCode;
		this.VersionNumber = arg.VersionNumber;
	}

    protected override void OnAfterPersist()
	{
		base.OnAfterPersist();
	
		
	}
	
	/// <summary>
	///  Fills the entity with values read from the database.
	/// </summary>
	protected override void FillInternal (IDataReader dr) 
	{
		base.FillInternal(dr);
		if (!dr.IsDBNull(dr.GetOrdinal("Balance")))
			_Balance = GetInt32(dr, "Balance");
		if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			_CompanyCode = GetString(dr, "CompanyCode");
		if (!dr.IsDBNull(dr.GetOrdinal("CreditPoints")))
			_CreditPoints = GetInt32(dr, "CreditPoints");
		if (!dr.IsDBNull(dr.GetOrdinal("CreditQueue")))
			_CreditQueueId = GetInt64(dr, "CreditQueue");
		if (!dr.IsDBNull(dr.GetOrdinal("DebitPoints")))
			_DebitPoints = GetInt32(dr, "DebitPoints");
		if (!dr.IsDBNull(dr.GetOrdinal("FirstMovement")))
			_FirstMovement = GetDateTime(dr, "FirstMovement");
		if (!dr.IsDBNull(dr.GetOrdinal("IsVisible")))
			_IsVisible = GetBoolean(dr, "IsVisible");
		if (!dr.IsDBNull(dr.GetOrdinal("LastMovement")))
			_LastMovement = GetDateTime(dr, "LastMovement");
		if (!dr.IsDBNull(dr.GetOrdinal("NotChargedPoints")))
			_NotChargedPoints = GetInt32(dr, "NotChargedPoints");
		if (!dr.IsDBNull(dr.GetOrdinal("PreviousBalance")))
			_PreviousBalance = GetInt32(dr, "PreviousBalance");
		if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
			_UserCode = GetString(dr, "UserCode");
	} 
	
	#endregion
	
	#region Public Static Methods

    /// <summary>
    /// Whether this entity should be indexed or not in Elastic Search
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public static bool IsIndexable
    {
        get { return true; }
    }

    public override string GetIndexRawData()
    {
        var raws = new System.Text.StringBuilder();
        raws.Append(this.CompanyCode);
        return raws.ToString().Trim();
    }

	public virtual void Validate()
	{		
	}
	
	/// <summary>
	/// Database Name
	/// </summary>
	private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
	
	/// <summary>
	/// Repository from the database.
	/// </summary>
    static BalancePointRepository repository;

	#endregion

	#region Constructors
	protected BalancePointGenerated()
	{
	}
	#endregion
	

	
}
#endregion
}
#pragma warning restore 1591
