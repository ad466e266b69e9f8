#pragma warning disable 1591

using System;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	
	[System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = -491966041, XmlElementName = "Fenlalio.CommonLibrary.Entities.Logging.FenlalioLostSession")]
    public abstract class FenlalioLostSessionGenerated : BaseEntity 
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Logging.FenlalioLostSession";
		public const string ENTITY_NAME = "FenlalioLostSession";
		
		private string _ResponsibleUserName;
		private string _CompanyCode;
		private string _ClientApplicationName;
		private string _DetailedFailureReason;
		private System.DateTime _ClientApplicationDateTime;
		private string _SessionID;
		private string _RemoteHostAddress;
		private string _URL;
		private string _UserAgent;
		private string _UrlReferrer;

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
		///		Value of ResponsibleUserName
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string ResponsibleUserName
		{
			get
			{
				return _ResponsibleUserName;
			}
			set
			{
				if (!CompareProperty(_ResponsibleUserName, value))
				{
					AddPersistenceValue("ResponsibleUserName", _ResponsibleUserName);
					_ResponsibleUserName = value;
				}
			}
		}

		/// <summary>
		///		Value of CompanyCode
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string CompanyCode
		{
			get
			{
				return _CompanyCode;
			}
			set
			{
				if (!CompareProperty(_CompanyCode, value))
				{
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		/// <summary>
		///		Value of ClientApplicationName
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string ClientApplicationName
		{
			get
			{
				return _ClientApplicationName;
			}
			set
			{
				if (!CompareProperty(_ClientApplicationName, value))
				{
					AddPersistenceValue("ClientApplicationName", _ClientApplicationName);
					_ClientApplicationName = value;
				}
			}
		}

		/// <summary>
		///		Value of DetailedFailureReason
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string DetailedFailureReason
		{
			get
			{
				return _DetailedFailureReason;
			}
			set
			{
				if (!CompareProperty(_DetailedFailureReason, value))
				{
					AddPersistenceValue("DetailedFailureReason", _DetailedFailureReason);
					_DetailedFailureReason = value;
				}
			}
		}

		/// <summary>
		///		Value of ClientApplicationDateTime
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual System.DateTime ClientApplicationDateTime
		{
			get
			{
				return _ClientApplicationDateTime;
			}
			set
			{
				if (!CompareProperty(_ClientApplicationDateTime, value))
				{
					AddPersistenceValue("ClientApplicationDateTime", _ClientApplicationDateTime);
					_ClientApplicationDateTime = value;
				}
			}
		}

		/// <summary>
		///		Value of SessionID
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string SessionID
		{
			get
			{
				return _SessionID;
			}
			set
			{
				if (!CompareProperty(_SessionID, value))
				{
					AddPersistenceValue("SessionID", _SessionID);
					_SessionID = value;
				}
			}
		}

		/// <summary>
		///		Value of RemoteHostAddress
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string RemoteHostAddress
		{
			get
			{
				return _RemoteHostAddress;
			}
			set
			{
				if (!CompareProperty(_RemoteHostAddress, value))
				{
					AddPersistenceValue("RemoteHostAddress", _RemoteHostAddress);
					_RemoteHostAddress = value;
				}
			}
		}

		/// <summary>
		///		Value of URL
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string URL
		{
			get
			{
				return _URL;
			}
			set
			{
				if (!CompareProperty(_URL, value))
				{
					AddPersistenceValue("URL", _URL);
					_URL = value;
				}
			}
		}

		/// <summary>
		///		Value of UserAgent
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string UserAgent
		{
			get
			{
				return _UserAgent;
			}
			set
			{
				if (!CompareProperty(_UserAgent, value))
				{
					AddPersistenceValue("UserAgent", _UserAgent);
					_UserAgent = value;
				}
			}
		}

		/// <summary>
		///		Value of UrlReferrer
		/// </summary>
		/// <value>
		/// This field has not db not null constraint
		/// </value>
        public virtual string UrlReferrer
		{
			get
			{
				return _UrlReferrer;
			}
			set
			{
				if (!CompareProperty(_UrlReferrer, value))
				{
					AddPersistenceValue("UrlReferrer", _UrlReferrer);
					_UrlReferrer = value;
				}
			}
		}

        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }
			
		private static FenlalioLostSessionRepository repository;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
				
		public static FenlalioLostSessionRepository Repository
		{
			get 
			{
				if (repository == null)
				{
                    lock (typeof(FenlalioLostSession))
					{
						if (repository == null)
						{
							FenlalioLostSessionRepository newRepository = new FenlalioLostSessionRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set {repository = value;}
		}
		#region Methods		
		/// <summary>
		/// Persists the current instance (determines if should insert or update)
		/// </summary>
		public override void Persist()
		{		
			using(System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((FenlalioLostSession)this);
				OnAfterPersist();
				transactionScope.Complete();
			}		
		}		

		/// <summary>
		/// Deletes the instance from the persistence media
		/// </summary>
		public override void Delete()
		{
			using(System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((FenlalioLostSession)this);
				OnAfterPersist();
				transactionScope.Complete();
			}			
		}

		/// <summary>
		/// Clones the current instance
		/// </summary>
		/// <returns>a new instance of the current object, with the same values</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);			
		}

        public virtual FenlalioLostSession Clone(bool markAsNew)
        {
            EntityCloneConfiguration entityCloneConfiguration = new EntityCloneConfiguration();
            entityCloneConfiguration.MarkAsNew = markAsNew;
            return this.Clone(entityCloneConfiguration);			
        }

		/// <summary>
		/// Clones the current instance
		/// </summary>
        /// <param name="configuration">the clone configuration; if MarkAsNew is set, marks the entity as new</param>
		/// <returns>a new instance of the current object, with the same values</returns>
		public virtual FenlalioLostSession Clone(EntityCloneConfiguration configuration)
		{			
			FenlalioLostSession varFenlalioLostSession = new FenlalioLostSession();
			
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

			varFenlalioLostSession.ClientApplicationDateTime = this.ClientApplicationDateTime;
			varFenlalioLostSession.ClientApplicationName = this.ClientApplicationName;
			varFenlalioLostSession.CompanyCode = this.CompanyCode;
			varFenlalioLostSession.DetailedFailureReason = this.DetailedFailureReason;
			varFenlalioLostSession.Id = this.Id;
			varFenlalioLostSession.RemoteHostAddress = this.RemoteHostAddress;
			varFenlalioLostSession.ResponsibleUserName = this.ResponsibleUserName;
			varFenlalioLostSession.SessionID = this.SessionID;
			varFenlalioLostSession.URL = this.URL;
			varFenlalioLostSession.UrlReferrer = this.UrlReferrer;
			varFenlalioLostSession.UserAgent = this.UserAgent;
			varFenlalioLostSession.VersionNumber = this.VersionNumber;
				
            if (configuration.MarkAsNew)
            {
                //Mark all the new objects as completly new, new Id, new status in db.
                varFenlalioLostSession.MarkNew();
				varFenlalioLostSession.Id = GenerateRandomId();
            }

			return varFenlalioLostSession;
		}		
		
		#endregion
		#region Serialization

        /// <summary>
        /// Gets the serialization type code.
        /// </summary>
        public override int GetSerializationTypeCode() { return -491966041; }
        public override string GetXmlSerializationElementName() { return CLASS_NAME; }

        /// <summary>
        /// Serializes the fields to the specified BinaryWriter.
        /// </summary>
        /// <param name="bw">The BinaryWriter to use for serialization.</param>
        /// <remarks>No remarks</remarks>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			bw.Write((short)2);
			bw.Write((System.Int64)ClientApplicationDateTime.Ticks);
			if(ClientApplicationName != null)
			{
				bw.Write((short)3);
				bw.Write((string)ClientApplicationName);
			}
			if(CompanyCode != null)
			{
				bw.Write((short)4);
				bw.Write((string)CompanyCode);
			}
			if(DetailedFailureReason != null)
			{
				bw.Write((short)12);
				bw.Write((string)DetailedFailureReason);
			}
			if(RemoteHostAddress != null)
			{
				bw.Write((short)15);
				bw.Write((string)RemoteHostAddress);
			}
			if(ResponsibleUserName != null)
			{
				bw.Write((short)16);
				bw.Write((string)ResponsibleUserName);
			}
			if(SessionID != null)
			{
				bw.Write((short)17);
				bw.Write((string)SessionID);
			}
			if(URL != null)
			{
				bw.Write((short)18);
				bw.Write((string)URL);
			}
			if(UrlReferrer != null)
			{
				bw.Write((short)19);
				bw.Write((string)UrlReferrer);
			}
			if(UserAgent != null)
			{
				bw.Write((short)20);
				bw.Write((string)UserAgent);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

        /// <summary>
        /// Deserializes the fields from the specified BinaryReader.
        /// </summary>
        /// <param name="br">the BinaryReader to use for deserialization.</param>
        /// <remarks>No remarks</remarks>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			for (System.Int16 field = br.ReadInt16(); field != END_OF_OBJECT_SERIALIZATION_TOKEN && field != END_OF_SERIALIZATION_STREAM_TOKEN; field = br.ReadInt16())
			{
                if(field == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
				else if(field == 2)
				{
					this.ClientApplicationDateTime = new System.DateTime(br.ReadInt64());
				}
				else if(field == 3)
				{
					this.ClientApplicationName = br.ReadString();
				}
				else if(field == 4)
				{
					this.CompanyCode = br.ReadString();
				}
				else if(field == 12)
				{
					this.DetailedFailureReason = br.ReadString();
				}
				else if(field == 15)
				{
					this.RemoteHostAddress = br.ReadString();
				}
				else if(field == 16)
				{
					this.ResponsibleUserName = br.ReadString();
				}
				else if(field == 17)
				{
					this.SessionID = br.ReadString();
				}
				else if(field == 18)
				{
					this.URL = br.ReadString();
				}
				else if(field == 19)
				{
					this.UrlReferrer = br.ReadString();
				}
				else if(field == 20)
				{
					this.UserAgent = br.ReadString();
				}
			}
		}
	
        /// <summary>
        /// Serializes the value of the given property as an xml attribute
        /// </summary>
        /// <param name="writer">the Xml Writer to serialize the Entity to</param>	
        /// <param name="fieldName">Name of the Property</param>
        /// <param name="attributeName">Name of the Xml attribute containing the property value</param>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			    if (string.Equals(fieldName, "ClientApplicationDateTime"))
				{	
					writer.WriteAttributeString(attributeName, ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
                else
					if (string.Equals(fieldName, "ClientApplicationName"))
				{
				    if(ClientApplicationName != null)
				    {
    						writer.WriteAttributeString(attributeName, ClientApplicationName.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "CompanyCode"))
				{
				    if(CompanyCode != null)
				    {
    						writer.WriteAttributeString(attributeName, CompanyCode.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "DetailedFailureReason"))
				{
				    if(DetailedFailureReason != null)
				    {
    						writer.WriteAttributeString(attributeName, DetailedFailureReason.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "RemoteHostAddress"))
				{
				    if(RemoteHostAddress != null)
				    {
    						writer.WriteAttributeString(attributeName, RemoteHostAddress.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "ResponsibleUserName"))
				{
				    if(ResponsibleUserName != null)
				    {
    						writer.WriteAttributeString(attributeName, ResponsibleUserName.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "SessionID"))
				{
				    if(SessionID != null)
				    {
    						writer.WriteAttributeString(attributeName, SessionID.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "URL"))
				{
				    if(URL != null)
				    {
    						writer.WriteAttributeString(attributeName, URL.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "UrlReferrer"))
				{
				    if(UrlReferrer != null)
				    {
    						writer.WriteAttributeString(attributeName, UrlReferrer.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "UserAgent"))
				{
				    if(UserAgent != null)
				    {
    						writer.WriteAttributeString(attributeName, UserAgent.ToString());
			        }
				}
							}

        /// <summary>
        /// Serializes the value of the given property as an xml attribute
        /// </summary>
        /// <param name="writer">the Xml Writer to serialize the Entity to</param>	
        /// <param name="fieldName">Name of the Property</param>
        /// <param name="attributeName">Name of the Xml attribute containing the property value</param>
        /// <param name="aggregatedEntities">The aggregated entities to serialize</param>
        /// <param name="currentPath">Defines the path that was already traversed</param>
        protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			    if (string.Equals(fieldName, "ClientApplicationDateTime"))
				{	
					writer.WriteAttributeString(attributeName, ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
                else
					if (string.Equals(fieldName, "ClientApplicationName"))
				{
				    if(ClientApplicationName != null)
				    {
    						writer.WriteAttributeString(attributeName, ClientApplicationName.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "CompanyCode"))
				{
				    if(CompanyCode != null)
				    {
    						writer.WriteAttributeString(attributeName, CompanyCode.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "DetailedFailureReason"))
				{
				    if(DetailedFailureReason != null)
				    {
    						writer.WriteAttributeString(attributeName, DetailedFailureReason.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "RemoteHostAddress"))
				{
				    if(RemoteHostAddress != null)
				    {
    						writer.WriteAttributeString(attributeName, RemoteHostAddress.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "ResponsibleUserName"))
				{
				    if(ResponsibleUserName != null)
				    {
    						writer.WriteAttributeString(attributeName, ResponsibleUserName.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "SessionID"))
				{
				    if(SessionID != null)
				    {
    						writer.WriteAttributeString(attributeName, SessionID.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "URL"))
				{
				    if(URL != null)
				    {
    						writer.WriteAttributeString(attributeName, URL.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "UrlReferrer"))
				{
				    if(UrlReferrer != null)
				    {
    						writer.WriteAttributeString(attributeName, UrlReferrer.ToString());
			        }
				}
                else
					if (string.Equals(fieldName, "UserAgent"))
				{
				    if(UserAgent != null)
				    {
    						writer.WriteAttributeString(attributeName, UserAgent.ToString());
			        }
				}
							}        		

        /// <summary>
        /// Serializes the value of the given property as an xml element
        /// </summary>
        /// <param name="writer">the Xml Writer to serialize the Entity to</param>
        /// <param name="fieldName">Name of the Property</param>
        /// <param name="elementName">Name of the Xml/Soap element containing the property value</param>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "ClientApplicationDateTime"))
			{	
				writer.WriteElementString(elementName, ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
            else
				if (string.Equals(fieldName, "ClientApplicationName"))
			{
				if(ClientApplicationName != null)
				{
					writer.WriteElementString(elementName, ClientApplicationName.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "CompanyCode"))
			{
				if(CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "DetailedFailureReason"))
			{
				if(DetailedFailureReason != null)
				{
					writer.WriteElementString(elementName, DetailedFailureReason.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "RemoteHostAddress"))
			{
				if(RemoteHostAddress != null)
				{
					writer.WriteElementString(elementName, RemoteHostAddress.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				if(ResponsibleUserName != null)
				{
					writer.WriteElementString(elementName, ResponsibleUserName.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "SessionID"))
			{
				if(SessionID != null)
				{
					writer.WriteElementString(elementName, SessionID.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "URL"))
			{
				if(URL != null)
				{
					writer.WriteElementString(elementName, URL.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "UrlReferrer"))
			{
				if(UrlReferrer != null)
				{
					writer.WriteElementString(elementName, UrlReferrer.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "UserAgent"))
			{
				if(UserAgent != null)
				{
					writer.WriteElementString(elementName, UserAgent.ToString());
				}
			}
		}

        /// <summary>
        /// Serializes the value of the given property as an xml element
        /// </summary>
        /// <param name="writer">the Xml Writer to serialize the Entity to</param>
	    /// <param name="fieldName">Name of the Property</param>
        /// <param name="elementName">Name of the Xml/Soap element containing the property value</param>	    
	    /// <param name="aggregatedEntities">The aggregated entities to serialize</param>
	    /// <param name="currentPath">Defines the path that was already traversed</param>
	    protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "ClientApplicationDateTime"))
			{	
				writer.WriteElementString(elementName, ClientApplicationDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
            else
				if (string.Equals(fieldName, "ClientApplicationName"))
			{
				if(ClientApplicationName != null)
				{
					writer.WriteElementString(elementName, ClientApplicationName.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "CompanyCode"))
			{
				if(CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "DetailedFailureReason"))
			{
				if(DetailedFailureReason != null)
				{
					writer.WriteElementString(elementName, DetailedFailureReason.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "RemoteHostAddress"))
			{
				if(RemoteHostAddress != null)
				{
					writer.WriteElementString(elementName, RemoteHostAddress.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				if(ResponsibleUserName != null)
				{
					writer.WriteElementString(elementName, ResponsibleUserName.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "SessionID"))
			{
				if(SessionID != null)
				{
					writer.WriteElementString(elementName, SessionID.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "URL"))
			{
				if(URL != null)
				{
					writer.WriteElementString(elementName, URL.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "UrlReferrer"))
			{
				if(UrlReferrer != null)
				{
					writer.WriteElementString(elementName, UrlReferrer.ToString());
				}
			}
            else
				if (string.Equals(fieldName, "UserAgent"))
			{
				if(UserAgent != null)
				{
					writer.WriteElementString(elementName, UserAgent.ToString());
				}
			}
		}

        /// <summary>
        /// Deserializes the xml of the element, and fills the respective property with its value.
        /// </summary>
        /// <param name="reader">the Xml Reader to deserialize the Entity from</param>
        /// <param name="fieldName">Name of the Property</param>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
			if (string.Equals(fieldName, "ClientApplicationDateTime"))
			{
				reader.Read();
				this.ClientApplicationDateTime = System.DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "ClientApplicationName"))
			{
				reader.Read();			
				this.ClientApplicationName = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "CompanyCode"))
			{
				reader.Read();			
				this.CompanyCode = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "DetailedFailureReason"))
			{
				reader.Read();			
				this.DetailedFailureReason = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "RemoteHostAddress"))
			{
				reader.Read();			
				this.RemoteHostAddress = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				reader.Read();			
				this.ResponsibleUserName = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "SessionID"))
			{
				reader.Read();			
				this.SessionID = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "URL"))
			{
				reader.Read();			
				this.URL = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "UrlReferrer"))
			{
				reader.Read();			
				this.UrlReferrer = reader.Value;
				reader.Read();
			}
			else 
				if (string.Equals(fieldName, "UserAgent"))
			{
				reader.Read();			
				this.UserAgent = reader.Value;
				reader.Read();
			}
		}
		#endregion
		#region String SetFieldValue		
	
        public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ClientApplicationDateTime"))
			{
				this._ClientApplicationDateTime = System.DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			}
			else 
				if (string.Equals(fieldName, "ClientApplicationName"))
			{
				this._ClientApplicationName = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "CompanyCode"))
			{
				this._CompanyCode = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "DetailedFailureReason"))
			{
				this._DetailedFailureReason = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "RemoteHostAddress"))
			{
				this._RemoteHostAddress = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				this._ResponsibleUserName = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "SessionID"))
			{
				this._SessionID = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "URL"))
			{
				this._URL = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "UrlReferrer"))
			{
				this._UrlReferrer = fieldValue;
			}
			else 
				if (string.Equals(fieldName, "UserAgent"))
			{
				this._UserAgent = fieldValue;
			}
		}
	    #endregion
        #region BaseEntity SetAggregationValue       
	
	    public override void SetAggregationValue(string fieldName, BaseEntity value)
	    {
		    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
	    }
	    #endregion
        #region Aggregations
          public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
	    {
		    System.Collections.Generic.List<AggregationPropertyInformation> varResultList = new System.Collections.Generic.List<AggregationPropertyInformation>();
		    return varResultList;
	    }
 
        #endregion
        #region Compositions

        /// <summary>
        /// Marks all the existing property (of type composition) as new.
        /// </summary>
        /// <param name="deep">if set to <c>true</c> [this should be used for deep cloning].</param>
        public override void MarkCompositionsNew(bool deep)
        {
        
        }
        #endregion	
		#region Properties Serialization	
        
        private static readonly object _xmlConfigLockObj = new object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig tmpConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig tmpAttrConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig tmpElemConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
                        tmpConfig.AddFieldSerialization("Id", tmpAttrConfig);
                        tmpConfig.AddFieldSerialization("VersionNumber", tmpAttrConfig);
                        tmpConfig.AddFieldSerialization("ClientApplicationDateTime", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("ClientApplicationName", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("CompanyCode", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("DetailedFailureReason", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("RemoteHostAddress", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("ResponsibleUserName", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("SessionID", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("URL", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("UrlReferrer", tmpAttrConfig);
						tmpConfig.AddFieldSerialization("UserAgent", tmpAttrConfig);
                        _defaultXmlConfig = tmpConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }
   		#endregion
		#region Equal		
	    #region IsEqual additional methods

		/// <summary>
        /// Performs a (somewhat) shallow equal comparison with another object.
        /// </summary>
        /// <param name="other">The object to be (shallow) compared to.</param>
		public override bool Equals(object other)
		{
			return other is FenlalioLostSession ? this.Equals((FenlalioLostSession)other, null) : false;
		}

        /// <summary>
        /// Overrided GetHashCode function.
        /// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Performs a (somewhat) shallow equal comparison with another FenlalioLostSession.
		/// </summary>
		/// <param name="other">The FenlalioLostSession to be (shallow) compared to.</param>
		public bool Equals(FenlalioLostSession other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
            return this.Equals(other, compareOptionsList, (BaseEntityComparisonOptionsShouldCompareObjectsHandler)null);
        }

        /// <summary>
        /// Performs a (somewhat) shallow equal comparison with another FenlalioLostSession
        /// </summary>
        /// <param name="other">The FenlalioLostSession to be (shallow) compared to.</param>
        /// <param name="compareOptionsList">The comparison options that will guide the compare process.</param>
        public bool Equals(FenlalioLostSession other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool returnValue = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {                    
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null? compareOptionsList.GetOptionsForType(this.GetType()): null;

                    bool compareIds = compareOptions == null || compareOptions.CompareAllValues;
                    if (returnValue)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("ClientApplicationDateTime"))
                            returnValue = this.ClientApplicationDateTime.Equals(other.ClientApplicationDateTime);
                    }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("ClientApplicationName"))
                        {
		                    if(other.ClientApplicationName == null && this.ClientApplicationName == null) returnValue = true;
                            else if(this.ClientApplicationName != null && other.ClientApplicationName != null) returnValue = this.ClientApplicationName.Equals(other.ClientApplicationName);
                            else returnValue = false;
                        }
			        }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode"))
                        {
		                    if(other.CompanyCode == null && this.CompanyCode == null) returnValue = true;
                            else if(this.CompanyCode != null && other.CompanyCode != null) returnValue = this.CompanyCode.Equals(other.CompanyCode);
                            else returnValue = false;
                        }
			        }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("DetailedFailureReason"))
                        {
		                    if(other.DetailedFailureReason == null && this.DetailedFailureReason == null) returnValue = true;
                            else if(this.DetailedFailureReason != null && other.DetailedFailureReason != null) returnValue = this.DetailedFailureReason.Equals(other.DetailedFailureReason);
                            else returnValue = false;
                        }
			        }
                    if (returnValue)
                    {
                        if (compareIds)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                                returnValue = this.Id.Equals(other.Id);
                        }
                    }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("RemoteHostAddress"))
                        {
		                    if(other.RemoteHostAddress == null && this.RemoteHostAddress == null) returnValue = true;
                            else if(this.RemoteHostAddress != null && other.RemoteHostAddress != null) returnValue = this.RemoteHostAddress.Equals(other.RemoteHostAddress);
                            else returnValue = false;
                        }
			        }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("ResponsibleUserName"))
                        {
		                    if(other.ResponsibleUserName == null && this.ResponsibleUserName == null) returnValue = true;
                            else if(this.ResponsibleUserName != null && other.ResponsibleUserName != null) returnValue = this.ResponsibleUserName.Equals(other.ResponsibleUserName);
                            else returnValue = false;
                        }
			        }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("SessionID"))
                        {
		                    if(other.SessionID == null && this.SessionID == null) returnValue = true;
                            else if(this.SessionID != null && other.SessionID != null) returnValue = this.SessionID.Equals(other.SessionID);
                            else returnValue = false;
                        }
			        }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("URL"))
                        {
		                    if(other.URL == null && this.URL == null) returnValue = true;
                            else if(this.URL != null && other.URL != null) returnValue = this.URL.Equals(other.URL);
                            else returnValue = false;
                        }
			        }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("UrlReferrer"))
                        {
		                    if(other.UrlReferrer == null && this.UrlReferrer == null) returnValue = true;
                            else if(this.UrlReferrer != null && other.UrlReferrer != null) returnValue = this.UrlReferrer.Equals(other.UrlReferrer);
                            else returnValue = false;
                        }
			        }
			        if (returnValue)
			        {
                        if (compareOptions == null || compareOptions.ShouldCompare("UserAgent"))
                        {
		                    if(other.UserAgent == null && this.UserAgent == null) returnValue = true;
                            else if(this.UserAgent != null && other.UserAgent != null) returnValue = this.UserAgent.Equals(other.UserAgent);
                            else returnValue = false;
                        }
			        }
                }
                else
                {
                    returnValue = false;
                }
            }
			return returnValue;
		}
		#endregion
		#endregion
		#region Repository

		/// <summary>
		/// Gets the Entity's generated repository
		/// </summary>
		public override Repository GetRepository() { return Repository; }

		#endregion

        #region MergeVersions
       
        /// <summary>
		/// Determines if any versions from the current instance can be merged with the given one
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
            FenlalioLostSession other = (FenlalioLostSession)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string fieldName in DirtyProperties)
                {
                    switch (fieldName)
				    {
					    case "ClientApplicationDateTime":
							    if(!object.Equals(this.GetPersistenceValue("ClientApplicationDateTime"), other.ClientApplicationDateTime))
								    return false;					
						    break;				
					    					
					    case "ClientApplicationName":
							    if(!object.Equals(this.GetPersistenceValue("ClientApplicationName"), other.ClientApplicationName))
								    return false;					
						    break;				
					    					
					    case "CompanyCode":
							    if(!object.Equals(this.GetPersistenceValue("CompanyCode"), other.CompanyCode))
								    return false;					
						    break;				
					    					
					    case "DetailedFailureReason":
							    if(!object.Equals(this.GetPersistenceValue("DetailedFailureReason"), other.DetailedFailureReason))
								    return false;					
						    break;				
					    					
					    case "RemoteHostAddress":
							    if(!object.Equals(this.GetPersistenceValue("RemoteHostAddress"), other.RemoteHostAddress))
								    return false;					
						    break;				
					    					
					    case "ResponsibleUserName":
							    if(!object.Equals(this.GetPersistenceValue("ResponsibleUserName"), other.ResponsibleUserName))
								    return false;					
						    break;				
					    					
					    case "SessionID":
							    if(!object.Equals(this.GetPersistenceValue("SessionID"), other.SessionID))
								    return false;					
						    break;				
					    					
					    case "URL":
							    if(!object.Equals(this.GetPersistenceValue("URL"), other.URL))
								    return false;					
						    break;				
					    					
					    case "UrlReferrer":
							    if(!object.Equals(this.GetPersistenceValue("UrlReferrer"), other.UrlReferrer))
								    return false;					
						    break;				
					    					
					    case "UserAgent":
							    if(!object.Equals(this.GetPersistenceValue("UserAgent"), other.UserAgent))
								    return false;					
						    break;				
				    }
                }
            }
			return true;
		}

        /// <summary>
		/// Merges all fields versions
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
            FenlalioLostSession other = (FenlalioLostSession)entity;
			if (!IsDirtyProperty("ClientApplicationDateTime")) this.ClientApplicationDateTime = other.ClientApplicationDateTime;
			if (!IsDirtyProperty("ClientApplicationName")) this.ClientApplicationName = other.ClientApplicationName;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = other.CompanyCode;
			if (!IsDirtyProperty("DetailedFailureReason")) this.DetailedFailureReason = other.DetailedFailureReason;
			if (!IsDirtyProperty("RemoteHostAddress")) this.RemoteHostAddress = other.RemoteHostAddress;
			if (!IsDirtyProperty("ResponsibleUserName")) this.ResponsibleUserName = other.ResponsibleUserName;
			if (!IsDirtyProperty("SessionID")) this.SessionID = other.SessionID;
			if (!IsDirtyProperty("URL")) this.URL = other.URL;
			if (!IsDirtyProperty("UrlReferrer")) this.UrlReferrer = other.UrlReferrer;
			if (!IsDirtyProperty("UserAgent")) this.UserAgent = other.UserAgent;
			this.VersionNumber = other.VersionNumber;
		}
		#endregion
        #region UpdateAggregations
		
        /// <summary>
        /// Called after a persist operation is succesfully made.
        /// </summary>
        protected override void OnAfterPersist()
        {           
            base.OnAfterPersist();
        }
        #endregion
	    #region Fill from datasource
		
		/// <summary>
		/// Fills the persistence values for the instance
		/// </summary>
		/// <param name="dr">Data reader to fetch values from</param>		
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("ClientApplicationDateTime")))
                this._ClientApplicationDateTime = BaseEntity.GetDateTime(dr, "ClientApplicationDateTime");
            if (!dr.IsDBNull(dr.GetOrdinal("ClientApplicationName")))
                this._ClientApplicationName = BaseEntity.GetString(dr, "ClientApplicationName");
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
                this._CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
            if (!dr.IsDBNull(dr.GetOrdinal("DetailedFailureReason")))
                this._DetailedFailureReason = BaseEntity.GetString(dr, "DetailedFailureReason");
            if (!dr.IsDBNull(dr.GetOrdinal("RemoteHostAddress")))
                this._RemoteHostAddress = BaseEntity.GetString(dr, "RemoteHostAddress");
            if (!dr.IsDBNull(dr.GetOrdinal("ResponsibleUserName")))
                this._ResponsibleUserName = BaseEntity.GetString(dr, "ResponsibleUserName");
            if (!dr.IsDBNull(dr.GetOrdinal("SessionID")))
                this._SessionID = BaseEntity.GetString(dr, "SessionID");
            if (!dr.IsDBNull(dr.GetOrdinal("URL")))
                this._URL = BaseEntity.GetString(dr, "URL");
            if (!dr.IsDBNull(dr.GetOrdinal("UrlReferrer")))
                this._UrlReferrer = BaseEntity.GetString(dr, "UrlReferrer");
            if (!dr.IsDBNull(dr.GetOrdinal("UserAgent")))
                this._UserAgent = BaseEntity.GetString(dr, "UserAgent");
                
		}
		#endregion
        public static bool IsIndexable
        { 
          get
          {
            return false;
          }
        }
        public virtual void Validate()
        { }
	}
}

#pragma warning restore 1591
