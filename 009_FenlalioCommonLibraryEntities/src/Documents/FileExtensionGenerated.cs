namespace Fenlalio.CommonLibrary.Entities.Documents
{
	using System;
	using System.Text;
	using System.Data;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;	
	
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Validation;
	using Fenlalio.CommonLibrary.Serialization;	

	/// <summary>
	/// An object representation of a storage file type.
	/// </summary>
	[Serializable()]
	[BaseEntityMetaDataAttribute(TypeCode = -1921580411, XmlElementName = "Fenlalio.CommonLibrary.Entities.Documents.FileExtension")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FileExtensionGenerated : BaseEntity 
	{ 
		#region Constructors
		protected FileExtensionGenerated()  
		{ 
		} 

		#endregion

			#region ClassName and EntityName Members

			/// <summary>
			///	A full name of the holding class. This value can be used to switch on the class type without doing explicit reflection.
			/// </summary>
			public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.FileExtension";


			/// <summary>
			///	A string value of the entity name. This value can be used to switch on the entity type without using reflection.
			/// </summary>
			public const string ENTITY_NAME = "FileExtension";


			/// <summary>
			///	Gets the full class name of the current holding object.
			/// </summary>
			public override string ClassName
			{
				get { return CLASS_NAME; }
			} 

			/// <summary>
			///	Returns the classes Entity Name.
			/// </summary>
			public override string EntityName
			{
				get { return ENTITY_NAME; }
			} 
			
			
			#endregion


			#region Database Name

			
			private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
			
			
			#endregion




			#region Member Variables

			private string _Name;
			private string _Extension;
			private string _Icon;
			private bool _Restricted;
			private string _Code;
			private static FileExtensionRepository repository;
			#endregion

			#region Public Properties


			/// <summary>
			/// A file friendly name.
			/// </summary>
			public virtual string Name
			{
				get
				{
					return _Name;
				}

				set
				{
					if(!CompareProperty(_Name,value))
					{
						AddPersistenceValue("Name", _Name);
						_Name = value;
					}
				}
			}

			/// <summary>
			/// The extension of the file type.
			/// </summary>
			public virtual string Extension
			{
				get
				{
					return _Extension;
				}

				set
				{
					if(!CompareProperty(_Extension,value))
					{
						AddPersistenceValue("Extension", _Extension);
						_Extension = value;
					}
				}
			}

			/// <summary>
			/// The url to the icon associated with this file type.
			/// </summary>
			public virtual string Icon
			{
				get
				{
					return _Icon;
				}

				set
				{
					if(!CompareProperty(_Icon,value))
					{
						AddPersistenceValue("Icon", _Icon);
						_Icon = value;
					}
				}
			}

			/// <summary>
			/// Defines if this file extension is restricted for application.
			/// </summary>
			public virtual bool Restricted
			{
				get
				{
					return _Restricted;
				}

				set
				{
					if(!CompareProperty(_Restricted,value))
					{
						AddPersistenceValue("Restricted", _Restricted);
						_Restricted = value;
					}
				}
			}

			/// <summary>
			/// Additional extension field. Could be used to identify in detail the file type.
			/// </summary>
			public virtual string Code
			{
				get
				{
					return _Code;
				}

				set
				{
					if(!CompareProperty(_Code,value))
					{
						AddPersistenceValue("Code", _Code);
						_Code = value;
					}
				}
			}

public override string GetEntityUniqueCode  
{  
	get  
	{  
		{
			return (string)Id.ToString(); 
		}
	} 
}
		#endregion

		#region Repository

			/// <summary>
			///	Returns the entity repository.
			/// </summary>
			public static FileExtensionRepository Repository
			{
				get
				{
					if(repository == null)
					{
						lock(typeof(FileExtension))
						{
							if(repository == null)
							{	
                                FileExtensionRepository newRepository = new FileExtensionRepository(dataBaseName);

								newRepository.Initialize();
								repository = newRepository;
							}
						}
					}

					return repository;
				}
				set{repository = value;}
			}

			#endregion      
	
		#region Persistence and Cloning methods

		/// <summary>
		/// Persists the current object properties in the entity repository.
		/// </summary>
		public override void Persist() 
		{ 
			using(System.Transactions.TransactionScope trans = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((FileExtension)this);
					OnAfterPersist();
				trans.Complete();
			}
		} 


		/// <summary>
		/// Marks the current object for removing from the database.
		/// </summary>
		public override void Delete()
		{
			using(System.Transactions.TransactionScope trans = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((FileExtension)this); 
					OnAfterPersist();
				trans.Complete();
			}
		}


		/// <summary>
		/// Returns a copy of the current entity. All the entity properties are copied except the unsaved collections.
		/// Please refer to the documentation for a complete list of the unsaved collections.  
		/// </summary>		
		/// <returns>Returns a copy of the current entity.</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration); 
		}
	
		
		/// <summary>
		/// Clones the entity keeping the ID.
		/// </summary>
		/// <param name="markAsNew">If true, the new object will be marked as new therefore it will be not persisted 
		/// ine efect until it is marked as Dirty and its Persist methos is called</param>
		public virtual FileExtension Clone(bool markAsNew)
		{		
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}		

		/// <summary>
		/// Clones the entity.
		/// </summary>
		/// <param name="configuration">Specifies the clone configuration</param>		
		public virtual FileExtension Clone(EntityCloneConfiguration configuration) 
		{ 
			FileExtension instance = new FileExtension();
			
			if(configuration.CleanParents)
				configuration.CleanParents = false; 
				
 
			instance.Code = this.Code; 
			instance.Extension = this.Extension; 
			instance.Icon = this.Icon; 
			instance.Id = this.Id; 
			instance.Name = this.Name; 
			instance.Restricted = this.Restricted; 
			instance.VersionNumber = this.VersionNumber; 
			
			if(configuration.MarkAsNew)
			{
				instance.MarkNew();
				instance.Id = GenerateRandomId();
			}

			return instance; 
		} 

		#endregion		
	
		#region Serialization

		/// <summary>
		/// Returns the code that is used to identify an object type into the binary serialization stream.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return -1921580411;
		}


        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }


		/// <summary>
		/// Serializes the current object to the specified BinaryWriter object.
		/// </summary>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{			
						if(Code != null)
			{
				bw.Write((Int16)2); //Code
				bw.Write(Code); 
			}
			
			if(Extension != null)
			{
				bw.Write((Int16)10); //Extension
				bw.Write(Extension); 
			}
			
			if(Icon != null)
			{
				bw.Write((Int16)11); //Icon
				bw.Write(Icon); 
			}
			
			if(Name != null)
			{
				bw.Write((Int16)13); //Name
				bw.Write(Name); 
			} 
			

			bw.Write((Int16)15); //Restricted
			bw.Write(Restricted);
				 
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN); //Mark the end of the current class 
			
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{ 
			for(Int16 code = br.ReadInt16() ; code != END_OF_OBJECT_SERIALIZATION_TOKEN && code != END_OF_SERIALIZATION_STREAM_TOKEN ; code = br.ReadInt16())
			{
				switch(code)
				{ 
					case 0: //Base type
						base.DeserializeFieldsFromBinary(br); 
						break;
						
					case 2: //Code
						Code = br.ReadString();
						break;
						
					case 10: //Extension
						Extension = br.ReadString();
						break;
						
					case 11: //Icon
						Icon = br.ReadString();
						break;
						
					case 13: //Name
						Name = br.ReadString();
						break;
						
					case 15: //Restricted
						Restricted = br.ReadBoolean();
						break;
						}
			} 
		} 
 
      protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Code") && Code != null)
            {
                writer.WriteAttributeString(attributeName, Code.ToString());
                return;
            }

            if (string.Equals(fieldName, "Extension") && Extension != null)
            {
                writer.WriteAttributeString(attributeName, Extension.ToString());
                return;
            }

            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteAttributeString(attributeName, Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteAttributeString(attributeName, Name.ToString());
                return;
            }

            if (string.Equals(fieldName, "Restricted"))
            {
                writer.WriteAttributeString(attributeName, Restricted.ToString());
                return;
            }

        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Code") && Code != null)
            {
                writer.WriteAttributeString(attributeName, Code.ToString());
                return;
            }

            if (string.Equals(fieldName, "Extension") && Extension != null)
            {
                writer.WriteAttributeString(attributeName, Extension.ToString());
                return;
            }

            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteAttributeString(attributeName, Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteAttributeString(attributeName, Name.ToString());
                return;
            }

            if (string.Equals(fieldName, "Restricted"))
            {
                writer.WriteAttributeString(attributeName, Restricted.ToString());
                return;
            }

        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Code") && Code != null)
            {
                writer.WriteElementString(elementName, Code.ToString());
                return;
            }

            if (string.Equals(fieldName, "Extension") && Extension != null)
            {
                writer.WriteElementString(elementName, Extension.ToString());
                return;
            }

            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteElementString(elementName, Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
                return;
            }

            if (string.Equals(fieldName, "Restricted"))
            {
                writer.WriteElementString(elementName, Restricted.ToString());
                return;
            }

        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Code") && Code != null)
            {
                writer.WriteElementString(elementName, Code.ToString());
                return;
            }

            if (string.Equals(fieldName, "Extension") && Extension != null)
            {
                writer.WriteElementString(elementName, Extension.ToString());
                return;
            }

            if (string.Equals(fieldName, "Icon") && Icon != null)
            {
                writer.WriteElementString(elementName, Icon.ToString());
                return;
            }

            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
                return;
            }

            if (string.Equals(fieldName, "Restricted"))
            {
                writer.WriteElementString(elementName, Restricted.ToString());
                return;
            }

        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Code"))
            {
                reader.Read();
                Code = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Extension"))
            {
                reader.Read();
                Extension = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Icon"))
            {
                reader.Read();
                Icon = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Name"))
            {
                reader.Read();
                Name = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Restricted"))
            {
                reader.Read();
                Restricted = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }

        }


		#endregion
		
		#region DynamicEntity Methods


		public override void SetFieldValue(string fieldName, string fieldValue)
		{
            if (string.Equals(fieldName, "Code"))
            {
                _Code = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Extension"))
            {
                _Extension = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Icon"))
            {
                _Icon = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Name"))
            {
                _Name = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Restricted"))
            {
                _Restricted = Convert.ToBoolean(fieldValue);
                return;
            }

		}
 
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		} 
				
		#endregion

		#region GetSetAggregations

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{

			List<AggregationPropertyInformation> lst = new List<AggregationPropertyInformation>();
			

			return lst;
		}


		#endregion

		public override void MarkCompositionsNew(bool deep)
		{
		}

		#region XmlSerializationConfig		
		
		static object _xmlConfigLockObj = new object();

		static XmlSerializationConfig _defaultXmlConfig = null; 
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{	
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						var config = new XmlSerializationConfig();
						var attrConf = new AttributeXmlSerializationConfig();				
						var elementConf = new ElementXmlSerializationConfig();				
						
							config.AddFieldSerialization("Id", attrConf);
							config.AddFieldSerialization("VersionNumber", attrConf);

						config.AddFieldSerialization("Code", attrConf);
						
						config.AddFieldSerialization("Extension", attrConf);
						
						config.AddFieldSerialization("Icon", attrConf);
						
						config.AddFieldSerialization("Name", attrConf);
						
						config.AddFieldSerialization("Restricted", attrConf);
						
						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#endregion
		#region Custom Comparer method	
		public override bool Equals(object other)
		{
			return other is FileExtension && this.Equals((FileExtension)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		} 
		
		public bool Equals(FileExtension other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(FileExtension other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			if (compareHandler == null || compareHandler(this, (object)other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;

					bool shouldCompareId = (compOptions == null || compOptions.CompareAllValues);

					if (result && (compOptions == null || compOptions.ShouldCompare("Code")))
						if (other.Code == null && this.Code == null)
							result = true;
						else if (this.Code != null && other.Code != null)
							result = this.Code.Equals(other.Code);
						else
							result = false; // one of the property values is null unlike the other


					if (result && (compOptions == null || compOptions.ShouldCompare("Extension")))
						if (other.Extension == null && this.Extension == null)
							result = true;
						else if (this.Extension != null && other.Extension != null)
							result = this.Extension.Equals(other.Extension);
						else
							result = false; // one of the property values is null unlike the other


					if (result && (compOptions == null || compOptions.ShouldCompare("Icon")))
						if (other.Icon == null && this.Icon == null)
							result = true;
						else if (this.Icon != null && other.Icon != null)
							result = this.Icon.Equals(other.Icon);
						else
							result = false; // one of the property values is null unlike the other



					if (result && (shouldCompareId))
						if (compOptions == null || compOptions.ShouldCompare("Id"))
							result = this.Id.Equals(other.Id);



					if (result && (compOptions == null || compOptions.ShouldCompare("Name")))
						if (other.Name == null && this.Name == null)
							result = true;
						else if (this.Name != null && other.Name != null)
							result = this.Name.Equals(other.Name);
						else
							result = false; // one of the property values is null unlike the other


					if (result && (compOptions == null || compOptions.ShouldCompare("Restricted")))
						result = this.Restricted.Equals(other.Restricted);
				}
				else
					result = false;
			}
			
			return result;  
		}  
		#endregion

		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var file = (FileExtension)entity;

			if(this.DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string changedProperty in this.DirtyProperties)
				{
					switch (changedProperty)
					{
						case "Code":
						if(!object.Equals(this.GetPersistenceValue("Code"), file.Code))
							return false;
						
						break;
							
						case "Extension":
						if(!object.Equals(this.GetPersistenceValue("Extension"), file.Extension))
							return false;
						
						break;
							
						case "Icon":
						if(!object.Equals(this.GetPersistenceValue("Icon"), file.Icon))
							return false;
						
						break;
							
						case "Name":
						if(!object.Equals(this.GetPersistenceValue("Name"), file.Name))
							return false;
						
						break;
							
						case "Restricted":
						if(!object.Equals(this.GetPersistenceValue("Restricted"), file.Restricted))
							return false;
						
						break;
					}
				}
			}
			return true;
		} 

		public override void MergeVersions(BaseEntity entity)
		{
			FileExtension file = (FileExtension)entity;

          if (!IsDirtyProperty("Code")) this.Code = file.Code;

          if (!IsDirtyProperty("Extension")) this.Extension = file.Extension;

          if (!IsDirtyProperty("Icon")) this.Icon = file.Icon;

          if (!IsDirtyProperty("Name")) this.Name = file.Name;

          if (!IsDirtyProperty("Restricted")) this.Restricted = file.Restricted;

          this.VersionNumber = file.VersionNumber;

		}


		#region Fill From IDataReader

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		/// <summary>
		/// Fills the current object from the argument DataRow.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
				_Code = GetString(dr, "Code");
			if (!dr.IsDBNull(dr.GetOrdinal("Extension")))
				_Extension = GetString(dr, "Extension");
			if (!dr.IsDBNull(dr.GetOrdinal("Icon")))
				_Icon = GetString(dr, "Icon");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				_Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("Restricted")))
				_Restricted = GetBoolean(dr, "Restricted");
		}
		#endregion



		#region Indexation

		public static bool IsIndexable { get { return true; } }

		public override string GetIndexRawData()
		{
			var sb = new StringBuilder();

       		sb.Append( this.Extension );
				sb.Append( ' ' );
       		sb.Append( this.Icon );
				sb.Append( ' ' );
       		sb.Append( this.Name );
			return sb.ToString().Trim();
		}

		#endregion
		
		public virtual void Validate()
		{
			if(BaseValidationContext.Current.Nodes.Contains("Name"))
				if(this.Name == null)
					BaseValidationContext.Current.AddValidationMessage("Name", new ValidationMessage() { Text = "Name is required.", MessageType = MessageType.Error });
			if(BaseValidationContext.Current.Nodes.Contains("Extension"))
				if(this.Extension == null)
					BaseValidationContext.Current.AddValidationMessage("Extension", new ValidationMessage() { Text = "Extension is required.", MessageType = MessageType.Error });
		} 		
	}
}
