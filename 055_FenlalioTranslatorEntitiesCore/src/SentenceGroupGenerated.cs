using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;



namespace Fenlalio.Translator.Entities.Core {
	/// <summary>
	///The SentenceGroupGenerated class is an in memory representation
	///of a row of data of the SentenceGroup table.
	///Inheritance hierarchy for this class is: BaseEntity -> SentenceGroupGenerated -> SentenceGroup
	///This is a business entity.
	///</summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode=-182749619, XmlElementName="Fenlalio.Translator.Entities.Core.SentenceGroup")]
	public abstract class SentenceGroupGenerated: BaseEntity{
	
		public const string CLASS_NAME = "Fenlalio.Translator.Entities.Core.SentenceGroup";
		public const string ENTITY_NAME = "SentenceGroup";
		
      	///<summary>
      	///This method returns the class full name
      	///</summary>
      	///<returns>Fenlalio.Translator.Entities.Core.SentenceGroup</returns>
        public override string ClassName { 
            get { return CLASS_NAME; }
        }
        
        ///<summary>
      	///This method returns the entity name without the namespace prefix
      	///</summary>
      	///<returns>SentenceGroup</returns>
        public override string EntityName { 
            get { return ENTITY_NAME; }
        }
	
		//################################################################################
		//                                        Instance Attributes
		//################################################################################
		
		
		private string _Code;
		
		private string _Description;
		
		private SentenceGroupTypeEnum _GroupType;
		
		private bool _CreatedFromImport;
		
		private EntityList<Sentence> _Sentences;
		
		///<summary>
    	///This property represent the Code for the SentenceGroup object
    	///on the Code column which has the type nvarchar(50).
    	///</summary>
		public virtual string Code{
			get {
				return _Code;
			}
			set {
				if( !CompareProperty(_Code, value) ){
				
					AddPersistenceValue("Code", _Code);
				
					this._Code = value;
				
				}
			}
		}
		
		///<summary>
    	///This property represent the Description for the SentenceGroup object
    	///on the Description column which has the type nvarchar(150).
    	///</summary>
		public virtual string Description{
			get {
				return _Description;
			}
			set {
				if( !CompareProperty(_Description, value) ){
				
					AddPersistenceValue("Description", _Description);
				
					this._Description = value;
				
				}
			}
		}
		
		///<summary>
    	///This property represent the GroupType for the SentenceGroup object
    	///on the GroupType column which has the type int.
    	///</summary>
		public virtual SentenceGroupTypeEnum GroupType{
			get {
				return _GroupType;
			}
			set {
				if( !CompareProperty(_GroupType, value) ){
				
					AddPersistenceValue("GroupType", _GroupType);
				
					this._GroupType = value;
				
				}
			}
		}
		
		///<summary>
    	///This property represent the CreatedFromImport for the SentenceGroup object
    	///on the CreatedFromImport column which has the type bit.
    	///</summary>
		public virtual bool CreatedFromImport{
			get {
				return _CreatedFromImport;
			}
			set {
				if( !CompareProperty(_CreatedFromImport, value) ){
				
					AddPersistenceValue("CreatedFromImport", _CreatedFromImport);
				
					this._CreatedFromImport = value;
				
				}
			}
		}
		
		///<summary>
		///The Sentences property.
		///</summary>
		/// <remarks>
		///This is a composition relationship.
		/// </remarks>
		[XmlIgnore]
		public virtual EntityList<Sentence> Sentences{
			get {
				if(_Sentences == null){
					if( !this.IsNew && (Id > 0) && this.RuntimeState != BaseEntityStateEnum.Delete) {
						_Sentences = SentenceGenerated.Repository.BySentenceGroupSentences(Id);
						foreach (Sentence aggregatedSentences in _Sentences ){
							aggregatedSentences.Group = (SentenceGroup) this;
						}
					}
					else {
						_Sentences = new EntityList<Sentence>(new List<Sentence>(), 0, Int32.MaxValue);
					}
					_Sentences.AddedItem +=  OnSentenceAddedToSentences;
					_Sentences.RemovedItem +=  OnSentenceRemovedFromSentences;
				}
				return _Sentences;
			}
			set {
				if( _Sentences != value ) {
					if( _Sentences != null ) {
						_Sentences.AddedItem -=  OnSentenceAddedToSentences;
						_Sentences.RemovedItem -=  OnSentenceRemovedFromSentences;
						foreach (Sentence aggregatedSentences in _Sentences)
							aggregatedSentences.Group = null;
					}
					_Sentences = value;
					if( _Sentences != null ) {
						_Sentences.AddedItem += OnSentenceAddedToSentences;
						_Sentences.RemovedItem += OnSentenceRemovedFromSentences;
						foreach (Sentence aggregatedSentences in _Sentences )
							aggregatedSentences.Group = (SentenceGroup) this;
					}
				}
			}
		}
		protected virtual void OnSentenceAddedToSentences(CustomListEventArgs<Sentence> args) {
			args.Item.Group = (SentenceGroup) this;
		}

