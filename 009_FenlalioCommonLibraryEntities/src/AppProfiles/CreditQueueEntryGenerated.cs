using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Transactions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using System.Xml;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using System.IO;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [BaseEntityMetaData(TypeCode = -994031209, XmlElementName = CLASS_NAME)]
	[global::System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CreditQueueEntryGenerated : BaseEntity
    {
        #region Constant
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueueEntry";
        public const string ENTITY_NAME = "CreditQueueEntry";
        #endregion


        #region INTERNAL FIELDS
        private string _CreditQueueName;
        private string _ActionName;
        private string _UserCode;
        private string _CompanyCode;
        private string _ServiceCode;
        private string _TransactionName;
        private string _TransactionReference;
        private int? _Period;
        private int _PointsPerUse;
        private DateTime _Movement;
        private DateTime? _ExpirationDate;
        private Boolean _NotCharged;

        private static CreditQueueEntryRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion

        #region Override Properties
		 /// <summary>
		 /// Gets the name of this class.
		 /// </summary>
		 /// <value>The name of the class.</value>
		 public override String ClassName {
			 get {
				 return CLASS_NAME;
			}
		 }
		 /// <summary>
		 /// Gets the name of the entity.
		 /// </summary>
		 /// <value>The name of the entity.</value>
		 public override String EntityName {
			 get {
				 return ENTITY_NAME;
			}
		 }
		#endregion

		#region Public Properties

		#region CreditQueueName

	    /// <summary>
	    ///  DB Name "CreditQueueName"
	    /// </summary>
	    public virtual string CreditQueueName 
	    {
	        get
	        {
				return _CreditQueueName;
				

	        }
            set
	            {
	            if (!CompareProperty(_CreditQueueName, value))
	                {
	                      AddPersistenceValue("CreditQueueName", _CreditQueueName);
	                    _CreditQueueName = value;
	                }
	            }
	        }
	    #endregion

		#region ActionName

	    /// <summary>
	    ///  DB Name "ActionName"
	    /// </summary>
	    public virtual string ActionName 
	    {
	        get
	        {
				return _ActionName;
				

	        }
            set
	            {
	            if (!CompareProperty(_ActionName, value))
	                {
	                      AddPersistenceValue("ActionName", _ActionName);
	                    _ActionName = value;
	                }
	            }
	        }
	    #endregion

		#region UserCode

	    /// <summary>
	    ///  DB Name "UserCode"
	    /// </summary>
	    public virtual string UserCode 
	    {
	        get
	        {
				return _UserCode;
				

	        }
            set
	            {
	            if (!CompareProperty(_UserCode, value))
	                {
	                      AddPersistenceValue("UserCode", _UserCode);
	                    _UserCode = value;
	                }
	            }
	        }
	    #endregion

		#region CompanyCode

	    /// <summary>
	    ///  DB Name "CompanyCode"
	    /// </summary>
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
	    #endregion

		#region ServiceCode

	    /// <summary>
	    ///  DB Name "ServiceCode"
	    /// </summary>
	    public virtual string ServiceCode 
	    {
	        get
	        {
				return _ServiceCode;
				

	        }
            set
	            {
	            if (!CompareProperty(_ServiceCode, value))
	                {
	                      AddPersistenceValue("ServiceCode", _ServiceCode);
	                    _ServiceCode = value;
	                }
	            }
	        }
	    #endregion

		#region TransactionName

	    /// <summary>
	    ///  DB Name "TransactionName"
	    /// </summary>
	    public virtual string TransactionName 
	    {
	        get
	        {
				return _TransactionName;
				

	        }
            set
	            {
	            if (!CompareProperty(_TransactionName, value))
	                {
	                      AddPersistenceValue("TransactionName", _TransactionName);
	                    _TransactionName = value;
	                }
	            }
	        }
	    #endregion

		#region TransactionReference

	    /// <summary>
	    ///  DB Name "TransactionReference"
	    /// </summary>
	    public virtual string TransactionReference 
	    {
	        get
	        {
				return _TransactionReference;
				

	        }
            set
	            {
	            if (!CompareProperty(_TransactionReference, value))
	                {
	                      AddPersistenceValue("TransactionReference", _TransactionReference);
	                    _TransactionReference = value;
	                }
	            }
	        }
	    #endregion

		#region Period

	    /// <summary>
	    ///  DB Name "Period"
	    /// </summary>
	    public virtual int? Period 
	    {
	        get
	        {
				return _Period;
				

	        }
            set
	            {
	            if (!CompareProperty(_Period, value))
	                {
	                      AddPersistenceValue("Period", _Period);
	                    _Period = value;
	                }
	            }
	        }
	    #endregion

		#region PointsPerUse

	    /// <summary>
	    ///  DB Name "PointsPerUse"
	    /// </summary>
	    public virtual int PointsPerUse 
	    {
	        get
	        {
				return _PointsPerUse;
				

	        }
            set
	            {
	            if (!CompareProperty(_PointsPerUse, value))
	                {
	                      AddPersistenceValue("PointsPerUse", _PointsPerUse);
	                    _PointsPerUse = value;
	                }
	            }
	        }
	    #endregion

		#region Movement

	    /// <summary>
	    ///  DB Name "Movement"
	    /// </summary>
	    public virtual DateTime Movement 
	    {
	        get
	        {
				return _Movement;
				

	        }
            set
	            {
	            if (!CompareProperty(_Movement, value))
	                {
	                      AddPersistenceValue("Movement", _Movement);
	                    _Movement = value;
	                }
	            }
	        }
	    #endregion

		#region ExpirationDate

	    /// <summary>
	    ///  DB Name "ExpirationDate"
	    /// </summary>
	    public virtual DateTime? ExpirationDate 
	    {
	        get
	        {
				return _ExpirationDate;
				

	        }
            set
	            {
	            if (!CompareProperty(_ExpirationDate, value))
	                {
	                      AddPersistenceValue("ExpirationDate", _ExpirationDate);
	                    _ExpirationDate = value;
	                }
	            }
	        }
	    #endregion

		#region NotCharged

	    /// <summary>
	    ///  DB Name "NotCharged"
	    /// </summary>
	    public virtual bool NotCharged 
	    {
	        get
	        {
				return _NotCharged;
				

	        }
            set
	            {
	            if (!CompareProperty(_NotCharged, value))
	                {
	                      AddPersistenceValue("NotCharged", _NotCharged);
	                    _NotCharged = value;
	                }
	            }
	        }
	    #endregion

		#endregion

		#region Key


		public override string GetEntityUniqueCode {
			get {
				return Id.ToString();
			}
		}
		#endregion

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <value>The repository.</value>
        public static CreditQueueEntryRepository Repository {
            get
            {
                if (CreditQueueEntryGenerated.repository == null) {
                    lock(typeof(CreditQueueEntry)) {
                        if (CreditQueueEntryGenerated.repository == null) {
                            CreditQueueEntryRepository newRepository = new CreditQueueEntryRepository (dataBaseName);
                            newRepository.Initialize ();
                            CreditQueueEntryGenerated.repository = newRepository;
                        }
                    }
                }
                return CreditQueueEntryGenerated.repository;
            }
            set
            {
                CreditQueueEntryGenerated.repository = value;
            }
        }

        public override void Persist()
        {        
            using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                CreditQueueEntry.Repository.Save((CreditQueueEntry)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                CreditQueueEntry.Repository.Delete((CreditQueueEntry)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance using the 
        /// EntityCloneConfiguration.DefaultConfiguration, do not mark resulting entity 
        /// as new.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        /// <filterpriority>2</filterpriority>
        public override object Clone() 
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        /// <filterpriority>2</filterpriority>
        public virtual CreditQueueEntry Clone(bool markAsNew) 
        {
        
            return Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        /// <filterpriority>2</filterpriority>
        public virtual CreditQueueEntry Clone(EntityCloneConfiguration configuration) 
        {
	        CreditQueueEntry result = new CreditQueueEntry();
            if (configuration.CleanParents)
                configuration.CleanParents = false;
            result.ActionName = this.ActionName;
            result.CompanyCode = this.CompanyCode;
            result.CreditQueueName = this.CreditQueueName;
            result.ExpirationDate = this.ExpirationDate;
            result.Id = this.Id;
            result.Movement = this.Movement;
            result.NotCharged = this.NotCharged;
            result.Period = this.Period;
            result.PointsPerUse = this.PointsPerUse;
            result.ServiceCode = this.ServiceCode;
            result.TransactionName = this.TransactionName;
            result.TransactionReference = this.TransactionReference;
            result.UserCode = this.UserCode;
            result.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew) {
                result.MarkNew ();
                result.Id = BaseEntity.GenerateRandomId ();
			}
            return result;
		} 
        #region Serialization

        public override int GetSerializationTypeCode() 
        {
			return -994031209;
		} 
		
		public override string GetXmlSerializationElementName() 
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
		    if (this.ActionName != null)
		    {
                bw.Write((Int16)1);
                bw.Write(this.ActionName);
		    }
		    if (this.CompanyCode != null)
		    {
                bw.Write((Int16)3);
                bw.Write(this.CompanyCode);
		    }
		    if (this.CreditQueueName != null)
		    {
                bw.Write((Int16)11);
                bw.Write(this.CreditQueueName);
		    }
		    if (this.ExpirationDate.HasValue)
		    {
                bw.Write((Int16)12);
                bw.Write(this.ExpirationDate.Value.Ticks);
		    }
            bw.Write((Int16)14);
            bw.Write(this.Movement.Ticks);
            bw.Write((Int16)15);
            bw.Write(this.NotCharged);
		    if (this.Period.HasValue)
		    {
                bw.Write((Int16)16);
                bw.Write(this.Period.Value);
		    }
            bw.Write((Int16)18);
            bw.Write(this.PointsPerUse);
		    if (this.ServiceCode != null)
		    {
                bw.Write((Int16)19);
                bw.Write(this.ServiceCode);
		    }
		    if (this.TransactionName != null)
		    {
                bw.Write((Int16)20);
                bw.Write(this.TransactionName);
		    }
		    if (this.TransactionReference != null)
		    {
                bw.Write((Int16)21);
                bw.Write(this.TransactionReference);
		    }
		    if (this.UserCode != null)
		    {
                bw.Write((Int16)22);
                bw.Write(this.UserCode);
		    }
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 id = br.ReadInt16 ();
			while(id != END_OF_OBJECT_SERIALIZATION_TOKEN && id != END_OF_SERIALIZATION_STREAM_TOKEN) 
			{
				if (id == GO_TO_BASE_SERIALIZATION_TOKEN)
					base.DeserializeFieldsFromBinary(br);
				else if (id == 1)
					this.ActionName = br.ReadString();
				else if (id == 3)
					this.CompanyCode = br.ReadString();
				else if (id == 11)
					this.CreditQueueName = br.ReadString();
				else if (id == 12)
					this.ExpirationDate = new DateTime(br.ReadInt64());
				else if (id == 14)
					this.Movement = new DateTime(br.ReadInt64());
				else if (id == 15)
					this.NotCharged = br.ReadBoolean();
				else if (id == 16)
					this.Period = br.ReadInt32();
				else if (id == 18)
					this.PointsPerUse = br.ReadInt32();
				else if (id == 19)
					this.ServiceCode = br.ReadString();
				else if (id == 20)
					this.TransactionName = br.ReadString();
				else if (id == 21)
					this.TransactionReference = br.ReadString();
				else if (id == 22)
					this.UserCode = br.ReadString();
				id = br.ReadInt16();
			}
						
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName,"ActionName")) {
				if (ActionName != null)
                	writer.WriteAttributeString(attributeName, this.ActionName.ToString());
			}
			else if (String.Equals(fieldName,"CompanyCode")) {
				if (CompanyCode != null)
                	writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			}
			else if (String.Equals(fieldName,"CreditQueueName")) {
				if (CreditQueueName != null)
                	writer.WriteAttributeString(attributeName, this.CreditQueueName.ToString());
			}
			else if (String.Equals(fieldName,"ExpirationDate")) {
				if (ExpirationDate.HasValue)
					writer.WriteAttributeString(attributeName, this.ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"Movement")) {
				writer.WriteAttributeString(attributeName, this.Movement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"NotCharged")) {
				writer.WriteAttributeString(attributeName, this.NotCharged.ToString());
			}
			else if (String.Equals(fieldName,"Period")) {
				if (Period.HasValue)
                	writer.WriteAttributeString(attributeName, this.Period.Value.ToString());
			}
			else if (String.Equals(fieldName,"PointsPerUse")) {
               	writer.WriteAttributeString(attributeName, this.PointsPerUse.ToString());
			}
			else if (String.Equals(fieldName,"ServiceCode")) {
				if (ServiceCode != null)
                	writer.WriteAttributeString(attributeName, this.ServiceCode.ToString());
			}
			else if (String.Equals(fieldName,"TransactionName")) {
				if (TransactionName != null)
                	writer.WriteAttributeString(attributeName, this.TransactionName.ToString());
			}
			else if (String.Equals(fieldName,"TransactionReference")) {
				if (TransactionReference != null)
                	writer.WriteAttributeString(attributeName, this.TransactionReference.ToString());
			}
			else if (String.Equals(fieldName,"UserCode")) {
				if (UserCode != null)
                	writer.WriteAttributeString(attributeName, this.UserCode.ToString());
			}
		}
	
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName,"ActionName")) {
				if (ActionName != null)
                	writer.WriteAttributeString(attributeName, this.ActionName.ToString());
			}
			else if (String.Equals(fieldName,"CompanyCode")) {
				if (CompanyCode != null)
                	writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			}
			else if (String.Equals(fieldName,"CreditQueueName")) {
				if (CreditQueueName != null)
                	writer.WriteAttributeString(attributeName, this.CreditQueueName.ToString());
			}
			else if (String.Equals(fieldName,"ExpirationDate")) {
				if (ExpirationDate.HasValue)
					writer.WriteAttributeString(attributeName, this.ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"Movement")) {
				writer.WriteAttributeString(attributeName, this.Movement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"NotCharged")) {
				writer.WriteAttributeString(attributeName, this.NotCharged.ToString());
			}
			else if (String.Equals(fieldName,"Period")) {
				if (Period.HasValue)
                	writer.WriteAttributeString(attributeName, this.Period.Value.ToString());
			}
			else if (String.Equals(fieldName,"PointsPerUse")) {
               	writer.WriteAttributeString(attributeName, this.PointsPerUse.ToString());
			}
			else if (String.Equals(fieldName,"ServiceCode")) {
				if (ServiceCode != null)
                	writer.WriteAttributeString(attributeName, this.ServiceCode.ToString());
			}
			else if (String.Equals(fieldName,"TransactionName")) {
				if (TransactionName != null)
                	writer.WriteAttributeString(attributeName, this.TransactionName.ToString());
			}
			else if (String.Equals(fieldName,"TransactionReference")) {
				if (TransactionReference != null)
                	writer.WriteAttributeString(attributeName, this.TransactionReference.ToString());
			}
			else if (String.Equals(fieldName,"UserCode")) {
				if (UserCode != null)
                	writer.WriteAttributeString(attributeName, this.UserCode.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName,"ActionName")) {
				if (ActionName != null)
                	writer.WriteElementString(elementName, this.ActionName.ToString());
			}
			else if (String.Equals(fieldName,"CompanyCode")) {
				if (CompanyCode != null)
                	writer.WriteElementString(elementName, this.CompanyCode.ToString());
			}
			else if (String.Equals(fieldName,"CreditQueueName")) {
				if (CreditQueueName != null)
                	writer.WriteElementString(elementName, this.CreditQueueName.ToString());
			}
			else if (String.Equals(fieldName,"ExpirationDate")) {
				if (ExpirationDate.HasValue)
					writer.WriteElementString(elementName, this.ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"Movement")) {
				writer.WriteElementString(elementName, this.Movement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"NotCharged")) {
				writer.WriteElementString(elementName, this.NotCharged.ToString());
			}
			else if (String.Equals(fieldName,"Period")) {
				if (Period.HasValue)
                	writer.WriteElementString(elementName, this.Period.Value.ToString());
			}
			else if (String.Equals(fieldName,"PointsPerUse")) {
               	writer.WriteElementString(elementName, this.PointsPerUse.ToString());
			}
			else if (String.Equals(fieldName,"ServiceCode")) {
				if (ServiceCode != null)
                	writer.WriteElementString(elementName, this.ServiceCode.ToString());
			}
			else if (String.Equals(fieldName,"TransactionName")) {
				if (TransactionName != null)
                	writer.WriteElementString(elementName, this.TransactionName.ToString());
			}
			else if (String.Equals(fieldName,"TransactionReference")) {
				if (TransactionReference != null)
                	writer.WriteElementString(elementName, this.TransactionReference.ToString());
			}
			else if (String.Equals(fieldName,"UserCode")) {
				if (UserCode != null)
                	writer.WriteElementString(elementName, this.UserCode.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName,"ActionName")) {
				if (ActionName != null)
                	writer.WriteElementString(elementName, this.ActionName.ToString());
			}
			else if (String.Equals(fieldName,"CompanyCode")) {
				if (CompanyCode != null)
                	writer.WriteElementString(elementName, this.CompanyCode.ToString());
			}
			else if (String.Equals(fieldName,"CreditQueueName")) {
				if (CreditQueueName != null)
                	writer.WriteElementString(elementName, this.CreditQueueName.ToString());
			}
			else if (String.Equals(fieldName,"ExpirationDate")) {
				if (ExpirationDate.HasValue)
					writer.WriteElementString(elementName, this.ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"Movement")) {
				writer.WriteElementString(elementName, this.Movement.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (String.Equals(fieldName,"NotCharged")) {
				writer.WriteElementString(elementName, this.NotCharged.ToString());
			}
			else if (String.Equals(fieldName,"Period")) {
				if (Period.HasValue)
                	writer.WriteElementString(elementName, this.Period.Value.ToString());
			}
			else if (String.Equals(fieldName,"PointsPerUse")) {
               	writer.WriteElementString(elementName, this.PointsPerUse.ToString());
			}
			else if (String.Equals(fieldName,"ServiceCode")) {
				if (ServiceCode != null)
                	writer.WriteElementString(elementName, this.ServiceCode.ToString());
			}
			else if (String.Equals(fieldName,"TransactionName")) {
				if (TransactionName != null)
                	writer.WriteElementString(elementName, this.TransactionName.ToString());
			}
			else if (String.Equals(fieldName,"TransactionReference")) {
				if (TransactionReference != null)
                	writer.WriteElementString(elementName, this.TransactionReference.ToString());
			}
			else if (String.Equals(fieldName,"UserCode")) {
				if (UserCode != null)
                	writer.WriteElementString(elementName, this.UserCode.ToString());
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName,"ActionName")) {
				reader.Read();
				this.ActionName = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName,"CompanyCode")) {
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName,"CreditQueueName")) {
				reader.Read();
				this.CreditQueueName = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName,"ExpirationDate")) {
					reader.Read();
					this.ExpirationDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), System.DateTimeKind.Utc);
					reader.Read();
			}
			else if (String.Equals(fieldName,"Movement")) {
					reader.Read();
					this.Movement = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), System.DateTimeKind.Utc);
					reader.Read();
			}
			else if (String.Equals(fieldName,"NotCharged")) {
					reader.Read();
					this.NotCharged = Convert.ToBoolean(reader.Value);
					reader.Read();
			}
			else if (String.Equals(fieldName,"Period")) {
					reader.Read();
					this.Period = Convert.ToInt32(reader.Value);
					reader.Read();
			}
			else if (String.Equals(fieldName,"PointsPerUse")) {
					reader.Read();
					this.PointsPerUse = Convert.ToInt32(reader.Value);
					reader.Read();
			}
			else if (String.Equals(fieldName,"ServiceCode")) {
				reader.Read();
				this.ServiceCode = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName,"TransactionName")) {
				reader.Read();
				this.TransactionName = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName,"TransactionReference")) {
				reader.Read();
				this.TransactionReference = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName,"UserCode")) {
				reader.Read();
				this.UserCode = reader.Value;
				reader.Read();
			}
		}
        #endregion

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if (String.Equals(fieldName,"ActionName")) {
				this._ActionName = fieldValue;
				return;
			}
			if (String.Equals(fieldName,"CompanyCode")) {
				this._CompanyCode = fieldValue;
				return;
			}
			if (String.Equals(fieldName,"CreditQueueName")) {
				this._CreditQueueName = fieldValue;
				return;
			}
			if (String.Equals(fieldName,"ExpirationDate")) {
				this._ExpirationDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), System.DateTimeKind.Utc);
				return;
			}
			if (String.Equals(fieldName,"Movement")) {
				this._Movement = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), System.DateTimeKind.Utc);
				return;
			}
			if (String.Equals(fieldName,"NotCharged")) {
				this._NotCharged = Convert.ToBoolean(fieldValue);
				return;
			}
			if (String.Equals(fieldName,"Period")) {
				this._Period = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}
			if (String.Equals(fieldName,"PointsPerUse")) {
				this._PointsPerUse = Convert.ToInt32(fieldValue);
				return;
			}
			if (String.Equals(fieldName,"ServiceCode")) {
				this._ServiceCode = fieldValue;
				return;
			}
			if (String.Equals(fieldName,"TransactionName")) {
				this._TransactionName = fieldValue;
				return;
			}
			if (String.Equals(fieldName,"TransactionReference")) {
				this._TransactionReference = fieldValue;
				return;
			}
			if (String.Equals(fieldName,"UserCode")) {
				this._UserCode = fieldValue;
				return;
			}
        }

        public override void SetAggregationValue(String fieldName, BaseEntity value)
        {
            switch (fieldName) {
                default:
                    throw new NotSupportedException (string.Format ("Unknown Aggregation field: {0}!", fieldName));
            }
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo ()
        {
            List<AggregationPropertyInformation> aggInfo = new List<AggregationPropertyInformation>();

            return aggInfo;
        }

        public override void MarkCompositionsNew (bool deep)
        {
        }

		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static object _xmlConfigLockObj = new object ();
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() 
		{
			if (_defaultXmlConfig == null) {
				lock (_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig config = new XmlSerializationConfig ();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig ();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig ();

						config.AddFieldSerialization ("Id", attrConfig);
						config.AddFieldSerialization ("VersionNumber", attrConfig);

						config.AddFieldSerialization ("ActionName", attrConfig);
						config.AddFieldSerialization ("CompanyCode", attrConfig);
						config.AddFieldSerialization ("CreditQueueName", attrConfig);
						config.AddFieldSerialization ("ExpirationDate", attrConfig);
						config.AddFieldSerialization ("Movement", attrConfig);
						config.AddFieldSerialization ("NotCharged", attrConfig);
						config.AddFieldSerialization ("Period", attrConfig);
						config.AddFieldSerialization ("PointsPerUse", attrConfig);
						config.AddFieldSerialization ("ServiceCode", attrConfig);
						config.AddFieldSerialization ("TransactionName", attrConfig);
						config.AddFieldSerialization ("TransactionReference", attrConfig);
						config.AddFieldSerialization ("UserCode", attrConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		} 
        
        #region Equals

        /// <summary>
        /// Determines whether the specified <see cref="object"/>, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="object"/> to compare with the current <see cref="object"/>.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object other)
        {
            if (!(other is CreditQueueEntry)) {
                return false;
            }
            return this.Equals((CreditQueueEntry)other, null);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals the specified other informing what fields shoud be considered for comparison.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">The compare options list.</param>
        /// <returns></returns>
        public bool Equals(CreditQueueEntry other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Equals the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">The compare options list.</param>
        /// <param name="compareHandler">The compare handler.</param>
        /// <returns></returns>
        public bool Equals(CreditQueueEntry other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;
            if (compareHandler != null && compareHandler(this, other) == false) {
                return equals;
            }
            if (other == null) {
                return false;
            }


            BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType (this.GetType ()) : null;
            bool compareAllValues = (compareOptions == null || compareOptions.CompareAllValues == true);
   
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("ActionName")) {
                    if ( other.ActionName == null && this.ActionName == null ) {
                        equals = true;
                    } else if (this.ActionName != null && other.ActionName != null) { 
                        equals = this.ActionName.Equals(other.ActionName);
                    } else { 
                        equals = false;
                    }  
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")) {
                    if ( other.CompanyCode == null && this.CompanyCode == null ) {
                        equals = true;
                    } else if (this.CompanyCode != null && other.CompanyCode != null) { 
                        equals = this.CompanyCode.Equals(other.CompanyCode);
                    } else { 
                        equals = false;
                    }  
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("CreditQueueName")) {
                    if ( other.CreditQueueName == null && this.CreditQueueName == null ) {
                        equals = true;
                    } else if (this.CreditQueueName != null && other.CreditQueueName != null) { 
                        equals = this.CreditQueueName.Equals(other.CreditQueueName);
                    } else { 
                        equals = false;
                    }  
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("ExpirationDate")) {
                    if (!other.ExpirationDate.HasValue && !this.ExpirationDate.HasValue) {
                    }
                    else if (this.ExpirationDate.HasValue && other.ExpirationDate.HasValue) {
                        equals = this.ExpirationDate.Equals(other.ExpirationDate);
                    }
                    else {
                        equals = false;
                    }
                }
            }
            if (equals && compareAllValues) {
                if (compareOptions == null || compareOptions.ShouldCompare("Id")) {
                    equals = this.Id.Equals(other.Id);
                }
            }

            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("Movement")) {
                    equals = this.Movement.Equals(other.Movement);
                }
            }

            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("NotCharged")) {
                    equals = this.NotCharged.Equals(other.NotCharged);
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("Period")) {
                    if (!other.Period.HasValue && !this.Period.HasValue) {
                    }
                    else if (this.Period.HasValue && other.Period.HasValue) {
                        equals = this.Period.Equals(other.Period);
                    }
                    else {
                        equals = false;
                    }
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("PointsPerUse")) {
                    equals = this.PointsPerUse.Equals(other.PointsPerUse);
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("ServiceCode")) {
                    if ( other.ServiceCode == null && this.ServiceCode == null ) {
                        equals = true;
                    } else if (this.ServiceCode != null && other.ServiceCode != null) { 
                        equals = this.ServiceCode.Equals(other.ServiceCode);
                    } else { 
                        equals = false;
                    }  
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("TransactionName")) {
                    if ( other.TransactionName == null && this.TransactionName == null ) {
                        equals = true;
                    } else if (this.TransactionName != null && other.TransactionName != null) { 
                        equals = this.TransactionName.Equals(other.TransactionName);
                    } else { 
                        equals = false;
                    }  
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("TransactionReference")) {
                    if ( other.TransactionReference == null && this.TransactionReference == null ) {
                        equals = true;
                    } else if (this.TransactionReference != null && other.TransactionReference != null) { 
                        equals = this.TransactionReference.Equals(other.TransactionReference);
                    } else { 
                        equals = false;
                    }  
                }
            }
            if (equals) {
                if (compareOptions == null || compareOptions.ShouldCompare("UserCode")) {
                    if ( other.UserCode == null && this.UserCode == null ) {
                        equals = true;
                    } else if (this.UserCode != null && other.UserCode != null) { 
                        equals = this.UserCode.Equals(other.UserCode);
                    } else { 
                        equals = false;
                    }  
                }
            }

            return equals;
        }
        #endregion


        #region IEntityManager implementation

        public override Repository GetRepository ()
        {
            return CreditQueueEntry.Repository;
        }

        public override bool AutoMergeIsPossible (BaseEntity entity)
        {
            CreditQueueEntry newVersion = (CreditQueueEntry)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0) {
                foreach (string key in this.DirtyProperties.Keys) {
                    switch (key) {
                        case "ActionName":
                            if(!object.Equals(this.GetPersistenceValue("ActionName"), newVersion.ActionName))
                                return false;
                            break;
                        case "CompanyCode":
                            if(!object.Equals(this.GetPersistenceValue("CompanyCode"), newVersion.CompanyCode))
                                return false;
                            break;
                        case "CreditQueueName":
                            if(!object.Equals(this.GetPersistenceValue("CreditQueueName"), newVersion.CreditQueueName))
                                return false;
                            break;
                        case "ExpirationDate":
                            if(!object.Equals(this.GetPersistenceValue("ExpirationDate"), newVersion.ExpirationDate))
                                return false;
                            break;
                        case "Movement":
                            if(!object.Equals(this.GetPersistenceValue("Movement"), newVersion.Movement))
                                return false;
                            break;
                        case "NotCharged":
                            if(!object.Equals(this.GetPersistenceValue("NotCharged"), newVersion.NotCharged))
                                return false;
                            break;
                        case "Period":
                            if(!object.Equals(this.GetPersistenceValue("Period"), newVersion.Period))
                                return false;
                            break;
                        case "PointsPerUse":
                            if(!object.Equals(this.GetPersistenceValue("PointsPerUse"), newVersion.PointsPerUse))
                                return false;
                            break;
                        case "ServiceCode":
                            if(!object.Equals(this.GetPersistenceValue("ServiceCode"), newVersion.ServiceCode))
                                return false;
                            break;
                        case "TransactionName":
                            if(!object.Equals(this.GetPersistenceValue("TransactionName"), newVersion.TransactionName))
                                return false;
                            break;
                        case "TransactionReference":
                            if(!object.Equals(this.GetPersistenceValue("TransactionReference"), newVersion.TransactionReference))
                                return false;
                            break;
                        case "UserCode":
                            if(!object.Equals(this.GetPersistenceValue("UserCode"), newVersion.UserCode))
                                return false;
                            break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions (BaseEntity entity)
        {
            CreditQueueEntry newVersion = (CreditQueueEntry)entity;

            if (!IsDirtyProperty("ActionName")) this.ActionName = newVersion.ActionName;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = newVersion.CompanyCode;
            if (!IsDirtyProperty("CreditQueueName")) this.CreditQueueName = newVersion.CreditQueueName;
            if (!IsDirtyProperty("ExpirationDate")) this.ExpirationDate = newVersion.ExpirationDate;
            if (!IsDirtyProperty("Movement")) this.Movement = newVersion.Movement;
            if (!IsDirtyProperty("NotCharged")) this.NotCharged = newVersion.NotCharged;
            if (!IsDirtyProperty("Period")) this.Period = newVersion.Period;
            if (!IsDirtyProperty("PointsPerUse")) this.PointsPerUse = newVersion.PointsPerUse;
            if (!IsDirtyProperty("ServiceCode")) this.ServiceCode = newVersion.ServiceCode;
            if (!IsDirtyProperty("TransactionName")) this.TransactionName = newVersion.TransactionName;
            if (!IsDirtyProperty("TransactionReference")) this.TransactionReference = newVersion.TransactionReference;
            if (!IsDirtyProperty("UserCode")) this.UserCode = newVersion.UserCode;
            this.VersionNumber = newVersion.VersionNumber;
        }
        #endregion
        
#region Extra functionality from UnloadCommand
protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            
        }
#endregion

#region Specific Entity Code
        public static bool IsIndexable
        {
            get { return false; }
        }

 
        /// <summary>
        /// Validates this instance. Adds to the entity errors any validations that 
        /// break the business rules of this type.
        /// </summary>
        public virtual void Validate()
        {
		}

#endregion
	}
}
