using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Configuration;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;

using System.Transactions;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Class that represents a Folder. 
	/// Use this class to create new Folder objects. 
	/// You can also change and delete existing ones.
	/// Simply create a new instance of this class, fill its properties 
	/// with the correct data and call the Persist() method 
	/// to save the Folder to the Data Base. In order to update 
	/// an existing Folder, simply retrieve it from the respective repository 
	/// make the changes to its properties and call Persist() method. 
	/// To delete the Folder, call the Delete method for it.
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = 1805104991)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FolderGenerated : BaseEntity
	{
		
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.Folder";
		public const string ENTITY_NAME = "Folder";
	#region fields definition
		
		private string _Name;
		private string _Label;
		private string _ScreenCode;
		private string _SentenceCode;
		private string _FolderCode;
		private FolderOwner _Owner;
		private EntityList<FolderArgument> _Arguments;
		private FolderTypeEnum _FolderType;
		private Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery _Query;
		private string _Icon;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
	#endregion
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
	#region field definition
		public virtual string Name
		{
			get { return _Name;}
			set 
			{ 
				if(!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value; 
				}
			}
		}
		public virtual string Label
		{
			get { return _Label;}
			set 
			{ 
				if(!CompareProperty(_Label, value))
				{
					AddPersistenceValue("Label", _Label);
					_Label = value; 
				}
			}
		}
		public virtual string ScreenCode
		{
			get { return _ScreenCode;}
			set 
			{ 
				if(!CompareProperty(_ScreenCode, value))
				{
					AddPersistenceValue("ScreenCode", _ScreenCode);
					_ScreenCode = value; 
				}
			}
		}
		public virtual string SentenceCode
		{
			get { return _SentenceCode;}
			set 
			{ 
				if(!CompareProperty(_SentenceCode, value))
				{
					AddPersistenceValue("SentenceCode", _SentenceCode);
					_SentenceCode = value; 
				}
			}
		}
		public virtual string FolderCode
		{
			get { return _FolderCode;}
			set 
			{ 
				if(!CompareProperty(_FolderCode, value))
				{
					AddPersistenceValue("FolderCode", _FolderCode);
					_FolderCode = value; 
				}
			}
		}
		#endregion

		#region singular object methods
		[System.Xml.Serialization.XmlIgnore]
		public virtual FolderOwner Owner
		{
			get 
			{
				if(_Owner == null && Id > 0 && RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_Owner = Fenlalio.CommonLibrary.Entities.Common.FolderOwnerGenerated
						.Repository.ByFolderOwner(this.Id);
					if(_Owner != null)
						_Owner.FolderId = this as Folder;
				}
				return _Owner;
			}
			set 
			{ 
				if(_Owner != value)
				{
					if(_Owner != null)
						_Owner.FolderId = null;
					
					_Owner = value;
					
					if(_Owner != null)
						_Owner.FolderId = this as Folder;
				}
			}
		}
		public virtual bool OwnerFilled
		{
			get
			{
				return _Owner != null;
			}
		}
		#endregion
		
		#region collection object methods
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<FolderArgument> Arguments
		{
			get 
			{ 
				if(_Arguments == null)
				{
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_Arguments = new EntityList<FolderArgument>(new List<FolderArgument>(), 0, int.MaxValue);
					}
					else if(Id > 0)
					{
						_Arguments = Fenlalio.CommonLibrary.Entities.Common.FolderArgumentGenerated
							.Repository.ByFolderArguments(this.Id);
						foreach(FolderArgument item in _Arguments)
						{
							item.FolderId = this as Folder;
						}
					}


					_Arguments.AddedItem += OnFolderArgumentAddedToArguments;
					_Arguments.RemovedItem += OnFolderArgumentRemovedFromArguments;

				}
				return _Arguments; 
			}
			set
			{
				if (_Arguments != value)
				{
					if (_Arguments != null)
					{
						_Arguments.AddedItem -= OnFolderArgumentAddedToArguments;
						_Arguments.RemovedItem -= OnFolderArgumentRemovedFromArguments;
						// Notify the old items that they are no longer related to this instance
						foreach (FolderArgument item in _Arguments)
							item.FolderId = null;
					}
					_Arguments = value;
					if (_Arguments != null)
					{
						_Arguments.AddedItem += OnFolderArgumentAddedToArguments;
						_Arguments.RemovedItem += OnFolderArgumentRemovedFromArguments;
						// Notify the new items that they are now related to this instance    
						foreach (FolderArgument item in _Arguments)
							item.FolderId = this as Folder;
					}
				}
			}
		}
	
		protected virtual void OnFolderArgumentAddedToArguments(CustomListEventArgs<FolderArgument> args)
		{
			args.Item.FolderId = this as Folder;
		}
		protected virtual void OnFolderArgumentRemovedFromArguments(CustomListEventArgs<FolderArgument> args)
		{
			args.Item.FolderId = null;
		}

		public virtual bool ArgumentsFilled
		{
			 get { return _Arguments != null && _Arguments.Count > 0; }
		}
		
		
		public virtual bool ArgumentsRemovedIdsFilled
		{
			get
			{
				return _Arguments != null && _Arguments.RemovedIds.Count > 0;
			}
		}
		#endregion
		#region field definition
		public virtual FolderTypeEnum FolderType
		{
			get { return _FolderType;}
			set 
			{ 
				if(!CompareProperty(_FolderType, value))
				{
					AddPersistenceValue("FolderType", _FolderType);
					_FolderType = value; 
				}
			}
		}
		#endregion

		#region singular object methods
		[System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery Query
		{
			get 
			{
				if(_Query == null && Id > 0 && RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_Query = Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQueryGenerated
						.Repository.ByFolderQuery(this.Id);
					if(_Query != null)
						_Query.FolderQuery = this as Folder;
				}
				return _Query;
			}
			set 
			{ 
				if(_Query != value)
				{
					if(_Query != null)
						_Query.FolderQuery = null;
					
					_Query = value;
					
					if(_Query != null)
						_Query.FolderQuery = this as Folder;
				}
			}
		}
		public virtual bool QueryFilled
		{
			get
			{
				return _Query != null;
			}
		}
		#endregion
		#region field definition
		public virtual string Icon
		{
			get { return _Icon;}
			set 
			{ 
				if(!CompareProperty(_Icon, value))
				{
					AddPersistenceValue("Icon", _Icon);
					_Icon = value; 
				}
			}
		}
	#endregion

#region Persistence methods

		/// <summary>
		/// Gets a unique code that defines this current instance.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}

		private static FolderRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		public static FolderRepository Repository
		{
			get
			{
				if (repository == null)
					lock(typeof(Folder))
						if (repository == null)
						{
							FolderRepository newRepository = new FolderRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
				return repository;
			}
			set{repository=value;}
		}
		public override void Persist()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save(this as Folder);
				OnAfterPersist();
				scope.Complete();
			}
		}
		public override void Delete()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete(this as Folder);
				OnAfterPersist();
				scope.Complete();
			}
		}
