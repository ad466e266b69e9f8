using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using System.Configuration;
using System.Transactions;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	/// <summary>
	///  <p>
	///  Message questions
	///  </p>
	/// </summary>
	[Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = 1071831163, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageQuestionGenerated : BaseEntity
    {
	    public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Messages.MessageQuestion";
	    public const string ENTITY_NAME = "MessageQuestion";
	    
        #region Fields
	    /// <summary>
	    ///  <p>
	    ///  Reference of question type
	    ///  </p>
	    /// </summary>
	    private System.String _QuestionTypeUniqueIdentifier;
	    /// <summary>
	    ///  <p>
	    ///  Description of the question
	    ///  </p>
	    /// </summary>
	    private System.String _Description;
	    /// <summary>
	    ///  <p>
	    ///  Reply of question
	    ///  </p>
	    /// </summary>
	    private System.String _Reply;
	    /// <summary>
	    ///  <p>
	    ///  Add new question if this field is true
	    ///  </p>
	    /// </summary>
	    private System.Boolean _AddMoreQuestions;
	    /// <summary>
	    ///  <p>
	    ///  Remove question if true
	    ///  </p>
	    /// </summary>
	    private System.Boolean _RemoveQuestion;
	    /// <summary>
	    ///  <p>
	    ///  Messages questions
	    ///  </p>
	    /// </summary>
	    private System.Nullable<System.Int64> _MessageQuestionsId;
	    /// <summary>
	    ///  <p>
	    ///  Messages questions
	    ///  </p>
	    /// </summary>
	    private Message _MessageQuestions;
	    
	    private static MessageQuestionRepository repository;
	    
	    private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
	    
	    #endregion
	    
	    #region Properties

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
        get { return ENTITY_NAME; }
        }
        
		/// <summary>
		///  <p>
		///  Reference of question type
		///  </p>
		/// </summary>
		public virtual System.String QuestionTypeUniqueIdentifier
		{
		    get
		    {
		    	return _QuestionTypeUniqueIdentifier;
		    }
		    set
		    {
		        if(!CompareProperty(_QuestionTypeUniqueIdentifier, value))
		        {
		            AddPersistenceValue("QuestionTypeUniqueIdentifier", _QuestionTypeUniqueIdentifier);
		            
		            _QuestionTypeUniqueIdentifier = value;
		        }
		    }
		}
		
	    /// <summary>
		///  <p>
		///  Description of the question
		///  </p>
		/// </summary>
		public virtual System.String Description
		{
		    get
		    {
		    	return _Description;
		    }
		    set
		    {
		        if(!CompareProperty(_Description, value))
		        {
		            AddPersistenceValue("Description", _Description);
		            
		            _Description = value;
		        }
		    }
		}
		
	    /// <summary>
		///  <p>
		///  Reply of question
		///  </p>
		/// </summary>
		public virtual System.String Reply
		{
		    get
		    {
		    	return _Reply;
		    }
		    set
		    {
		        if(!CompareProperty(_Reply, value))
		        {
		            AddPersistenceValue("Reply", _Reply);
		            
		            _Reply = value;
		        }
		    }
		}
		
	    /// <summary>
		///  <p>
		///  Add new question if this field is true
		///  </p>
		/// </summary>
		public virtual System.Boolean AddMoreQuestions
		{
		    get
		    {
		    	return _AddMoreQuestions;
		    }
		    set
		    {
		        if(!CompareProperty(_AddMoreQuestions, value))
		        {
		            AddPersistenceValue("AddMoreQuestions", _AddMoreQuestions);
		            
		            _AddMoreQuestions = value;
		        }
		    }
		}
		
	    /// <summary>
		///  <p>
		///  Remove question if true
		///  </p>
		/// </summary>
		public virtual System.Boolean RemoveQuestion
		{
		    get
		    {
		    	return _RemoveQuestion;
		    }
		    set
		    {
		        if(!CompareProperty(_RemoveQuestion, value))
		        {
		            AddPersistenceValue("RemoveQuestion", _RemoveQuestion);
		            
		            _RemoveQuestion = value;
		        }
		    }
		}
		
				
	    /// <summary>
	    ///  <p>
	    ///  Messages questions
	    ///  </p>
	    /// </summary>
	    [XmlIgnore]
		public virtual Message MessageQuestions 
		{
		    get
		    {
		        if (RuntimeState != BaseEntityStateEnum.IN_INSERT && _MessageQuestions == null)
		        {
		            if(_MessageQuestionsId>0 && _MessageQuestionsId.HasValue)
		            {
		                _MessageQuestions = Message.Repository.GetById(_MessageQuestionsId.Value);
		            }
		        }
		    
			    return _MessageQuestions;
		    }
		    set
		    {
		        if (_MessageQuestions != value)
		        {
			        _MessageQuestions = value;
			    }
				
				if (value == null )
                {
                    MessageQuestionsId = null;
                }
				else
                {
               	    MessageQuestionsId = value.Id;
	            }
		    }
		}
	    /// <summary>
	    ///  <p>
	    ///  Messages questions
	    ///  </p>
	    /// </summary>
        public virtual System.Nullable<System.Int64> MessageQuestionsId 
		{
		    get
		    {
		        if(_MessageQuestions != null )
		        {
		            if(_MessageQuestions.Id != _MessageQuestionsId || !_MessageQuestionsId.HasValue )
		            {
		                _MessageQuestionsId = _MessageQuestions.Id;
		            }
		        }
		        return _MessageQuestionsId;
		    }
		    set
		    {
		        if(!CompareProperty(_MessageQuestionsId, value))
		        {
		            if(_MessageQuestions != null )
		            {
		                if(_MessageQuestions.Id != value || !value.HasValue )
		                {
		                    _MessageQuestions = null;
		                }
		            }
                    AddPersistenceValue("MessageQuestionsId", _MessageQuestionsId);
		            _MessageQuestionsId = value;
		        }			    
		    }
		}
		
	    /// <summary>
	    ///  <p>
	    ///  Messages questions
	    ///  </p>
	    /// </summary>
	    public virtual bool MessageQuestionsFilled
		{
		    get 
		    {
		        return _MessageQuestionsId.HasValue;
		    }
		}
		
		public override string GetEntityUniqueCode
		{
		    get
		    {
		        return Id.ToString();
		    }
		}
		
        public static new MessageQuestionRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(MessageQuestion))
                    {
                        if (repository == null)
                        {
                            MessageQuestionRepository newRepository = new MessageQuestionRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }
            set
            {
                repository = value;
            }
        }
        
        /// <summary>
        /// Saves this object into the database.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((MessageQuestion)this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        
        /// <summary>This method deletes the current instance from the database. 
        /// Please note that other instances in memory are NOT updated or deleted in any way.</summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((MessageQuestion)this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        
        /// <summary>Creates a new MessageQuestion cloned from the current instance. By default marks the new instance as new (can be persisted to the database).</summary>        
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>Creates a new MessageQuestion cloned from the current instance. By default marks the new instance as new (can be persisted to the database).</summary>        
        public virtual MessageQuestion Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
        public virtual MessageQuestion Clone(EntityCloneConfiguration configuration)
        {
            MessageQuestion obj = new MessageQuestion();
            
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false; // to make sure on the next clone level the parents are not removed   
            }
            else
            {
                obj.MessageQuestionsId = this.MessageQuestionsId;
            }
        
            obj.AddMoreQuestions = this.AddMoreQuestions;
            obj.Description = this.Description;
            obj.Id = this.Id;
            obj.QuestionTypeUniqueIdentifier = this.QuestionTypeUniqueIdentifier;
            obj.RemoveQuestion = this.RemoveQuestion;
            obj.Reply = this.Reply;
            obj.VersionNumber = this.VersionNumber;
            
            if(configuration.MarkAsNew)
            {
                obj.MarkNew();
                
                obj.Id = GenerateRandomId();
            }

            return obj;
        }
        
        /// <summary>Returns the serialization type code of this object.</summary>
		public override int GetSerializationTypeCode()
		{
			return 1071831163;
		}
		/// <summary>Returns the object name that should be used when the object is serialized to XML.</summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		/// <summary>Performs the actual object serialization to a binary stream.</summary>
		/// <param name="bw">binary writer object used for serialization</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)1);
			bw.Write(AddMoreQuestions);
		    if(Description != null)
		    {
			    bw.Write((Int16)10);
			    bw.Write(Description);
			}
		    if(QuestionTypeUniqueIdentifier != null)
		    {
			    bw.Write((Int16)14);
			    bw.Write(QuestionTypeUniqueIdentifier);
			}
			bw.Write((Int16)15);
			bw.Write(RemoveQuestion);
		    if(Reply != null)
		    {
			    bw.Write((Int16)16);
			    bw.Write(Reply);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		/// <summary>Performs the actual object deserialization from binary stream.</summary>
		/// <param name="br">binary reader object used for serialization</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(Int16 fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
			{
				if(fieldToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if(fieldToken == 1)
				{
					AddMoreQuestions = br.ReadBoolean();
				}
				else if(fieldToken == 10)
				{
					Description = br.ReadString();
				}
				else if(fieldToken == 14)
				{
					QuestionTypeUniqueIdentifier = br.ReadString();
				}
				else if(fieldToken == 15)
				{
					RemoveQuestion = br.ReadBoolean();
				}
				else if(fieldToken == 16)
				{
					Reply = br.ReadString();
				}
			}
		}

		/// <summary>Performs the actual object serialization to a XML stream.</summary>
		/// <param name="writer">XML writer object used for serialization</param>
		/// <param name="config">XML attribute serialization configuration object. Contains information representing which fields should be serialized and how to serialize them</param>
		/// <param name="fieldName">name of the member field including the namespaces</param>
		/// <param name="attributeName">name of the attribute field as it will appear in the XML stream</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "AddMoreQuestions"))
			{
				writer.WriteAttributeString(attributeName, AddMoreQuestions.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "QuestionTypeUniqueIdentifier") && QuestionTypeUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, QuestionTypeUniqueIdentifier.ToString());
				return;
			}
			if(string.Equals(fieldName, "RemoveQuestion"))
			{
				writer.WriteAttributeString(attributeName, RemoveQuestion.ToString());
				return;
			}
			if(string.Equals(fieldName, "Reply") && Reply != null)
			{
				writer.WriteAttributeString(attributeName, Reply.ToString());
				return;
			}
		}

		/// <summary>Performs the actual object serialization to a XML stream.</summary>
		/// <param name="aggregatedEntities">All serialized entities in the XML are stored here.</param>
		/// <param name="currentPath">Current element path used as id reference in the entities list.</param>
		/// <param name="writer">XML writer object used for serialization</param>
		/// <param name="config">XML attribute serialization configuration object. Contains information representing which fields should be serialized and how to serialize them</param>
		/// <param name="fieldName">name of the member field including the namespaces</param>
		/// <param name="attributeName">name of the attribute field as it will appear in the XML stream</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "AddMoreQuestions"))
			{
				writer.WriteAttributeString(attributeName, AddMoreQuestions.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "QuestionTypeUniqueIdentifier") && QuestionTypeUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, QuestionTypeUniqueIdentifier.ToString());
				return;
			}
			if(string.Equals(fieldName, "RemoveQuestion"))
			{
				writer.WriteAttributeString(attributeName, RemoveQuestion.ToString());
				return;
			}
			if(string.Equals(fieldName, "Reply") && Reply != null)
			{
				writer.WriteAttributeString(attributeName, Reply.ToString());
				return;
			}
		}

		/// <summary>Performs the actual object serialization to a XML stream.</summary>
		/// <param name="writer">XML writer object used for serialization</param>
		/// <param name="elemConfig">XML element serialization configuration object. Contains information representing which fields should be serialized and how to serialize them</param>
		/// <param name="fieldName">name of the member field including the namespaces</param>
		/// <param name="elementName">name of the Xml element field as it will appear in the XML stream</param>		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "AddMoreQuestions"))
			{
				writer.WriteElementString(elementName, AddMoreQuestions.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "QuestionTypeUniqueIdentifier") && QuestionTypeUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, QuestionTypeUniqueIdentifier.ToString());
				return;
			}
			if(string.Equals(fieldName, "RemoveQuestion"))
			{
				writer.WriteElementString(elementName, RemoveQuestion.ToString());
				return;
			}
			if(string.Equals(fieldName, "Reply") && Reply != null)
			{
				writer.WriteElementString(elementName, Reply.ToString());
				return;
			}
		}

		/// <summary>Performs the actual object serialization to a XML stream.</summary>
		/// <param name="aggregatedEntities">All serialized entities in the XML are stored here.</param>
		/// <param name="currentPath">Current element path used as id reference in the entities list.</param>
		/// <param name="writer">XML writer object used for serialization</param>
		/// <param name="elemConfig">XML element serialization configuration object. Contains information representing which fields should be serialized and how to serialize them</param>
		/// <param name="fieldName">name of the member field including the namespaces</param>
		/// <param name="elementName">name of the Xml element field as it will appear in the XML stream</param>		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "AddMoreQuestions"))
			{
				writer.WriteElementString(elementName, AddMoreQuestions.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "QuestionTypeUniqueIdentifier") && QuestionTypeUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, QuestionTypeUniqueIdentifier.ToString());
				return;
			}
			if(string.Equals(fieldName, "RemoveQuestion"))
			{
				writer.WriteElementString(elementName, RemoveQuestion.ToString());
				return;
			}
			if(string.Equals(fieldName, "Reply") && Reply != null)
			{
				writer.WriteElementString(elementName, Reply.ToString());
				return;
			}
		}
		
		/// <summary>Method that deserializes the object from a xml stream</summary>
        /// <param name="reader">xml reader object that holds the serialized data</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName, "AddMoreQuestions"))
			{
				reader.Read(); // read the node value first
				AddMoreQuestions = Convert.ToBoolean(reader.Value);
				reader.Read(); // read past end of the element
				return;
			}
			
			if(string.Equals(fieldName, "Description"))
			{
				reader.Read(); // read the node value first
				Description = reader.Value;
				reader.Read(); // read past end of the element
				return;
			}
			
			if(string.Equals(fieldName, "QuestionTypeUniqueIdentifier"))
			{
				reader.Read(); // read the node value first
				QuestionTypeUniqueIdentifier = reader.Value;
				reader.Read(); // read past end of the element
				return;
			}
			
			if(string.Equals(fieldName, "RemoveQuestion"))
			{
				reader.Read(); // read the node value first
				RemoveQuestion = Convert.ToBoolean(reader.Value);
				reader.Read(); // read past end of the element
				return;
			}
			
			if(string.Equals(fieldName, "Reply"))
			{
				reader.Read(); // read the node value first
				Reply = reader.Value;
				reader.Read(); // read past end of the element
				return;
			}
		}
		
		/// <summary>
        /// Assumes that the actual state of the object is IN_UPDATE
        /// </summary>
        /// <param name="fieldName">name of the field that must be set</param>
        /// <param name="fieldValue">string representation of the value that must be set</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals(fieldName, "AddMoreQuestions"))
			{
				_AddMoreQuestions = Convert.ToBoolean(fieldValue);
				return;
			}
			
			if(string.Equals(fieldName, "Description"))
			{
				_Description = fieldValue;
				return;
			}
			
			if(string.Equals(fieldName, "QuestionTypeUniqueIdentifier"))
			{
				_QuestionTypeUniqueIdentifier = fieldValue;
				return;
			}
			
			if(string.Equals(fieldName, "RemoveQuestion"))
			{
				_RemoveQuestion = Convert.ToBoolean(fieldValue);
				return;
			}
			
			if(string.Equals(fieldName, "Reply"))
			{
				_Reply = fieldValue;
				return;
			}
			
		}
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggr = new List<AggregationPropertyInformation>();
            return aggr;
        }
        
        public override void MarkCompositionsNew(bool deep)
        {            
        }
        
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
					
				XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
				AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
				ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
				xmlConfig.AddFieldSerialization("Id", attrConfig);
				xmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
				xmlConfig.AddFieldSerialization("AddMoreQuestions", attrConfig);
				xmlConfig.AddFieldSerialization("Description", attrConfig);
				xmlConfig.AddFieldSerialization("QuestionTypeUniqueIdentifier", attrConfig);
				xmlConfig.AddFieldSerialization("RemoveQuestion", attrConfig);
				xmlConfig.AddFieldSerialization("Reply", attrConfig);
				_defaultXmlConfig = xmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
        }
        
		
		public override bool Equals(object other)
		{
			if(other is MessageQuestion)
			{
				return Equals((MessageQuestion)other, null);
			}
			return false;
		}
		
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}
		
		public bool Equals(MessageQuestion other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(MessageQuestion other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if ((object)other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool shouldCompareObjs = options == null || options.CompareAllValues;

                    if (result && (options == null || options.ShouldCompare("AddMoreQuestions")))
                    {
                        result &= AddMoreQuestions == other.AddMoreQuestions;
                    }
                    
                    if (result && (options == null || options.ShouldCompare("Description")))
                    {
                        if (other.Description == null && Description == null)
                        {
                            result = true;
                        }
                        else if (Description != null && other.Description != null)
                        {
                            result = Description.Equals(other.Description);
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    
                    if (result && shouldCompareObjs)
                    {						
                        if (options == null || options.ShouldCompare("Id")) 
                        {
							result &= Id.Equals(other.Id);
                        }
                    }
                    
                    if (result && (options == null || options.ShouldCompare("MessageQuestions")))
                    {
						if(other.MessageQuestionsId == null && MessageQuestionsId == null)
						{
							result &= true;
						}
						else if (MessageQuestionsId != null && other.MessageQuestionsId != null)
						{
							result &= MessageQuestionsId.Equals(other.MessageQuestionsId);
						}
						else
						{
							result = false;
						}
                    }
                    
                    if (result && (options == null || options.ShouldCompare("QuestionTypeUniqueIdentifier")))
                    {
                        if (other.QuestionTypeUniqueIdentifier == null && QuestionTypeUniqueIdentifier == null)
                        {
                            result = true;
                        }
                        else if (QuestionTypeUniqueIdentifier != null && other.QuestionTypeUniqueIdentifier != null)
                        {
                            result = QuestionTypeUniqueIdentifier.Equals(other.QuestionTypeUniqueIdentifier);
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    
                    if (result && (options == null || options.ShouldCompare("RemoveQuestion")))
                    {
                        result &= RemoveQuestion == other.RemoveQuestion;
                    }
                    
                    if (result && (options == null || options.ShouldCompare("Reply")))
                    {
                        if (other.Reply == null && Reply == null)
                        {
                            result = true;
                        }
                        else if (Reply != null && other.Reply != null)
                        {
                            result = Reply.Equals(other.Reply);
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MessageQuestion other = (MessageQuestion)entity;
			if(DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string key in DirtyProperties)
                {
                    switch (key)
                    {
                        case "AddMoreQuestions": 
							if(!object.Equals(GetPersistenceValue("AddMoreQuestions"), other.AddMoreQuestions))
							{
								return false;
							}				
                            break;
                        case "Description": 
							if(!object.Equals(GetPersistenceValue("Description"), other.Description))
							{
								return false;
							}				
                            break;
                        case "QuestionTypeUniqueIdentifier": 
							if(!object.Equals(GetPersistenceValue("QuestionTypeUniqueIdentifier"), other.QuestionTypeUniqueIdentifier))
							{
								return false;
							}				
                            break;
                        case "RemoveQuestion": 
							if(!object.Equals(GetPersistenceValue("RemoveQuestion"), other.RemoveQuestion))
							{
								return false;
							}				
                            break;
                        case "Reply": 
							if(!object.Equals(GetPersistenceValue("Reply"), other.Reply))
							{
								return false;
							}				
                            break;
                        default: break;
                    }
                }
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
            MessageQuestion other = (MessageQuestion)entity;
			if (!IsDirtyProperty("AddMoreQuestions")) AddMoreQuestions = other.AddMoreQuestions;
			if (!IsDirtyProperty("Description")) Description = other.Description;
			if (!IsDirtyProperty("QuestionTypeUniqueIdentifier")) QuestionTypeUniqueIdentifier = other.QuestionTypeUniqueIdentifier;
			if (!IsDirtyProperty("RemoveQuestion")) RemoveQuestion = other.RemoveQuestion;
			if (!IsDirtyProperty("Reply")) Reply = other.Reply;
			VersionNumber = other.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            
            if(!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
            	_Description = GetString(dr, "Description");
            }
            
            if(!dr.IsDBNull(dr.GetOrdinal("MessageQuestions")))
            {
            	_MessageQuestionsId = GetInt64(dr, "MessageQuestions");
            }
            
            if(!dr.IsDBNull(dr.GetOrdinal("QuestionTypeUniqueIdentifier")))
            {
            	_QuestionTypeUniqueIdentifier = GetString(dr, "QuestionTypeUniqueIdentifier");
            }
            
            if(!dr.IsDBNull(dr.GetOrdinal("Reply")))
            {
            	_Reply = GetString(dr, "Reply");
            }
        }
        
        #region Indexing methods

	    public static bool IsIndexable
	    {
	        get { return false; }
	    }
	
	    #endregion

        public virtual void Validate()
        {
        }
		
		#endregion
		
		#region Constructors
	    protected MessageQuestionGenerated()
	    {
	    }
	    #endregion
    }
}
