using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Linq;
using System.IO;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.Security.Principal;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[Serializable()]
	[BaseEntityMetaDataAttribute(TypeCode = 1413876126, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPageArea")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DynamicPageAreaGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPageArea";
		public const string ENTITY_NAME = "DynamicPageArea";
		#region Fields
		private string _Name;
		private DynamicPageAreaNameEnum _Area;
		private DynamicPageAreaOrientationEnum _Orientation;
		private short _MaxItemCount;
		private AggregationList _AllowedItemsIds;
		private EntityList<DynamicItem> _AllowedItems;
		private BaseStateEnum _ActivationState;
		private Nullable<Int64> _DynamicPageAreasId;
		private DynamicPage _DynamicPageAreas;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		#endregion
		
		#region Properties
		
		 public override string ClassName 
		 { 
			get
			{
				return CLASS_NAME;
			}
		}
		 public override string EntityName 
		 { 
			get
			{
				return ENTITY_NAME;
			}
		}
		/// <summary>
		///  
		///  The name of this dynamic page area
		/// </summary>
		
		 public  virtual string Name 
		 { 
			get
			{
				return _Name;
			}
			set
			{
		    	if (!CompareProperty(_Name, value))
		    	{
		            AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
		
		/// <summary>
		///  
		///  The type of this area
		/// </summary>
		
		 public  virtual DynamicPageAreaNameEnum Area 
		 { 
			get
			{
				return _Area;
			}
			set
			{
		    	if (!CompareProperty(_Area, value))
		    	{
		            AddPersistenceValue("Area", _Area);
					_Area = value;
				}
			}
		}
		
		/// <summary>
		///  
		///  The orientation of this dynamic page area
		/// </summary>
		
		 public  virtual DynamicPageAreaOrientationEnum Orientation 
		 { 
			get
			{
				return _Orientation;
			}
			set
			{
		    	if (!CompareProperty(_Orientation, value))
		    	{
		            AddPersistenceValue("Orientation", _Orientation);
					_Orientation = value;
				}
			}
		}
		
		/// <summary>
		///  
		///  The masximum number of items that can be added 
		///  to this area
		/// </summary>
		
		 public  virtual short MaxItemCount 
		 { 
			get
			{
				return _MaxItemCount;
			}
			set
			{
		    	if (!CompareProperty(_MaxItemCount, value))
		    	{
		            AddPersistenceValue("MaxItemCount", _MaxItemCount);
					_MaxItemCount = value;
				}
			}
		}
		/// <summary>
        ///  The aggregated list of AllowedItems
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		
		 public virtual EntityList<DynamicItem> AllowedItems 
		 { 
		 	get
			{
				if (_AllowedItems == null)
				{
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_AllowedItems = new EntityList<DynamicItem>(new List<DynamicItem>(), 0, Int32.MaxValue);
						_AllowedItemsIds = new AggregationList();
					}
					else if(Id > 0)
					{
						_AllowedItems = Repository.ByDynamicPageAreaAllowedItems(Id);
						if (_AllowedItemsIds == null)
						{
							_AllowedItemsIds = new AggregationList();
							_AllowedItemsIds.AddRange(_AllowedItems.ConvertAll<Int64>(inAggItem => inAggItem.Id));
							_AllowedItemsIds.MarkAsSaved();
						}
					}
					
					_AllowedItems.AddedItem += (CustomListEventArgs<DynamicItem> args) =>
					{
						_AllowedItemsIds.Insert(args.Index, args.Item.Id);
					};
					
					_AllowedItems.RemovedItem += (CustomListEventArgs<DynamicItem> args) =>
					{
						_AllowedItemsIds.RemoveAt(args.Index);
					};
						
					_AllowedItems.ReplacedItem += (CustomListReplaceItemEventArgs<DynamicItem> args) =>
					{
						_AllowedItemsIds.Insert(args.Index, args.ReplacingItem.Id);
						_AllowedItemsIds.Remove(args.ReplacedItem.Id);
					};
				}
				return _AllowedItems;
			}
			internal set
			{
				if(RuntimeState == BaseEntityStateEnum.New)
				{
					_AllowedItems = value;
					_AllowedItemsIds = new AggregationList();
					if (_AllowedItems != null)
					{
						_AllowedItemsIds.AddRange(_AllowedItems.ConvertAll<Int64>(inAggItem => inAggItem.Id));
						
						_AllowedItems.AddedItem += (CustomListEventArgs<DynamicItem> args) =>
						{
							_AllowedItemsIds.Insert(args.Index, args.Item.Id);
						};
						
						_AllowedItems.RemovedItem += (CustomListEventArgs<DynamicItem> args) =>
						{
							_AllowedItemsIds.RemoveAt(args.Index);
						};
						
						_AllowedItems.ReplacedItem += (CustomListReplaceItemEventArgs<DynamicItem> args) =>
						{
							_AllowedItemsIds.Insert(args.Index, args.ReplacingItem.Id);
							_AllowedItemsIds.Remove(args.ReplacedItem.Id);
						};
					}
				}
			}
		}
		/// <summary>
        ///  The aggregated list of AllowedItems
        /// </summary>	
		
		 public virtual AggregationList AllowedItemsIds 
		 {
			get
			{
				if (_AllowedItemsIds == null)
				{
					_AllowedItemsIds = new AggregationList(AllowedItems.ConvertAll<Int64>(inItem => inItem.Id));
				}
				return _AllowedItemsIds;
			}
			set
			{
				if (!CompareProperty(_AllowedItemsIds, value))
				{
					if (_AllowedItems != null) _AllowedItems = null;
					AddPersistenceValue("AllowedItemsIds", _AllowedItemsIds);
					_AllowedItemsIds = value;
				}
			}
		}
		
		/// <summary>
		/// Returns true if any element in the list AllowedItems 
		/// and false otherwise. 
		/// </summary>
		public virtual bool AllowedItemsFilled 
		{
			get
			{
				return _AllowedItemsIds != null && _AllowedItemsIds.Count > 0;
			}
		}
		
		/// <summary>
		/// Returns true if any element has been removed from the list AllowedItems 
		/// since it was last saved and false otherwise
		/// </summary>
		public virtual bool AllowedItemsRemovedIdsFilled 
		{
			get
			{
				return _AllowedItemsIds != null && _AllowedItemsIds.RemovedIds != null && _AllowedItemsIds.RemovedIds.Count > 0;
			}
		}
		/// <summary>
		/// Returns true if any element has been added to the list AllowedItems 
		/// since it was last saved and false otherwise
		/// </summary>
		public virtual bool AllowedItemsAddedIdsFilled 
		{
			get
			{
				return _AllowedItemsIds != null && _AllowedItemsIds.AddedIds != null && _AllowedItemsIds.AddedIds.Count > 0;
			}
		}

		/// <summary>
		///  
		///  The activation state of the dynamic page area - 
		///  only areas in Active state are displayed
		/// </summary>
		
		 public  virtual BaseStateEnum ActivationState 
		 { 
			get
			{
				return _ActivationState;
			}
			set
			{
		    	if (!CompareProperty(_ActivationState, value))
		    	{
		            AddPersistenceValue("ActivationState", _ActivationState);
					_ActivationState = value;
				}
			}
		}
		/// <summary>
		///  
		///  The entity that this area is part of
		/// </summary>
		
		/// <summary>
        ///  The master object of this composition
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		
		 public virtual DynamicPage DynamicPageAreas 
		 { 
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deleted)
				{
					 if(_DynamicPageAreas == null)
					 {
						
						if (_DynamicPageAreasId > 0)
						{
							_DynamicPageAreas = DynamicPage.Repository.GetById((Int64)_DynamicPageAreasId);
						}
					 }
				}
				return _DynamicPageAreas;
			}
			set
			{
				if (_DynamicPageAreas != value)
				{
					_DynamicPageAreas = value;
				}
				if(value != null)
				{
					DynamicPageAreasId = value.Id;
				}
				else
				{
					DynamicPageAreasId = null;
				}
			}
		}
		
		/// <summary>
        ///  The master object id of this composition
        /// </summary>
		
		 public virtual Nullable<Int64> DynamicPageAreasId 
		 { 
			get
			{
				if(_DynamicPageAreas != null && (_DynamicPageAreasId != _DynamicPageAreas.Id || !_DynamicPageAreasId.HasValue))
				{
					_DynamicPageAreasId = _DynamicPageAreas.Id;
				}
				return _DynamicPageAreasId;
			}
				set
			{
				if (!CompareProperty(_DynamicPageAreasId, value))
				{
					if (_DynamicPageAreas != null && ( _DynamicPageAreas.Id != value ||  value == null))
					{
						_DynamicPageAreas = null;
					}
					AddPersistenceValue("DynamicPageAreasId", _DynamicPageAreasId);
					_DynamicPageAreasId = value;
				}
			}
		}
		
		/// <summary>
		/// Returns true if the id of DynamicPageAreas is set and false otherwise
		/// </summary>
		public virtual bool DynamicPageAreasFilled 
		{
			get
			{
				return _DynamicPageAreasId.HasValue;
			}
		}
		#endregion		
		
		#region Methods
		/// <summary>
		/// Gets the unique code of the entity used for cross referencing between DB instances
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
                return Id.ToString();
			}
		}

		#region DynamicPageAreaGenerated Helper Methods
		#region PropertyIsDirty methods
        #endregion
		private static DynamicPageAreaRepository repository;
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		/// <summary>
		/// Returns a repository specific for this type of entities
		/// </summary>
		public static DynamicPageAreaRepository Repository 
		{
			#region Getter
			get
			{
		    		if (repository == null)
		    		{
						lock (typeof(DynamicPageArea))
		    			{
							if (repository == null)
				    		{
								DynamicPageAreaRepository newRepository = new DynamicPageAreaRepository(dataBaseName);
								newRepository.Initialize();
								repository = newRepository;
							}
						}
					}
			    return repository;
			}
			#endregion
			#region Setter
			set
			{
				repository = value;
			}
			#endregion
		}
		
		#region Persist Methods

		/// <summary>
		/// Save the instance and underlying objects to the database
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((DynamicPageArea)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		/// <summary>
		/// Removes the instance from the database
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((DynamicPageArea)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		/// <summary>
		/// Returns a copy of this instance with all its composite properties filled
		/// </summary>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <param name="markAsNew">if false, the Id field is copied also</param>
		/// <returns></returns>
		public virtual DynamicPageArea Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public virtual DynamicPageArea Clone(EntityCloneConfiguration configuration)
		{
			DynamicPageArea clone = new DynamicPageArea();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				clone.DynamicPageAreasId = DynamicPageAreasId;
			}
			clone.ActivationState = ActivationState;
			if(!configuration.WithoutChilds)
			{
				clone.AllowedItems.AddRange(AllowedItems);
			}
			clone.Area = Area;
			clone.Id = Id;
			clone.MaxItemCount = MaxItemCount;
			clone.Name = Name;
			clone.Orientation = Orientation;
			clone.VersionNumber = VersionNumber;
			if(configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
		
		/// <summary>
		/// Returns the type of this object
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return 1413876126;
		}
		
		/// <summary>
		/// Returns the xml element name of this object
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		#region Binary Serialization

		/// <summary>
		/// Writes the fields of this specific type into a BinaryWriter object
		/// </summary>
		/// <param name="bw">The BinaryWriter object to write into</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
            bw.Write((Int16)1); //ActivationState
            bw.Write(((Enum)ActivationState).GetHashCode());
            if (AllowedItems != null && AllowedItems.Count > 0)
            {
                bw.Write((Int16)2); //AllowedItems
                Int32 idsAllowedItemsCount = AllowedItemsIds.Count;
                bw.Write(idsAllowedItemsCount);
                Int32 addedAllowedItemsCount = (AllowedItemsIds != null && AllowedItemsIds.AddedIds != null) ? AllowedItemsIds.AddedIds.Count : 0;
                bw.Write(addedAllowedItemsCount);
                Int32 removedAllowedItemsCount = (AllowedItemsIds != null && AllowedItemsIds.RemovedIds != null) ? AllowedItemsIds.RemovedIds.Count : 0;
                bw.Write(removedAllowedItemsCount);
                if (idsAllowedItemsCount > 0)
                {
                    foreach (Int64 id in AllowedItemsIds)
                    {
                        bw.Write(id);
                    }
                }
                if (addedAllowedItemsCount > 0)
                {
                    foreach (Int64 id in AllowedItemsIds.AddedIds)
                    {
                        bw.Write(id);
                    }
                }
                if (removedAllowedItemsCount > 0)
                {
                    foreach (Int64 id in AllowedItemsIds.RemovedIds)
                    {
                        bw.Write(id);
                    }
                }
            }
            bw.Write((Int16)3); //Area
            bw.Write(((Enum)Area).GetHashCode());
            bw.Write((Int16)14); //MaxItemCount
            bw.Write(MaxItemCount);
            if (Name != null)
            {
                bw.Write((Int16)15); //Name
                bw.Write(Name);
            }
            bw.Write((Int16)16); //Orientation
            bw.Write(((Enum)Orientation).GetHashCode());
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}
		
		/// <summary>
		/// Fills the field of this object with values from a binary stream
		/// </summary>
		/// <param name="br">The BinaryReader object to read from</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 currentFieldIndex = br.ReadInt16();
			while (currentFieldIndex != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && currentFieldIndex != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
                if (currentFieldIndex == 0) //go to base
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else
                {
                    if (currentFieldIndex == 1) //ActivationState
                    {
                        ActivationState = (BaseStateEnum)br.ReadInt32();
                    }
                    else if (currentFieldIndex == 2) //AllowedItems
                    {
                        Int32 idsAllowedItemsCount = br.ReadInt32();
                        Int32 addedAllowedItemsCount = br.ReadInt32();
                        Int32 removedAllowedItemsCount = br.ReadInt32();
                        Int64[] idsAllowedItems = new Int64[idsAllowedItemsCount];
                        Int64[] addedAllowedItems = new Int64[addedAllowedItemsCount];
                        Int64[] removedAllowedItems = new Int64[removedAllowedItemsCount];
                        for (Int32 i = 0; i < idsAllowedItemsCount; i++)
                        {
                            idsAllowedItems[i] = br.ReadInt64();
                        }
                        for (Int32 i = 0; i < addedAllowedItemsCount; i++)
                        {
                            addedAllowedItems[i] = br.ReadInt64();
                        }
                        for (Int32 i = 0; i < removedAllowedItemsCount; i++)
                        {
                            removedAllowedItems[i] = br.ReadInt64();
                        }
                        AllowedItemsIds = new AggregationList(addedAllowedItems, idsAllowedItems, removedAllowedItems);
                    }
                    else if (currentFieldIndex == 3) //Area
                    {
                        Area = (DynamicPageAreaNameEnum)br.ReadInt32();
                    }
                    else if (currentFieldIndex == 14) //MaxItemCount
                    {
                        MaxItemCount = br.ReadInt16();
                    }
                    else if (currentFieldIndex == 15) //Name
                    {
                        Name = br.ReadString();
                    }
                    else if (currentFieldIndex == 16) //Orientation
                    {
                        Orientation = (DynamicPageAreaOrientationEnum)br.ReadInt32();
                    }
				}
                currentFieldIndex = br.ReadInt16();
            }
		}
		#endregion
		#region Xml Serialization
		
		/// <summary>
		/// Serializes a field as an xml attribute
		/// </summary>
		/// <param name="writer">The XmlWriter object to use for writing the object into xml</param>
		/// <param name="config">The configuration to use for serialization</param>
		/// <param name="fieldName">The field that has to be serialized</param>
		/// <param name="attributeName">The name of the xml attribute under which to serialize the field</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "ActivationState")) //ActivationState
			{
				writer.WriteAttributeString(attributeName, ((Enum)ActivationState).ToString());
			}
			else if(string.Equals(fieldName, "AllowedItems"))
			{
				if (AllowedItems != null && AllowedItems.Count > 0)
				{
					throw new NotSupportedException(@"Cannot serialize the multiple aggregation field named ""AllowedItems"" as an attribute!");
				}
			}
			else if(string.Equals(fieldName, "Area")) //Area
			{
				writer.WriteAttributeString(attributeName, ((Enum)Area).ToString());
			}
			else if(string.Equals(fieldName, "MaxItemCount")) //MaxItemCount
			{
				writer.WriteAttributeString(attributeName, this._MaxItemCount.ToString());
			}
			else if(string.Equals(fieldName, "Name")) //Name
			{
				if(Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
			else if(string.Equals(fieldName, "Orientation")) //Orientation
			{
				writer.WriteAttributeString(attributeName, ((Enum)Orientation).ToString());
			}
		}
		/// <summary>
		/// Serializes a field as an xml attribute and serializes the sub-objects as well
		/// </summary>
		/// <param name="aggregatedEntities">The collection of aggregated entities to be completed</param>
		/// <param name="currentPath">The path in the xml of the current object</param>
		/// <param name="writer">The XmlWriter object to use for writing the object into xml</param>
		/// <param name="config">The configuration to use for serialization</param>
		/// <param name="fieldName">The field that has to be serialized</param>
		/// <param name="attributeName">The name of the xml attribute under which to serialize the field</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                                                        string currentPath,
                                                                        XmlWriter writer,
                                                                        AttributeXmlSerializationConfig config,
                                                                        string fieldName, 
                                                                        string attributeName)
		{
			if(string.Equals(fieldName, "ActivationState")) //ActivationState
			{
				writer.WriteAttributeString(attributeName, ((Enum)ActivationState).ToString());
			}
			else if(string.Equals(fieldName, "AllowedItems"))
			{
				if (AllowedItems != null && AllowedItems.Count > 0)
				{
					throw new NotSupportedException(@"Cannot serialize the multiple aggregation field named ""AllowedItems"" as an attribute!");
				}
			}
			else if(string.Equals(fieldName, "Area")) //Area
			{
				writer.WriteAttributeString(attributeName, ((Enum)Area).ToString());
			}
			else if(string.Equals(fieldName, "MaxItemCount")) //MaxItemCount
			{
				writer.WriteAttributeString(attributeName, this._MaxItemCount.ToString());
			}
			else if(string.Equals(fieldName, "Name")) //Name
			{
				if(Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
			else if(string.Equals(fieldName, "Orientation")) //Orientation
			{
				writer.WriteAttributeString(attributeName, ((Enum)Orientation).ToString());
			}
		}
		
		/// <summary>
		/// Serializes a field as an xml element
		/// </summary>
		/// <param name="writer">The XmlWriter object to use for writing the object into xml</param>
		/// <param name="elemConfig">The configuration to use for serialization</param>
		/// <param name="fieldName">The field that has to be serialized</param>
		/// <param name="elementName">The name of the xml element under which to serialize the field</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "ActivationState")) //ActivationState
			{
				writer.WriteElementString(elementName, ((Enum)ActivationState).ToString());
			}
			else if(string.Equals(fieldName, "AllowedItems")) //AllowedItems
			{
				if (AllowedItems != null && AllowedItems.Count > 0)
				{
					AllowedItemsIds.ToXml(writer, elementName);
				}
			}
			else if(string.Equals(fieldName, "Area")) //Area
			{
				writer.WriteElementString(elementName, ((Enum)Area).ToString());
			}
			else if(string.Equals(fieldName, "MaxItemCount")) //MaxItemCount
			{
				writer.WriteElementString(elementName, MaxItemCount.ToString());
			}
			else if(string.Equals(fieldName, "Name")) //Name
			{
				if(Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
			else if(string.Equals(fieldName, "Orientation")) //Orientation
			{
				writer.WriteElementString(elementName, ((Enum)Orientation).ToString());
			}
		}
		/// <summary>
		/// Serializes a field as an xml element and serializes the sub-objects as well
		/// </summary>
		/// <param name="aggregatedEntities">The collection of aggregated entities to be completed</param>
		/// <param name="currentPath">The path in the xml of the current object</param>
		/// <param name="writer">The XmlWriter object to use for writing the object into xml</param>
		/// <param name="elemConfig">The configuration to use for serialization</param>
		/// <param name="fieldName">The field that has to be serialized</param>
		/// <param name="elementName">The name of the xml element under which to serialize the field</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
                                                                    string currentPath, 
                                                                    XmlWriter writer, 
                                                                    ElementXmlSerializationConfig elemConfig, 
                                                                    string fieldName, 
                                                                    string elementName)
		{
			if(string.Equals(fieldName, "ActivationState")) //ActivationState
			{
				writer.WriteElementString(elementName, ((Enum)ActivationState).ToString());
			}
			else if(string.Equals(fieldName, "AllowedItems")) //AllowedItems
			{
				if (AllowedItems != null && AllowedItems.Count > 0)
				{
					AllowedItemsIds.ToXml(writer, elementName);
					string aggKey = "";
					foreach (BaseEntity aggregatedEntity in AllowedItems)
					{
						aggKey = aggregatedEntity.GetExtendedEntityKey();
						if (!aggregatedEntities.ContainsKey(aggKey))
						{
							BaseEntityToSerialize bets = new BaseEntityToSerialize();
							bets.Key = aggKey;
							bets.Entity = aggregatedEntity;
							bets.Path = currentPath + ".AllowedItems";
							aggregatedEntities.Add(aggKey, bets);
						}
					}
				}
			}
			else if(string.Equals(fieldName, "Area")) //Area
			{
				writer.WriteElementString(elementName, ((Enum)Area).ToString());
			}
			else if(string.Equals(fieldName, "MaxItemCount")) //MaxItemCount
			{
				writer.WriteElementString(elementName, MaxItemCount.ToString());
			}
			else if(string.Equals(fieldName, "Name")) //Name
			{
				if(Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
			else if(string.Equals(fieldName, "Orientation")) //Orientation
			{
				writer.WriteElementString(elementName, ((Enum)Orientation).ToString());
			}
		}
		
		/// <summary>
		/// Fills a specific property of this object with an xml element's information
		/// </summary>
		/// <param name="reader">The XmlReader object to read the xml from</param>
		/// <param name="fieldName">The element name into which to deserialize</param>
		/// <param name="elemConfig">The configuration to use for deserialization</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName, "ActivationState")) //ActivationState
			{
				reader.Read();
				ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "AllowedItems"))
			{
				if (!reader.IsEmptyElement)
				{
					AllowedItemsIds = new AggregationList(reader);
				}
			}
			else if(string.Equals(fieldName, "Area")) //Area
			{
				reader.Read();
				Area = (DynamicPageAreaNameEnum)Enum.Parse(typeof(DynamicPageAreaNameEnum), reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "MaxItemCount")) //MaxItemCount
			{
				reader.Read();
				MaxItemCount = Convert.ToInt16(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Name")) //Name
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Orientation")) //Orientation
			{
				reader.Read();
				Orientation = (DynamicPageAreaOrientationEnum)Enum.Parse(typeof(DynamicPageAreaOrientationEnum), reader.Value);
				reader.Read();
			}
		}
		#endregion
		
		#region Others
		
		/// <summary>
		/// Sets the value of a property. used in MetaData initialization
		/// </summary>
		/// <param name="fieldName">The name of the field</param>
		/// <param name="fieldValue">The value of the field</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals(fieldName, "ActivationState")) //ActivationState
			{
				_ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), fieldValue);
			}
			else if(string.Equals(fieldName, "AllowedItems"))
			{
				throw new NotSupportedException(@"Cannot set the value of the multiple aggregation field named ""AllowedItems"" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "Area")) //Area
			{
				_Area = (DynamicPageAreaNameEnum)Enum.Parse(typeof(DynamicPageAreaNameEnum), fieldValue);
			}
			else if(string.Equals(fieldName, "MaxItemCount")) //MaxItemCount
			{
				_MaxItemCount = Convert.ToInt16(fieldValue);
			}
			else if(string.Equals(fieldName, "Name")) //Name
			{
				_Name = fieldValue;
			}
			else if(string.Equals(fieldName, "Orientation")) //Orientation
			{
				_Orientation = (DynamicPageAreaOrientationEnum)Enum.Parse(typeof(DynamicPageAreaOrientationEnum), fieldValue);
			}
		}
		/// <summary>
		/// Adds an aggregation to an aggregated field. used in MetaData initialization
		/// </summary>
		/// <param name="fieldName">The name of the field</param>
		/// <param name="value">The value of the field</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if(string.Equals(fieldName, "AllowedItems")) //AllowedItems
			{
				DynamicItem toAdd = (DynamicItem)value;
				AllowedItemsIds.Remove(toAdd.Id);
				AllowedItems.Add(toAdd);
				return;
			}
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		/// Returns the aggregations this object has
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> infos = new List<AggregationPropertyInformation>();
            foreach (Int64 AllowedItems_id in AllowedItemsIds)
            {
                infos.Add(new AggregationPropertyInformation{
                    EntityId = AllowedItems_id,
                    PropertyName = "AllowedItems",
                    Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem"});
            }
			return infos;
		}
		
		/// <summary>
		/// Marks all the objects composed by this instance as new.
		/// Used by clone methods and by object merging
		/// </summary>
        /// <param name="deep">
        /// if deep is true - the whole object graph is marked as new
        /// if deep is false - only direct aggregations/compositions 
        /// are marked
        /// </param>
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion
		#region XML Serialization configuration methods
		/// <summary>
		/// Gets the default serialization configuration for this type
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("ActivationState", attrConfig);
						config.AddFieldSerialization("AllowedItems", elemConfig);
						config.AddFieldSerialization("Area", attrConfig);
						config.AddFieldSerialization("MaxItemCount", attrConfig);
						config.AddFieldSerialization("Name", attrConfig);
						config.AddFieldSerialization("Orientation", attrConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion
		#region Object Overrides
		
		/// <summary>
		/// Returns true if the specified object is equal to this instance
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is DynamicPageArea && Equals((DynamicPageArea)other, null);
		}
		
		/// <summary>
		/// Returns the hash code for this instance
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		#endregion
		#region Definite version of Equals for DynamicPageArea

		/// <summary>
		/// Compares an object against this instance
		/// </summary>
		/// <param name="other">The object to compare against</param>
		/// <param name="compareOptionsList">
		/// Comparison options to specify what properties of the objects should be compared and how it should be done
		/// </param>
		public bool Equals(DynamicPageArea other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares an object against this instance
		/// </summary>
		/// <param name="other">The object to compare against</param>
		/// <param name="compareOptionsList">
		/// Comparison options to specify what properties of the objects should be compared and how it should be done
		/// </param>
		/// <param name="compareHandler">A custom comparison handler for (sub-)objects</param>
		public bool Equals(DynamicPageArea other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool runningEqualsStatus = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = (options == null || options.CompareAllValues);
					if (runningEqualsStatus)
					{
						if (options == null || options.ShouldCompare("ActivationState"))
						{
							runningEqualsStatus = ((System.Enum)this.ActivationState).Equals(other.ActivationState);
						}
					}
					if (runningEqualsStatus)
					{
						if (options == null || options.ShouldCompare("AllowedItems"))
						{
							if (other.AllowedItemsIds == null && this.AllowedItemsIds == null)
							{
								runningEqualsStatus = true;
							}
							else if (this.AllowedItemsIds != null && other.AllowedItemsIds != null)
							{
								runningEqualsStatus = this.AllowedItemsIds.Equals(other.AllowedItemsIds);
							}
							else
							{
								runningEqualsStatus = false;
							}
						}
					}
					if (runningEqualsStatus)
					{
						if (options == null || options.ShouldCompare("Area"))
						{
							runningEqualsStatus = ((System.Enum)this.Area).Equals(other.Area);
						}
					}
					if (runningEqualsStatus)
					{
						if (options == null || options.ShouldCompare("DynamicPageAreas"))
						{
							if (other.DynamicPageAreasId == null && this.DynamicPageAreasId == null)
							{
								runningEqualsStatus = true;
							}
							else if (this.DynamicPageAreasId != null && other.DynamicPageAreasId != null)
							{
								runningEqualsStatus = this.DynamicPageAreasId.Equals(other.DynamicPageAreasId);
							}
							else
							{
								runningEqualsStatus = false;
							}
						}
					}
					if (runningEqualsStatus)
					{
						if (compareAllValues)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								runningEqualsStatus = this.Id.Equals(other.Id);
							}
						}
					}
					if (runningEqualsStatus)
					{
						if (options == null || options.ShouldCompare("MaxItemCount"))
						{
							runningEqualsStatus = this.MaxItemCount.Equals(other.MaxItemCount);
						}
					}
					if (runningEqualsStatus)
					{
						if (options == null || options.ShouldCompare("Name"))
						{
							if (other.Name == null && this.Name == null)
							{
								runningEqualsStatus = true;
							}
							else if (this.Name != null && other.Name != null)
							{
								runningEqualsStatus = this.Name.Equals(other.Name);
							}
							else
							{
								runningEqualsStatus = false;
							}
						}
					}
					if (runningEqualsStatus)
					{
						if (options == null || options.ShouldCompare("Orientation"))
						{
							runningEqualsStatus = ((System.Enum)this.Orientation).Equals(other.Orientation);
						}
					}
				}
				else
				{
					runningEqualsStatus = false;
				}
			}
			return runningEqualsStatus;
		}
		#endregion
		
		#endregion
		
		#region IRepositoryEntity Members
		
		/// <summary>
		/// Method that returns the instance's repository
		/// </summary>
		/// <returns>The repository associated with this instance</returns>
		public override Repository GetRepository()
		{
			return DynamicPageArea.Repository;
		}

		/// <summary>
        /// Returns the nick name of the object
        /// </summary>
        /// <returns>The nick name of the object</returns>
		public override string GetNickName()
		{
			return this.Name;
		}

		/// <summary>
        /// Returns true if the objects can be merged automatically in AutoMergeEntity ignoring congruence
		/// and false otherwise
        /// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			
			DynamicPageArea castEntity = (DynamicPageArea)entity;
			bool isAutoMerge = true;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach(string propertyName in this.DirtyProperties)
				{
					switch (propertyName)
					{
						case  "ActivationState":
							isAutoMerge = ((Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)this.GetPersistenceValue("ActivationState")).Equals(castEntity.ActivationState);
							break;
						case  "Area":
							isAutoMerge = ((DynamicPageAreaNameEnum)this.GetPersistenceValue("Area")).Equals(castEntity.Area);
							break;
						case  "MaxItemCount":
							isAutoMerge = ((Int16)this.GetPersistenceValue("MaxItemCount")).Equals(castEntity.MaxItemCount);
							break;
						case  "Name":
							isAutoMerge = string.Equals((string)this.GetPersistenceValue("Name"), castEntity.Name);
							break;
						case  "Orientation":
							isAutoMerge = ((DynamicPageAreaOrientationEnum)this.GetPersistenceValue("Orientation")).Equals(castEntity.Orientation);
							break;
					}
					if (!isAutoMerge) break;
				}
			}
			return isAutoMerge;
		}
		/// <summary>
        /// Merges the changes from the specified object's version of this object
        /// into this object's version
        /// </summary>
		/// <param name="entity">The object containing the changes</param>
        public override void MergeVersions(BaseEntity entity)
		{
			DynamicPageArea castEntity = (DynamicPageArea)entity;
			if (!IsDirtyProperty("ActivationState")) this.ActivationState = castEntity.ActivationState;
			if (!IsDirtyProperty("Area")) this.Area = castEntity.Area;
			if (!IsDirtyProperty("MaxItemCount")) this.MaxItemCount = castEntity.MaxItemCount;
			if (!IsDirtyProperty("Name")) this.Name = castEntity.Name;
			if (!IsDirtyProperty("Orientation")) this.Orientation = castEntity.Orientation;
			this.VersionNumber = castEntity.VersionNumber;
		}
		#endregion
		/// <summary>
		/// After the object has been persisted, clears the added and removed ids of AllowedItems
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (this.AllowedItemsRemovedIdsFilled)
			{
				this.AllowedItemsIds.RemovedIds.Clear();
			}
			if (this.AllowedItemsAddedIdsFilled)
			{
				this.AllowedItemsIds.AddedIds.Clear();
			}
		}
		
		/// <summary>
        /// Fills the instance with the information read from the specified data reader
        /// </summary>
		/// <param name="dr">The data reader from which to read the information</param>
        protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
			{
				this._ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Area")))
			{
				this._Area = (DynamicPageAreaNameEnum)GetInt32(dr, "Area");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DynamicPageAreas")))
			{
				this._DynamicPageAreasId = GetInt64(dr, "DynamicPageAreas");
			} 
			if (!dr.IsDBNull(dr.GetOrdinal("MaxItemCount")))
			{
				this._MaxItemCount = GetInt16(dr, "MaxItemCount");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				this._Name = GetString(dr, "Name");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Orientation")))
			{
				this._Orientation = (DynamicPageAreaOrientationEnum)GetInt32(dr, "Orientation");
			}
		}

		/// <summary>
		/// Returns true if entities of this type are indexable in the ElasticSearch index
		/// and false otherwise
		/// </summary>
		public static bool IsIndexable
		{
			get { return false; }
		}

		/// <summary>
		/// Validates the entity and throws an exception in case any rule is broken
		/// </summary>
		public virtual void Validate()
		{
		}

		#endregion
		#endregion
		#region Class Custom Code
		#endregion
	}
}
