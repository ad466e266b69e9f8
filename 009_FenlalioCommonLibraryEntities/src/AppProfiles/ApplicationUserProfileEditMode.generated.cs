#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data.Common;
using System.Xml;
using System.Transactions;
using System.Configuration;
using Fenlalio.CommonLibrary.Serialization;

#endregion

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// There are no comments for Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditMode, Fenlalio.CommonLibrary.Entities in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable, BaseEntityMetaData(TypeCode = 516363768, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditMode")]
	public abstract class ApplicationUserProfileEditModeGenerated : BaseEntity
	{
		/// <summary>
		/// This constant represents the fully qualified class name of this entity
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditMode";

		/// <summary>
		/// This constant represents the short class name of this entity
		/// </summary>
		public const string ENTITY_NAME = "ApplicationUserProfileEditMode";

        /// <summary>
        /// Binary serialization token of the CurrentAction field
        /// </summary>
        protected const Int16 Token_CurrentAction = 9;

        /// <summary>
        /// Binary serialization token of the CurrentMode field
        /// </summary>
        protected const Int16 Token_CurrentMode = 10;

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

		#region Private Members
        
        #region Table Columns
		private EditModesEnum? _CurrentMode;
		private ActionsEnum? _CurrentAction;
        #endregion

        private static ApplicationUserProfileEditModeRepository repository;
        #endregion


        #region Public Properties


        
        #region Table Columns Public properties
		/// <summary>
		///   The current edit mode of the user.
		/// </summary>
		public virtual EditModesEnum? CurrentMode 
		{ 
		    get 
		    { 
		        return this._CurrentMode;
		    } 
		    set 
		    {   
		        if (!CompareProperty(this._CurrentMode, value))
                {    
                    base.AddPersistenceValue("CurrentMode", this._CurrentMode);
                    this._CurrentMode = value;
                }
                
		    } 
		} // CurrentMode 
		/// <summary>
		///   The current action being taken by the user.
		/// </summary>
		public virtual ActionsEnum? CurrentAction 
		{ 
		    get 
		    { 
		        return this._CurrentAction;
		    } 
		    set 
		    {   
		        if (!CompareProperty(this._CurrentAction, value))
                {    
                    base.AddPersistenceValue("CurrentAction", this._CurrentAction);
                    this._CurrentAction = value;
                }
                
		    } 
		} // CurrentAction 

       
        
        #endregion
        #region Base Class Property Overrides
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

        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Gets the Repository of this Entity
        /// </summary>
        public new static ApplicationUserProfileEditModeRepository Repository
        {
            get
            {
                if (ApplicationUserProfileEditModeGenerated.repository == null)
                {
                    lock (typeof(ApplicationUserProfileEditMode))
                    {
                        if (ApplicationUserProfileEditModeGenerated.repository == null)
                        {
                            ApplicationUserProfileEditModeGenerated.repository = new ApplicationUserProfileEditModeRepository(ApplicationUserProfileEditModeGenerated.dataBaseName);
                            ApplicationUserProfileEditModeGenerated.repository.Initialize();
                        }
                    }
                }
                return ApplicationUserProfileEditModeGenerated.repository;
                
            }
            set { ApplicationUserProfileEditModeGenerated.repository = value; }
        }


		#region Public methods
		/// <summary>
		/// Saves this instance of the <B>ApplicationUserProfileEditMode</B> entity in the database
		/// </summary>
		public override void Persist()
		{
		    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
		    {
                
			    ApplicationUserProfileEditModeGenerated.Repository.Save((ApplicationUserProfileEditMode)this);
			    this.OnAfterPersist();
                
                ts.Complete();
		    }
        }

        /// <summary>
        /// Deletes this instance of <B>ApplicationUserProfileEditMode</B> entity from the database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                ApplicationUserProfileEditModeGenerated.Repository.Delete((ApplicationUserProfileEditMode)this);
                this.OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Creates an exact copy of this <B>ApplicationUserProfileEditMode</B> entity, the method is not aware of any entity aggregations.
        /// </summary>
        public override object Clone()
        {
           return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Creates an copy of this <B>ApplicationUserProfileEditMode</B> entity, the method is not aware of any entity aggregations.
        /// </summary>
        public virtual ApplicationUserProfileEditMode Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration{ MarkAsNew = markAsNew});
        }
        /// <summary>
        /// Creates an copy of this <B>ApplicationUserProfileEditMode</B> entity.
        /// </summary>
        public virtual ApplicationUserProfileEditMode Clone(EntityCloneConfiguration configuration)
        {
            ApplicationUserProfileEditMode newApplicationUserProfileEditMode = new ApplicationUserProfileEditMode();
			if (configuration.CleanParents) { configuration.CleanParents = false; }

            //table columns
            newApplicationUserProfileEditMode.CurrentAction = this.CurrentAction; 
            newApplicationUserProfileEditMode.CurrentMode = this.CurrentMode; 
            //base properties

            newApplicationUserProfileEditMode.Id = this.Id; 
            newApplicationUserProfileEditMode.VersionNumber = this.VersionNumber; 




            if (configuration.MarkAsNew)
            {
                newApplicationUserProfileEditMode.MarkNew();
                newApplicationUserProfileEditMode.Id = ApplicationUserProfileEditMode.GenerateRandomId();
            }
            return newApplicationUserProfileEditMode;
        }

        #endregion



        #region Serialization
        #region Types

        /// <summary>
        /// Gets the serialization type code, a unique 32 bit number identifying this type of entity (used for binary serialization)
        /// </summary>
        /// <returns>Type code of this entity</returns>
        public override int GetSerializationTypeCode()
        {
            return 516363768;
        }

		/// <summary>
		/// Gets the XML qualified entity class name  (used for binary serialization)
		/// </summary>
		/// <returns>Qualified class name</returns>
        public override string GetXmlSerializationElementName()
        {
            return ApplicationUserProfileEditMode.CLASS_NAME;
        }


        #endregion
        #region Serialization handlers
        
        /// <summary>
        /// Binary serializes all the fields of this class
        /// </summary>
        /// <param name="bw">Binary Writer</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
        
            //Table columnds properties
            if (this.CurrentAction.HasValue)
            {
                bw.Write(ApplicationUserProfileEditMode.Token_CurrentAction);
                bw.Write(this.CurrentAction.Value.GetHashCode());
            } // CurrentAction
            if (this.CurrentMode.HasValue)
            {
                bw.Write(ApplicationUserProfileEditMode.Token_CurrentMode);
                bw.Write(this.CurrentMode.Value.GetHashCode());
            } // CurrentMode

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Binary deserializes all the fields of this class 
        /// </summary>
        /// <param name="br">BinaryReader Object</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 tok = br.ReadInt16(); tok != END_OF_OBJECT_SERIALIZATION_TOKEN && tok != END_OF_SERIALIZATION_STREAM_TOKEN; tok = br.ReadInt16())
            {
                switch (tok)
                {
                    case 0: base.DeserializeFieldsFromBinary(br); break;
                    case Token_CurrentAction: this.CurrentAction = (ActionsEnum)br.ReadInt32(); break;
                    case Token_CurrentMode: this.CurrentMode = (EditModesEnum)br.ReadInt32(); break;
                    
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            //Table columnds properties

            if (string.Equals(fieldName, "CurrentAction"))
            {
                if (this.CurrentAction.HasValue)
                    writer.WriteAttributeString(attributeName, this.CurrentAction.ToString());
            } // CurrentAction
            else
            if (string.Equals(fieldName, "CurrentMode"))
            {
                if (this.CurrentMode.HasValue)
                    writer.WriteAttributeString(attributeName, this.CurrentMode.ToString());
            } // CurrentMode
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            //Table columnds properties

            if (string.Equals(fieldName, "CurrentAction"))
            {
                if (this.CurrentAction.HasValue)
                    writer.WriteAttributeString(attributeName, this.CurrentAction.ToString());
            } // CurrentAction
            else
            if (string.Equals(fieldName, "CurrentMode"))
            {
                if (this.CurrentMode.HasValue)
                    writer.WriteAttributeString(attributeName, this.CurrentMode.ToString());
            } // CurrentMode

        }


        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            //Table columnds properties
			 	
            if (string.Equals(fieldName, "CurrentAction"))
            {
                if (this.CurrentAction.HasValue)
                    writer.WriteElementString(elementName, this.CurrentAction.ToString());
            } // CurrentAction
            else 
            if (string.Equals(fieldName, "CurrentMode"))
            {
                if (this.CurrentMode.HasValue)
                    writer.WriteElementString(elementName, this.CurrentMode.ToString());
            } // CurrentMode
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            //Table columnds properties
			 	
            if (string.Equals(fieldName, "CurrentAction"))
            {
                if (this.CurrentAction.HasValue)
                    writer.WriteElementString(elementName, this.CurrentAction.ToString());
            } // CurrentAction
            else 
            if (string.Equals(fieldName, "CurrentMode"))
            {
                if (this.CurrentMode.HasValue)
                    writer.WriteElementString(elementName, this.CurrentMode.ToString());
            } // CurrentMode

        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {    
            if (string.Equals(fieldName, "CurrentAction"))
            {
                reader.Read();  
                this.CurrentAction = (ActionsEnum)Enum.Parse(typeof(ActionsEnum), reader.Value); 
                reader.Read(); 
                return;
            } // CurrentAction
            if (string.Equals(fieldName, "CurrentMode"))
            {
                reader.Read();  
                this.CurrentMode = (EditModesEnum)Enum.Parse(typeof(EditModesEnum), reader.Value); 
                reader.Read(); 
                return;
            } // CurrentMode
        }

        #endregion
    
        #region Helper methods for dynamic access

		/// <summary>
		/// Sets a field to a new value. The following names can be used:
		/// CurrentMode, CurrentAction
		/// </summary>
		/// <param name="fieldName">The name of the field to set</param>
		/// <param name="fieldValue">The value of the field to set</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                case "CurrentAction": this._CurrentAction = (ActionsEnum)Enum.Parse(typeof(ActionsEnum), fieldValue); break;
                case "CurrentMode": this._CurrentMode = (EditModesEnum)Enum.Parse(typeof(EditModesEnum), fieldValue); break;
            }
        }


        /// <summary>
        /// Sets the aggregation value for the given field name
        /// </summary>
        /// <param name="fieldName">Name of the field/aggregation to set</param>
        /// <param name="value">The value to be set</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }


        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();

            return list;
        }
        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion

        #region Xml Serialization

       /// <summary>
        /// Gets a set of default configuration for this entity, allowing custom xml seriazation
        /// </summary>
        /// <returns></returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (ApplicationUserProfileEditMode._defaultXmlConfig == null)
            {
                lock (
                    ApplicationUserProfileEditMode._xmlConfigLockObj
                )
                {
                    if (ApplicationUserProfileEditMode._defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig attributes = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elements = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attributes);
                        config.AddFieldSerialization("VersionNumber", attributes);
                        config.AddFieldSerialization("CurrentAction", attributes);
                        config.AddFieldSerialization("CurrentMode", attributes);




                        ApplicationUserProfileEditMode._defaultXmlConfig = config;
                    }
                }
            }
            return ApplicationUserProfileEditMode._defaultXmlConfig;
        }


        #endregion
        #endregion

        #region Compare / Equality
        /// <summary>
        /// Tests if the object passed is equal to this instance. In this case, 
        /// every public property of this object is taken into account. 
        /// </summary>
        /// <param name="other">Other object to compare to</param>
        /// <returns>True if the objects are equal, false otherwise</returns>
        public override bool Equals(object other)
        {
            return other is ApplicationUserProfileEditMode && this.Equals((ApplicationUserProfileEditMode)other, null);
        }
        /// <summary>
        /// Because the Object.Equals has been overrided, the compiler gives me this warning, to 
        /// make sure I just do not override the method by accident, and give a hoint if I actually want to
        /// </summary>
        /// <returns>The hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public bool Equals(ApplicationUserProfileEditMode other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(ApplicationUserProfileEditMode other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equal = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool objectShouldCompareAllValues = compareOptions == null || compareOptions.CompareAllValues;


                    //Table Fields

                    if (equal)
                        if (compareOptions == null || compareOptions.ShouldCompare("CurrentAction"))
                        equal = this.CurrentAction == null && other.CurrentAction == null || this.CurrentAction != null && other.CurrentAction != null && this.CurrentAction.Equals(other.CurrentAction);
                    if (equal)
                        if (compareOptions == null || compareOptions.ShouldCompare("CurrentMode"))
                        equal = this.CurrentMode == null && other.CurrentMode == null || this.CurrentMode != null && other.CurrentMode != null && this.CurrentMode.Equals(other.CurrentMode);
                    if (equal)
                        if (objectShouldCompareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                            equal = this.Id.Equals(other.Id);
                }
                else
                {
                    equal = false;
                }
            }
        
            return equal;
        }
       

        #endregion

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		 

        public override Repository GetRepository()
        {
            return ApplicationUserProfileEditMode.Repository;
        }


        /// <summary>
        /// Check consistency for merge, when is impossible to automerge will return false
        /// if a changed property has a different value on the entity to merge
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            ApplicationUserProfileEditMode objectToMerge = (ApplicationUserProfileEditMode)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (String fieldName in this.DirtyProperties)
                {
                    switch (fieldName)
                    {
                        case "CurrentAction":
                            if (!object.Equals(this.GetPersistenceValue("CurrentAction"), objectToMerge.CurrentAction))
                            {
                                return false;
                            }
                            break;
                        case "CurrentMode":
                            if (!object.Equals(this.GetPersistenceValue("CurrentMode"), objectToMerge.CurrentMode))
                            {
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// if object is mergeable - only unchanged properties present on current object will be overwritten
        /// </summary>
        /// <param name="entity"></param>
        public override void MergeVersions(BaseEntity entity)
        {
            ApplicationUserProfileEditMode objectToMerge = (ApplicationUserProfileEditMode)entity;
            if (!this.IsDirtyProperty("CurrentAction"))
                if (!IsDirtyProperty("CurrentAction")) this.CurrentAction = objectToMerge.CurrentAction;
            if (!this.IsDirtyProperty("CurrentMode"))
                if (!IsDirtyProperty("CurrentMode")) this.CurrentMode = objectToMerge.CurrentMode;
            this.VersionNumber = objectToMerge.VersionNumber;
        }

        /// <summary>
        /// Method is called after this entity was successfully persisted.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            
        }

        /// <summary>
        /// Check if the current type can be indexed
        /// </summary>
        public static bool IsIndexable { get { return false; } }
        
        /// <summary>
        /// Check if entity is valid
        /// </summary>
        /// <returns></returns>
        public virtual void Validate()
        {
            

        }
    }
}