#endregion

#region Clone
		
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		public virtual Folder Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}
		public virtual Folder Clone(EntityCloneConfiguration configuration)
		{
			Folder clone = new Folder();

			if (configuration.CleanParents)
				configuration.CleanParents = false;
			
			if(this.Arguments != null && !configuration.WithoutChilds && this.Arguments.Count > 0)
			{
				clone.Arguments = new EntityList<FolderArgument>(new List<FolderArgument>(), 0, int.MaxValue);
				foreach (FolderArgument folderArgument in this.Arguments)
				{
					FolderArgument cloneOfChild = folderArgument.Clone(configuration);
					cloneOfChild.FolderId = clone;
					clone.Arguments.Add(cloneOfChild);
				}
			}
			clone.FolderCode = this.FolderCode;
			clone.FolderType = this.FolderType;
			clone.Icon = this.Icon;
			clone.Id = this.Id;
			clone.Label = this.Label;
			clone.Name = this.Name;
			if(this.Owner != null && !configuration.WithoutChilds)
			{
				clone.Owner = this.Owner.Clone(configuration);
				clone.Owner.FolderId = clone;
			}
			if(this.Query != null && !configuration.WithoutChilds)
			{
				clone.Query = this.Query.Clone(configuration);
				clone.Query.FolderQuery = clone;
			}
			clone.ScreenCode = this.ScreenCode;
			clone.SentenceCode = this.SentenceCode;
			
			clone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}
			return clone;
		}