		protected virtual void OnSentenceRemovedFromSentences(CustomListEventArgs<Sentence> args) {
			args.Item.Group = null;
		}
		/// <summary>
		///This property returns if the Sentences was filled on the getter of the property Sentences
		///</summary>
		public virtual bool SentencesFilled {
		    get {
		        return _Sentences != null && _Sentences.Count > 0;
		    }
		}
		
		public virtual bool SentencesRemovedIdsFilled {
		    get {
		        return _Sentences != null && _Sentences.RemovedIds.Count > 0;
		    }
		}
	    //################################################################################
		//                                Instance Methods
	    //################################################################################

      	///<summary>
      	///This property returns the value of the generated unique code of the entity
      	///</summary>
        public override string GetEntityUniqueCode { 
			get { return Id.ToString(); }
        }


		//Repository type hooks
		
		private static SentenceGroupRepository repository;
				
		public static SentenceGroupRepository Repository{
		   	get {
				if (repository == null)
				{
					lock(typeof(SentenceGroup))
					{
						if (repository == null)
						{
							SentenceGroupRepository newRepository = new SentenceGroupRepository(dataBaseName);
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
		
		public override void Persist(){
			using(System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Save( (SentenceGroup) this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		public override void Delete(){
			using(System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Delete((SentenceGroup) this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		///<summary>
		/// Returns a copy of the of this entity
		///</summary>
		///<returns>Fenlalio.Translator.Entities.Core.SentenceGroup</returns>
		public override object Clone(){
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		///<summary>
		/// Returns a copy of the of this entity
		///</summary>
		///<returns>SentenceGroup</returns>
		public virtual SentenceGroup Clone(bool markAsNew){
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}
		
		///<summary>
		/// Returns a copy of the of this entity
		///</summary>
		///<param name="configuration">The configuration for the clone operation</param>
		///<returns>SentenceGroup</returns>
		public virtual SentenceGroup Clone(EntityCloneConfiguration configuration){
			SentenceGroup newValue = new SentenceGroup();
			if (configuration.CleanParents)
			    configuration.CleanParents = false;
			
			newValue.Code = this.Code;
			newValue.CreatedFromImport = this.CreatedFromImport;
			newValue.Description = this.Description;
			newValue.GroupType = this.GroupType;
			newValue.Id = this.Id;
			
			if (this.Sentences != null && !configuration.WithoutChilds && this.Sentences.Count > 0) {
			   	// copy all of the Sentences here
				newValue.Sentences = new EntityList<Sentence>(new List<Sentence>(), 0, Int32.MaxValue);
			   	foreach(Sentence item in this.Sentences)
			   	{
				   	Sentence clonedItem = item.Clone(configuration);
					clonedItem.Group = newValue;
					newValue.Sentences.Add(clonedItem);
			   	}
			}
			newValue.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew) {
				newValue.MarkNew();
				newValue.Id = GenerateRandomId();
			}
			
			return newValue;
		}
		
      	///<summary>
      	///This method returns the value of the TypeCode field
      	///</summary>
      	///<returns>-182749619</returns>
        public override int GetSerializationTypeCode () { 
			return -182749619;
        }

      	///<summary>
      	///This method returns the value of the XmlElementName field
      	///</summary>
      	///<returns>Fenlalio.Translator.Entities.Core.SentenceGroup</returns>
        public override string GetXmlSerializationElementName () { 
        	return CLASS_NAME;
        }

      	///<summary>
      	///This method is a helper method that serializes all the fields of the class into the BinaryWriter 
      	///</summary>
        protected override void SerializeFields(BinaryWriter bw){
        	if( this.Code != null){
	        	bw.Write((short)2);
		    	bw.Write(this.Code);
			}
			
		    //make sure we got a value for the CreatedFromImport
			bw.Write((short)10);
	    	bw.Write(this.CreatedFromImport);
			
        	if( this.Description != null){
	        	bw.Write((short)11);
		    	bw.Write(this.Description);
			}
			
		    //make sure we got a value for the GroupType
			bw.Write((short)12);
		    Int32 iGroupType = (Int32) this.GroupType; 
	    	bw.Write(iGroupType);
			
			if(this.Sentences != null && (this.Sentences.Count > 0 || (this.Sentences.RemovedIds != null && this.Sentences.RemovedIds.Count > 0)))
			{
			    //make sure we got a value for the Sentences
				bw.Write((short)15);
				int countSentences = this.Sentences != null ? this.Sentences.Count : 0;
			    int countSentencesRemovedIds = (this.Sentences != null && this.Sentences.RemovedIds != null) ? this.Sentences.RemovedIds.Count : 0;
			    bw.Write(countSentences);
			    bw.Write(countSentencesRemovedIds);
			    
				for (int iSentences = 0; iSentences < countSentences; iSentences++)
				{
					this.Sentences[iSentences].SerializeToBinary(bw);
				}
				
				for (int iSentences = 0; iSentences < countSentencesRemovedIds; iSentences++)
				{
					bw.Write(this.Sentences.RemovedIds[iSentences]);
				}
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			
			base.SerializeFields(bw);
        }

      	///<summary>
      	///This method is a helper method that deserializes all the fields of the class from a BinaryReader 
      	///</summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br){
		    for (short id = br.ReadInt16(); (id != END_OF_OBJECT_SERIALIZATION_TOKEN && id != END_OF_SERIALIZATION_STREAM_TOKEN);  id = br.ReadInt16()) 
			{
				if(id == 0) {
					base.DeserializeFieldsFromBinary(br);
				}
	        	else if(id == 2) {
		        	Code = br.ReadString();
		        }
	        	else if(id == 10) {
		        	CreatedFromImport = br.ReadBoolean();
		        }
	        	else if(id == 11) {
		        	Description = br.ReadString();
		        }
	        	else if(id == 12) {
		        	GroupType = (SentenceGroupTypeEnum) br.ReadInt32();
		        }
	        	else if(id == 15) {
					int countSentences = br.ReadInt32();
					int countSentencesRemovedIds = br.ReadInt32();
					Sentences = new EntityList<Sentence>(countSentences);
					for (int iSentences = 0; iSentences < countSentences; iSentences++)
					{
						Sentences.Add(BaseEntityDeserializer.DeserializeFromBinary<Sentence>(br));
					}
					for (int iSentences = 0; iSentences < countSentencesRemovedIds; iSentences++)
					{
						Sentences.RemovedIds.Add(br.ReadInt64());
					}
		        }
			}
        }

      	///<summary>
      	///This method is a helper method that serializes a field of the class as an XML attribute
      	///</summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName){
			if(String.Equals(fieldName, "Code")) {
				if (this.Code != null) {
					writer.WriteAttributeString(attributeName, this.Code.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "CreatedFromImport")) {
				writer.WriteAttributeString(attributeName, this.CreatedFromImport.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Description")) {
				if (this.Description != null) {
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "GroupType")) {
					writer.WriteAttributeString(attributeName, this.GroupType.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Sentences")){
					if(this.Sentences != null && this.Sentences.Count > 0 )
					{
						writer.WriteAttributeString(attributeName, this.Sentences.ToString());
					}
				return;
			}
		}		
      	///<summary>
      	///This method is a helper method that serializes a field of the class as an XML attribute
      	///</summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName){
			if(String.Equals(fieldName, "Code")) {
				if (this.Code != null) {
					writer.WriteAttributeString(attributeName, this.Code.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "CreatedFromImport")) {
				writer.WriteAttributeString(attributeName, this.CreatedFromImport.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Description")) {
				if (this.Description != null) {
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "GroupType")) {
					writer.WriteAttributeString(attributeName, this.GroupType.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Sentences")){
					if(this.Sentences != null && this.Sentences.Count > 0 )
					{
						writer.WriteAttributeString(attributeName, this.Sentences.ToString());
					}
				return;
			}
		}		
		
      	///<summary>
      	///This method is a helper method that serializes a field of the class as an XML element
      	///</summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(String.Equals(fieldName, "Code")) {
				if (this.Code != null) {
					writer.WriteElementString(elementName, this.Code.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "CreatedFromImport")) {
				writer.WriteElementString(elementName, this.CreatedFromImport.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Description")) {
				if (this.Description != null) {
					writer.WriteElementString(elementName, this.Description.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "GroupType")) {
					writer.WriteElementString(elementName, this.GroupType.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Sentences")){
					if(this.Sentences != null && this.Sentences.Count > 0 )
					{
						writer.WriteStartElement(elementName);
						this.Sentences.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
				return;
			}
        }
      	///<summary>
      	///This method is a helper method that serializes a field of the class as an XML element
      	///</summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(String.Equals(fieldName, "Code")) {
				if (this.Code != null) {
					writer.WriteElementString(elementName, this.Code.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "CreatedFromImport")) {
				writer.WriteElementString(elementName, this.CreatedFromImport.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Description")) {
				if (this.Description != null) {
					writer.WriteElementString(elementName, this.Description.ToString());
				}
				return;
			}
			
			if(String.Equals(fieldName, "GroupType")) {
					writer.WriteElementString(elementName, this.GroupType.ToString());
				return;
			}
			
			if(String.Equals(fieldName, "Sentences")){
					if(this.Sentences != null && this.Sentences.Count > 0 )
					{
						writer.WriteStartElement(elementName);
						this.Sentences.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
				return;
			}
        }
      	///<summary>
      	///This method is a helper method that deserializes a field of the class from an XML element
      	///</summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			
			if(String.Equals(fieldName, "Code")) {
				reader.Read();
				this.Code = reader.Value;
				reader.Read();
				return;
			}
			
			if(String.Equals(fieldName, "CreatedFromImport")) {
				reader.Read();
				this.CreatedFromImport = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			
			if(String.Equals(fieldName, "Description")) {
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
				return;
			}
			
			if(String.Equals(fieldName, "GroupType")) {
				reader.Read();
				this.GroupType = (SentenceGroupTypeEnum) Enum.Parse(typeof(SentenceGroupTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			
			if(String.Equals(fieldName, "Sentences")) {
				this.Sentences = new EntityList<Sentence>(reader, elemConfig);
				return;
			}
       }

      	///<summary>
		///This method set the value of the fieldValue into the current object.
      	///This method sets the value of the corresponding property without adding any value to the persistence values collection
      	///</summary>
      	///<param name="fieldName">The name of the field which will receive the value</param>
      	///<param name="fieldValue">The value to be assigned</param>
		public override void SetFieldValue(string fieldName, string fieldValue) { 
			if(String.Equals(fieldName, "Code")){
      			this._Code = fieldValue;
      			return;
      		}
			if(String.Equals(fieldName, "CreatedFromImport")){
      			this._CreatedFromImport = Convert.ToBoolean(fieldValue);
      			return;
      		}
			if(String.Equals(fieldName, "Description")){
      			this._Description = fieldValue;
      			return;
      		}
			if(String.Equals(fieldName, "GroupType")){
      			this._GroupType = (SentenceGroupTypeEnum) Enum.Parse(typeof(SentenceGroupTypeEnum), fieldValue);
      			return;
      		}
			if(String.Equals(fieldName, "Sentences")){
      			throw new NotSupportedException("Cannot set the value of the composition field named \"Sentences\" from a String because its not supported!");
      		}
		}
      	
		///<summary>
		///This method set the value of the value into the current object (for aggregation).
		///This method sets the value of the corresponding property without adding any value to the persistence values collection
		///</summary>
      	///<param name="fieldName">The name of the property</param>
      	///<param name="value">The value to be assigned</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		///<summary>
		///This method returns all the information about the aggregations
		///</summary>
      	///<returns>A list of AggregationPropertyInformation with the aggregation information</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo() { 
      		List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
      		return ret;
		}
		
		///<summary>
		///This method marks the compositions as new
		///</summary>
		public override void MarkCompositionsNew(bool deep) { 
			foreach(BaseEntity x in this.Sentences)
				x.MarkNew(deep);
		}
		
		//################################################################################
		//                                        Class Methods
		//################################################################################
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = "FenlalioTranslator";

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration(){
			if (_defaultXmlConfig == null) {
				lock (_xmlConfigLockObj) {
				if (_defaultXmlConfig == null) {
					XmlSerializationConfig newConfig = new XmlSerializationConfig();
					AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
					ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

		
					newConfig.AddFieldSerialization("Id", attrConfig);
					newConfig.AddFieldSerialization("VersionNumber", attrConfig);
					newConfig.AddFieldSerialization("Code", attrConfig);
					newConfig.AddFieldSerialization("CreatedFromImport", attrConfig);
					newConfig.AddFieldSerialization("Description", attrConfig);
					newConfig.AddFieldSerialization("GroupType", attrConfig);
					newConfig.AddFieldSerialization("Sentences", elemConfig);
					

					_defaultXmlConfig = newConfig;
				}
			}
			}
			return _defaultXmlConfig;
		}
		
		//################################################################################
		//                               Comparer    
		//################################################################################
		public override bool Equals(object other) {
			return this.Equals(other as SentenceGroup, null);
		}

		public override int GetHashCode() {
		 return base.GetHashCode();
		}
		
		///<summary>
		/// Compares the current instance with another object of the same type.
		///</summary>
		///<returns>true if the two objects are equal</returns>
		public bool Equals(SentenceGroup other, BaseEntityComparisonOptionsCollection compareOptionsList){
			return this.Equals(other, compareOptionsList, null);
		}
		
		///<summary>
		/// Compares the current instance with another object of the same type.
		///</summary>
		///<returns>true if the two objects are equal</returns>
		public bool Equals(SentenceGroup other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) { 
			bool returnValue = true;
			if (compareHandler == null || compareHandler(this, other)) {
				if(other != null) {
					BaseEntityComparisonOptions currentCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = currentCompareOptions == null || currentCompareOptions.CompareAllValues;
						
					if(returnValue) {
						if((currentCompareOptions == null) || (currentCompareOptions.ShouldCompare("Code"))) {
							if (other.Code == null && this.Code == null) {
								returnValue = true; // case when both are null
							}
							else if (this.Code != null && other.Code != null) {
								returnValue = this.Code.Equals(other.Code) ? true : false;
							}
							else{
								returnValue = false;
                          	}
						}
					} 
					if(returnValue) {
						if((currentCompareOptions == null) || (currentCompareOptions.ShouldCompare("CreatedFromImport"))) {
							returnValue = this.CreatedFromImport.Equals(other.CreatedFromImport) ? true : false;
						}
					}
					if(returnValue) {
						if((currentCompareOptions == null) || (currentCompareOptions.ShouldCompare("Description"))) {
							if (other.Description == null && this.Description == null) {
								returnValue = true; // case when both are null
							}
							else if (this.Description != null && other.Description != null) {
								returnValue = this.Description.Equals(other.Description) ? true : false;
							}
							else{
								returnValue = false;
                          	}
						}
					} 
					if(returnValue) {
						if((currentCompareOptions == null) || (currentCompareOptions.ShouldCompare("GroupType"))) {
							returnValue = this.GroupType.Equals(other.GroupType) ? true : false;
						}
					}
					if(returnValue) {
						if(compareAllValues){
							if((currentCompareOptions == null) || (currentCompareOptions.ShouldCompare("Id"))) {
								returnValue = this.Id.Equals(other.Id) ? true : false;
							}
						}
					} 
					// For composition children of type Sentence a List of type EntityList
					if (returnValue && ((currentCompareOptions == null) || (currentCompareOptions.ShouldCompare("Sentences")))) {
						if (other.Sentences == null && this.Sentences == null) {
							returnValue = true; // case when both are null
						} else if (this.Sentences != null && other.Sentences != null) {
							if (this.Sentences.Count == other.Sentences.Count) {
								for (int i = 0; (returnValue && i < this.Sentences.Count); i++) {
									if (this.Sentences[i] == null && other.Sentences[i] == null) {
										returnValue = true; // case when both are null
									}
									else if (this.Sentences[i] != null && other.Sentences[i] != null) {
										returnValue = this.Sentences[i].Equals(other.Sentences[i], compareOptionsList, compareHandler);
									}
									else{
										returnValue = false;
									}
								}
							} else {
								returnValue = false;
							}
						} else {
							returnValue = false;
						}
					}
				}
				else{
					returnValue = false;
				}
			}
			return returnValue;
		}
		
		///<summary>
		/// Retrieves the repository for this entity
		///</summary>
		///<returns>A repository instance</returns>
		public override Repository GetRepository() { 
			return Repository;
		}
		
		///<summary>
		/// Indicates if merging versions is possible
		///</summary>
		///<returns>true if merging is possible, false otherwise</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity) { 
			SentenceGroup newVersion = (SentenceGroup) entity;
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0){
			    foreach(string propertyName in this.DirtyProperties){
			    	switch(propertyName){
			    		case "Code":{
				    		if( !Object.Equals(GetPersistenceValue("Code"), newVersion.Code)) {
				            	return false;
				            }
				    		break;
			    		}
			    		case "CreatedFromImport":{
				    		if( !object.Equals(GetPersistenceValue("CreatedFromImport"), newVersion.CreatedFromImport)) {
				            	return false;
				            }
				    		break;
			    		}
			    		case "Description":{
				    		if( !Object.Equals(GetPersistenceValue("Description"), newVersion.Description)) {
				            	return false;
				            }
				    		break;
			    		}
			    		case "GroupType":{
				    		if( !object.Equals(GetPersistenceValue("GroupType"), newVersion.GroupType)) {
				            	return false;
				            }
				    		break;
			    		}
			    	}
			    }
			}
			
			return true;
		}
		
		///<summary>
		/// Merges versions assuming that auto merging is  possible
		///</summary>
		public override void MergeVersions(BaseEntity entity) { 
			SentenceGroup newVersion = (SentenceGroup) entity;
			if (!IsDirtyProperty("Code")) this.Code = newVersion.Code;
			if (!IsDirtyProperty("CreatedFromImport")) this.CreatedFromImport = newVersion.CreatedFromImport;
			if (!IsDirtyProperty("Description")) this.Description = newVersion.Description;
			if (!IsDirtyProperty("GroupType")) this.GroupType = newVersion.GroupType;
			VersionNumber = newVersion.VersionNumber;
		}
		
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
			if(SentencesFilled) {
				foreach( Sentence item in Sentences)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if(SentencesRemovedIdsFilled && Sentences.RemovedIds != null) {
				Sentences.RemovedIds.Clear();
			}
		}
		
		///<summary>
		///Fills this intance with values from a database record
		///Values for the enlisted aggregated objects are not filled in this process
		///</summary>
      	///<param name="dr">The instance of DataReader which supplies data to this instance</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("Code"))){
				this._Code = GetString(dr, "Code");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CreatedFromImport"))){
				this._CreatedFromImport = GetBoolean(dr, "CreatedFromImport");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Description"))){
				this._Description = GetString(dr, "Description");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("GroupType"))){
				this._GroupType = (SentenceGroupTypeEnum) GetInt32(dr, "GroupType");
			}
		}
		
		public static bool IsIndexable { get { return true; } }
		
		public override string GetIndexRawData()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(this.Code);
			sb.Append(' ');
			sb.Append(this.Description);
			return sb.ToString().Trim();
		}
		
		public virtual void Validate() { 
		}
		
		protected SentenceGroupGenerated():base() {
		}
	}
	
	[Serializable]
	public class SentenceGroup : SentenceGroupGenerated
	{
		public SentenceGroup():base() {
		}
	}

}
