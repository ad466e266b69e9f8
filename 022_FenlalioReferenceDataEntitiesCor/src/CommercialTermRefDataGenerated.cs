namespace Fenlalio.ReferenceData.Entities.Core
{
    using System;
    using Fenlalio.CommonLibrary.Attributes;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Transactions;
    using System.Xml;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;

    /// <summary>
    /// This object represents the properties and methods of a CommercialTermRefData.
    /// </summary>
	[BaseEntityMetaData(TypeCode = 734572541, XmlElementName = Core.CommercialTermRefData.CLASS_NAME)]
    [Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CommercialTermRefDataGenerated :  BaseReferenceDataEntity, IVersionedReferenceData 
	{
        #region Constants
        
        /// <summary>
        /// The name of this class for the automated persistence-metadata framework
        /// </summary>
		public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData";
        /// <summary>
        /// The name of this entity for presentation purposes
        /// </summary>
		public const string ENTITY_NAME = "CommercialTermRefData";
        
		#endregion
		
        #region Fields

        
        /// <summary>
        /// The field that holds the actual value of the Class property
        /// </summary>
        private string _Class;
        private static object _xmlConfigLockObj = new object();
	  	
	  	private static XmlSerializationConfig _defaultXmlConfig = null;
	  	
	  	/// <summary>
        /// The repository used by the static Repository property
        /// </summary>
        private static CommercialTermRefDataRepository repository;
	  	
	  	/// <summary>
        /// The name of the database used to create the repository
        /// </summary>
        private static string dataBaseName = "FenlalioReferenceData";
	  	
	  	/// <summary>
        /// The field that holds the actual value of the Detail property
        /// </summary>
        private string _Detail;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the LoadToTruck property
        /// </summary>
        private System.Nullable<bool> _LoadToTruck;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the ExportDutyPayment property
        /// </summary>
        private System.Nullable<bool> _ExportDutyPayment;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the TransportToExporterPort property
        /// </summary>
        private System.Nullable<bool> _TransportToExporterPort;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the UnloadTruckAtPortOfOrigin property
        /// </summary>
        private System.Nullable<bool> _UnloadTruckAtPortOfOrigin;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the LandingChargesAtPortOfOrigin property
        /// </summary>
        private System.Nullable<bool> _LandingChargesAtPortOfOrigin;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the TransportToImporterPort property
        /// </summary>
        private System.Nullable<bool> _TransportToImporterPort;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the LandingChargesAtImporterPort property
        /// </summary>
        private System.Nullable<bool> _LandingChargesAtImporterPort;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the UnloadToTruckFromImporterPort property
        /// </summary>
        private System.Nullable<bool> _UnloadToTruckFromImporterPort;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the TransportToDestination property
        /// </summary>
        private System.Nullable<bool> _TransportToDestination;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the Insurance property
        /// </summary>
        private System.Nullable<bool> _Insurance;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the EntryCustomsClearance property
        /// </summary>
        private System.Nullable<bool> _EntryCustomsClearance;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the EntryDutiesAndTaxes property
        /// </summary>
        private System.Nullable<bool> _EntryDutiesAndTaxes;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the Description property
        /// </summary>
        private MultiLanguageAttribute<string> _Description;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the Code property
        /// </summary>
        private string _Code;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the Version property
        /// </summary>
        private string _Version;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the Norm property
        /// </summary>
        private string _Norm;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the IsActive property
        /// </summary>
        private bool _IsActive;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the HtmlCode property
        /// </summary>
        private MultiLanguageAttribute<string> _HtmlCode;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the Resources property
        /// </summary>
        private MultiLanguageAttribute<string> _Resources;
	  	
	  	/// <summary>
        /// The field that holds the actual value of the DefaultLanguage property
        /// </summary>
        private string _DefaultLanguage;
        
        #endregion
        
        #region ClassName and EntityName
        /// <summary>
        /// Gets the name of this class for the automated persistence-metadata framework.
        /// </summary>
        /// <value>The name of the class.</value>
        public override string ClassName 
        { 
        	get { return CLASS_NAME; }
        }
        
        /// <summary>
        /// Gets the name of the entity for presentation purposes.
        /// </summary>
        /// <value>The name of the entity.</value>
        public override String EntityName 
        { 
        	get { return ENTITY_NAME; }
        }
        #endregion

        #region Properties

        #region Class

        /// <summary>
        /// Gets or sets the value of the Class field.
        /// </summary>
        public virtual String Class
        {
            get { return _Class;  }
            set 
            {
                if ( this.CompareProperty(_Class, value))
                    return;

                AddPersistenceValue("Class", _Class);
                _Class = value;                
            }
        }
        #endregion
        #region Detail

        /// <summary>
        /// Gets or sets the value of the Detail field.
        /// </summary>
        public virtual String Detail
        {
            get { return _Detail;  }
            set 
            {
                if ( this.CompareProperty(_Detail, value))
                    return;

                AddPersistenceValue("Detail", _Detail);
                _Detail = value;                
            }
        }
        #endregion
        #region LoadToTruck

        /// <summary>
        /// Gets or sets the value of the LoadToTruck field.
        /// </summary>
        public virtual bool? LoadToTruck
        {
            get { return _LoadToTruck;  }
            set 
            {
                if ( this.CompareProperty(_LoadToTruck, value))
                    return;

                AddPersistenceValue("LoadToTruck", _LoadToTruck);
                _LoadToTruck = value;                
            }
        }
        #endregion
        #region ExportDutyPayment

        /// <summary>
        /// Gets or sets the value of the ExportDutyPayment field.
        /// </summary>
        public virtual bool? ExportDutyPayment
        {
            get { return _ExportDutyPayment;  }
            set 
            {
                if ( this.CompareProperty(_ExportDutyPayment, value))
                    return;

                AddPersistenceValue("ExportDutyPayment", _ExportDutyPayment);
                _ExportDutyPayment = value;                
            }
        }
        #endregion
        #region TransportToExporterPort

        /// <summary>
        /// Gets or sets the value of the TransportToExporterPort field.
        /// </summary>
        public virtual bool? TransportToExporterPort
        {
            get { return _TransportToExporterPort;  }
            set 
            {
                if ( this.CompareProperty(_TransportToExporterPort, value))
                    return;

                AddPersistenceValue("TransportToExporterPort", _TransportToExporterPort);
                _TransportToExporterPort = value;                
            }
        }
        #endregion
        #region UnloadTruckAtPortOfOrigin

        /// <summary>
        /// Gets or sets the value of the UnloadTruckAtPortOfOrigin field.
        /// </summary>
        public virtual bool? UnloadTruckAtPortOfOrigin
        {
            get { return _UnloadTruckAtPortOfOrigin;  }
            set 
            {
                if ( this.CompareProperty(_UnloadTruckAtPortOfOrigin, value))
                    return;

                AddPersistenceValue("UnloadTruckAtPortOfOrigin", _UnloadTruckAtPortOfOrigin);
                _UnloadTruckAtPortOfOrigin = value;                
            }
        }
        #endregion
        #region LandingChargesAtPortOfOrigin

        /// <summary>
        /// Gets or sets the value of the LandingChargesAtPortOfOrigin field.
        /// </summary>
        public virtual bool? LandingChargesAtPortOfOrigin
        {
            get { return _LandingChargesAtPortOfOrigin;  }
            set 
            {
                if ( this.CompareProperty(_LandingChargesAtPortOfOrigin, value))
                    return;

                AddPersistenceValue("LandingChargesAtPortOfOrigin", _LandingChargesAtPortOfOrigin);
                _LandingChargesAtPortOfOrigin = value;                
            }
        }
        #endregion
        #region TransportToImporterPort

        /// <summary>
        /// Gets or sets the value of the TransportToImporterPort field.
        /// </summary>
        public virtual bool? TransportToImporterPort
        {
            get { return _TransportToImporterPort;  }
            set 
            {
                if ( this.CompareProperty(_TransportToImporterPort, value))
                    return;

                AddPersistenceValue("TransportToImporterPort", _TransportToImporterPort);
                _TransportToImporterPort = value;                
            }
        }
        #endregion
        #region LandingChargesAtImporterPort

        /// <summary>
        /// Gets or sets the value of the LandingChargesAtImporterPort field.
        /// </summary>
        public virtual bool? LandingChargesAtImporterPort
        {
            get { return _LandingChargesAtImporterPort;  }
            set 
            {
                if ( this.CompareProperty(_LandingChargesAtImporterPort, value))
                    return;

                AddPersistenceValue("LandingChargesAtImporterPort", _LandingChargesAtImporterPort);
                _LandingChargesAtImporterPort = value;                
            }
        }
        #endregion
        #region UnloadToTruckFromImporterPort

        /// <summary>
        /// Gets or sets the value of the UnloadToTruckFromImporterPort field.
        /// </summary>
        public virtual bool? UnloadToTruckFromImporterPort
        {
            get { return _UnloadToTruckFromImporterPort;  }
            set 
            {
                if ( this.CompareProperty(_UnloadToTruckFromImporterPort, value))
                    return;

                AddPersistenceValue("UnloadToTruckFromImporterPort", _UnloadToTruckFromImporterPort);
                _UnloadToTruckFromImporterPort = value;                
            }
        }
        #endregion
        #region TransportToDestination

        /// <summary>
        /// Gets or sets the value of the TransportToDestination field.
        /// </summary>
        public virtual bool? TransportToDestination
        {
            get { return _TransportToDestination;  }
            set 
            {
                if ( this.CompareProperty(_TransportToDestination, value))
                    return;

                AddPersistenceValue("TransportToDestination", _TransportToDestination);
                _TransportToDestination = value;                
            }
        }
        #endregion
        #region Insurance

        /// <summary>
        /// Gets or sets the value of the Insurance field.
        /// </summary>
        public virtual bool? Insurance
        {
            get { return _Insurance;  }
            set 
            {
                if ( this.CompareProperty(_Insurance, value))
                    return;

                AddPersistenceValue("Insurance", _Insurance);
                _Insurance = value;                
            }
        }
        #endregion
        #region EntryCustomsClearance

        /// <summary>
        /// Gets or sets the value of the EntryCustomsClearance field.
        /// </summary>
        public virtual bool? EntryCustomsClearance
        {
            get { return _EntryCustomsClearance;  }
            set 
            {
                if ( this.CompareProperty(_EntryCustomsClearance, value))
                    return;

                AddPersistenceValue("EntryCustomsClearance", _EntryCustomsClearance);
                _EntryCustomsClearance = value;                
            }
        }
        #endregion
        #region EntryDutiesAndTaxes

        /// <summary>
        /// Gets or sets the value of the EntryDutiesAndTaxes field.
        /// </summary>
        public virtual bool? EntryDutiesAndTaxes
        {
            get { return _EntryDutiesAndTaxes;  }
            set 
            {
                if ( this.CompareProperty(_EntryDutiesAndTaxes, value))
                    return;

                AddPersistenceValue("EntryDutiesAndTaxes", _EntryDutiesAndTaxes);
                _EntryDutiesAndTaxes = value;                
            }
        }
        #endregion
        #region Description

        /// <summary>
        /// Gets or sets the value of the Description field.
        /// </summary>
        public virtual MultiLanguageAttribute<string> Description
        {
            get 
            { 
            	if (!IsNew && _Description != null && !_Description.HasValues)
				{
					_Description.Values = Repository.LoadResources((Core.CommercialTermRefData) this, "Description");
				   _Description.BecameDirty += (o, e) => AddPersistenceValue("Description", _Description);
				}
				return _Description;  
            }
            set 
            {
                if (this.CompareProperty(_Description, value))
                    return;
                
                if (value == null || (_Description == null && value != null))
					AddPersistenceValue("Description", _Description);
                else
                {
					AddPersistenceValue("Description", _Description);
					value.BecameDirty += (o, e) => AddPersistenceValue("Description", _Description);
                }
                _Description = value;                
            }
        }
        #endregion
        #region Code

        /// <summary>
        /// Gets or sets the value of the Code field.
        /// </summary>
        public virtual String Code
        {
            get { return _Code;  }
            set 
            {
                if ( this.CompareProperty(_Code, value))
                    return;

                AddPersistenceValue("Code", _Code);
                _Code = value;                
            }
        }
        #endregion
        #region Version

        /// <summary>
        /// Gets or sets the value of the Version field.
        /// </summary>
        public virtual String Version
        {
            get { return _Version;  }
            set 
            {
                if ( this.CompareProperty(_Version, value))
                    return;

                AddPersistenceValue("Version", _Version);
                _Version = value;                
            }
        }
        #endregion
        #region Norm

        /// <summary>
        /// Gets or sets the value of the Norm field.
        /// </summary>
        public virtual String Norm
        {
            get { return _Norm;  }
            set 
            {
                if ( this.CompareProperty(_Norm, value))
                    return;

                AddPersistenceValue("Norm", _Norm);
                _Norm = value;                
            }
        }
        #endregion
        #region IsActive

        /// <summary>
        /// Gets or sets the value of the IsActive field.
        /// </summary>
        public virtual bool IsActive
        {
            get { return _IsActive;  }
            set 
            {
                if ( this.CompareProperty(_IsActive, value))
                    return;

                AddPersistenceValue("IsActive", _IsActive);
                _IsActive = value;                
            }
        }
        #endregion
        #region HtmlCode

        /// <summary>
        /// Gets or sets the value of the HtmlCode field.
        /// </summary>
        public virtual MultiLanguageAttribute<string> HtmlCode
        {
            get 
            { 
            	if (!IsNew && _HtmlCode != null && !_HtmlCode.HasValues)
				{
					_HtmlCode.Values = Repository.LoadResources((Core.CommercialTermRefData) this, "HtmlCode");
				   _HtmlCode.BecameDirty += (o, e) => AddPersistenceValue("HtmlCode", _HtmlCode);
				}
				return _HtmlCode;  
            }
            set 
            {
                if (this.CompareProperty(_HtmlCode, value))
                    return;
                
                if (value == null || (_HtmlCode == null && value != null))
					AddPersistenceValue("HtmlCode", _HtmlCode);
                else
                {
					AddPersistenceValue("HtmlCode", _HtmlCode);
					value.BecameDirty += (o, e) => AddPersistenceValue("HtmlCode", _HtmlCode);
                }
                _HtmlCode = value;                
            }
        }
        #endregion
        #region Resources

        /// <summary>
        /// Gets or sets the value of the Resources field.
        /// </summary>
        public virtual MultiLanguageAttribute<string> Resources
        {
            get 
            { 
            	if (!IsNew && _Resources != null && !_Resources.HasValues)
				{
					_Resources.Values = Repository.LoadResources((Core.CommercialTermRefData) this, "Resources");
				   _Resources.BecameDirty += (o, e) => AddPersistenceValue("Resources", _Resources);
				}
				return _Resources;  
            }
            set 
            {
                if (this.CompareProperty(_Resources, value))
                    return;
                
                if (value == null || (_Resources == null && value != null))
					AddPersistenceValue("Resources", _Resources);
                else
                {
					AddPersistenceValue("Resources", _Resources);
					value.BecameDirty += (o, e) => AddPersistenceValue("Resources", _Resources);
                }
                _Resources = value;                
            }
        }
        #endregion
        #region DefaultLanguage

        /// <summary>
        /// Gets or sets the value of the DefaultLanguage field.
        /// </summary>
        public virtual String DefaultLanguage
        {
            get { return _DefaultLanguage;  }
            set 
            {
                if ( this.CompareProperty(_DefaultLanguage, value))
                    return;

                AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
                _DefaultLanguage = value;                
            }
        }
        #endregion

        #endregion
        #region Persistence Operations

        /// <summary>
        /// Gets the unique code (a string that uniquely identifies the entity). If the entity does not have unique code it is acceptable to return null. 
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }
        
        /// <summary>
        /// This property can be used to retrieve or set the repository manager.
        /// </summary>
        public static CommercialTermRefDataRepository Repository
        {
            get 
            {
                if (repository == null)
				    lock (typeof(Core.CommercialTermRefData) )
					{
						if (repository == null)
						{
							CommercialTermRefDataRepository newRepository = new CommercialTermRefDataRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
                return repository; 
            }
            set { repository = value; }
        }

        /// <summary>
        /// Persists the object's attributes on the database.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{

                Repository.Save(this as CommercialTermRefData);
				OnAfterPersist();
				
				scope.Complete();
			}
        }
        
        /// <summary>
        /// Deletes the entity from the database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{

                Repository.Delete(this as CommercialTermRefData);
				OnAfterPersist();
				scope.Complete();
			}
        }
		
		/// <summary>
        /// The clone operation duplicates a object in the memory, with a different identifier.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// The clone operation duplicates a object in the memory, with a different identifier.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> the clone will be marked as new. This means that the object will be persisted as a new one</param>
        /// <returns>A clone of this entity.</returns>
        public virtual CommercialTermRefData Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration{ MarkAsNew = markAsNew});
    	}
    	
    	/// <summary>
        /// The clone operation duplicates an entity in the memory, with a different identifier.
        /// </summary>
    	/// <param name="configuration">The configuration that will be used in the clone process</param>
        public virtual CommercialTermRefData Clone(EntityCloneConfiguration configuration)
        {
            CommercialTermRefData deepCopy = new CommercialTermRefData();

			if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            
            deepCopy.Class = this.Class;    
            deepCopy.Code = this.Code;    
            deepCopy.DefaultLanguage = this.DefaultLanguage;    
            deepCopy.Description = this.Description;    
            deepCopy.Detail = this.Detail;    
            deepCopy.EntryCustomsClearance = this.EntryCustomsClearance;    
            deepCopy.EntryDutiesAndTaxes = this.EntryDutiesAndTaxes;    
            deepCopy.ExportDutyPayment = this.ExportDutyPayment;    
            deepCopy.HtmlCode = this.HtmlCode;    
            deepCopy.Insurance = this.Insurance;    
            deepCopy.IsActive = this.IsActive;    
            deepCopy.LandingChargesAtImporterPort = this.LandingChargesAtImporterPort;    
            deepCopy.LandingChargesAtPortOfOrigin = this.LandingChargesAtPortOfOrigin;    
            deepCopy.LoadToTruck = this.LoadToTruck;    
            deepCopy.Norm = this.Norm;    
            deepCopy.Resources = this.Resources;    
            deepCopy.TransportToDestination = this.TransportToDestination;    
            deepCopy.TransportToExporterPort = this.TransportToExporterPort;    
            deepCopy.TransportToImporterPort = this.TransportToImporterPort;    
            deepCopy.UnloadToTruckFromImporterPort = this.UnloadToTruckFromImporterPort;    
            deepCopy.UnloadTruckAtPortOfOrigin = this.UnloadTruckAtPortOfOrigin;    
            deepCopy.Version = this.Version;    

			if (configuration.MarkAsNew)
            {
                deepCopy.MarkNew();
                deepCopy.Id = Core.CommercialTermRefData.GenerateRandomId();
            }

            return deepCopy;
        }

        #endregion

        #region Serialization Methods
        /// <summary>
        /// Gets the serialization type code for this class
        /// </summary>
        /// <returns>type code (32 bit int)</returns>
        public override int GetSerializationTypeCode()
        {
            return 734572541;
        }

        /// <summary>
        /// Gets the name of the XML element when serializing to XML.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CommercialTermRefData.CLASS_NAME;
        }

        /// <summary>
        /// This is the internal method that is only called to write the field values
        /// to the stream.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
            
            if (Class != null)
            {
                bw.Write((Int16)1);
                 bw.Write((string) Class);
            }
            
            if (Code != null)
            {
                bw.Write((Int16)2);
                 bw.Write((string) Code);
            }
            
            if (DefaultLanguage != null)
            {
                bw.Write((Int16)3);
                 bw.Write((string) DefaultLanguage);
            }
            
            if (Description != null)
            {
                bw.Write((Int16)4);
                 bw.Write((string) Description);
            }
            
            if (Detail != null)
            {
                bw.Write((Int16)5);
                 bw.Write((string) Detail);
            }
            
            if (EntryCustomsClearance != null)
            {
                bw.Write((Int16)6);
                 bw.Write(EntryCustomsClearance.Value);
            }
            
            if (EntryDutiesAndTaxes != null)
            {
                bw.Write((Int16)7);
                 bw.Write(EntryDutiesAndTaxes.Value);
            }
            
            if (ExportDutyPayment != null)
            {
                bw.Write((Int16)8);
                 bw.Write(ExportDutyPayment.Value);
            }
            
            if (HtmlCode != null)
            {
                bw.Write((Int16)9);
                 bw.Write((string) HtmlCode);
            }
            
            if (Insurance != null)
            {
                bw.Write((Int16)10);
                 bw.Write(Insurance.Value);
            }
            
            {
                bw.Write((Int16)11);
                 bw.Write((bool) IsActive);
            }
            
            if (LandingChargesAtImporterPort != null)
            {
                bw.Write((Int16)12);
                 bw.Write(LandingChargesAtImporterPort.Value);
            }
            
            if (LandingChargesAtPortOfOrigin != null)
            {
                bw.Write((Int16)13);
                 bw.Write(LandingChargesAtPortOfOrigin.Value);
            }
            
            if (LoadToTruck != null)
            {
                bw.Write((Int16)14);
                 bw.Write(LoadToTruck.Value);
            }
            
            if (Norm != null)
            {
                bw.Write((Int16)15);
                 bw.Write((string) Norm);
            }
            
            if (Resources != null)
            {
                bw.Write((Int16)17);
                 bw.Write((string) Resources);
            }
            
            if (TransportToDestination != null)
            {
                bw.Write((Int16)18);
                 bw.Write(TransportToDestination.Value);
            }
            
            if (TransportToExporterPort != null)
            {
                bw.Write((Int16)19);
                 bw.Write(TransportToExporterPort.Value);
            }
            
            if (TransportToImporterPort != null)
            {
                bw.Write((Int16)20);
                 bw.Write(TransportToImporterPort.Value);
            }
            
            if (UnloadToTruckFromImporterPort != null)
            {
                bw.Write((Int16)21);
                 bw.Write(UnloadToTruckFromImporterPort.Value);
            }
            
            if (UnloadTruckAtPortOfOrigin != null)
            {
                bw.Write((Int16)22);
                 bw.Write(UnloadTruckAtPortOfOrigin.Value);
            }
            
            if (Version != null)
            {
                bw.Write((Int16)23);
                 bw.Write((string) Version);
            }
            
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// This is the internal method that is only called to read the field values
        /// from the stream. It is protected and is used automatically by the
        /// framework when needed.
        /// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 code;
            for (code = br.ReadInt16(); (code != END_OF_OBJECT_SERIALIZATION_TOKEN && code != END_OF_SERIALIZATION_STREAM_TOKEN); code = br.ReadInt16())
            {
                switch (code)
                {
                    case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 1:
                        Class = br.ReadString();
                        break;
                    case 2:
                        Code = br.ReadString();
                        break;
                    case 3:
                        DefaultLanguage = br.ReadString();
                        break;
                    case 4:
                        Description = (MultiLanguageAttribute<string>) br.ReadString();
                        break;
                    case 5:
                        Detail = br.ReadString();
                        break;
                    case 6:
                        EntryCustomsClearance = br.ReadBoolean();
                        break;
                    case 7:
                        EntryDutiesAndTaxes = br.ReadBoolean();
                        break;
                    case 8:
                        ExportDutyPayment = br.ReadBoolean();
                        break;
                    case 9:
                        HtmlCode = (MultiLanguageAttribute<string>) br.ReadString();
                        break;
                    case 10:
                        Insurance = br.ReadBoolean();
                        break;
                    case 11:
                        IsActive = br.ReadBoolean();
                        break;
                    case 12:
                        LandingChargesAtImporterPort = br.ReadBoolean();
                        break;
                    case 13:
                        LandingChargesAtPortOfOrigin = br.ReadBoolean();
                        break;
                    case 14:
                        LoadToTruck = br.ReadBoolean();
                        break;
                    case 15:
                        Norm = br.ReadString();
                        break;
                    case 17:
                        Resources = (MultiLanguageAttribute<string>) br.ReadString();
                        break;
                    case 18:
                        TransportToDestination = br.ReadBoolean();
                        break;
                    case 19:
                        TransportToExporterPort = br.ReadBoolean();
                        break;
                    case 20:
                        TransportToImporterPort = br.ReadBoolean();
                        break;
                    case 21:
                        UnloadToTruckFromImporterPort = br.ReadBoolean();
                        break;
                    case 22:
                        UnloadTruckAtPortOfOrigin = br.ReadBoolean();
                        break;
                    case 23:
                        Version = br.ReadString();
                        break;
                    
                }
            }
        }

        /// <summary>
        /// This internal method is used to serialize a attribute or element using a XmlWrite in XML format.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            
            if (fieldName == "Class" && Class != null)
            {
                writer.WriteAttributeString(attributeName, Class.ToString());
            }
            else if (fieldName == "Code" && Code != null)
            {
                writer.WriteAttributeString(attributeName, Code.ToString());
            }
            else if (fieldName == "DefaultLanguage" && DefaultLanguage != null)
            {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
            }
            else if (fieldName == "Description" && Description != null)
            {
                writer.WriteAttributeString(attributeName, Description.ToString());
            }
            else if (fieldName == "Detail" && Detail != null)
            {
                writer.WriteAttributeString(attributeName, Detail.ToString());
            }
            else if (fieldName == "EntryCustomsClearance" && EntryCustomsClearance != null)
            {
                writer.WriteAttributeString(attributeName, EntryCustomsClearance.ToString());
            }
            else if (fieldName == "EntryDutiesAndTaxes" && EntryDutiesAndTaxes != null)
            {
                writer.WriteAttributeString(attributeName, EntryDutiesAndTaxes.ToString());
            }
            else if (fieldName == "ExportDutyPayment" && ExportDutyPayment != null)
            {
                writer.WriteAttributeString(attributeName, ExportDutyPayment.ToString());
            }
            else if (fieldName == "HtmlCode" && HtmlCode != null)
            {
                writer.WriteAttributeString(attributeName, HtmlCode.ToString());
            }
            else if (fieldName == "Insurance" && Insurance != null)
            {
                writer.WriteAttributeString(attributeName, Insurance.ToString());
            }
            else if (fieldName == "IsActive")
            {
                writer.WriteAttributeString(attributeName, IsActive.ToString());
            }
            else if (fieldName == "LandingChargesAtImporterPort" && LandingChargesAtImporterPort != null)
            {
                writer.WriteAttributeString(attributeName, LandingChargesAtImporterPort.ToString());
            }
            else if (fieldName == "LandingChargesAtPortOfOrigin" && LandingChargesAtPortOfOrigin != null)
            {
                writer.WriteAttributeString(attributeName, LandingChargesAtPortOfOrigin.ToString());
            }
            else if (fieldName == "LoadToTruck" && LoadToTruck != null)
            {
                writer.WriteAttributeString(attributeName, LoadToTruck.ToString());
            }
            else if (fieldName == "Norm" && Norm != null)
            {
                writer.WriteAttributeString(attributeName, Norm.ToString());
            }
            else if (fieldName == "Resources" && Resources != null)
            {
                writer.WriteAttributeString(attributeName, Resources.ToString());
            }
            else if (fieldName == "TransportToDestination" && TransportToDestination != null)
            {
                writer.WriteAttributeString(attributeName, TransportToDestination.ToString());
            }
            else if (fieldName == "TransportToExporterPort" && TransportToExporterPort != null)
            {
                writer.WriteAttributeString(attributeName, TransportToExporterPort.ToString());
            }
            else if (fieldName == "TransportToImporterPort" && TransportToImporterPort != null)
            {
                writer.WriteAttributeString(attributeName, TransportToImporterPort.ToString());
            }
            else if (fieldName == "UnloadToTruckFromImporterPort" && UnloadToTruckFromImporterPort != null)
            {
                writer.WriteAttributeString(attributeName, UnloadToTruckFromImporterPort.ToString());
            }
            else if (fieldName == "UnloadTruckAtPortOfOrigin" && UnloadTruckAtPortOfOrigin != null)
            {
                writer.WriteAttributeString(attributeName, UnloadTruckAtPortOfOrigin.ToString());
            }
            else if (fieldName == "Version" && Version != null)
            {
                writer.WriteAttributeString(attributeName, Version.ToString());
            }
           }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            
            if (fieldName == "Class" && Class != null)
            {
                writer.WriteAttributeString(attributeName, Class.ToString());
            }
            else if (fieldName == "Code" && Code != null)
            {
                writer.WriteAttributeString(attributeName, Code.ToString());
            }
            else if (fieldName == "DefaultLanguage" && DefaultLanguage != null)
            {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
            }
            else if (fieldName == "Description" && Description != null)
            {
                writer.WriteAttributeString(attributeName, Description.ToString());
            }
            else if (fieldName == "Detail" && Detail != null)
            {
                writer.WriteAttributeString(attributeName, Detail.ToString());
            }
            else if (fieldName == "EntryCustomsClearance" && EntryCustomsClearance != null)
            {
                writer.WriteAttributeString(attributeName, EntryCustomsClearance.ToString());
            }
            else if (fieldName == "EntryDutiesAndTaxes" && EntryDutiesAndTaxes != null)
            {
                writer.WriteAttributeString(attributeName, EntryDutiesAndTaxes.ToString());
            }
            else if (fieldName == "ExportDutyPayment" && ExportDutyPayment != null)
            {
                writer.WriteAttributeString(attributeName, ExportDutyPayment.ToString());
            }
            else if (fieldName == "HtmlCode" && HtmlCode != null)
            {
                writer.WriteAttributeString(attributeName, HtmlCode.ToString());
            }
            else if (fieldName == "Insurance" && Insurance != null)
            {
                writer.WriteAttributeString(attributeName, Insurance.ToString());
            }
            else if (fieldName == "IsActive")
            {
                writer.WriteAttributeString(attributeName, IsActive.ToString());
            }
            else if (fieldName == "LandingChargesAtImporterPort" && LandingChargesAtImporterPort != null)
            {
                writer.WriteAttributeString(attributeName, LandingChargesAtImporterPort.ToString());
            }
            else if (fieldName == "LandingChargesAtPortOfOrigin" && LandingChargesAtPortOfOrigin != null)
            {
                writer.WriteAttributeString(attributeName, LandingChargesAtPortOfOrigin.ToString());
            }
            else if (fieldName == "LoadToTruck" && LoadToTruck != null)
            {
                writer.WriteAttributeString(attributeName, LoadToTruck.ToString());
            }
            else if (fieldName == "Norm" && Norm != null)
            {
                writer.WriteAttributeString(attributeName, Norm.ToString());
            }
            else if (fieldName == "Resources" && Resources != null)
            {
                writer.WriteAttributeString(attributeName, Resources.ToString());
            }
            else if (fieldName == "TransportToDestination" && TransportToDestination != null)
            {
                writer.WriteAttributeString(attributeName, TransportToDestination.ToString());
            }
            else if (fieldName == "TransportToExporterPort" && TransportToExporterPort != null)
            {
                writer.WriteAttributeString(attributeName, TransportToExporterPort.ToString());
            }
            else if (fieldName == "TransportToImporterPort" && TransportToImporterPort != null)
            {
                writer.WriteAttributeString(attributeName, TransportToImporterPort.ToString());
            }
            else if (fieldName == "UnloadToTruckFromImporterPort" && UnloadToTruckFromImporterPort != null)
            {
                writer.WriteAttributeString(attributeName, UnloadToTruckFromImporterPort.ToString());
            }
            else if (fieldName == "UnloadTruckAtPortOfOrigin" && UnloadTruckAtPortOfOrigin != null)
            {
                writer.WriteAttributeString(attributeName, UnloadTruckAtPortOfOrigin.ToString());
            }
            else if (fieldName == "Version" && Version != null)
            {
                writer.WriteAttributeString(attributeName, Version.ToString());
            }
           }
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            
            if (fieldName == "Class" && Class != null)
            {
                writer.WriteElementString(elementName, Class.ToString());
            }
            else if (fieldName == "Code" && Code != null)
            {
                writer.WriteElementString(elementName, Code.ToString());
            }
            else if (fieldName == "DefaultLanguage" && DefaultLanguage != null)
            {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
            }
            else if (fieldName == "Description" && Description != null)
            {
                writer.WriteElementString(elementName, Description.ToString());
            }
            else if (fieldName == "Detail" && Detail != null)
            {
                writer.WriteElementString(elementName, Detail.ToString());
            }
            else if (fieldName == "EntryCustomsClearance" && EntryCustomsClearance != null)
            {
                writer.WriteElementString(elementName, EntryCustomsClearance.ToString());
            }
            else if (fieldName == "EntryDutiesAndTaxes" && EntryDutiesAndTaxes != null)
            {
                writer.WriteElementString(elementName, EntryDutiesAndTaxes.ToString());
            }
            else if (fieldName == "ExportDutyPayment" && ExportDutyPayment != null)
            {
                writer.WriteElementString(elementName, ExportDutyPayment.ToString());
            }
            else if (fieldName == "HtmlCode" && HtmlCode != null)
            {
                writer.WriteElementString(elementName, HtmlCode.ToString());
            }
            else if (fieldName == "Insurance" && Insurance != null)
            {
                writer.WriteElementString(elementName, Insurance.ToString());
            }
            else if (fieldName == "IsActive")
            {
                writer.WriteElementString(elementName, IsActive.ToString());
            }
            else if (fieldName == "LandingChargesAtImporterPort" && LandingChargesAtImporterPort != null)
            {
                writer.WriteElementString(elementName, LandingChargesAtImporterPort.ToString());
            }
            else if (fieldName == "LandingChargesAtPortOfOrigin" && LandingChargesAtPortOfOrigin != null)
            {
                writer.WriteElementString(elementName, LandingChargesAtPortOfOrigin.ToString());
            }
            else if (fieldName == "LoadToTruck" && LoadToTruck != null)
            {
                writer.WriteElementString(elementName, LoadToTruck.ToString());
            }
            else if (fieldName == "Norm" && Norm != null)
            {
                writer.WriteElementString(elementName, Norm.ToString());
            }
            else if (fieldName == "Resources" && Resources != null)
            {
                writer.WriteElementString(elementName, Resources.ToString());
            }
            else if (fieldName == "TransportToDestination" && TransportToDestination != null)
            {
                writer.WriteElementString(elementName, TransportToDestination.ToString());
            }
            else if (fieldName == "TransportToExporterPort" && TransportToExporterPort != null)
            {
                writer.WriteElementString(elementName, TransportToExporterPort.ToString());
            }
            else if (fieldName == "TransportToImporterPort" && TransportToImporterPort != null)
            {
                writer.WriteElementString(elementName, TransportToImporterPort.ToString());
            }
            else if (fieldName == "UnloadToTruckFromImporterPort" && UnloadToTruckFromImporterPort != null)
            {
                writer.WriteElementString(elementName, UnloadToTruckFromImporterPort.ToString());
            }
            else if (fieldName == "UnloadTruckAtPortOfOrigin" && UnloadTruckAtPortOfOrigin != null)
            {
                writer.WriteElementString(elementName, UnloadTruckAtPortOfOrigin.ToString());
            }
            else if (fieldName == "Version" && Version != null)
            {
                writer.WriteElementString(elementName, Version.ToString());
            }
           }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            
            if (fieldName == "Class" && Class != null)
            {
                writer.WriteElementString(elementName, Class.ToString());
            }
            else if (fieldName == "Code" && Code != null)
            {
                writer.WriteElementString(elementName, Code.ToString());
            }
            else if (fieldName == "DefaultLanguage" && DefaultLanguage != null)
            {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
            }
            else if (fieldName == "Description" && Description != null)
            {
                writer.WriteElementString(elementName, Description.ToString());
            }
            else if (fieldName == "Detail" && Detail != null)
            {
                writer.WriteElementString(elementName, Detail.ToString());
            }
            else if (fieldName == "EntryCustomsClearance" && EntryCustomsClearance != null)
            {
                writer.WriteElementString(elementName, EntryCustomsClearance.ToString());
            }
            else if (fieldName == "EntryDutiesAndTaxes" && EntryDutiesAndTaxes != null)
            {
                writer.WriteElementString(elementName, EntryDutiesAndTaxes.ToString());
            }
            else if (fieldName == "ExportDutyPayment" && ExportDutyPayment != null)
            {
                writer.WriteElementString(elementName, ExportDutyPayment.ToString());
            }
            else if (fieldName == "HtmlCode" && HtmlCode != null)
            {
                writer.WriteElementString(elementName, HtmlCode.ToString());
            }
            else if (fieldName == "Insurance" && Insurance != null)
            {
                writer.WriteElementString(elementName, Insurance.ToString());
            }
            else if (fieldName == "IsActive")
            {
                writer.WriteElementString(elementName, IsActive.ToString());
            }
            else if (fieldName == "LandingChargesAtImporterPort" && LandingChargesAtImporterPort != null)
            {
                writer.WriteElementString(elementName, LandingChargesAtImporterPort.ToString());
            }
            else if (fieldName == "LandingChargesAtPortOfOrigin" && LandingChargesAtPortOfOrigin != null)
            {
                writer.WriteElementString(elementName, LandingChargesAtPortOfOrigin.ToString());
            }
            else if (fieldName == "LoadToTruck" && LoadToTruck != null)
            {
                writer.WriteElementString(elementName, LoadToTruck.ToString());
            }
            else if (fieldName == "Norm" && Norm != null)
            {
                writer.WriteElementString(elementName, Norm.ToString());
            }
            else if (fieldName == "Resources" && Resources != null)
            {
                writer.WriteElementString(elementName, Resources.ToString());
            }
            else if (fieldName == "TransportToDestination" && TransportToDestination != null)
            {
                writer.WriteElementString(elementName, TransportToDestination.ToString());
            }
            else if (fieldName == "TransportToExporterPort" && TransportToExporterPort != null)
            {
                writer.WriteElementString(elementName, TransportToExporterPort.ToString());
            }
            else if (fieldName == "TransportToImporterPort" && TransportToImporterPort != null)
            {
                writer.WriteElementString(elementName, TransportToImporterPort.ToString());
            }
            else if (fieldName == "UnloadToTruckFromImporterPort" && UnloadToTruckFromImporterPort != null)
            {
                writer.WriteElementString(elementName, UnloadToTruckFromImporterPort.ToString());
            }
            else if (fieldName == "UnloadTruckAtPortOfOrigin" && UnloadTruckAtPortOfOrigin != null)
            {
                writer.WriteElementString(elementName, UnloadTruckAtPortOfOrigin.ToString());
            }
            else if (fieldName == "Version" && Version != null)
            {
                writer.WriteElementString(elementName, Version.ToString());
            }
           }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            
            if (fieldName == "Class")
            {
                reader.Read(); Class = reader.Value; reader.Read();
            }
            else if (fieldName == "Code")
            {
                reader.Read(); Code = reader.Value; reader.Read();
            }
            else if (fieldName == "DefaultLanguage")
            {
                reader.Read(); DefaultLanguage = reader.Value; reader.Read();
            }
            else if (fieldName == "Description")
            {
                reader.Read(); Description = (MultiLanguageAttribute<string>) reader.Value; reader.Read();
            }
            else if (fieldName == "Detail")
            {
                reader.Read(); Detail = reader.Value; reader.Read();
            }
            else if (fieldName == "EntryCustomsClearance")
            {
                reader.Read(); EntryCustomsClearance = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "EntryDutiesAndTaxes")
            {
                reader.Read(); EntryDutiesAndTaxes = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "ExportDutyPayment")
            {
                reader.Read(); ExportDutyPayment = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "HtmlCode")
            {
                reader.Read(); HtmlCode = (MultiLanguageAttribute<string>) reader.Value; reader.Read();
            }
            else if (fieldName == "Insurance")
            {
                reader.Read(); Insurance = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "IsActive")
            {
                reader.Read(); IsActive = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "LandingChargesAtImporterPort")
            {
                reader.Read(); LandingChargesAtImporterPort = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "LandingChargesAtPortOfOrigin")
            {
                reader.Read(); LandingChargesAtPortOfOrigin = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "LoadToTruck")
            {
                reader.Read(); LoadToTruck = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "Norm")
            {
                reader.Read(); Norm = reader.Value; reader.Read();
            }
            else if (fieldName == "Resources")
            {
                reader.Read(); Resources = (MultiLanguageAttribute<string>) reader.Value; reader.Read();
            }
            else if (fieldName == "TransportToDestination")
            {
                reader.Read(); TransportToDestination = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "TransportToExporterPort")
            {
                reader.Read(); TransportToExporterPort = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "TransportToImporterPort")
            {
                reader.Read(); TransportToImporterPort = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "UnloadToTruckFromImporterPort")
            {
                reader.Read(); UnloadToTruckFromImporterPort = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "UnloadTruckAtPortOfOrigin")
            {
                reader.Read(); UnloadTruckAtPortOfOrigin = Convert.ToBoolean(reader.Value); reader.Read();
            }
            else if (fieldName == "Version")
            {
                reader.Read(); Version = reader.Value; reader.Read();
            }
           }
        
        /// <summary>
        /// This method is used by the deserialization process to set the loaded field value
        /// to the matching property.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="fieldValue">The field value.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            
            if (fieldName == "Class")
            {
                _Class = fieldValue ;
            }
            else if (fieldName == "Code")
            {
                _Code = fieldValue ;
            }
            else if (fieldName == "DefaultLanguage")
            {
                _DefaultLanguage = fieldValue ;
            }
            else if (fieldName == "Description")
            {
                _Description = (MultiLanguageAttribute<string>) fieldValue ;
            }
            else if (fieldName == "Detail")
            {
                _Detail = fieldValue ;
            }
            else if (fieldName == "EntryCustomsClearance")
            {
                _EntryCustomsClearance = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "EntryDutiesAndTaxes")
            {
                _EntryDutiesAndTaxes = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "ExportDutyPayment")
            {
                _ExportDutyPayment = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "HtmlCode")
            {
                _HtmlCode = (MultiLanguageAttribute<string>) fieldValue ;
            }
            else if (fieldName == "Insurance")
            {
                _Insurance = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "IsActive")
            {
                _IsActive = System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "LandingChargesAtImporterPort")
            {
                _LandingChargesAtImporterPort = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "LandingChargesAtPortOfOrigin")
            {
                _LandingChargesAtPortOfOrigin = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "LoadToTruck")
            {
                _LoadToTruck = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "Norm")
            {
                _Norm = fieldValue ;
            }
            else if (fieldName == "Resources")
            {
                _Resources = (MultiLanguageAttribute<string>) fieldValue ;
            }
            else if (fieldName == "TransportToDestination")
            {
                _TransportToDestination = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "TransportToExporterPort")
            {
                _TransportToExporterPort = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "TransportToImporterPort")
            {
                _TransportToImporterPort = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "UnloadToTruckFromImporterPort")
            {
                _UnloadToTruckFromImporterPort = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "UnloadTruckAtPortOfOrigin")
            {
                _UnloadTruckAtPortOfOrigin = fieldValue == null ? (System.Nullable<bool>)null : System.Convert.ToBoolean(fieldValue);
            }
            else if (fieldName == "Version")
            {
                _Version = fieldValue ;
            }
           }

        public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        #endregion
        #region Composition and Aggregations

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var l = new List<AggregationPropertyInformation>();
            return l;
        }
        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion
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
            			
            				config.AddFieldSerialization("Class", attrConfig);
            				config.AddFieldSerialization("Code", attrConfig);
            				config.AddFieldSerialization("DefaultLanguage", attrConfig);
            				config.AddFieldSerialization("Description", attrConfig);
            				config.AddFieldSerialization("Detail", attrConfig);
            				config.AddFieldSerialization("EntryCustomsClearance", attrConfig);
            				config.AddFieldSerialization("EntryDutiesAndTaxes", attrConfig);
            				config.AddFieldSerialization("ExportDutyPayment", attrConfig);
            				config.AddFieldSerialization("HtmlCode", attrConfig);
            				config.AddFieldSerialization("Insurance", attrConfig);
            				config.AddFieldSerialization("IsActive", attrConfig);
            				config.AddFieldSerialization("LandingChargesAtImporterPort", attrConfig);
            				config.AddFieldSerialization("LandingChargesAtPortOfOrigin", attrConfig);
            				config.AddFieldSerialization("LoadToTruck", attrConfig);
            				config.AddFieldSerialization("Norm", attrConfig);
            				config.AddFieldSerialization("Resources", attrConfig);
            				config.AddFieldSerialization("TransportToDestination", attrConfig);
            				config.AddFieldSerialization("TransportToExporterPort", attrConfig);
            				config.AddFieldSerialization("TransportToImporterPort", attrConfig);
            				config.AddFieldSerialization("UnloadToTruckFromImporterPort", attrConfig);
            				config.AddFieldSerialization("UnloadTruckAtPortOfOrigin", attrConfig);
            				config.AddFieldSerialization("Version", attrConfig);
            				_defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }
        
        #region Equality Overloads
		
	    /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The <see cref="System.Object"/> to compare with the current object.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object other)
        {
            return other is CommercialTermRefData && Equals((CommercialTermRefData)other, null);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object using a specified comparison options list.
        /// </summary>
        /// <param name="other">The <see cref="System.Object"/> to compare with the current object.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CommercialTermRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
       	   return Equals(other, compareOptionsList, null);
	    }

        /// <summary>
        /// Determines whether the specified object is equal to the current object using a specified comparison options list.
        /// as well as a equality handler callback.
        /// </summary>
        /// <param name="other">The <see cref="System.Object"/> to compare with the current object.</param>
        /// <param name="compareOptionsList">The collection of options for entity comparison.</param>
        /// <param name="compareHandler">The handler to override standard comparison techniques.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CommercialTermRefData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    var optionsForType = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Class")))
                    { 
                        if (other.Class == null && Class == null)
                            isEqual = true;
                        else if (Class != null && other.Class != null)
                           isEqual = Class.Equals(other.Class);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Code")))
                    { 
                        if (other.Code == null && Code == null)
                            isEqual = true;
                        else if (Code != null && other.Code != null)
                           isEqual = Code.Equals(other.Code);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("DefaultLanguage")))
                    { 
                        if (other.DefaultLanguage == null && DefaultLanguage == null)
                            isEqual = true;
                        else if (DefaultLanguage != null && other.DefaultLanguage != null)
                           isEqual = DefaultLanguage.Equals(other.DefaultLanguage);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Description")))
                    { 
                        if (other.Description == null && Description == null)
                            isEqual = true;
                        else if (Description != null && other.Description != null)
                           isEqual = Description.Equals(other.Description);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Detail")))
                    { 
                        if (other.Detail == null && Detail == null)
                            isEqual = true;
                        else if (Detail != null && other.Detail != null)
                           isEqual = Detail.Equals(other.Detail);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("EntryCustomsClearance")))
                    { 
                        if (!other.EntryCustomsClearance.HasValue && !EntryCustomsClearance.HasValue)
                            isEqual = true;
                        else if (EntryCustomsClearance.HasValue && other.EntryCustomsClearance.HasValue)
                           isEqual = EntryCustomsClearance.Equals(other.EntryCustomsClearance);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("EntryDutiesAndTaxes")))
                    { 
                        if (!other.EntryDutiesAndTaxes.HasValue && !EntryDutiesAndTaxes.HasValue)
                            isEqual = true;
                        else if (EntryDutiesAndTaxes.HasValue && other.EntryDutiesAndTaxes.HasValue)
                           isEqual = EntryDutiesAndTaxes.Equals(other.EntryDutiesAndTaxes);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("ExportDutyPayment")))
                    { 
                        if (!other.ExportDutyPayment.HasValue && !ExportDutyPayment.HasValue)
                            isEqual = true;
                        else if (ExportDutyPayment.HasValue && other.ExportDutyPayment.HasValue)
                           isEqual = ExportDutyPayment.Equals(other.ExportDutyPayment);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("HtmlCode")))
                    { 
                        if (other.HtmlCode == null && HtmlCode == null)
                            isEqual = true;
                        else if (HtmlCode != null && other.HtmlCode != null)
                           isEqual = HtmlCode.Equals(other.HtmlCode);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Insurance")))
                    { 
                        if (!other.Insurance.HasValue && !Insurance.HasValue)
                            isEqual = true;
                        else if (Insurance.HasValue && other.Insurance.HasValue)
                           isEqual = Insurance.Equals(other.Insurance);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("IsActive")))
                    { 
                           isEqual = IsActive.Equals(other.IsActive);
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("LandingChargesAtImporterPort")))
                    { 
                        if (!other.LandingChargesAtImporterPort.HasValue && !LandingChargesAtImporterPort.HasValue)
                            isEqual = true;
                        else if (LandingChargesAtImporterPort.HasValue && other.LandingChargesAtImporterPort.HasValue)
                           isEqual = LandingChargesAtImporterPort.Equals(other.LandingChargesAtImporterPort);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("LandingChargesAtPortOfOrigin")))
                    { 
                        if (!other.LandingChargesAtPortOfOrigin.HasValue && !LandingChargesAtPortOfOrigin.HasValue)
                            isEqual = true;
                        else if (LandingChargesAtPortOfOrigin.HasValue && other.LandingChargesAtPortOfOrigin.HasValue)
                           isEqual = LandingChargesAtPortOfOrigin.Equals(other.LandingChargesAtPortOfOrigin);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("LoadToTruck")))
                    { 
                        if (!other.LoadToTruck.HasValue && !LoadToTruck.HasValue)
                            isEqual = true;
                        else if (LoadToTruck.HasValue && other.LoadToTruck.HasValue)
                           isEqual = LoadToTruck.Equals(other.LoadToTruck);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Norm")))
                    { 
                        if (other.Norm == null && Norm == null)
                            isEqual = true;
                        else if (Norm != null && other.Norm != null)
                           isEqual = Norm.Equals(other.Norm);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Resources")))
                    { 
                        if (other.Resources == null && Resources == null)
                            isEqual = true;
                        else if (Resources != null && other.Resources != null)
                           isEqual = Resources.Equals(other.Resources);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("TransportToDestination")))
                    { 
                        if (!other.TransportToDestination.HasValue && !TransportToDestination.HasValue)
                            isEqual = true;
                        else if (TransportToDestination.HasValue && other.TransportToDestination.HasValue)
                           isEqual = TransportToDestination.Equals(other.TransportToDestination);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("TransportToExporterPort")))
                    { 
                        if (!other.TransportToExporterPort.HasValue && !TransportToExporterPort.HasValue)
                            isEqual = true;
                        else if (TransportToExporterPort.HasValue && other.TransportToExporterPort.HasValue)
                           isEqual = TransportToExporterPort.Equals(other.TransportToExporterPort);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("TransportToImporterPort")))
                    { 
                        if (!other.TransportToImporterPort.HasValue && !TransportToImporterPort.HasValue)
                            isEqual = true;
                        else if (TransportToImporterPort.HasValue && other.TransportToImporterPort.HasValue)
                           isEqual = TransportToImporterPort.Equals(other.TransportToImporterPort);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("UnloadToTruckFromImporterPort")))
                    { 
                        if (!other.UnloadToTruckFromImporterPort.HasValue && !UnloadToTruckFromImporterPort.HasValue)
                            isEqual = true;
                        else if (UnloadToTruckFromImporterPort.HasValue && other.UnloadToTruckFromImporterPort.HasValue)
                           isEqual = UnloadToTruckFromImporterPort.Equals(other.UnloadToTruckFromImporterPort);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("UnloadTruckAtPortOfOrigin")))
                    { 
                        if (!other.UnloadTruckAtPortOfOrigin.HasValue && !UnloadTruckAtPortOfOrigin.HasValue)
                            isEqual = true;
                        else if (UnloadTruckAtPortOfOrigin.HasValue && other.UnloadTruckAtPortOfOrigin.HasValue)
                           isEqual = UnloadTruckAtPortOfOrigin.Equals(other.UnloadTruckAtPortOfOrigin);
                        else
                            isEqual = false;
                    }
                    if (isEqual && (optionsForType == null || optionsForType.ShouldCompare("Version")))
                    { 
                        if (other.Version == null && Version == null)
                            isEqual = true;
                        else if (Version != null && other.Version != null)
                           isEqual = Version.Equals(other.Version);
                        else
                            isEqual = false;
                    }
                }
                else
                {
                    isEqual = false;
                }
            }
            return isEqual;
        }
        #endregion

        #region Copy Methods

        #region Merge an entity
        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var other = (CommercialTermRefData) entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (var key in DirtyProperties)
                {
                    switch (key)
                    {
                        case "Class":
                            if (!object.Equals(GetPersistenceValue("Class"), other.Class))
                                return false;
                            break;
                        case "Code":
                            if (!object.Equals(GetPersistenceValue("Code"), other.Code))
                                return false;
                            break;
                        case "DefaultLanguage":
                            if (!object.Equals(GetPersistenceValue("DefaultLanguage"), other.DefaultLanguage))
                                return false;
                            break;
                        case "Description":
                            if (!object.Equals(GetPersistenceValue("Description"), other.Description))
                                return false;
                            break;
                        case "Detail":
                            if (!object.Equals(GetPersistenceValue("Detail"), other.Detail))
                                return false;
                            break;
                        case "EntryCustomsClearance":
                            if (!object.Equals(GetPersistenceValue("EntryCustomsClearance"), other.EntryCustomsClearance))
                                return false;
                            break;
                        case "EntryDutiesAndTaxes":
                            if (!object.Equals(GetPersistenceValue("EntryDutiesAndTaxes"), other.EntryDutiesAndTaxes))
                                return false;
                            break;
                        case "ExportDutyPayment":
                            if (!object.Equals(GetPersistenceValue("ExportDutyPayment"), other.ExportDutyPayment))
                                return false;
                            break;
                        case "HtmlCode":
                            if (!object.Equals(GetPersistenceValue("HtmlCode"), other.HtmlCode))
                                return false;
                            break;
                        case "Insurance":
                            if (!object.Equals(GetPersistenceValue("Insurance"), other.Insurance))
                                return false;
                            break;
                        case "IsActive":
                            if (!object.Equals(GetPersistenceValue("IsActive"), other.IsActive))
                                return false;
                            break;
                        case "LandingChargesAtImporterPort":
                            if (!object.Equals(GetPersistenceValue("LandingChargesAtImporterPort"), other.LandingChargesAtImporterPort))
                                return false;
                            break;
                        case "LandingChargesAtPortOfOrigin":
                            if (!object.Equals(GetPersistenceValue("LandingChargesAtPortOfOrigin"), other.LandingChargesAtPortOfOrigin))
                                return false;
                            break;
                        case "LoadToTruck":
                            if (!object.Equals(GetPersistenceValue("LoadToTruck"), other.LoadToTruck))
                                return false;
                            break;
                        case "Norm":
                            if (!object.Equals(GetPersistenceValue("Norm"), other.Norm))
                                return false;
                            break;
                        case "Resources":
                            if (!object.Equals(GetPersistenceValue("Resources"), other.Resources))
                                return false;
                            break;
                        case "TransportToDestination":
                            if (!object.Equals(GetPersistenceValue("TransportToDestination"), other.TransportToDestination))
                                return false;
                            break;
                        case "TransportToExporterPort":
                            if (!object.Equals(GetPersistenceValue("TransportToExporterPort"), other.TransportToExporterPort))
                                return false;
                            break;
                        case "TransportToImporterPort":
                            if (!object.Equals(GetPersistenceValue("TransportToImporterPort"), other.TransportToImporterPort))
                                return false;
                            break;
                        case "UnloadToTruckFromImporterPort":
                            if (!object.Equals(GetPersistenceValue("UnloadToTruckFromImporterPort"), other.UnloadToTruckFromImporterPort))
                                return false;
                            break;
                        case "UnloadTruckAtPortOfOrigin":
                            if (!object.Equals(GetPersistenceValue("UnloadTruckAtPortOfOrigin"), other.UnloadTruckAtPortOfOrigin))
                                return false;
                            break;
                        case "Version":
                            if (!object.Equals(GetPersistenceValue("Version"), other.Version))
                                return false;
                            break;
                    } 
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            CommercialTermRefData typedEntity = (CommercialTermRefData) entity;
            
            if (!IsDirtyProperty("Class")) Class = typedEntity.Class;
            if (!IsDirtyProperty("Code")) Code = typedEntity.Code;
            if (!IsDirtyProperty("DefaultLanguage")) DefaultLanguage = typedEntity.DefaultLanguage;
            if (!IsDirtyProperty("Description")) Description = typedEntity.Description;
            if (!IsDirtyProperty("Detail")) Detail = typedEntity.Detail;
            if (!IsDirtyProperty("EntryCustomsClearance")) EntryCustomsClearance = typedEntity.EntryCustomsClearance;
            if (!IsDirtyProperty("EntryDutiesAndTaxes")) EntryDutiesAndTaxes = typedEntity.EntryDutiesAndTaxes;
            if (!IsDirtyProperty("ExportDutyPayment")) ExportDutyPayment = typedEntity.ExportDutyPayment;
            if (!IsDirtyProperty("HtmlCode")) HtmlCode = typedEntity.HtmlCode;
            if (!IsDirtyProperty("Insurance")) Insurance = typedEntity.Insurance;
            if (!IsDirtyProperty("IsActive")) IsActive = typedEntity.IsActive;
            if (!IsDirtyProperty("LandingChargesAtImporterPort")) LandingChargesAtImporterPort = typedEntity.LandingChargesAtImporterPort;
            if (!IsDirtyProperty("LandingChargesAtPortOfOrigin")) LandingChargesAtPortOfOrigin = typedEntity.LandingChargesAtPortOfOrigin;
            if (!IsDirtyProperty("LoadToTruck")) LoadToTruck = typedEntity.LoadToTruck;
            if (!IsDirtyProperty("Norm")) Norm = typedEntity.Norm;
            if (!IsDirtyProperty("Resources")) Resources = typedEntity.Resources;
            if (!IsDirtyProperty("TransportToDestination")) TransportToDestination = typedEntity.TransportToDestination;
            if (!IsDirtyProperty("TransportToExporterPort")) TransportToExporterPort = typedEntity.TransportToExporterPort;
            if (!IsDirtyProperty("TransportToImporterPort")) TransportToImporterPort = typedEntity.TransportToImporterPort;
            if (!IsDirtyProperty("UnloadToTruckFromImporterPort")) UnloadToTruckFromImporterPort = typedEntity.UnloadToTruckFromImporterPort;
            if (!IsDirtyProperty("UnloadTruckAtPortOfOrigin")) UnloadTruckAtPortOfOrigin = typedEntity.UnloadTruckAtPortOfOrigin;
            if (!IsDirtyProperty("Version")) Version = typedEntity.Version;
            VersionNumber = typedEntity.VersionNumber;
        }
        #endregion

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            
            if (!dr.IsDBNull(dr.GetOrdinal("Class")))
            {
                _Class = GetString(dr, "Class");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("Code")))
            {
                _Code = GetString(dr, "Code");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
            {
                _DefaultLanguage = GetString(dr, "DefaultLanguage");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
                _Description = new MultiLanguageAttribute<String>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("Detail")))
            {
                _Detail = GetString(dr, "Detail");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("EntryCustomsClearance")))
            {
                _EntryCustomsClearance = GetBoolean(dr, "EntryCustomsClearance");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("EntryDutiesAndTaxes")))
            {
                _EntryDutiesAndTaxes = GetBoolean(dr, "EntryDutiesAndTaxes");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("ExportDutyPayment")))
            {
                _ExportDutyPayment = GetBoolean(dr, "ExportDutyPayment");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("HtmlCode")))
            {
                _HtmlCode = new MultiLanguageAttribute<String>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("Insurance")))
            {
                _Insurance = GetBoolean(dr, "Insurance");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
            {
                _IsActive = GetBoolean(dr, "IsActive");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("LandingChargesAtImporterPort")))
            {
                _LandingChargesAtImporterPort = GetBoolean(dr, "LandingChargesAtImporterPort");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("LandingChargesAtPortOfOrigin")))
            {
                _LandingChargesAtPortOfOrigin = GetBoolean(dr, "LandingChargesAtPortOfOrigin");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("LoadToTruck")))
            {
                _LoadToTruck = GetBoolean(dr, "LoadToTruck");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("Norm")))
            {
                _Norm = GetString(dr, "Norm");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("TransportToDestination")))
            {
                _TransportToDestination = GetBoolean(dr, "TransportToDestination");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("TransportToExporterPort")))
            {
                _TransportToExporterPort = GetBoolean(dr, "TransportToExporterPort");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("TransportToImporterPort")))
            {
                _TransportToImporterPort = GetBoolean(dr, "TransportToImporterPort");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("UnloadToTruckFromImporterPort")))
            {
                _UnloadToTruckFromImporterPort = GetBoolean(dr, "UnloadToTruckFromImporterPort");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("UnloadTruckAtPortOfOrigin")))
            {
                _UnloadTruckAtPortOfOrigin = GetBoolean(dr, "UnloadTruckAtPortOfOrigin");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("Version")))
            {
                _Version = GetString(dr, "Version");
            }
            
        }
        #endregion
        
        #region Index Integration
        /// <summary>
        /// Gets if the node or referenced entity is indexable, or aggregateable
        /// </summary>
        public static bool IsIndexable => false;
        #endregion
        
        #region Integrity methods
        public virtual void Validate()
        {
        }
        #endregion
    }
}
