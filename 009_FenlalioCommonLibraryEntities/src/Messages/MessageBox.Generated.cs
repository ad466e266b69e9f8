using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	#region BaseEntitiy

	/// <summary>
	/// Messagebox
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(
	TypeCode = -1921214442,
	XmlElementName = "Fenlalio.CommonLibrary.Entities.Messages.MessageBox")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MessageBoxGenerated: BaseEntity
	{
		#region ClassConstants
		
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Messages.MessageBox";
		public const string ENTITY_NAME = "MessageBox";

		#endregion
		
		#region DataMembers

		private string _Address;
		private string _AddressFriendlyname;
		private string _MessageBoxOwnerCode;
		private string _MessageBoxOwnerCompanyCode;
		private MessageBoxTypeEnum _MessageBoxType;
		private string _ExtraInfo;
		private ReadTypeEnum _ReadType;
		private MessageTypeEnum _DefaultMessageType;
		private EntityList<Message> _Messages;
		private static MessageBoxRepository repository;
		#endregion

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}


		#region PublicProperties

		//-----------PUBLIC PROPERTIES-----------
		public virtual string Address 
		{ 
			get 
			{ 
			return _Address;
			}
			set
			{
				if(!CompareProperty(_Address,value))
				{
					this.AddPersistenceValue("Address",_Address);
					_Address = value;
				}
			}
			
		}
		
		public virtual string AddressFriendlyname 
		{ 
			get 
			{ 
			return _AddressFriendlyname;
			}
			set
			{
				if(!CompareProperty(_AddressFriendlyname,value))
				{
					this.AddPersistenceValue("AddressFriendlyname",_AddressFriendlyname);
					_AddressFriendlyname = value;
				}
			}
			
		}
		
		public virtual string MessageBoxOwnerCode 
		{ 
			get 
			{ 
			return _MessageBoxOwnerCode;
			}
			set
			{
				if(!CompareProperty(_MessageBoxOwnerCode,value))
				{
					this.AddPersistenceValue("MessageBoxOwnerCode",_MessageBoxOwnerCode);
					_MessageBoxOwnerCode = value;
				}
			}
			
		}
		
		public virtual string MessageBoxOwnerCompanyCode 
		{ 
			get 
			{ 
			return _MessageBoxOwnerCompanyCode;
			}
			set
			{
				if(!CompareProperty(_MessageBoxOwnerCompanyCode,value))
				{
					this.AddPersistenceValue("MessageBoxOwnerCompanyCode",_MessageBoxOwnerCompanyCode);
					_MessageBoxOwnerCompanyCode = value;
				}
			}
			
		}
		
		public virtual MessageBoxTypeEnum MessageBoxType 
		{ 
			get 
			{ 
			return _MessageBoxType;
			}
			set
			{
				if(!CompareProperty(_MessageBoxType,value))
				{
					this.AddPersistenceValue("MessageBoxType",_MessageBoxType);
					_MessageBoxType = value;
				}
			}
			
		}
		
		public virtual string ExtraInfo 
		{ 
			get 
			{ 
			return _ExtraInfo;
			}
			set
			{
				if(!CompareProperty(_ExtraInfo,value))
				{
					this.AddPersistenceValue("ExtraInfo",_ExtraInfo);
					_ExtraInfo = value;
				}
			}
			
		}
		
		public virtual ReadTypeEnum ReadType 
		{ 
			get 
			{ 
			return _ReadType;
			}
			set
			{
				if(!CompareProperty(_ReadType,value))
				{
					this.AddPersistenceValue("ReadType",_ReadType);
					_ReadType = value;
				}
			}
			
		}
		
		public virtual MessageTypeEnum DefaultMessageType 
		{ 
			get 
			{ 
			return _DefaultMessageType;
			}
			set
			{
				if(!CompareProperty(_DefaultMessageType,value))
				{
					this.AddPersistenceValue("DefaultMessageType",_DefaultMessageType);
					_DefaultMessageType = value;
				}
			}
			
		}
		
		[XmlIgnore()]
		public virtual EntityList<Message> Messages 
		{ 
			get 
			{ 
			if(_Messages == null)
			{
				if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.DeletionPending)
				{
				_Messages = new EntityList<Message>(new List<Message>(), 0, int.MaxValue);
				}
				else if(this.Id > 0)
				{
					_Messages = MessageGenerated.Repository.ByMessageBoxMessages(this.Id);
					foreach(Message entity in _Messages)
					{
						entity.MessageBoxMessages = (MessageBox)this;
					}
				}
				_Messages.AddedItem += OnMessageAddedToMessages;
				_Messages.RemovedItem += OnMessageRemovedFromMessages;
			}
			return _Messages;
			}
			set
			{
				if(_Messages!= value)
				{
					if(_Messages != null)
					{
						_Messages.AddedItem -= OnMessageAddedToMessages;
						_Messages.RemovedItem -= OnMessageRemovedFromMessages;
			
						foreach(Message _item in _Messages)
						{
							_item.MessageBoxMessages = null;
						}
					}
					
					_Messages = value;
					
					if(_Messages != null)
					{
						_Messages.AddedItem += OnMessageAddedToMessages;
						_Messages.RemovedItem += OnMessageRemovedFromMessages;
			
						foreach(Message _item in _Messages)
						{
							_item.MessageBoxMessages = (MessageBox)this;
						}
					}
				}
			}
		}
		
		protected virtual void OnMessageAddedToMessages(CustomListEventArgs<Message> args)
		{
			args.Item.MessageBoxMessages = (MessageBox)this;
		}
		
		protected virtual void OnMessageRemovedFromMessages(CustomListEventArgs<Message> args)
		{
			args.Item.MessageBoxMessages = null;
		}
		
		public virtual bool MessagesFilled 
		{ 
			get 
			{ 
			return _Messages != null && _Messages.Count > 0;
			}
		}
		
		public virtual bool MessagesRemovedIdsFilled 
		{ 
			get 
			{ 
			return _Messages != null && _Messages.RemovedIds.Count > 0;
			}
		}
		
			public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}
		#endregion PublicProperties
		
		#region PublicRepositoryShorcuts
		
		public static MessageBoxRepository Repository {
			get
			{
				if(repository == null)
				{
					lock(typeof(MessageBox))
					{
						if(repository == null)
						{
							MessageBoxRepository newRepository = new MessageBoxRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set {
			    repository = value;
			}
		}
		
		#endregion PublicRepositoryShorcuts
		
		#region MembersForPersistanceManagement
		
		public override void Persist()
		{
			using (TransactionScope oTransaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				MessageBox.Repository.Save((MessageBox)this);
				OnAfterPersist();
				oTransaction.Complete();
			}
		}
		
		public override void Delete()
		{
			using (TransactionScope oTransaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				MessageBox.Repository.Delete((MessageBox)this);
				OnAfterPersist();
				oTransaction.Complete();
			}
		}
		
		#endregion MembersForPersistanceManagement
		
		#region GuiLogic
		
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual MessageBox Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew});
        }
		
		public virtual MessageBox Clone(EntityCloneConfiguration configuration)
		{
			MessageBox _new = new MessageBox();
			
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			_new.Address = this.Address;
			_new.AddressFriendlyname = this.AddressFriendlyname;
			_new.DefaultMessageType = this.DefaultMessageType;
			_new.ExtraInfo = this.ExtraInfo;
			_new.Id = this.Id;
			_new.MessageBoxOwnerCode = this.MessageBoxOwnerCode;
			_new.MessageBoxOwnerCompanyCode = this.MessageBoxOwnerCompanyCode;
			_new.MessageBoxType = this.MessageBoxType;
			if(this.Messages != null && !configuration.WithoutChilds)
			{
				if(this.Messages.Count > 0)
				{
					_new.Messages = new EntityList<Message>(new List<Message>(), 0, int.MaxValue);
					foreach(Message source in this.Messages)
					{
						Message ne = source.Clone(configuration);
						ne.MessageBoxMessages = _new;
						_new.Messages.Add(ne);
					}
				}
			}
			_new.ReadType = this.ReadType;
			_new.VersionNumber = this.VersionNumber;
			if(configuration.MarkAsNew)
			{
				_new.MarkNew();
				_new.Id = GenerateRandomId();
			}
			return _new;
					
		}
		
		#endregion GuiLogic
		
		#region Serialization
		
		public override int GetSerializationTypeCode()
		{
			return -1921214442;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (this.Address != null)
    		{
			    bw.Write((short)1);
				bw.Write(this.Address);
			}
			if (this.AddressFriendlyname != null)
    		{
			    bw.Write((short)2);
				bw.Write(this.AddressFriendlyname);
			}
			
			bw.Write((short)11);
			bw.Write(this.DefaultMessageType.GetHashCode());
			
			if (this.ExtraInfo != null)
    		{
			    bw.Write((short)12);
				bw.Write(this.ExtraInfo);
			}
			if (this.MessageBoxOwnerCode != null)
    		{
			    bw.Write((short)14);
				bw.Write(this.MessageBoxOwnerCode);
			}
			if (this.MessageBoxOwnerCompanyCode != null)
    		{
			    bw.Write((short)15);
				bw.Write(this.MessageBoxOwnerCompanyCode);
			}
			
			bw.Write((short)16);
			bw.Write(this.MessageBoxType.GetHashCode());
			
			if(this.Messages != null && (this.Messages.Count > 0 || (this.Messages.RemovedIds != null && this.Messages.RemovedIds.Count > 0)))
			{
			    bw.Write((short)17);
				int cnt = this.Messages != null ? this.Messages.Count : 0;
				int cnt2 = this.Messages != null && this.Messages.RemovedIds != null ? this.Messages.RemovedIds.Count : 0;
				bw.Write(cnt);
				bw.Write(cnt2);
				for(int i = 0;i < cnt; i++)
				{
					this.Messages[i].SerializeToBinary(bw);
				}
				for(int i=0;i < cnt2; i++)
				{
					bw.Write(this.Messages.RemovedIds[i]);
				}
			}
			
			bw.Write((short)19);
			bw.Write(this.ReadType.GetHashCode());
			
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            for (short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
				if(token == GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if(token == 1)
			    {
			        Address = br.ReadString();
				}
				else if(token == 2)
			    {
			        AddressFriendlyname = br.ReadString();
				}
				else if(token == 11)
			    {
			        DefaultMessageType = (MessageTypeEnum) br.ReadInt32();
				}
				else if(token == 12)
			    {
			        ExtraInfo = br.ReadString();
				}
				else if(token == 14)
			    {
			        MessageBoxOwnerCode = br.ReadString();
				}
				else if(token == 15)
			    {
			        MessageBoxOwnerCompanyCode = br.ReadString();
				}
				else if(token == 16)
			    {
			        MessageBoxType = (MessageBoxTypeEnum) br.ReadInt32();
				}
				else if(token == 17)
			    {
				    int _val_cnt = br.ReadInt32();
				    int _val_cnt2 = br.ReadInt32();
				    this.Messages = new EntityList<Message>(_val_cnt);
				    for(int i = 0; i < _val_cnt; i++)
					{
						this.Messages.Add(BaseEntityDeserializer.DeserializeFromBinary<Message>(br));
					}
				    for(int i = 0; i < _val_cnt2; i++)
					{
						this.Messages.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if(token == 19)
			    {
			        ReadType = (ReadTypeEnum) br.ReadInt32();
				}
			} //for
        }//DeserializeFieldsFromBinary
		
			protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer,AttributeXmlSerializationConfig config, string fieldName, string attributeName)
			{
				if (string.Equals(fieldName, "Address"))
				{
					if(this.Address != null)
					writer.WriteAttributeString(attributeName, this.Address.ToString());
				}
					
				else if (string.Equals(fieldName, "AddressFriendlyname"))
				{
					if(this.AddressFriendlyname != null)
					writer.WriteAttributeString(attributeName, this.AddressFriendlyname.ToString());
				}
					
				else if (string.Equals(fieldName, "DefaultMessageType"))
				{
			   		writer.WriteAttributeString(attributeName, this.DefaultMessageType.ToString());
				}
				else if (string.Equals(fieldName, "ExtraInfo"))
				{
					if(this.ExtraInfo != null)
					writer.WriteAttributeString(attributeName, this.ExtraInfo.ToString());
				}
					
				else if (string.Equals(fieldName, "MessageBoxOwnerCode"))
				{
					if(this.MessageBoxOwnerCode != null)
					writer.WriteAttributeString(attributeName, this.MessageBoxOwnerCode.ToString());
				}
					
				else if (string.Equals(fieldName, "MessageBoxOwnerCompanyCode"))
				{
					if(this.MessageBoxOwnerCompanyCode != null)
					writer.WriteAttributeString(attributeName, this.MessageBoxOwnerCompanyCode.ToString());
				}
					
				else if (string.Equals(fieldName, "MessageBoxType"))
				{
			   		writer.WriteAttributeString(attributeName, this.MessageBoxType.ToString());
				}
				else if((string.Equals(fieldName, "Messages")) && (this.Messages != null && this.Messages.Count > 0))
				{
					writer.WriteAttributeString(attributeName, this.Messages.ToString());
				}
				else if (string.Equals(fieldName, "ReadType"))
				{
			   		writer.WriteAttributeString(attributeName, this.ReadType.ToString());
				}
			}//SerializeFieldAsXmlAttribute
			
			protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,System.Xml.XmlWriter writer,AttributeXmlSerializationConfig config, string fieldName, string attributeName)
			{
				if (string.Equals(fieldName, "Address"))
				{
					if(this.Address != null)
					writer.WriteAttributeString(attributeName, this.Address.ToString());
				}
					
				else if (string.Equals(fieldName, "AddressFriendlyname"))
				{
					if(this.AddressFriendlyname != null)
					writer.WriteAttributeString(attributeName, this.AddressFriendlyname.ToString());
				}
					
				else if (string.Equals(fieldName, "DefaultMessageType"))
				{
			   		writer.WriteAttributeString(attributeName, this.DefaultMessageType.ToString());
				}
				else if (string.Equals(fieldName, "ExtraInfo"))
				{
					if(this.ExtraInfo != null)
					writer.WriteAttributeString(attributeName, this.ExtraInfo.ToString());
				}
					
				else if (string.Equals(fieldName, "MessageBoxOwnerCode"))
				{
					if(this.MessageBoxOwnerCode != null)
					writer.WriteAttributeString(attributeName, this.MessageBoxOwnerCode.ToString());
				}
					
				else if (string.Equals(fieldName, "MessageBoxOwnerCompanyCode"))
				{
					if(this.MessageBoxOwnerCompanyCode != null)
					writer.WriteAttributeString(attributeName, this.MessageBoxOwnerCompanyCode.ToString());
				}
					
				else if (string.Equals(fieldName, "MessageBoxType"))
				{
			   		writer.WriteAttributeString(attributeName, this.MessageBoxType.ToString());
				}
				else if((string.Equals(fieldName, "Messages")) && (this.Messages != null && this.Messages.Count > 0))
				{
					writer.WriteAttributeString(attributeName, this.Messages.ToString());
				}
				else if (string.Equals(fieldName, "ReadType"))
				{
			   		writer.WriteAttributeString(attributeName, this.ReadType.ToString());
				}
			}//SerializeFieldAsXmlAttributeExtended
			
			protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer,ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
			{
				if (string.Equals(fieldName, "Address"))
				{
					if(this.Address != null)
					writer.WriteElementString(elementName, this.Address.ToString());
				}
				
				else if (string.Equals(fieldName, "AddressFriendlyname"))
				{
					if(this.AddressFriendlyname != null)
					writer.WriteElementString(elementName, this.AddressFriendlyname.ToString());
				}
				
				else if (string.Equals(fieldName, "DefaultMessageType"))
				{
					writer.WriteElementString(elementName, this.DefaultMessageType.ToString());
				}
				
				else if (string.Equals(fieldName, "ExtraInfo"))
				{
					if(this.ExtraInfo != null)
					writer.WriteElementString(elementName, this.ExtraInfo.ToString());
				}
				
				else if (string.Equals(fieldName, "MessageBoxOwnerCode"))
				{
					if(this.MessageBoxOwnerCode != null)
					writer.WriteElementString(elementName, this.MessageBoxOwnerCode.ToString());
				}
				
				else if (string.Equals(fieldName, "MessageBoxOwnerCompanyCode"))
				{
					if(this.MessageBoxOwnerCompanyCode != null)
					writer.WriteElementString(elementName, this.MessageBoxOwnerCompanyCode.ToString());
				}
				
				else if (string.Equals(fieldName, "MessageBoxType"))
				{
					writer.WriteElementString(elementName, this.MessageBoxType.ToString());
				}
				
				else if (string.Equals(fieldName, "Messages"))
				{
					if(this.Messages != null && this.Messages.Count > 0)
					{
						writer.WriteStartElement(elementName);
						this.Messages.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
				}
				
				else if (string.Equals(fieldName, "ReadType"))
				{
					writer.WriteElementString(elementName, this.ReadType.ToString());
				}
			}//SerializeFieldXmlElement
			
			protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer,ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
			{
				if (string.Equals(fieldName, "Address"))
				{
					if(this.Address != null)
					writer.WriteElementString(elementName, this.Address.ToString());
				}
				
				else if (string.Equals(fieldName, "AddressFriendlyname"))
				{
					if(this.AddressFriendlyname != null)
					writer.WriteElementString(elementName, this.AddressFriendlyname.ToString());
				}
				
				else if (string.Equals(fieldName, "DefaultMessageType"))
				{
					writer.WriteElementString(elementName, this.DefaultMessageType.ToString());
				}
				
				else if (string.Equals(fieldName, "ExtraInfo"))
				{
					if(this.ExtraInfo != null)
					writer.WriteElementString(elementName, this.ExtraInfo.ToString());
				}
				
				else if (string.Equals(fieldName, "MessageBoxOwnerCode"))
				{
					if(this.MessageBoxOwnerCode != null)
					writer.WriteElementString(elementName, this.MessageBoxOwnerCode.ToString());
				}
				
				else if (string.Equals(fieldName, "MessageBoxOwnerCompanyCode"))
				{
					if(this.MessageBoxOwnerCompanyCode != null)
					writer.WriteElementString(elementName, this.MessageBoxOwnerCompanyCode.ToString());
				}
				
				else if (string.Equals(fieldName, "MessageBoxType"))
				{
					writer.WriteElementString(elementName, this.MessageBoxType.ToString());
				}
				
				else if (string.Equals(fieldName, "Messages"))
				{
					if(this.Messages != null && this.Messages.Count > 0)
					{
						writer.WriteStartElement(elementName);
						this.Messages.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
				}
				
				else if (string.Equals(fieldName, "ReadType"))
				{
					writer.WriteElementString(elementName, this.ReadType.ToString());
				}
			}//SerializeFieldXmlElement
			
			protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader ,string fieldName, ElementXmlSerializationConfig elemConfig)
			{
				if (string.Equals(fieldName, "Address"))
				{
					
					reader.Read();
					Address = reader.Value;
					reader.Read();
				}
				else if (string.Equals(fieldName, "AddressFriendlyname"))
				{
					
					reader.Read();
					AddressFriendlyname = reader.Value;
					reader.Read();
				}
				else if (string.Equals(fieldName, "DefaultMessageType"))
				{
					reader.Read();
					DefaultMessageType = (MessageTypeEnum)Enum.Parse(typeof(MessageTypeEnum),reader.Value);
					reader.Read();
				}
				else if (string.Equals(fieldName, "ExtraInfo"))
				{
					
					reader.Read();
					ExtraInfo = reader.Value;
					reader.Read();
				}
				else if (string.Equals(fieldName, "MessageBoxOwnerCode"))
				{
					
					reader.Read();
					MessageBoxOwnerCode = reader.Value;
					reader.Read();
				}
				else if (string.Equals(fieldName, "MessageBoxOwnerCompanyCode"))
				{
					
					reader.Read();
					MessageBoxOwnerCompanyCode = reader.Value;
					reader.Read();
				}
				else if (string.Equals(fieldName, "MessageBoxType"))
				{
					reader.Read();
					MessageBoxType = (MessageBoxTypeEnum)Enum.Parse(typeof(MessageBoxTypeEnum),reader.Value);
					reader.Read();
				}
				else if (string.Equals(fieldName, "Messages"))
				{
					this.Messages = new EntityList<Message>(reader, elemConfig);
				}
				else if (string.Equals(fieldName, "ReadType"))
				{
					reader.Read();
					ReadType = (ReadTypeEnum)Enum.Parse(typeof(ReadTypeEnum),reader.Value);
					reader.Read();
				}
			}//DeserializeFieldFromXmlElement
			
			public override void SetFieldValue(string fieldName, string fieldValue)
			{
				if (string.Equals(fieldName, "Address"))
				{
					_Address = fieldValue;	
				}
				else if (string.Equals(fieldName, "AddressFriendlyname"))
				{
					_AddressFriendlyname = fieldValue;	
				}
				else if (string.Equals(fieldName, "DefaultMessageType"))
				{
					_DefaultMessageType = (MessageTypeEnum)Enum.Parse(typeof(MessageTypeEnum),fieldValue);
				}
				else if (string.Equals(fieldName, "ExtraInfo"))
				{
					_ExtraInfo = fieldValue;	
				}
				else if (string.Equals(fieldName, "MessageBoxOwnerCode"))
				{
					_MessageBoxOwnerCode = fieldValue;	
				}
				else if (string.Equals(fieldName, "MessageBoxOwnerCompanyCode"))
				{
					_MessageBoxOwnerCompanyCode = fieldValue;	
				}
				else if (string.Equals(fieldName, "MessageBoxType"))
				{
					_MessageBoxType = (MessageBoxTypeEnum)Enum.Parse(typeof(MessageBoxTypeEnum),fieldValue);
				}
				else if (string.Equals(fieldName, "Messages"))
				{
					throw new NotSupportedException("Cannot set the value of the composition field named \"Messages\" from a String because its not supported!");
				}
				else if (string.Equals(fieldName, "ReadType"))
				{
					_ReadType = (ReadTypeEnum)Enum.Parse(typeof(ReadTypeEnum),fieldValue);
				}
			}//SetFieldValue
			
			public override void SetAggregationValue(string fieldName, BaseEntity value)
			{
				
				throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			}
			
		
			public override List<AggregationPropertyInformation> GetAggregationsInfo()
			{
				List<AggregationPropertyInformation> infos = new List<AggregationPropertyInformation>();
				
				return infos;
			}
			
		#endregion Serialization
		#region Methods
		public override void MarkCompositionsNew(bool deep)
		{
			foreach(BaseEntity child in this.Messages)
			{
				child.MarkNew(deep);
			}
		}
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;	
		
		//simulate CodeDom static/lazy field
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
		   if(_defaultXmlConfig == null)
		   {
				lock(_xmlConfigLockObj)
				{
				   if(_defaultXmlConfig == null)
				   {
					   XmlSerializationConfig cfg = new XmlSerializationConfig();
					   AttributeXmlSerializationConfig attributeCfg = new AttributeXmlSerializationConfig();
					   ElementXmlSerializationConfig elementCfg = new ElementXmlSerializationConfig();
					   
						cfg.AddFieldSerialization("Id", attributeCfg);
						cfg.AddFieldSerialization("VersionNumber", attributeCfg);
						cfg.AddFieldSerialization("Address", attributeCfg);
						cfg.AddFieldSerialization("AddressFriendlyname", attributeCfg);
						cfg.AddFieldSerialization("DefaultMessageType", attributeCfg);
						cfg.AddFieldSerialization("ExtraInfo", attributeCfg);
						cfg.AddFieldSerialization("MessageBoxOwnerCode", attributeCfg);
						cfg.AddFieldSerialization("MessageBoxOwnerCompanyCode", attributeCfg);
						cfg.AddFieldSerialization("MessageBoxType", attributeCfg);
						cfg.AddFieldSerialization("Messages", elementCfg);
						cfg.AddFieldSerialization("ReadType", attributeCfg);
						
					   _defaultXmlConfig = cfg;
				   }
				}
		   }
		   return _defaultXmlConfig;
		}
		
		#region CLONING_LOGIC
		
		
		
		#endregion CLONING_LOGIC
		
		#region EQUALS_HASCODE_OPERATORS
		
		public override bool Equals(Object other)
		{
			return other is MessageBox && Equals((MessageBox)other, null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		
		public bool Equals(MessageBox other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(MessageBox other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			//initial value
			bool res = true;
			
			if(compareHandler == null || compareHandler(this, other))
			{//check if the caller indicated that these two objects should be compared
				if(other != null)
				{
				    BaseEntityComparisonOptions specificOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
				    //determine if all primitive property of the current class should be compared
				    bool compareAllValuesPrimProps = specificOptions == null || specificOptions.CompareAllValues;
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("Address"))
						{
							if(other.Address == null && this.Address == null)
							{
								res = true;
							}
							else if(this.Address != null && other.Address != null)
							{
								res = this.Address.Equals(other.Address);
							}
							else
							{
								res = false;
							}
						}
					}
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("AddressFriendlyname"))
						{
							if(other.AddressFriendlyname == null && this.AddressFriendlyname == null)
							{
								res = true;
							}
							else if(this.AddressFriendlyname != null && other.AddressFriendlyname != null)
							{
								res = this.AddressFriendlyname.Equals(other.AddressFriendlyname);
							}
							else
							{
								res = false;
							}
						}
					}
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("DefaultMessageType"))
						{
							res = this.DefaultMessageType.Equals(other.DefaultMessageType);
						}
					}
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("ExtraInfo"))
						{
							if(other.ExtraInfo == null && this.ExtraInfo == null)
							{
								res = true;
							}
							else if(this.ExtraInfo != null && other.ExtraInfo != null)
							{
								res = this.ExtraInfo.Equals(other.ExtraInfo);
							}
							else
							{
								res = false;
							}
						}
					}
					if(res)
					{
						if(compareAllValuesPrimProps)
						{
						    if(specificOptions == null || specificOptions.ShouldCompare("Id"))
						    {
							    res = this.Id.Equals(other.Id);
							}
						}
					}
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("MessageBoxOwnerCode"))
						{
							if(other.MessageBoxOwnerCode == null && this.MessageBoxOwnerCode == null)
							{
								res = true;
							}
							else if(this.MessageBoxOwnerCode != null && other.MessageBoxOwnerCode != null)
							{
								res = this.MessageBoxOwnerCode.Equals(other.MessageBoxOwnerCode);
							}
							else
							{
								res = false;
							}
						}
					}
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("MessageBoxOwnerCompanyCode"))
						{
							if(other.MessageBoxOwnerCompanyCode == null && this.MessageBoxOwnerCompanyCode == null)
							{
								res = true;
							}
							else if(this.MessageBoxOwnerCompanyCode != null && other.MessageBoxOwnerCompanyCode != null)
							{
								res = this.MessageBoxOwnerCompanyCode.Equals(other.MessageBoxOwnerCompanyCode);
							}
							else
							{
								res = false;
							}
						}
					}
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("MessageBoxType"))
						{
							res = this.MessageBoxType.Equals(other.MessageBoxType);
						}
					}
					if(res)
					{//comparing Messages composition
						if(specificOptions == null || specificOptions.ShouldCompare("Messages"))
						{
							if(other.Messages == null && this.Messages == null)
							{
								res = true;
							}
							else if(this.Messages != null && other.Messages != null)
							{
								if(this.Messages.Count == other.Messages.Count)
								{
									for (var i = 0; res && i < this.Messages.Count; i++)
									{
									if(this.Messages[i] == null && other.Messages[i] == null)
									{
										res = true;
									}
									else if(this.Messages[i] != null && other.Messages[i] != null)
									{
										res = this.Messages[i].Equals(other.Messages[i],compareOptionsList, compareHandler);
									}
									else
									{//one is null, the other is not => the lists cannot be equal!
										res = false;
									}
									}
								}
								else
								{
									res = false;
								}
							}
							else
							{//one of the lists is null => they cannot be equal!
								res = false;
							}
						}
					}
					if(res)
					{
						if(specificOptions == null || specificOptions.ShouldCompare("ReadType"))
						{
							res = this.ReadType.Equals(other.ReadType);
						}
					}
				}
				else
				{//the other object is null => it cannot be equal!
					res = false;
				}
			}
			
			return res;
			
		}
		
		#endregion EQUALS_HASCODE_OPERATORS
		#endregion
		
		public override Repository GetRepository(){
			return Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			MessageBox to = (MessageBox)entity;
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach(string prop in this.DirtyProperties.Keys)
				{
					switch(prop)
					{
						case "Address":
							if(!object.Equals(this.GetPersistenceValue("Address"), to.Address))
							{
								return false;
							}
							break;
						case "AddressFriendlyname":
							if(!object.Equals(this.GetPersistenceValue("AddressFriendlyname"), to.AddressFriendlyname))
							{
								return false;
							}
							break;
						case "DefaultMessageType":
							if(!object.Equals(this.GetPersistenceValue("DefaultMessageType"), to.DefaultMessageType))
							{
								return false;
							}
							break;
						case "ExtraInfo":
							if(!object.Equals(this.GetPersistenceValue("ExtraInfo"), to.ExtraInfo))
							{
								return false;
							}
							break;
						case "MessageBoxOwnerCode":
							if(!object.Equals(this.GetPersistenceValue("MessageBoxOwnerCode"), to.MessageBoxOwnerCode))
							{
								return false;
							}
							break;
						case "MessageBoxOwnerCompanyCode":
							if(!object.Equals(this.GetPersistenceValue("MessageBoxOwnerCompanyCode"), to.MessageBoxOwnerCompanyCode))
							{
								return false;
							}
							break;
						case "MessageBoxType":
							if(!object.Equals(this.GetPersistenceValue("MessageBoxType"), to.MessageBoxType))
							{
								return false;
							}
							break;
						case "ReadType":
							if(!object.Equals(this.GetPersistenceValue("ReadType"), to.ReadType))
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
			MessageBox from = (MessageBox) entity;
			if (!IsDirtyProperty("Address")) this.Address = from.Address;
			if (!IsDirtyProperty("AddressFriendlyname")) this.AddressFriendlyname = from.AddressFriendlyname;
			if (!IsDirtyProperty("DefaultMessageType")) this.DefaultMessageType = from.DefaultMessageType;
			if (!IsDirtyProperty("ExtraInfo")) this.ExtraInfo = from.ExtraInfo;
			if (!IsDirtyProperty("MessageBoxOwnerCode")) this.MessageBoxOwnerCode = from.MessageBoxOwnerCode;
			if (!IsDirtyProperty("MessageBoxOwnerCompanyCode")) this.MessageBoxOwnerCompanyCode = from.MessageBoxOwnerCompanyCode;
			if (!IsDirtyProperty("MessageBoxType")) this.MessageBoxType = from.MessageBoxType;
			if (!IsDirtyProperty("ReadType")) this.ReadType = from.ReadType;
			this.VersionNumber = from.VersionNumber;
		}
		#region Mda.Framework.AfterSave
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if(this.MessagesFilled)
			{
				foreach(Message entity in this.Messages)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			if(this.MessagesRemovedIdsFilled)
			{
				if(this.Messages.RemovedIds != null)
				this.Messages.RemovedIds.Clear();
			}
		}
		#endregion
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("Address"))){
				this._Address = GetString(dr, "Address");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("AddressFriendlyname"))){
				this._AddressFriendlyname = GetString(dr, "AddressFriendlyname");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("DefaultMessageType"))){
				this._DefaultMessageType = (MessageTypeEnum) GetInt32(dr, "DefaultMessageType");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ExtraInfo"))){
				this._ExtraInfo = GetString(dr, "ExtraInfo");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("MessageBoxOwnerCode"))){
				this._MessageBoxOwnerCode = GetString(dr, "MessageBoxOwnerCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("MessageBoxOwnerCompanyCode"))){
				this._MessageBoxOwnerCompanyCode = GetString(dr, "MessageBoxOwnerCompanyCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("MessageBoxType"))){
				this._MessageBoxType = (MessageBoxTypeEnum) GetInt32(dr, "MessageBoxType");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ReadType"))){
				this._ReadType = (ReadTypeEnum) GetInt32(dr, "ReadType");
			}
		}

		#region Indexable
		
		static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];



		
		
		public static bool IsIndexable
		{
			get {
				return false;
			}
		}
		
		#endregion

		public virtual void Validate()
		{			
		}
		
		protected MessageBoxGenerated()
		{
		}
	}
	#endregion BaseEntitiy
}
