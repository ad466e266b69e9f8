using System;
using System.IO;
using System.Data;
using System.Text;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;


using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[Serializable]
	[BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = -825198986)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class AlertEventSubscriptionDestinationGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination";
		public const string ENTITY_NAME = "AlertEventSubscriptionDestination";
		
		public override string ClassName { get { return AlertEventSubscriptionDestinationGenerated.CLASS_NAME; } }
		public override string EntityName { get { return ENTITY_NAME; } }
		
		///<summary>
		///Property description
		///</summary>
		string _AlertGroupUniqueIdentifier;
		public virtual string AlertGroupUniqueIdentifier {
			get { return _AlertGroupUniqueIdentifier; }
			set { if( CompareProperty(_AlertGroupUniqueIdentifier, value) == false ) { AddPersistenceValue("AlertGroupUniqueIdentifier", _AlertGroupUniqueIdentifier); _AlertGroupUniqueIdentifier = value; } }
		}
		///<summary>
		///Property description
		///</summary>
		long? _AlertEventSubscriptionSubscriptionDestinationsId;
		AlertEventSubscription _AlertEventSubscriptionSubscriptionDestinations;
		[XmlIgnore]
		public virtual AlertEventSubscription AlertEventSubscriptionSubscriptionDestinations {
			get { if( RuntimeState != BaseEntityStateEnum.Uninitialized && _AlertEventSubscriptionSubscriptionDestinations == null && _AlertEventSubscriptionSubscriptionDestinationsId > 0 && _AlertEventSubscriptionSubscriptionDestinationsId != null ) _AlertEventSubscriptionSubscriptionDestinations = AlertEventSubscription.Repository.GetById( (long) _AlertEventSubscriptionSubscriptionDestinationsId ); return _AlertEventSubscriptionSubscriptionDestinations; }
			set { if( _AlertEventSubscriptionSubscriptionDestinations != value ) _AlertEventSubscriptionSubscriptionDestinations = value; AlertEventSubscriptionSubscriptionDestinationsId =  value == null ? null : new long?(((AlertEventSubscription)value).Id); }
		}
		public virtual long? AlertEventSubscriptionSubscriptionDestinationsId {
			get { if( _AlertEventSubscriptionSubscriptionDestinations != null && _AlertEventSubscriptionSubscriptionDestinations.Id != _AlertEventSubscriptionSubscriptionDestinationsId )_AlertEventSubscriptionSubscriptionDestinationsId = _AlertEventSubscriptionSubscriptionDestinations.Id; return _AlertEventSubscriptionSubscriptionDestinationsId; }
			set { if( CompareProperty(_AlertEventSubscriptionSubscriptionDestinationsId, value) == false ) { if( _AlertEventSubscriptionSubscriptionDestinations != null && _AlertEventSubscriptionSubscriptionDestinations.Id != value ) _AlertEventSubscriptionSubscriptionDestinations = null; AddPersistenceValue("AlertEventSubscriptionSubscriptionDestinationsId", _AlertEventSubscriptionSubscriptionDestinationsId); _AlertEventSubscriptionSubscriptionDestinationsId = value; } }
		}
		public virtual bool AlertEventSubscriptionSubscriptionDestinationsFilled {
			get { return (this._AlertEventSubscriptionSubscriptionDestinationsId != null); }
		}
		
		public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }

		static AlertEventSubscriptionDestinationRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		public static AlertEventSubscriptionDestinationRepository Repository
		{
			get
			{
				if( repository == null )
				{
					lock( typeof( AlertEventSubscriptionDestination ) ) {
						if( repository == null ) {
							AlertEventSubscriptionDestinationRepository newRepository = new AlertEventSubscriptionDestinationRepository(dataBaseName);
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
		
		public override void Persist()
		{
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				Repository.Save( (AlertEventSubscriptionDestination)this );
				this.OnAfterPersist();
				ts.Complete();
			}
		}
		
		public override void Delete()
		{
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				Repository.Delete( (AlertEventSubscriptionDestination)this );
				this.OnAfterPersist();
				ts.Complete();
			}
		}
		
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual AlertEventSubscriptionDestination Clone( bool markAsNew )
		{
			return this.Clone(new EntityCloneConfiguration(){ MarkAsNew = markAsNew});
		}
		public virtual AlertEventSubscriptionDestination Clone( EntityCloneConfiguration configuration )
		{
			AlertEventSubscriptionDestination o = new AlertEventSubscriptionDestination();
			if( configuration.CleanParents ) 
				configuration.CleanParents = false;
			else
				o.AlertEventSubscriptionSubscriptionDestinationsId	= AlertEventSubscriptionSubscriptionDestinationsId	;
			o.AlertGroupUniqueIdentifier	= AlertGroupUniqueIdentifier	;
			o.Id	= Id	;
			o.VersionNumber	= VersionNumber	;
			if (configuration.MarkAsNew)
			{
				o.MarkNew();
				o.Id = GenerateRandomId();
			}
			return o;
		}
		
		public override int GetSerializationTypeCode()
		{ 
			return -825198986; 
		}
		
		public override string GetXmlSerializationElementName() { return CLASS_NAME; }

		protected override void SerializeFields(BinaryWriter bw)
		{
			if( this.AlertGroupUniqueIdentifier != null ) {	bw.Write((Int16)2);bw.Write(this.AlertGroupUniqueIdentifier); }
			
			// serialization of base fields
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// deserialization of fields of current entity 
			for(Int16 field_code = br.ReadInt16(); field_code != END_OF_OBJECT_SERIALIZATION_TOKEN && field_code != END_OF_SERIALIZATION_STREAM_TOKEN ; field_code = br.ReadInt16())
			{
				switch(field_code)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN: base.DeserializeFieldsFromBinary(br); break;
case 2: AlertGroupUniqueIdentifier	 = br.ReadString(); break;
				}
			}
		}
		
		#region XMLSerialization
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if( string.Equals(fieldName, "AlertGroupUniqueIdentifier") ==  true ) if( AlertGroupUniqueIdentifier != null ) writer.WriteAttributeString(attributeName, AlertGroupUniqueIdentifier.ToString());
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if( string.Equals(fieldName, "AlertGroupUniqueIdentifier") ==  true ) if( AlertGroupUniqueIdentifier != null ) writer.WriteAttributeString(attributeName, AlertGroupUniqueIdentifier.ToString());
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{ 
			if( string.Equals(fieldName, "AlertGroupUniqueIdentifier") ==  true ) if( AlertGroupUniqueIdentifier != null ) writer.WriteElementString(elementName, AlertGroupUniqueIdentifier.ToString());
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{ 
			if( string.Equals(fieldName, "AlertGroupUniqueIdentifier") ==  true ) if( AlertGroupUniqueIdentifier != null ) writer.WriteElementString(elementName, AlertGroupUniqueIdentifier.ToString());
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{ 
		if( string.Equals(fieldName, "AlertGroupUniqueIdentifier") ==  true ) {reader.Read();AlertGroupUniqueIdentifier = reader.Value;reader.Read();} 
		}
		#endregion

		#region external methods
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if( string.Equals(fieldName, "AlertGroupUniqueIdentifier") ==  true ) _AlertGroupUniqueIdentifier = fieldValue;
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format(@"Unknown Aggregation field: {0}!", fieldName));
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
			return list;
		}
		
		public override void MarkCompositionsNew(bool deep) {}
		#endregion
		
		#region serialization configs

		static object _xmlConfigLockObj = new object();
		static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Returns default xml serialization config. 
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if( _defaultXmlConfig == null )
			{
				lock( _xmlConfigLockObj)
				{
					if( _defaultXmlConfig == null )
					{
						XmlSerializationConfig cfg = new XmlSerializationConfig();

						AttributeXmlSerializationConfig attr = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elem = new ElementXmlSerializationConfig();

						cfg.AddFieldSerialization("Id", attr);
						cfg.AddFieldSerialization("VersionNumber", attr);
						cfg.AddFieldSerialization("AlertGroupUniqueIdentifier", attr);

						_defaultXmlConfig = cfg;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion
		
		public override bool Equals(object other)
		{
			if( !(other is AlertEventSubscriptionDestination) ) return false;
			return Equals((AlertEventSubscriptionDestination) other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="other">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>. </param><filterpriority>2</filterpriority>
		public bool Equals(AlertEventSubscriptionDestination other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(AlertEventSubscriptionDestination other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			if( compareHandler == null || compareHandler(this, other))
			{
				if (other != null) {
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

					bool isCompareAllValues = (options == null || options.CompareAllValues);
					
					if(result )		if( options == null || options.ShouldCompare("AlertEventSubscriptionSubscriptionDestinations") ) result = Nullable.Equals(AlertEventSubscriptionSubscriptionDestinationsId ,other.AlertEventSubscriptionSubscriptionDestinationsId);
					if(result )		if( options == null || options.ShouldCompare("AlertGroupUniqueIdentifier") )   { if(other.AlertGroupUniqueIdentifier == null && this.AlertGroupUniqueIdentifier == null) result = true; else if(this.AlertGroupUniqueIdentifier != null && other.AlertGroupUniqueIdentifier != null) result = AlertGroupUniqueIdentifier == other.AlertGroupUniqueIdentifier; else result = false; }
					if(result )  if( isCompareAllValues && (options == null || options.ShouldCompare("Id")))		result = Id.Equals(other.Id);

				} else {
					result = false;
				}
			} 
			return result; 
		}

		public override Repository GetRepository()
		{
			return AlertEventSubscriptionDestination.Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			AlertEventSubscriptionDestination item = (AlertEventSubscriptionDestination)entity;
			
			
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
				foreach (string dirtyProp in this.DirtyProperties) {
					switch(dirtyProp){			// property list
							case "AlertGroupUniqueIdentifier":
								if( object.Equals(GetPersistenceValue("AlertGroupUniqueIdentifier"), item.AlertGroupUniqueIdentifier) ==false) return false;
									break;
					}
				}
			}
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			AlertEventSubscriptionDestination item = (AlertEventSubscriptionDestination)entity;
			if (!IsDirtyProperty("AlertGroupUniqueIdentifier")) this.AlertGroupUniqueIdentifier	= item.AlertGroupUniqueIdentifier;
			this.VersionNumber	= item.VersionNumber;
		}
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		protected override void FillInternal( IDataReader dr )
		{
			base.FillInternal( dr );
			
			if( !dr.IsDBNull( dr.GetOrdinal( "AlertEventSubscriptionSubscriptionDestinations" ))) _AlertEventSubscriptionSubscriptionDestinationsId = BaseEntity.GetInt64( dr, "AlertEventSubscriptionSubscriptionDestinations" );
			if( !dr.IsDBNull( dr.GetOrdinal( "AlertGroupUniqueIdentifier" ))) _AlertGroupUniqueIdentifier = BaseEntity.GetString( dr, "AlertGroupUniqueIdentifier" );
		}

        #region IIndexable
        
		public static bool IsIndexable {get{ return false;}}
        
		#region Indexes
		#endregion
		
		#region Includes
		#endregion
		
        #endregion
        
		#region Validation logic
		public virtual void Validate ()
		{
		}
		#endregion
        
	}

	[Serializable]
	public class AlertEventSubscriptionDestination : AlertEventSubscriptionDestinationGenerated
	{
		public AlertEventSubscriptionDestination(): base() {}
	}
}
