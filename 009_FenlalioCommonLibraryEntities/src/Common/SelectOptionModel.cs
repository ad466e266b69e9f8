/*
 * An entity for a selectable option with a text, an integer value and an icon, built on
 * BaseEntity's change tracking, persistence and serialization support. Each property setter hands
 * the old value to AddPersistenceValue before overwriting it, and the merge methods read those
 * recorded values back through DirtyProperties and GetPersistenceValue. Saving and deleting go
 * through one lazily created static repository, each inside a transaction scope. The entity can be
 * written to and read from a keyed binary stream or XML, compared field by field and cloned, and
 * the concrete SelectOptionModel at the end is the type that the base class creates and casts to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Configuration;
using System.Transactions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Auto-generated entity class. Add extra business app logic in the derived SelectOptionModel class
	/// </summary>
    [Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode=-1033824889, XmlElementName="Fenlalio.CommonLibrary.Entities.Common.SelectOptionModel")]
	public abstract class SelectOptionModelGenerated : BaseEntity
	{
		/// <summary>
		/// Returned both by ClassName and as the XML element name, so changing it changes the
		/// serialized element name as well.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.SelectOptionModel";
		public const string ENTITY_NAME = "SelectOptionModel";


        /// <summary>
        /// Backing fields; SetFieldValue writes these directly, so values set that way bypass the
        /// change tracking done in the property setters.
        /// </summary>
        private string _Text;
        private int _Value;
        private string _Icon;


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
        /// Text
        /// </summary>
        public virtual string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                // The old value is recorded before assignment, so what AddPersistenceValue
                // receives is the value prior to this change; nothing is recorded when
                // CompareProperty reports the values as equal.
                if (!CompareProperty(_Text, value))
                {
                    AddPersistenceValue("Text", _Text);
                    _Text = value;
                }
            }
        }

		/// <summary>
		/// Value
		/// </summary>
		public virtual int Value
		{
			get
			{
				return _Value;
			}
			set
			{
				if(!CompareProperty(_Value, value))
				{
					AddPersistenceValue("Value", _Value);
					_Value = value;
				}
			}
		}

        /// <summary>
        /// Icon
        /// </summary>
        public virtual string Icon
        {
            get
            {
                return _Icon;
            }
            set
            {
                if (!CompareProperty(_Icon, value))
                {
                    AddPersistenceValue("Icon", _Icon);
                    _Icon = value;
                }
            }
        }




        /// <summary>
        /// The unique code is only the Id as text, so two instances with the same Id give the same
        /// code.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

        /// <summary>
        /// Read once when the type is initialized and passed to the repository constructor; a
        /// setting changed later is not picked up by an existing repository.
        /// </summary>
        static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        // Add your custom repository method declarations in the derived repository class
        private static volatile SelectOptionModelRepository repository = null;

        /// <summary>
        /// Generated Accessor for the Repository object.
        /// </summary>
		public static SelectOptionModelRepository Repository
		{
			get
			{
				// Double-checked locking on the volatile field: the repository is fully
				// initialized in a local before being published, so another thread never sees an
				// instance on which Initialize has not run.
				if (repository == null)
				{
					lock (typeof(SelectOptionModel))
					{
						if (repository == null)
						{
							SelectOptionModelRepository newRepository = new SelectOptionModelRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
						}
					}
				}
				return repository;
			}
			// The setter replaces the instance without taking the lock, and every later Persist,
			// Delete and GetRepository call uses the replacement.
			set
			{
				repository = value;
			}
		}


		/// <summary>
		/// Inserts/updates object in database based on its state
		/// </summary>
        public override void Persist()
        {
            // Required joins an ambient transaction if one exists; if Save or OnAfterPersist
            // throws, Complete is never reached and disposing the scope rolls the work back.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
              
                Repository.Save((SelectOptionModel)this);
                

                OnAfterPersist();
                transaction.Complete();
            }
        }

		/// <summary>
		/// Deletes object from database
		/// </summary>
		public override void Delete()
		{
            // Delete follows the same transactional pattern and also runs OnAfterPersist before
            // completing.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {		
                Repository.Delete ((SelectOptionModel)this);
			
                OnAfterPersist();
                transaction.Complete();
            }
		}
        
		/// <summary>
		/// Returns a deep copy of the object
		/// </summary>
		public override object Clone()
		{
            // Uses the shared default configuration, which the overload below may modify through
            // CleanParents.
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        /// <summary>
        /// Returns a deep copy of the object but sets the MarkAsNew to the passed in value
        /// </summary>
        public virtual SelectOptionModel Clone(bool markAsNew)
	    {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
	    }

        /// <summary>
        /// Returns a deep copy of the object using the given clone configuration
        /// </summary>
        public virtual SelectOptionModel Clone(EntityCloneConfiguration configuration)
        {
            SelectOptionModel ret = new SelectOptionModel();


            // Clears CleanParents on the configuration object that was passed in, so the caller's
            // object keeps the cleared flag after this call returns.
            if (configuration.CleanParents) configuration.CleanParents = false;
            // The copies go through the property setters, so the change-tracking logic of those
            // setters runs on the new instance.
            ret.Icon = this.Icon;
            ret.Id = Id;
            ret.Text = this.Text;
            ret.Value = this.Value;
            ret.VersionNumber = VersionNumber;

            
            // With MarkAsNew the copy is marked new and gets a fresh random Id instead of the
            // source's Id, so saving it does not target the original record.
            if (configuration.MarkAsNew)
            {
                ret.MarkNew();
                ret.Id = GenerateRandomId();
            }

            return ret;
        }

		/// <summary>
		/// Returns the type code of this entity
		/// </summary>
        public override int  GetSerializationTypeCode()
        {
 	         // Must match the TypeCode given in the BaseEntityMetaData attribute on this class.
 	         return -1033824889;
        }

		/// <summary>
		/// Returns the name of the element that represents this entity in XML serialization form
		/// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
		
		/// <summary>
		/// Serializes entity fields to the binary writer
		/// </summary>
        protected override void SerializeFields(BinaryWriter bw)
		{

            // Each field is written as a short key followed by its value (9 Icon, 12 Text, 13
            // Value); null strings are left out entirely, so reading the stream back leaves those
            // fields unchanged. For example, Icon null, Text "A" and Value 5 write key 12, "A",
            // key 13, 5, then the base token and the base fields.
            if (this.Icon != null)
            {
                bw.Write((short)9);
                bw.Write(this.Icon);
            }

            if (this.Text != null)
            {
                bw.Write((short)12);
                bw.Write(this.Text);
            }

            // Value is an int and cannot be null, so it is always written as a four-byte integer.
            bw.Write((short)13);
            bw.Write(this.Value);

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		/// <summary>
		/// Deserializes entity fields from the binary reader
		/// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Reads keys until one of the two end tokens appears; key 0 hands the reader to the
			// base class for the inherited fields, and matching keys set fields through the
			// property setters.
			bool read = true;

            
			while(read)
			{
                Int16 key = br.ReadInt16();
                if (key == BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN || key == BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
				{
					// Exit loop!
					read = false;
					continue;
				}
				else if(key == 0)
					base.DeserializeFieldsFromBinary(br);
                else if (key == 9)
                {
                    this.Icon = br.ReadString();
                }

                else if (key == 12)
                {
                    this.Text = br.ReadString();
                }

                else if (key == 13)
                {
                    this.Value = br.ReadInt32();
                }
			}
		
		}
		#region XML Serializer Generated Code
		/// <summary>
		/// Serializes entity fields to the XML writer in form of attributes
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            // Each branch returns once it has written, and a null string writes no attribute at
            // all, so the field is absent from the output rather than empty.
            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteAttributeString(attributeName, this.Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Text") && Text != null)
            {
                writer.WriteAttributeString(attributeName, this.Text.ToString());
                return;
            }

            if (string.Equals(fieldName, "Value"))
            {
                // Reads the backing field directly, which gives the same value as the Value
                // property.
                writer.WriteAttributeString(attributeName, this._Value.ToString());
            }
			
		}

		/// <summary>
		/// Serializes entity fields to the XML writer in form of attributes
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            // Same output as the plain attribute variant; aggregatedEntities and currentPath are
            // not used, since this entity has no aggregations.
            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteAttributeString(attributeName, this.Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Text") && Text != null)
            {
                writer.WriteAttributeString(attributeName, this.Text.ToString());
                return;
            }

            if (string.Equals(fieldName, "Value"))
            {
                writer.WriteAttributeString(attributeName, this._Value.ToString());
            }
			
		}

		/// <summary>
		/// Serializes entity fields to the XML writer in form of XML elements
		/// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            // Element form of the same rules: null strings produce no element, and Value always
            // produces one.
            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteElementString(elementName, this.Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Text") && Text != null)
            {
                writer.WriteElementString(elementName, this.Text.ToString());
                return;
            }

            if (string.Equals(fieldName, "Value"))
            {
                writer.WriteElementString(elementName, this.Value.ToString());
            }
			
		}

		/// <summary>
		/// Serializes entity fields to the XML writer in form of XML elements
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteElementString(elementName, this.Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Text") && Text != null)
            {
                writer.WriteElementString(elementName, this.Text.ToString());
                return;
            }

            if (string.Equals(fieldName, "Value"))
            {
                writer.WriteElementString(elementName, this.Value.ToString());
            }
			
		}

		/// <summary>
		/// Deserializes the given field from the given xml reader
		/// </summary>
		/// <param name="reader">Input XML Reader</param>
		/// <param name="fieldName">Field Name</param>
		/// <param name="elemConfig">Definie serialization config for this field</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
            // The reader is expected to be on the field's start element: the first Read moves to
            // its content, whose Value is taken, and the second Read moves past it.
            if (string.Equals(fieldName, "Icon"))
            {
                reader.Read();
                this.Icon = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Text"))
            {
                reader.Read();
                this.Text = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Value"))
            {
                // Convert.ToInt32 throws FormatException for text that is not an integer,
                // including an empty string.
                reader.Read();
                this.Value = Convert.ToInt32(reader.Value);
                reader.Read();
            }
			
		}
		#endregion



		/// <summary>
		/// Assigns backing fields without going through the setters, so no old value is recorded;
		/// unknown field names are ignored, a null Value string converts to 0, and non-numeric text
		/// throws FormatException.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{

            if (string.Equals(fieldName, "Icon"))
            {
                this._Icon = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Text"))
            {
                this._Text = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Value"))
            {
                this._Value = Convert.ToInt32(fieldValue);
            }
			
		}

		/// <summary>
		/// Sets the aggregation field value to the passed in entity (This is a generated method that is only used by the framework)
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
            // This entity has no aggregation fields, so every field name passed in is rejected.
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			
		}

        #region System Metadata

	    /// <summary>
	    /// Guards the lazy creation of the shared default XML configuration below.
	    /// </summary>
	    private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Returns aggregation metadata for this entity
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			// A new empty list on each call, as this entity has no aggregations.
			List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
			return ret;
		}

        public override void MarkCompositionsNew(bool deep)
        {
        }

		/// <summary>
		/// Returns the XML serialization config for this entity (This is a generated method that is only used by the framework)
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once and shared by every instance; all five fields, including Id and
			// VersionNumber, are mapped as attributes using a single shared attribute config
			// object.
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

                        config.AddFieldSerialization("Icon", attributeConfig);
                        config.AddFieldSerialization("Text", attributeConfig);
                        config.AddFieldSerialization("Value", attributeConfig);

                        _defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Equals\CompareTo


        /// <summary>
        /// Sobrecarga de Equals
        /// </summary>
        public override bool Equals(object other)
        {
            // Only SelectOptionModel instances can be equal; with no options, every field,
            // including Id, is compared.
            return other is SelectOptionModel && Equals((SelectOptionModel)other, (BaseEntityComparisonOptionsCollection)null);
        }

        /// <summary>
        /// Sobrecarga de GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks whether another object is equal to this one in terms of field values (no reference checks are made)
        /// </summary>
        public bool Equals(SelectOptionModel other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Checks whether another object is equal to this one in terms of field values (no reference checks are made)
        /// </summary>
        public bool Equals(SelectOptionModel other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool ret = true;
            // When the handler declines the comparison, the result is true without looking at any
            // field.
            if (compareHandler != null && !compareHandler(this, other)) return ret;

            if (other != null)
                {
                    
                    BaseEntityComparisonOptions currentOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    // The Id is compared only when there are no options for this type or the
                    // options ask for all values to be compared.
                    bool compareEfectivePK = currentOptions == null || currentOptions.CompareAllValues;
                
                    
                    if(ret)
                    {
                        // Fields are checked in the order Icon, Id, Text, Value, and each check
                        // runs only while the result is still true; two null strings count as
                        // equal and one null against one non-null counts as different.
                        if (currentOptions == null || currentOptions.ShouldCompare("Icon"))
                        {
                            if (other.Icon == null && this.Icon == null)
                            {
                                ret = true;
                            }
                            else if (this.Icon != null && other.Icon != null)
                            {
                                ret = this.Icon.Equals(other.Icon);
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                    }
                    if(ret)
                    {
                        if (compareEfectivePK)
                        {
                            if (currentOptions == null || currentOptions.ShouldCompare("Id"))
                            {
                                ret = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if(ret)
                    {
                        // Example: options that exclude "Text", with equal Icon and Id but Value 1
                        // against 2, give false at the Value step.
                        if (currentOptions == null || currentOptions.ShouldCompare("Text"))
                        {
                            if (other.Text == null && this.Text == null)
                            {
                                ret = true;
                            }
                            else if (this.Text != null && other.Text != null)
                            {
                                ret = this.Text.Equals(other.Text);
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                    }
                    if(ret)
                    {
                        if (currentOptions == null || currentOptions.ShouldCompare("Value"))
                        {
                            ret = this.Value.Equals(other.Value);
                        }
                    }
                }
                else
                    ret = false;

                return ret;
        }
		
		#endregion
		
		

		#region Advanced Persistence Services
		/// <summary>
		/// Returns the same static repository used by Persist and Delete.
		/// </summary>
		public override Repository GetRepository()
		{
			return SelectOptionModel.Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// The cast throws InvalidCastException for any other entity type. With no dirty
			// properties the result is true; otherwise, for each dirty field, the value recorded
			// before the local change must equal the other entity's current value. For example,
			// local Text changed from "A" to "B" with the other's Text "A" passes, while the
			// other's Text "C" returns false.
			SelectOptionModel objectWithValues = (SelectOptionModel)entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string key in DirtyProperties.Keys)
				{
					switch (key)
					{
                        case "Icon" :
                            if (!object.Equals(GetPersistenceValue("Icon"), objectWithValues.Icon))
                                return false;
                            break;
						case "Text" :
							if (!object.Equals(GetPersistenceValue("Text"), objectWithValues.Text))
								return false;
							break;
						case "Value" :
							// For Value, the stored persistence value is boxed int; a missing
							// persistence value compares as null.
							if (!object.Equals(GetPersistenceValue("Value"), objectWithValues.Value))
								return false;
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			// Takes the other entity's value only for fields not changed locally, then adopts its
			// VersionNumber; the assignments go through the setters, so change tracking runs on
			// them.
			SelectOptionModel objectWithValues = (SelectOptionModel)entity;


            if (!IsDirtyProperty("Icon")) this.Icon= objectWithValues.Icon;
			if (!IsDirtyProperty("Text")) this.Text= objectWithValues.Text;
			if (!IsDirtyProperty("Value")) this.Value= objectWithValues.Value;
			VersionNumber = objectWithValues.VersionNumber;
		}
        #endregion

        /// <summary>
        /// Adds nothing beyond the base behaviour; Persist and Delete both call this before
        /// completing their transaction.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

        }
		#region Search Engine TOOLS

		/// <summary>
		/// Always false for this entity.
		/// </summary>
		public static bool IsIndexable 
		{
			get				
			{
				return false;
			}
		}
		#endregion

		#region Model Validation

		/// <summary>
		/// Validates the model
		/// </summary>
        public virtual void Validate()
        {            
        }

		#endregion
	}

	/// <summary>
	/// Concrete type that the base class instantiates in Clone and casts to in Persist, Delete and
	/// the repository calls.
	/// </summary>
	[Serializable]
	public class SelectOptionModel : SelectOptionModelGenerated
	{
		public SelectOptionModel()
		{
		}
	}
}