#endregion
		
#region Serialization

		/// <summary>
		/// Gets the code type of this entity class.
		/// </summary>
		/// <returns>1805104991</returns>
		
		public override int GetSerializationTypeCode()
		{
			return 1805104991;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		
		protected override void SerializeFields(BinaryWriter bw)
		{
		if(Arguments != null && (Arguments.Count > 0 || (Arguments.RemovedIds != null && Arguments.RemovedIds.Count > 0)))
			{
				bw.Write((short)1);
				int arraySize = Arguments != null ? Arguments.Count : 0;
				int removedIdsArraySize = (Arguments != null && Arguments.RemovedIds != null) ? Arguments.RemovedIds.Count : 0;
				bw.Write(arraySize);
				bw.Write(removedIdsArraySize);
				for(int i = 0; i < arraySize; i++)
				{
					Arguments[i].SerializeToBinary(bw);
				}
				for(int i = 0; i < removedIdsArraySize; i++)
				{
					bw.Write(Arguments.RemovedIds[i]);
				}
			}
		if(FolderCode != null)
			{
				bw.Write((short)10);
				bw.Write(FolderCode);
			}
			bw.Write((short)11);
			bw.Write(((int)FolderType).GetHashCode());
		if(Icon != null)
			{
				bw.Write((short)12);
				bw.Write(Icon);
			}
		if(Label != null)
			{
				bw.Write((short)14);
				bw.Write(Label);
			}
		if(Name != null)
			{
				bw.Write((short)15);
				bw.Write(Name);
			}
		if(Owner != null)
			{
				bw.Write((short)16);
				Owner.SerializeToBinary(bw);
			}
		if(Query != null)
			{
				bw.Write((short)18);
				Query.SerializeToBinary(bw);
			}
		if(ScreenCode != null)
			{
				bw.Write((short)19);
				bw.Write(ScreenCode);
			}
		if(SentenceCode != null)
			{
				bw.Write((short)20);
				bw.Write(SentenceCode);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(short fieldId = br.ReadInt16();
				fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN
				&& fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; 
				fieldId = br.ReadInt16())
			{
				if(fieldId == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldId == 1)
				{
				int Arguments_size = br.ReadInt32();
				int Arguments_removedIds_size = br.ReadInt32();
				Arguments = new EntityList<FolderArgument>(Arguments_size);
				for(int i2 = 0; i2 < Arguments_size; i2++)
				{
					Arguments.Add(BaseEntityDeserializer.DeserializeFromBinary<FolderArgument>(br));
				}
				for(int i2 = 0; i2 < Arguments_removedIds_size; i2++)
				{
					Arguments.RemovedIds.Add(br.ReadInt64());
				}
				}
				else if(fieldId == 10)
				{
					FolderCode = br.ReadString();
				}
				else if(fieldId == 11)
				{
					FolderType = (FolderTypeEnum)br.ReadInt32();
				}
				else if(fieldId == 12)
				{
					Icon = br.ReadString();
				}
				else if(fieldId == 14)
				{
					Label = br.ReadString();
				}
				else if(fieldId == 15)
				{
					Name = br.ReadString();
				}
				else if(fieldId == 16)
				{
					Owner = BaseEntityDeserializer.DeserializeFromBinary<FolderOwner>(br);
				}
				else if(fieldId == 18)
				{
					Query = BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery>(br);
				}
				else if(fieldId == 19)
				{
					ScreenCode = br.ReadString();
				}
				else if(fieldId == 20)
				{
					SentenceCode = br.ReadString();
				}
			}
		}

		
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config,
			string fieldName, string attributeName)
		{
			if (String.Equals(fieldName,"Arguments"))
			{
			if(Arguments != null && Arguments.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Arguments.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"FolderCode"))
			{
			if(FolderCode != null)
			{
				writer.WriteAttributeString(attributeName, FolderCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"FolderType"))
			{
				writer.WriteAttributeString(attributeName, FolderType.ToString());
				return;
			}
			if (String.Equals(fieldName,"Icon"))
			{
			if(Icon != null)
			{
				writer.WriteAttributeString(attributeName, Icon.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Label"))
			{
			if(Label != null)
			{
				writer.WriteAttributeString(attributeName, Label.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Name"))
			{
			if(Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Owner"))
			{
			if(Owner != null)
			{
				writer.WriteAttributeString(attributeName, Owner.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Query"))
			{
			if(Query != null)
			{
				writer.WriteAttributeString(attributeName, Query.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"ScreenCode"))
			{
			if(ScreenCode != null)
			{
				writer.WriteAttributeString(attributeName, ScreenCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"SentenceCode"))
			{
			if(SentenceCode != null)
			{
				writer.WriteAttributeString(attributeName, SentenceCode.ToString());
				return;
			}
			}
		}
		
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config,
			string fieldName, string attributeName)
		{
			if (String.Equals(fieldName,"Arguments")) 
			{
			if(Arguments != null && Arguments.Count > 0)
			{
			writer.WriteAttributeString(attributeName, Arguments.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"FolderCode")) 
			{
			if(FolderCode != null)
			{
			writer.WriteAttributeString(attributeName, FolderCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"FolderType")) 
			{
			writer.WriteAttributeString(attributeName, FolderType.ToString());
				return;
			}
			if (String.Equals(fieldName,"Icon")) 
			{
			if(Icon != null)
			{
			writer.WriteAttributeString(attributeName, Icon.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Label")) 
			{
			if(Label != null)
			{
			writer.WriteAttributeString(attributeName, Label.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Name")) 
			{
			if(Name != null)
			{
			writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Owner")) 
			{
			if(Owner != null)
			{
			writer.WriteAttributeString(attributeName, Owner.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Query")) 
			{
			if(Query != null)
			{
			writer.WriteAttributeString(attributeName, Query.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"ScreenCode")) 
			{
			if(ScreenCode != null)
			{
			writer.WriteAttributeString(attributeName, ScreenCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"SentenceCode")) 
			{
			if(SentenceCode != null)
			{
			writer.WriteAttributeString(attributeName, SentenceCode.ToString());
				return;
			}
			}
		}

		
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig,
			string fieldName, string elementName)
		{
			if (String.Equals(fieldName,"Arguments"))
			{
			if(Arguments != null && Arguments.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Arguments.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			}
			if (String.Equals(fieldName,"FolderCode"))
			{
			if(FolderCode != null)
			{
				writer.WriteElementString(elementName, FolderCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"FolderType"))
			{
				writer.WriteElementString(elementName, FolderType.ToString());
				return;
			}
			if (String.Equals(fieldName,"Icon"))
			{
			if(Icon != null)
			{
				writer.WriteElementString(elementName, Icon.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Label"))
			{
			if(Label != null)
			{
				writer.WriteElementString(elementName, Label.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Name"))
			{
			if(Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Owner"))
			{
			if(Owner != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig ownerElementXmlSerializationConfig;
				elemConfig.GetConfig(Owner.GetSerializationTypeCode(), out ownerElementXmlSerializationConfig);
				Owner.SerializeToXml(writer, ownerElementXmlSerializationConfig);
				writer.WriteEndElement();
				return;
			}
			}
			if (String.Equals(fieldName,"Query"))
			{
			if(Query != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig queryElementXmlSerializationConfig;
				elemConfig.GetConfig(Query.GetSerializationTypeCode(), out queryElementXmlSerializationConfig);
				Query.SerializeToXml(writer, queryElementXmlSerializationConfig);
				writer.WriteEndElement();
				return;
			}
			}
			if (String.Equals(fieldName,"ScreenCode"))
			{
			if(ScreenCode != null)
			{
				writer.WriteElementString(elementName, ScreenCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"SentenceCode"))
			{
			if(SentenceCode != null)
			{
				writer.WriteElementString(elementName, SentenceCode.ToString());
				return;
			}
			}
		}
		
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
			System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig,
			string fieldName, string elementName)
		{
			if (String.Equals(fieldName,"Arguments")) 
			{
			if(Arguments != null && Arguments.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Arguments.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			}
			if (String.Equals(fieldName,"FolderCode")) 
			{
			if(FolderCode != null)
			{
				writer.WriteElementString(elementName, FolderCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"FolderType")) 
			{
				writer.WriteElementString(elementName, FolderType.ToString());
				return;
			}
			if (String.Equals(fieldName,"Icon")) 
			{
			if(Icon != null)
			{
				writer.WriteElementString(elementName, Icon.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Label")) 
			{
			if(Label != null)
			{
				writer.WriteElementString(elementName, Label.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Name")) 
			{
			if(Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"Owner")) 
			{
			if(Owner != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig ownerElementXmlSerializationConfig;
				elemConfig.GetConfig(Owner.GetSerializationTypeCode(), out ownerElementXmlSerializationConfig);
				Owner.SerializeToXml(writer, ownerElementXmlSerializationConfig);
				writer.WriteEndElement();
				return;
			}
			}
			if (String.Equals(fieldName,"Query")) 
			{
			if(Query != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig queryElementXmlSerializationConfig;
				elemConfig.GetConfig(Query.GetSerializationTypeCode(), out queryElementXmlSerializationConfig);
				Query.SerializeToXml(writer, queryElementXmlSerializationConfig);
				writer.WriteEndElement();
				return;
			}
			}
			if (String.Equals(fieldName,"ScreenCode")) 
			{
			if(ScreenCode != null)
			{
				writer.WriteElementString(elementName, ScreenCode.ToString());
				return;
			}
			}
			if (String.Equals(fieldName,"SentenceCode")) 
			{
			if(SentenceCode != null)
			{
				writer.WriteElementString(elementName, SentenceCode.ToString());
				return;
			}
			}
		}

		
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName,
			ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Arguments"))
			{
				Arguments =
					new EntityList<FolderArgument>(reader, elemConfig);
			}
			else if (String.Equals(fieldName, "FolderCode"))
			{
				reader.Read();
				FolderCode = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "FolderType"))
			{
				reader.Read();
				FolderType = (FolderTypeEnum)Enum.Parse(typeof(FolderTypeEnum), reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "Icon"))
			{
				reader.Read();
				Icon = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "Label"))
			{
				reader.Read();
				Label = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "Owner"))
			{
				reader.Read();
				XmlSerializationConfig ownerXmlConfig;
				elemConfig.GetConfig(reader.Name, out ownerXmlConfig);
				Owner =
					BaseEntityDeserializer.DeserializeFromXml<FolderOwner>(reader, ownerXmlConfig);
				reader.Read();
			}
			else if (String.Equals(fieldName, "Query"))
			{
				reader.Read();
				XmlSerializationConfig queryXmlConfig;
				elemConfig.GetConfig(reader.Name, out queryXmlConfig);
				Query =
					BaseEntityDeserializer.DeserializeFromXml<Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery>(reader, queryXmlConfig);
				reader.Read();
			}
			else if (String.Equals(fieldName, "ScreenCode"))
			{
				reader.Read();
				ScreenCode = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "SentenceCode"))
			{
				reader.Read();
				SentenceCode = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (String.Equals(fieldName,"Arguments"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Arguments\" " +
					"from a String because its not supported!");
			}
			else if (String.Equals(fieldName,"FolderCode"))
			{
				_FolderCode = fieldValue;
			}
			else if (String.Equals(fieldName,"FolderType"))
			{
				_FolderType = (FolderTypeEnum)Enum.Parse(typeof(FolderTypeEnum), fieldValue);
			}
			else if (String.Equals(fieldName,"Icon"))
			{
				_Icon = fieldValue;
			}
			else if (String.Equals(fieldName,"Label"))
			{
				_Label = fieldValue;
			}
			else if (String.Equals(fieldName,"Name"))
			{
				_Name = fieldValue;
			}
			else if (String.Equals(fieldName,"Owner"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Owner\" " +
					"from a String because its not supported!");
			}
			else if (String.Equals(fieldName,"Query"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Query\" " +
					"from a String because its not supported!");
			}
			else if (String.Equals(fieldName,"ScreenCode"))
			{
				_ScreenCode = fieldValue;
			}
			else if (String.Equals(fieldName,"SentenceCode"))
			{
				_SentenceCode = fieldValue;
			}
		}
		
		public override void SetAggregationValue (string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		public override List<AggregationPropertyInformation> GetAggregationsInfo ()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
			return info;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity compositionMember in Arguments)
				compositionMember.MarkNew(deep);
			if (Owner != null)
			{
				Owner.MarkNew (deep);
			}
			if (Query != null)
			{
				Query.MarkNew (deep);
			}
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
				lock (_xmlConfigLockObj)
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig folderXmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig folderAttributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig folderElementConfig = new ElementXmlSerializationConfig();
						
						folderXmlConfig.AddFieldSerialization("Id", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("VersionNumber", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("Arguments", folderElementConfig);
						folderXmlConfig.AddFieldSerialization("FolderCode", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("FolderType", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("Icon", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("Label", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("Name", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("Owner", folderElementConfig);
						folderXmlConfig.AddFieldSerialization("Query", folderElementConfig);
						folderXmlConfig.AddFieldSerialization("ScreenCode", folderAttributeConfig);
						folderXmlConfig.AddFieldSerialization("SentenceCode", folderAttributeConfig);

	
						_defaultXmlConfig = folderXmlConfig;
					}
			return _defaultXmlConfig;
		}

#endregion
		
#region Comparison

		
		public override bool Equals(object other)
		{
			return other is Folder && Equals(other as Folder, null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(Folder other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		
		public bool Equals(Folder other, 
			BaseEntityComparisonOptionsCollection compareOptionsList, 
			BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool resultsAreEqual = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Arguments"))
						{
							if (other.Arguments == null && Arguments == null)
								resultsAreEqual = true;
							else if (Arguments != null && other.Arguments != null)
							{
								if(Arguments.Count == other.Arguments.Count)
								{
									for (int i2 = 0; resultsAreEqual && i2 < Arguments.Count; i2++)
									{
										if ((object)Arguments[i2] == null && (object)other.Arguments[i2] == null)
											resultsAreEqual = true;
										else if ((object)Arguments[i2] != null && (object)other.Arguments[i2] != null)
											resultsAreEqual = Arguments[i2].Equals(other.Arguments[i2], compareOptionsList, compareHandler);
										else
											resultsAreEqual = false;
									}
								}
								else
								{
									resultsAreEqual = false;
								} 
							}
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("FolderCode"))
						{
							if (other.FolderCode == null && FolderCode == null)
								resultsAreEqual = true;
							else if ((FolderCode != null) && (other.FolderCode != null))
								resultsAreEqual = FolderCode.Equals(other.FolderCode);
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("FolderType"))
						{
							resultsAreEqual = FolderType.Equals(other.FolderType);
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Icon"))
						{
							if (other.Icon == null && Icon == null)
								resultsAreEqual = true;
							else if ((Icon != null) && (other.Icon != null))
								resultsAreEqual = Icon.Equals(other.Icon);
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareAllValues)
						{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
							{
								resultsAreEqual = Id.Equals(other.Id);
							}
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Label"))
						{
							if (other.Label == null && Label == null)
								resultsAreEqual = true;
							else if ((Label != null) && (other.Label != null))
								resultsAreEqual = Label.Equals(other.Label);
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Name"))
						{
							if (other.Name == null && Name == null)
								resultsAreEqual = true;
							else if ((Name != null) && (other.Name != null))
								resultsAreEqual = Name.Equals(other.Name);
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Owner"))
						{
							if (other.Owner == null && Owner == null)
								resultsAreEqual = true;
							else if (Owner != null && other.Owner != null)
								resultsAreEqual = Owner.Equals(other.Owner, compareOptionsList, compareHandler);
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Query"))
						{
							if (other.Query == null && Query == null)
								resultsAreEqual = true;
							else if (Query != null && other.Query != null)
								resultsAreEqual = Query.Equals(other.Query, compareOptionsList, compareHandler);
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("ScreenCode"))
						{
							if (other.ScreenCode == null && ScreenCode == null)
								resultsAreEqual = true;
							else if ((ScreenCode != null) && (other.ScreenCode != null))
								resultsAreEqual = ScreenCode.Equals(other.ScreenCode);
							else
								resultsAreEqual = false;
						}
					}
					if (resultsAreEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("SentenceCode"))
						{
							if (other.SentenceCode == null && SentenceCode == null)
								resultsAreEqual = true;
							else if ((SentenceCode != null) && (other.SentenceCode != null))
								resultsAreEqual = SentenceCode.Equals(other.SentenceCode);
							else
								resultsAreEqual = false;
						}
					}
				}
				else
				{
					resultsAreEqual = false;
				}
			}
			return resultsAreEqual;
		}
#endregion
		#region IPersistableEntity Members

		public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			Folder otherVersionOfTheEntity = (Folder)entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string dirtyProperty in DirtyProperties.Keys)
				{
					switch (dirtyProperty)
					{
						case "FolderCode":
							if (!object.Equals(GetPersistenceValue("FolderCode"), otherVersionOfTheEntity.FolderCode))
								return false;
							break;
						case "FolderType":
							if (!object.Equals(GetPersistenceValue("FolderType"), otherVersionOfTheEntity.FolderType))
								return false;
							break;
						case "Icon":
							if (!object.Equals(GetPersistenceValue("Icon"), otherVersionOfTheEntity.Icon))
								return false;
							break;
						case "Label":
							if (!object.Equals(GetPersistenceValue("Label"), otherVersionOfTheEntity.Label))
								return false;
							break;
						case "Name":
							if (!object.Equals(GetPersistenceValue("Name"), otherVersionOfTheEntity.Name))
								return false;
							break;
						case "ScreenCode":
							if (!object.Equals(GetPersistenceValue("ScreenCode"), otherVersionOfTheEntity.ScreenCode))
								return false;
							break;
						case "SentenceCode":
							if (!object.Equals(GetPersistenceValue("SentenceCode"), otherVersionOfTheEntity.SentenceCode))
								return false;
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			Folder otherVersionOfTheEntity = (Folder)entity;
			if (!IsDirtyProperty("FolderCode")) FolderCode = otherVersionOfTheEntity.FolderCode;
			if (!IsDirtyProperty("FolderType")) FolderType = otherVersionOfTheEntity.FolderType;
			if (!IsDirtyProperty("Icon")) Icon = otherVersionOfTheEntity.Icon;
			if (!IsDirtyProperty("Label")) Label = otherVersionOfTheEntity.Label;
			if (!IsDirtyProperty("Name")) Name = otherVersionOfTheEntity.Name;
			if (!IsDirtyProperty("ScreenCode")) ScreenCode = otherVersionOfTheEntity.ScreenCode;
			if (!IsDirtyProperty("SentenceCode")) SentenceCode = otherVersionOfTheEntity.SentenceCode;
			VersionNumber = otherVersionOfTheEntity.VersionNumber;
		}

	#region Private methods
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			
			if(ArgumentsFilled)
			{
				foreach(FolderArgument child in Arguments)
				{
					child.IsDirty = false;
					child.AfterPersist();
				}
			}
			if (ArgumentsRemovedIdsFilled)
			{
			 	if (this.Arguments.RemovedIds != null)
					this.Arguments.RemovedIds.Clear();
			}
		}
		
		/// <summary>
		/// Fills the current entity instance with the data from the given data reader.
		/// </summary>
		/// <param name="dr">The data reader from which the entity is filled</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("FolderCode")))
				this._FolderCode = GetString(dr, "FolderCode");
			if (!dr.IsDBNull(dr.GetOrdinal("FolderType")))
				this._FolderType = (FolderTypeEnum)GetInt32(dr, "FolderType");
			if (!dr.IsDBNull(dr.GetOrdinal("Icon")))
				this._Icon = GetString(dr, "Icon");
			if (!dr.IsDBNull(dr.GetOrdinal("Label")))
				this._Label = GetString(dr, "Label");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				this._Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("ScreenCode")))
				this._ScreenCode = GetString(dr, "ScreenCode");
		}

	#endregion
		#region IIndexableEntity Members

		
		public static bool IsIndexable
		{
			get 
			{ 
				return false;
}			
		}
		#endregion		
			
		public virtual void Validate()
		{
			if(BaseValidationContext.Current.Nodes.Contains("Name") && Name == null)
			{
				ILanguageService langService = ServiceLocator.GetService<ILanguageService>();
				string message = langService.GetValidationMessageTranslatated("CommonLibrary.Common.Folder.ValidationMessages.Name.requiredName", BusinessTransaction.CurrentContext.GetLanguageCode());
				BaseValidationContext.Current.AddValidationMessage("Name",
					new ValidationMessage {
						Text = message,
						MessageType=MessageType.Warning});
			}
		}

		protected FolderGenerated()
		{
		}
	}
}
