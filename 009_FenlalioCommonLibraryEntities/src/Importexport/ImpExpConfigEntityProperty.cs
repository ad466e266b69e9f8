/*
 * Models a tree node that holds a property name and a list of child nodes of the same type, and
 * stores it through a repository that calls stored procedures. Changing PropertyName records the
 * earlier value, which AutoMergeIsPossible compares with another copy before MergeVersions takes
 * over the fields not changed here. The node serializes to a binary stream, with its own field
 * codes ahead of the base data, and to XML through a lazily built shared configuration.
 * ConvertFromXml reads Mapping elements and turns each dot-separated EntityPropertyName into a
 * chain of nodes. The static Repository is created on first use with a database name from the app
 * settings, and Persist and Delete run inside a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mime;
using System.Xml;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using System.Data;
using System.Xml.Serialization;
using System.Data.Common;
using System.Transactions;
using C = Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.Entities.Importexport
{
	/// <summary>
	/// Adds no members of its own; everything it does comes from ImpExpConfigGenerated.
	/// </summary>
	[global::System.Serializable]
	public class ImpExpConfig : ImpExpConfigGenerated
	{
	}

	/// <summary>
	/// Holds the state and behaviour of one property-name node; the TypeCode in the attribute
	/// equals what GetSerializationTypeCode returns, and XmlElementName equals CLASS_NAME.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[global::System.Serializable]
	[BaseEntityMetaDataAttribute(TypeCode=2074327338, XmlElementName="Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigEntityProperty")]
	public abstract class ImpExpConfigEntityPropertyGenerated : BaseEntity
	{
		/// <summary>
		/// Guards the one-time build of _defaultXmlConfig in
		/// GetDefaultXmlSerializationConfiguration.
		/// </summary>
		private static object _xmlConfigLockObj = new object();

		/// <summary>
		/// Null until the first call to GetDefaultXmlSerializationConfiguration, then shared by
		/// every instance.
		/// </summary>
		private static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Read once during type initialization from the CommonDataBaseName app setting; Repository
		/// passes it to the repository it creates.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		#region Constants
        // ReSharper disable InconsistentNaming
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigEntityProperty";
		public const string ENTITY_NAME = "ImpExpConfigEntityProperty";
        // ReSharper restore InconsistentNaming
		#endregion
		#region Constructor
		protected ImpExpConfigEntityPropertyGenerated() {}
		#endregion

		#region Internals
		#region Class AttributeNames
        // ReSharper disable InconsistentNaming
		
        // ReSharper restore InconsistentNaming
		#endregion

		#region Private/Protected
		private string _PropertyName;
		/// <summary>
		/// Child nodes of the same type, so each node can carry a further chain of names;
		/// repository is the process-wide instance behind the Repository property.
		/// </summary>
		private EntityList<ImpExpConfigEntityProperty> _ObjectPropertiesList; 		private static ImpExpConfigEntityPropertyRepository repository;
		#endregion

		#region Override


		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		

		#endregion
		#endregion

        #region Public Properties/Methods

			/// <summary>
			/// Field in model: PropertyName  
			/// </summary>
			public virtual String PropertyName
			{
				get { return _PropertyName; }
				// The old value is recorded through AddPersistenceValue before it is overwritten,
				// and only when CompareProperty returns false for old and new value; setting an
				// equal value leaves change tracking untouched.
				set { if (!CompareProperty(_PropertyName, value)) { AddPersistenceValue("PropertyName", _PropertyName); _PropertyName = value; } }
			}
             
			/// <summary>
			/// List of ImpExpConfigEntityProperty objects composed in this parent entity
			/// </summary>
			[XmlIgnore]
			public virtual EntityList<ImpExpConfigEntityProperty> ObjectPropertiesList 
			{
				// Creates an empty list on first read, so this getter never returns null; code
				// that should not allocate reads the field instead, as the two Filled properties
				// do.
				get { if (_ObjectPropertiesList == null) { _ObjectPropertiesList = new EntityList<ImpExpConfigEntityProperty>(); } return _ObjectPropertiesList; }
				set { _ObjectPropertiesList = value; }
			}
			
			/// <summary>
			/// Returns a Boolean value indicating whether composition ObjectPropertiesList is filled with objects
			/// </summary>
			public virtual bool ObjectPropertiesListFilled
			{
					get { return _ObjectPropertiesList != null && _ObjectPropertiesList.Count > 0; }
			}
			
			/// <summary>
			/// Returns a Boolean value indicating whether composition ObjectPropertiesList has removed objects
			/// </summary>
			public virtual bool ObjectPropertiesListRemovedIdsFilled
			{
					// RemovedIds holds ids taken out of the list, so this can be true while Count
					// is zero, a case SerializeFields still writes.
					get { return _ObjectPropertiesList != null && _ObjectPropertiesList.RemovedIds.Count > 0; }
			}
		
		public override string GetEntityUniqueCode
		{
			get {
							// Two nodes share a unique code exactly when they share an Id.
							return Id.ToString();
						}
		}

		public static ImpExpConfigEntityPropertyRepository Repository
		{
			get 
			{ 
				// Double-checked locking: the unlocked test skips the lock once the repository
				// exists, and the test inside the lock keeps two threads that both saw null from
				// each building one.
				if (repository == null)
				{
					lock (typeof(ImpExpConfigEntityProperty))
					{
						if (repository == null)
						{
                            ImpExpConfigEntityPropertyRepository newRepository = new ImpExpConfigEntityPropertyRepository(dataBaseName);
                            newRepository.Initialize();
                            // Initialize runs before the field is assigned, so a thread passing
                            // the outer check never receives a repository that has not been
                            // initialized.
                            repository = newRepository;
                        }
					}
				}
				
				return repository; 
			}
			// Assigning replaces the instance for the whole process without taking the lock;
			// assigning null makes the next read build a new one.
			set { repository = value; }
		}        

		public override void Persist()
		{
			// Required joins an ambient transaction if one exists, otherwise starts one; if Save
			// or OnAfterPersist throws, Complete is skipped and disposing the scope rolls back.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ImpExpConfigEntityProperty)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ImpExpConfigEntityProperty)this);
				// OnAfterPersist runs after a delete just as after a save.
				OnAfterPersist();
				ts.Complete();
			}
		}

		/// <summary>
		/// Create new copy entity according default configuration
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
		    // Passes the shared default configuration, whose CleanParents flag
		    // Clone(configuration) sets to false if it was true.
		    return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        /// <summary>
        /// Create new copy of entity and mark it as new
        /// </summary>
        /// <returns></returns>
        public virtual ImpExpConfigEntityProperty Clone(bool markAsNew)
        {
            // Builds a fresh configuration where the caller sets only MarkAsNew; every other
            // setting keeps the value of a new EntityCloneConfiguration.
            return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
        }

        /// <summary>
        /// Create new copy of entity according winConfiguration
        /// </summary>
        /// <param name="configuration">Entity clone winConfiguration</param>
        /// <returns></returns>
		public virtual ImpExpConfigEntityProperty Clone(EntityCloneConfiguration configuration)
		{
			ImpExpConfigEntityProperty instance = new ImpExpConfigEntityProperty();

            // The flag is cleared on the caller's object itself, so the same instance is already
            // false when handed to the child clones below and after this call returns.
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

			instance.Id = this.Id;
			// Each child is cloned with the same configuration, so MarkAsNew and WithoutChilds
			// apply at every level; with WithoutChilds or no children the copy keeps an empty list
			// created on first read.
			if(this.ObjectPropertiesList != null && !configuration.WithoutChilds && this.ObjectPropertiesList.Count > 0)
			{
				instance.ObjectPropertiesList = new EntityList<ImpExpConfigEntityProperty>(new List<ImpExpConfigEntityProperty>(), 0, Int32.MaxValue);
				
				foreach (ImpExpConfigEntityProperty entityItem in ObjectPropertiesList)				{
					ImpExpConfigEntityProperty clonedChild = (ImpExpConfigEntityProperty)entityItem.Clone(configuration);
					instance.ObjectPropertiesList.Add(clonedChild);
				}
			}

			instance.PropertyName = this.PropertyName;
			instance.VersionNumber = this.VersionNumber;

            // Marking as new replaces the Id copied above with GenerateRandomId; without it the
            // copy keeps the source's Id.
            if (configuration.MarkAsNew)
            {
                instance.MarkNew();
                instance.Id = GenerateRandomId();
            }

			return instance;
		}

		public override int GetSerializationTypeCode()
		{
			return 2074327338;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Write class fields including the base ones to given BinaryWriter.
		/// This method uses writer directly for data filling and doesn't allow any type of iteration through object.
		/// Its purpose is for a quick serialization and it lacks any type of references- so it cannot be deserialized 
		/// properly if config. doesn't have a method overriden correspondingly.
		/// </summary>
		/// <param name="bw"></param>
        protected override void SerializeFields(BinaryWriter bw)
        { 
			       		
            // Field code 10 is followed by the child count, the removed-id count, each child, then
            // each removed id as Int64. This order must match DeserializeFieldsFromBinary. An
            // empty list without removed ids writes nothing.
            if(this.ObjectPropertiesList != null && (this.ObjectPropertiesList.Count > 0 || (this.ObjectPropertiesList.RemovedIds != null && this.ObjectPropertiesList.RemovedIds.Count > 0)))
            {
				bw.Write((short)10);
                int bwwww_Count = this.ObjectPropertiesList != null ? this.ObjectPropertiesList.Count : 0;
                int bwwww_RemovedIdsCount = (this.ObjectPropertiesList != null && this.ObjectPropertiesList.RemovedIds != null) ? this.ObjectPropertiesList.RemovedIds.Count : 0;
				bw.Write(bwwww_Count);
				bw.Write(bwwww_RemovedIdsCount);
				
				for (int i = 0; i < bwwww_Count; i++)
				{
						((ImpExpConfigEntityProperty)this.ObjectPropertiesList[i]).SerializeToBinary(bw);
				}
				for (int i = 0; i < bwwww_RemovedIdsCount; i++)
				{
						bw.Write(this.ObjectPropertiesList.RemovedIds[i]);
				}
            }
            // Code 12 carries PropertyName as a length-prefixed string that ReadString reads back;
            // a null name writes nothing for this field.
            if(this.PropertyName != null)
            {
            	bw.Write((short)12);
                bw.Write(this.PropertyName);
            }
            
            // Own fields come first, then this token, then the base class writes its fields, so
            // the reader meets codes 10 and 12 before the base data.
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }


		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Reads one 16-bit field code per pass and stops at either end token; each branch
			// consumes exactly what the matching part of SerializeFields wrote.
			for (Int16 BattrCode = br.ReadInt16();  
				 BattrCode != END_OF_OBJECT_SERIALIZATION_TOKEN && BattrCode != END_OF_SERIALIZATION_STREAM_TOKEN;  
				 BattrCode = br.ReadInt16())
			{
				// A code of 0 passes control to the base class, which reads the base fields.
				if (BattrCode == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (BattrCode == 10)
				{
 					Int32 lengthObjectPropertiesList = br.ReadInt32();
					Int32 lengthRemovedIdsObjectPropertiesList = br.ReadInt32();
					// The list is replaced rather than appended to; each child is read as a
					// complete object by BaseEntityDeserializer in the order it was written, then
					// the removed ids follow.
					this.ObjectPropertiesList = new EntityList<ImpExpConfigEntityProperty>(lengthObjectPropertiesList);
					for(int i = 0; i < lengthObjectPropertiesList; i++)
					{
						this.ObjectPropertiesList.Add(BaseEntityDeserializer.DeserializeFromBinary<ImpExpConfigEntityProperty>(br));
					}
					for(int i = 0; i < lengthRemovedIdsObjectPropertiesList; i++)
						this.ObjectPropertiesList.RemovedIds.Add(br.ReadInt64());
				}
				else if (BattrCode == 12)
				{
 					PropertyName = br.ReadString();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// An attribute holds only text, so the list is written as its ToString value; an empty
			// list or a null name produces no attribute.
			if (string.Equals(fieldName, "ObjectPropertiesList") && this.ObjectPropertiesList != null && this.ObjectPropertiesList.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.ObjectPropertiesList.ToString());
				return;
			}

			if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
			{
				writer.WriteAttributeString(attributeName, this.PropertyName.ToString());
				return;
			}

		}

		/// <summary>
		/// Writes the same attributes as SerializeFieldAsXmlAttribute.
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,  System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ObjectPropertiesList") && this.ObjectPropertiesList != null && this.ObjectPropertiesList.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.ObjectPropertiesList.ToString());
				return;
			}

			if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
			{
				writer.WriteAttributeString(attributeName, this.PropertyName.ToString());
				return;
			}

		}

		/// <summary>
		/// Writes the field as direct value to current open element
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="elemConfig"></param>
		/// <param name="fieldName"></param>
		/// <param name="elementName"></param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			// The list becomes a wrapper element named elementName, with the children written
			// inside by EntityList.ToXml using the same element configuration.
			if (string.Equals(fieldName, "ObjectPropertiesList") && this.ObjectPropertiesList != null && this.ObjectPropertiesList.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ObjectPropertiesList.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

			if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
			{
				writer.WriteElementString(elementName, this.PropertyName.ToString());
				return;
			}

		}

		/// <summary>
		/// Produces the same elements as SerializeFieldAsXmlElement.
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ObjectPropertiesList") && this.ObjectPropertiesList != null && this.ObjectPropertiesList.Count > 0)
			{
				writer.WriteStartElement(elementName);
				
				ObjectPropertiesList.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

			if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
			{
				writer.WriteElementString(elementName, this.PropertyName.ToString());
				return;
			}

		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ObjectPropertiesList"))
			{
				// The EntityList constructor reads the children from the reader, replacing any
				// existing list.
				ObjectPropertiesList = new EntityList<ImpExpConfigEntityProperty>(reader, elemConfig);
				return;
			}

			if (string.Equals(fieldName, "PropertyName"))
			{
				// The first Read moves onto the element's text node, whose Value is the name; the
				// second Read moves past it.
				reader.Read();
				PropertyName = reader.Value;
				reader.Read();
				return;
			}

		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// Only PropertyName can be set from text; the list throws, and any other field name is
			// ignored.
			if (string.Equals(fieldName, "ObjectPropertiesList"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"ObjectPropertiesList\" from a String because its not supported!");
			
			// Writes the field rather than the property, so AddPersistenceValue is not called and
			// no earlier value is recorded.
			if (string.Equals(fieldName, "PropertyName"))
				_PropertyName = fieldValue;
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// This type has no aggregation fields, matching the empty list from
			// GetAggregationsInfo, so every call throws.
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			// Reading the property creates an empty list if none exists, so the loop never sees
			// null; deep is passed on to each child's MarkNew.
			foreach (BaseEntity entity in this.ObjectPropertiesList)
			{
				entity.MarkNew(deep);
			}
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once under _xmlConfigLockObj with double-checked locking; every instance and
			// caller then receives the same config object.
			if (_defaultXmlConfig == null )
			{
			    lock (_xmlConfigLockObj)
			    {
                    if(_defaultXmlConfig == null)
                    { 
				        XmlSerializationConfig config = new XmlSerializationConfig();
				        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
				        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

				        config.AddFieldSerialization("Id", attConfig); // Not mapped to XMlElement!
				        config.AddFieldSerialization("VersionNumber", attConfig); // Not mapped to XMlElement!
				        // The list is the only field mapped to an element, where
				        // SerializeFieldAsXmlElement writes the full child tree; the other fields
				        // become attributes.
				        config.AddFieldSerialization("ObjectPropertiesList", elemConfig);
				        config.AddFieldSerialization("PropertyName", attConfig);
                        // Assigned only after all fields are added, so a thread skipping the lock
                        // never sees a partly filled config.
                        _defaultXmlConfig = config;
                    }
			    }
			}
			return _defaultXmlConfig;
		}


		public override bool Equals(object other)
		{
			// Compares with no options and no handler, so Id, the child list and PropertyName are
			// all compared.
			return other is ImpExpConfigEntityProperty && this.Equals((ImpExpConfigEntityProperty)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(ImpExpConfigEntityProperty other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(ImpExpConfigEntityProperty other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;

			// When a handler is given and returns false for this pair, no field is compared and
			// the result stays true.
			if (compareHandler == null || compareHandler(this, other))
			{

				if (other != null)
				{
					// Options are looked up by the runtime type; with no options every field is
					// compared.
					BaseEntityComparisonOptions options = compareOptionsList != null  ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = options == null || options.CompareAllValues;

					// CompareAllValues set to false skips only the Id; the list and PropertyName
					// still follow ShouldCompare.
					if (equals && compareAllValues)
					{
                        if ((options == null || options.ShouldCompare("Id")))
                        {
                            equals = Id.Equals(other.Id);
                        }
					}					
					if (equals )
					{
						if ((options == null || options.ShouldCompare("ObjectPropertiesList")))
						{
							// ObjectPropertiesList
							if( other.ObjectPropertiesList == null && this.ObjectPropertiesList == null )
							{
								equals = true;
							}
							else if (this.ObjectPropertiesList != null && other.ObjectPropertiesList != null)
							{
								// Lists must have the same length and match position by position;
								// each pair of nodes is compared by recursing with the same
								// options and handler, so whole subtrees are checked. Example:
								// lists [A, B] and [B, A] are unequal even though they hold the
								// same nodes.
								if (this.ObjectPropertiesList.Count == other.ObjectPropertiesList.Count)
								{
									for (int i = 0; equals && i < this.ObjectPropertiesList.Count; i++)
									{
										if (this.ObjectPropertiesList[i] == null && other.ObjectPropertiesList[i] == null)
										{
											equals = true;
										}
										else if (this.ObjectPropertiesList[i] != null && other.ObjectPropertiesList[i] != null)
										{
											equals = this.ObjectPropertiesList[i].Equals(other.ObjectPropertiesList[i], compareOptionsList, compareHandler);
										}
										else
										{
											equals = false;
										}
									}
								}
								else
								{
									equals = false;
								}
							}
							else
							{
								equals = false;
							}
							// Eo: ObjectPropertiesList
						}	

					}				
					// Two null names are equal, a null and a non-null name are not, and otherwise
					// string Equals compares them ordinally.
					if (equals && ((options == null || options.ShouldCompare("PropertyName"))))
					{
						// PropertyName
						if( other.PropertyName == null && this.PropertyName == null )
						{ 
							equals = true;
						}
						else if (this.PropertyName != null && other.PropertyName != null)
						{
							equals = this.PropertyName.Equals(other.PropertyName);
						}
						else
						{
							equals = false;
						}
						// Eo: PropertyName
					}				
				}
				else
				{
					equals = false;
				}
			}

			return equals;
		}

    	public override Repository GetRepository()
    	{
    		return Repository;
    	}

    	public override bool AutoMergeIsPossible(BaseEntity entity)
    	{
			// The cast requires the argument to be of this entity type; any other type throws
			// InvalidCastException.
			ImpExpConfigEntityProperty matchingEntity = (ImpExpConfigEntityProperty)entity;

			// With no local changes a merge is always possible.
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string propertyName in this.DirtyProperties)
				{
					switch (propertyName)
					{
						case "PropertyName":
							// For a locally changed name, the merge is refused when the value
							// recorded before the change differs from the other copy's current
							// name. Example: loaded as A and changed here to B while the other
							// copy holds C gives false; if the other copy still holds A, the
							// result is true.
							if (!object.Equals(this.GetPersistenceValue("PropertyName"), matchingEntity.PropertyName)) return false;
							break;
						// Dirty properties other than PropertyName never block the merge.
						default:
							break;
					}
				}
			}
			else
			{
				return true;
			}

    		return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			ImpExpConfigEntityProperty matchingEntity = (ImpExpConfigEntityProperty)entity;

			// Takes the other copy's name (unless changed locally) and version number; the child list is left as it is.
			if (!IsDirtyProperty("PropertyName")) this.PropertyName = matchingEntity.PropertyName;
			this.VersionNumber = matchingEntity.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		/// <summary>
		/// Returns true if index is supported
		/// </summary>
		public static bool IsIndexable { get { return false; } }
    
		public virtual void Validate()
		{
		}
		#endregion

    }


	[global::System.Serializable]
	public class ImpExpConfigEntityProperty : ImpExpConfigEntityPropertyGenerated
	{
	    /// <summary>
	    /// Element names read by ConvertFromXml: each Mapping element carries an EntityPropertyName
	    /// child holding a dot-separated path.
	    /// </summary>
	    public const string MAPPING_NODE_NAME = "Mapping";
		public const string MAPPING_ENTITY_PROPERTY_NAME = "EntityPropertyName";

		/// <summary>
		/// Appends one chain per Mapping element to configEntityProperties without clearing it;
		/// null or empty xml adds nothing.
		/// </summary>
		public static void ConvertFromXml(string xml, EntityList<ImpExpConfigEntityProperty> configEntityProperties)
		{
			var xmlDocument = new XmlDocument();
			// With no resolver, external resources such as DTDs referenced in the xml are not
			// fetched.
			xmlDocument.XmlResolver = null;
			if (!string.IsNullOrEmpty(xml))
			{
				xmlDocument.LoadXml(xml);
				// GetElementsByTagName finds Mapping elements at any depth, in document order.
				XmlNodeList impExpConfigEntityPropertyMappings = xmlDocument.GetElementsByTagName(ImpExpConfigEntityProperty.MAPPING_NODE_NAME);
				foreach (XmlNode impExpConfigEntityPropertyMapping in impExpConfigEntityPropertyMappings)
				{
					// A plain name in SelectNodes matches direct children only; the indexer
					// returns null when there is none, so such a Mapping is skipped, and extra
					// EntityPropertyName children are ignored.
					XmlNode impExpConfigEntityPropertyNamePath = impExpConfigEntityPropertyMapping.SelectNodes(ImpExpConfigEntityProperty.MAPPING_ENTITY_PROPERTY_NAME)[0];

					if (impExpConfigEntityPropertyNamePath != null)
					{
						// InnerXml is split on dots, so Order.Customer.Name gives the chain Order,
						// Customer, Name, where every node but the last holds exactly one child.
						configEntityProperties.Add(ConvertIntoTree(impExpConfigEntityPropertyNamePath.InnerXml.Split('.').ToList()));
					}
				}
			}
		}

		/// <summary>
		/// Builds one node per path segment by recursion; Split always yields at least one item, so
		/// index 0 exists on every call from ConvertFromXml. Trace for [A, B]: node A is made, A is
		/// removed leaving [B], the recursive call makes node B, finds Count 1 and stops, and B
		/// becomes A's only child.
		/// </summary>
		private static ImpExpConfigEntityProperty ConvertIntoTree(List<string> entityPropertyNamePath)
		{
			var impExpConfigEntityProperty = new ImpExpConfigEntityProperty();
			impExpConfigEntityProperty.PropertyName = entityPropertyNamePath[0];
			if (entityPropertyNamePath.Count > 1)
			{
				// namepath refers to the same list, not a copy, so removing the first name here is
				// what the recursive call sees, and the caller's list ends up holding only its
				// last item.
				var namepath = entityPropertyNamePath;
				entityPropertyNamePath.RemoveAt(0);
				impExpConfigEntityProperty.ObjectPropertiesList.Add(ConvertIntoTree(namepath));
			}

			return impExpConfigEntityProperty;
		}
	 }


	/// <summary>
	/// Maps the entity to named stored procedures; the insert, update and delete names reach
	/// EntityRepository through the overridden properties below.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ImpExpConfigEntityPropertyRepositoryGenerated : EntityRepository<ImpExpConfigEntityProperty>
	{
		public ImpExpConfigEntityPropertyRepositoryGenerated(string databaseName) : base(databaseName) {}

		public const string PROC_INSERT =  "dbo.ImpExpConfigEntityPropertyInsert";
		public const string PROC_UPDATE =  "dbo.ImpExpConfigEntityPropertyUpdate";
		public const string PROC_DELETE =  "dbo.ImpExpConfigEntityPropertyDelete";
		#region Override

		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}

		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}

		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		private void AddCommonParameters(DbCommand command, ImpExpConfigEntityProperty entity, int mode)
		{
		}

		protected override void AddInsertParameters(DbCommand command, ImpExpConfigEntityProperty entity)
		{
			// Insert passes mode 1 and update passes mode 2 to the shared AddCommonParameters.
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, ImpExpConfigEntityProperty entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		public override ImpExpConfigEntityProperty GetById(Int64 Id)
		{
			// Both shorter overloads end in the three-argument form, with caches allowed and,
			// unless asked, no audit fields.
			return GetById(Id, null, false);
		}
		public override ImpExpConfigEntityProperty GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
			
		}
		public override ImpExpConfigEntityProperty GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			ImpExpConfigEntityProperty result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			{ 
				parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id)); 
			}

			// Only an explicit true selects the procedure with audit fields; null and false both
			// use the one without, and the last GetCustom argument follows the same choice.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result	=	GetCustom(parameters, "[dbo].[ImpExpConfigEntityPropertyGetById]", ignoreCaches, true);
			}
			else
			{
				result	=	GetCustom(parameters, "[dbo].[ImpExpConfigEntityPropertyGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}

		/// <summary>
		/// Gets All objects without audit fields!
		/// </summary>
		/// <returns></returns>
		public virtual  EntityList<ImpExpConfigEntityProperty> GetAll()
		{
			// Without arguments, audit fields are left out and caches may be used.
			return GetAll(null, false);
		}
		
		public virtual EntityList<ImpExpConfigEntityProperty> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<ImpExpConfigEntityProperty> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ImpExpConfigEntityProperty> result = null;

			// Same choice as GetById: only an explicit true returns audit fields.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result	=	GetCustomList("[dbo].[ImpExpConfigEntityPropertyGetAll]", ignoreCaches, true);
			}
			else
			{
				result	=	GetCustomList("[dbo].[ImpExpConfigEntityPropertyGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}
		#endregion
	}


	/// <summary>
	/// Adds nothing to its base repository; the entity's Repository property creates instances of
	/// this type.
	/// </summary>
	public class ImpExpConfigEntityPropertyRepository : ImpExpConfigEntityPropertyRepositoryGenerated
	{
		public ImpExpConfigEntityPropertyRepository(String databaseName) : base(databaseName) {}

	}

}
