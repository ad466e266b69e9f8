#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Configuration;
using System.Globalization;
using System.IO;

using System.Transactions;

using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;

#endregion


namespace Fenlalio.CommonLibrary.Entities.Common {
	#region "Base Entity Class: HorizontalTimeline"

	/// <summary>
	/// Base abstract entity class which represents data stored in the HorizontalTimeline database table(s)(View).
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode( "MdaStudio.EntityCodeGenerator", "1.0.0.0" )]
	[BaseEntityMetaData( TypeCode = -1483138570, XmlElementName = CLASS_NAME )]
	public abstract class HorizontalTimelineGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.HorizontalTimeline";
		public const string ENTITY_NAME = "HorizontalTimeline";
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		#region Static fields
		#endregion

		#region Private Fields
		private EntityList<HorizontalTimelineItem> _HorizontalTimelineItemList;
		private System.DateTime _StartDate;
		private System.DateTime _EndDate;
		private string _CurrentPhaseText;
		private string _PreviousPhaseText;
		private string _NextPhaseText;
		private string _HeaderText;
		#endregion
		#region Public Properties

		/// <summary>
		/// Gets the name of the concrete Entity class.
		/// </summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		/// <summary>
		/// Gets the name of the concrete Entity Model class [also used as a Table name and as a View name in the database].
		/// </summary>
		public override string EntityName
		{
			get{ return ENTITY_NAME; }
		}

		/// <summary>
		/// Gets or sets the HorizontalTimelineItemList collection.
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<HorizontalTimelineItem> HorizontalTimelineItemList
		{
			get
			{
				if( _HorizontalTimelineItemList == null )
				{
					_HorizontalTimelineItemList = new EntityList<HorizontalTimelineItem>();
				}
				return _HorizontalTimelineItemList;
			}
			set{ _HorizontalTimelineItemList = value; }
		}

		/// <summary>
		/// Gets a value indicating whether HorizontalTimelineItemList holds any items.
		/// </summary>
		public virtual bool HorizontalTimelineItemListFilled
		{
			get{ return _HorizontalTimelineItemList != null && _HorizontalTimelineItemList.Count > 0; }
		}

		/// <summary>
		/// Gets a value indicating whether there are any removed Ids for the HorizontalTimelineItemList collection.
		/// </summary>
		public virtual bool HorizontalTimelineItemListRemovedIdsFilled
		{
			get{ return _HorizontalTimelineItemList != null&& _HorizontalTimelineItemList.RemovedIds.Count > 0; }
		}

		/// <summary>
		/// Gets or sets the StartDate.
		/// </summary>
		public virtual System.DateTime StartDate
		{
			get
			{
				return _StartDate;
			}
			set
			{
				if( !CompareProperty( _StartDate, value ) )
				{
					AddPersistenceValue( "StartDate", (object)_StartDate );
					_StartDate = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the EndDate.
		/// </summary>
		public virtual System.DateTime EndDate
		{
			get
			{
				return _EndDate;
			}
			set
			{
				if( !CompareProperty( _EndDate, value ) )
				{
					AddPersistenceValue( "EndDate", (object)_EndDate );
					_EndDate = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the CurrentPhaseText.
		/// </summary>
		public virtual string CurrentPhaseText
		{
			get
			{
				return _CurrentPhaseText;
			}
			set
			{
				if( !CompareProperty( _CurrentPhaseText, value ) )
				{
					AddPersistenceValue( "CurrentPhaseText", (object)_CurrentPhaseText );
					_CurrentPhaseText = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the PreviousPhaseText.
		/// </summary>
		public virtual string PreviousPhaseText
		{
			get
			{
				return _PreviousPhaseText;
			}
			set
			{
				if( !CompareProperty( _PreviousPhaseText, value ) )
				{
					AddPersistenceValue( "PreviousPhaseText", (object)_PreviousPhaseText );
					_PreviousPhaseText = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the NextPhaseText.
		/// </summary>
		public virtual string NextPhaseText
		{
			get
			{
				return _NextPhaseText;
			}
			set
			{
				if( !CompareProperty( _NextPhaseText, value ) )
				{
					AddPersistenceValue( "NextPhaseText", (object)_NextPhaseText );
					_NextPhaseText = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the HeaderText.
		/// </summary>
		public virtual string HeaderText
		{
			get
			{
				return _HeaderText;
			}
			set
			{
				if( !CompareProperty( _HeaderText, value ) )
				{
					AddPersistenceValue( "HeaderText", (object)_HeaderText );
					_HeaderText = value;
				}
			}
		}
		/// <summary>
		/// Gets unique value for the entity.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}

		private static HorizontalTimelineRepository repository;

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		/// <summary>
		/// The repository object which is used to communicate to the database.
		/// </summary>
		public static HorizontalTimelineRepository Repository
		{
			get
			{
				if( repository == null )
				{
					lock( typeof( HorizontalTimeline ) )
					{
						if( repository == null )
						{
							HorizontalTimelineRepository newRepository = new HorizontalTimelineRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}

				return repository;
			}
			set{ repository = value; }
		}

		/// <summary>
		/// Persists the current state of the Entity to the persistence data source.
		/// </summary>
		public override void Persist()
		{
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				HorizontalTimeline.Repository.Save( (HorizontalTimeline)this );
				this.OnAfterPersist();
				ts.Complete();
			}
		}

		/// <summary>
		/// Deletes the entity using the currently set repository.
		/// </summary>
		public override void Delete()
		{
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				HorizontalTimeline.Repository.Delete( (HorizontalTimeline)this );
				this.OnAfterPersist();
				ts.Complete();
			}
		}
		#endregion
		#region Clone Methods
		public override object Clone()
		{
			return Clone( EntityCloneConfiguration.DefaultConfiguration );
		}

		/// <summary>
		/// Clones the HorizontalTimeline object.
		/// </summary>
		/// <returns>The cloned HorizontalTimeline object.</returns>
		public virtual HorizontalTimeline Clone( bool markAsNew )
		{
			return Clone( new EntityCloneConfiguration() { MarkAsNew = markAsNew } );
		}

		/// <summary>
		/// Clones the HorizontalTimeline object using the passed in Clone Configuration.
		/// </summary>
		/// <returns>The cloned HorizontalTimeline object.</returns>
		public virtual HorizontalTimeline Clone( EntityCloneConfiguration configuration )
		{
			// Clone should not communicate with the database by default.
			HorizontalTimeline newHorizontalTimeline = new HorizontalTimeline();
			if ( configuration.CleanParents )
			{
				configuration.CleanParents = false;
			}
			newHorizontalTimeline.CurrentPhaseText = this.CurrentPhaseText;
			newHorizontalTimeline.EndDate = this.EndDate;
			newHorizontalTimeline.HeaderText = this.HeaderText;
			if( this.HorizontalTimelineItemList != null && !configuration.WithoutChilds && this.HorizontalTimelineItemList.Count > 0 )
			{
				newHorizontalTimeline.HorizontalTimelineItemList = new EntityList<HorizontalTimelineItem>( new List<Fenlalio.CommonLibrary.Entities.Common.HorizontalTimelineItem>(), 0, int.MaxValue );
				foreach( HorizontalTimelineItem horizontalTimelineItem in this.HorizontalTimelineItemList )
				{
					HorizontalTimelineItem newHorizontalTimelineItem = horizontalTimelineItem.Clone( configuration );
					newHorizontalTimeline.HorizontalTimelineItemList.Add( newHorizontalTimelineItem );
				}
			}
			newHorizontalTimeline.Id = this.Id;
			newHorizontalTimeline.NextPhaseText = this.NextPhaseText;
			newHorizontalTimeline.PreviousPhaseText = this.PreviousPhaseText;
			newHorizontalTimeline.StartDate = this.StartDate;
			newHorizontalTimeline.VersionNumber = this.VersionNumber;
			if( configuration.MarkAsNew )
			{
				newHorizontalTimeline.MarkNew();
				newHorizontalTimeline.Id = GenerateRandomId();
			}
			return newHorizontalTimeline;
		}
		#endregion

		#region Abstract Class methods implementation
		public override int GetSerializationTypeCode()
		{
			return -1483138570;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields( BinaryWriter bw )
		{
			if( this.CurrentPhaseText != null )
			{
				bw.Write( (short)9 );
				bw.Write( CurrentPhaseText );
			}

			bw.Write( (short)10 );
			bw.Write( this.EndDate.Ticks );

			if( this.HeaderText != null )
			{
				bw.Write( (short)11 );
				bw.Write( HeaderText );
			}

			if( this.HorizontalTimelineItemList != null && ( this.HorizontalTimelineItemList.Count > 0 || this.HorizontalTimelineItemListRemovedIdsFilled ) )
			{
				bw.Write( (short)12 );
				int HorizontalTimelineItemList_Count = this.HorizontalTimelineItemList != null ? this.HorizontalTimelineItemList.Count : 0;
				int HorizontalTimelineItemList_RemovedIds_Count = this.HorizontalTimelineItemList != null && this.HorizontalTimelineItemList.RemovedIds != null ? this.HorizontalTimelineItemList.RemovedIds.Count : 0;
				bw.Write( HorizontalTimelineItemList_Count );
				bw.Write( HorizontalTimelineItemList_RemovedIds_Count );
				for( int i=0; i<HorizontalTimelineItemList_Count; i++ )
				{
					this.HorizontalTimelineItemList[ i ].SerializeToBinary( bw );
				}
				for( int i = 0; i < HorizontalTimelineItemList_RemovedIds_Count; i++ )
				{
					bw.Write( this.HorizontalTimelineItemList.RemovedIds[ i ] );
				}
			}

			if( this.NextPhaseText != null )
			{
				bw.Write( (short)14 );
				bw.Write( NextPhaseText );
			}

			if( this.PreviousPhaseText != null )
			{
				bw.Write( (short)16 );
				bw.Write( PreviousPhaseText );
			}

			bw.Write( (short)17 );
			bw.Write( this.StartDate.Ticks );

			bw.Write( BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN );
			base.SerializeFields( bw );
		}

		protected override void DeserializeFieldsFromBinary( BinaryReader br )
		{
			for( short fieldToken = br.ReadInt16(); fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16() )
			{
				switch( fieldToken )
				{
					case 0:
						base.DeserializeFieldsFromBinary( br );
						break;
					case 9:
						this.CurrentPhaseText = br.ReadString() ; 
						break;
					case 10:
						this.EndDate = new System.DateTime( br.ReadInt64() ) ; 
						break;
					case 11:
						this.HeaderText = br.ReadString() ; 
						break;
					case 12:
						{
							int collectionCount = br.ReadInt32();
							int removedIdsCount = br.ReadInt32();
							this.HorizontalTimelineItemList = new EntityList<HorizontalTimelineItem>( collectionCount );
							for( int i = 0; i < collectionCount; i++ )
							{
								this.HorizontalTimelineItemList.Add( BaseEntityDeserializer.DeserializeFromBinary<HorizontalTimelineItem>( br ) );
							}
							for ( int i = 0; i < removedIdsCount; i++ )
							{
								this.HorizontalTimelineItemList.RemovedIds.Add( br.ReadInt64() );
							}
						}
						break;
					case 14:
						this.NextPhaseText = br.ReadString() ; 
						break;
					case 16:
						this.PreviousPhaseText = br.ReadString() ; 
						break;
					case 17:
						this.StartDate = new System.DateTime( br.ReadInt64() ) ; 
						break;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute( XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName )
		{
			if( string.Equals( fieldName, "CurrentPhaseText" ) )
			{
				if( this.CurrentPhaseText != null )
				{
					writer.WriteAttributeString( attributeName, this.CurrentPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "EndDate" ) )
			{
					writer.WriteAttributeString( attributeName, this.EndDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
				return;
			}
			if( string.Equals( fieldName, "HeaderText" ) )
			{
				if( this.HeaderText != null )
				{
					writer.WriteAttributeString( attributeName, this.HeaderText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "HorizontalTimelineItemList" ) )
			{
				if( this.HorizontalTimelineItemList != null && this.HorizontalTimelineItemList.Count > 0 )
				{
					writer.WriteAttributeString( attributeName, this.HorizontalTimelineItemList.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "NextPhaseText" ) )
			{
				if( this.NextPhaseText != null )
				{
					writer.WriteAttributeString( attributeName, this.NextPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "PreviousPhaseText" ) )
			{
				if( this.PreviousPhaseText != null )
				{
					writer.WriteAttributeString( attributeName, this.PreviousPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "StartDate" ) )
			{
					writer.WriteAttributeString( attributeName, this.StartDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended( Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName )
		{
			if( string.Equals( fieldName, "CurrentPhaseText" ) )
			{
				if( this.CurrentPhaseText != null )
				{
					writer.WriteAttributeString( attributeName, this.CurrentPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "EndDate" ) )
			{
					writer.WriteAttributeString( attributeName, this.EndDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
				return;
			}
			if( string.Equals( fieldName, "HeaderText" ) )
			{
				if( this.HeaderText != null )
				{
					writer.WriteAttributeString( attributeName, this.HeaderText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "HorizontalTimelineItemList" ) )
			{
				if( this.HorizontalTimelineItemList != null && this.HorizontalTimelineItemList.Count > 0 )
				{
					writer.WriteAttributeString( attributeName, this.HorizontalTimelineItemList.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "NextPhaseText" ) )
			{
				if( this.NextPhaseText != null )
				{
					writer.WriteAttributeString( attributeName, this.NextPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "PreviousPhaseText" ) )
			{
				if( this.PreviousPhaseText != null )
				{
					writer.WriteAttributeString( attributeName, this.PreviousPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "StartDate" ) )
			{
					writer.WriteAttributeString( attributeName, this.StartDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
		}

		protected override void SerializeFieldAsXmlElement( XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
		{
			if( string.Equals( fieldName, "CurrentPhaseText" ) )
			{
				if( this.CurrentPhaseText != null )
				{
					writer.WriteElementString( elementName, this.CurrentPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "EndDate" ) )
			{
					writer.WriteElementString( elementName, this.EndDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
				return;
			}
			if( string.Equals( fieldName, "HeaderText" ) )
			{
				if( this.HeaderText != null )
				{
					writer.WriteElementString( elementName, this.HeaderText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "HorizontalTimelineItemList" ) )
			{
				if( this.HorizontalTimelineItemList != null && this.HorizontalTimelineItemList.Count > 0 )
				{
					writer.WriteStartElement( elementName );
					this.HorizontalTimelineItemList.ToXml( writer, elemConfig );
					writer.WriteEndElement();
				}

				return;
			}
			if( string.Equals( fieldName, "NextPhaseText" ) )
			{
				if( this.NextPhaseText != null )
				{
					writer.WriteElementString( elementName, this.NextPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "PreviousPhaseText" ) )
			{
				if( this.PreviousPhaseText != null )
				{
					writer.WriteElementString( elementName, this.PreviousPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "StartDate" ) )
			{
					writer.WriteElementString( elementName, this.StartDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
		}

		protected override void SerializeFieldAsXmlElementExtended( Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
		{
			if( string.Equals( fieldName, "CurrentPhaseText" ) )
			{
				if( this.CurrentPhaseText != null )
				{
					writer.WriteElementString( elementName, this.CurrentPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "EndDate" ) )
			{
					writer.WriteElementString( elementName, this.EndDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
				return;
			}
			if( string.Equals( fieldName, "HeaderText" ) )
			{
				if( this.HeaderText != null )
				{
					writer.WriteElementString( elementName, this.HeaderText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "HorizontalTimelineItemList" ) )
			{
				if( this.HorizontalTimelineItemList != null && this.HorizontalTimelineItemList.Count > 0 )
				{
					writer.WriteStartElement( elementName );
					this.HorizontalTimelineItemList.ToXml( writer, elemConfig );
					writer.WriteEndElement();
				}

				return;
			}
			if( string.Equals( fieldName, "NextPhaseText" ) )
			{
				if( this.NextPhaseText != null )
				{
					writer.WriteElementString( elementName, this.NextPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "PreviousPhaseText" ) )
			{
				if( this.PreviousPhaseText != null )
				{
					writer.WriteElementString( elementName, this.PreviousPhaseText.ToString() );
				}
				return;
			}
			if( string.Equals( fieldName, "StartDate" ) )
			{
					writer.WriteElementString( elementName, this.StartDate.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
		}
		protected override void DeserializeFieldFromXmlElement( XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig )
		{
			if( string.Equals( fieldName, "CurrentPhaseText" ) )
			{
				reader.Read();
				this.CurrentPhaseText = reader.Value;
				reader.Read();
				return;
			}
			if( string.Equals( fieldName, "EndDate" ) )
			{
				reader.Read();
				this.EndDate = System.DateTime.SpecifyKind( Convert.ToDateTime( reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				reader.Read();
				return;
			}
			if( string.Equals( fieldName, "HeaderText" ) )
			{
				reader.Read();
				this.HeaderText = reader.Value;
				reader.Read();
				return;
			}
			if( string.Equals( fieldName, "HorizontalTimelineItemList" ) )
			{
				this.HorizontalTimelineItemList = new EntityList<HorizontalTimelineItem>( reader, elemConfig );
				return;
			}
			if( string.Equals( fieldName, "NextPhaseText" ) )
			{
				reader.Read();
				this.NextPhaseText = reader.Value;
				reader.Read();
				return;
			}
			if( string.Equals( fieldName, "PreviousPhaseText" ) )
			{
				reader.Read();
				this.PreviousPhaseText = reader.Value;
				reader.Read();
				return;
			}
			if( string.Equals( fieldName, "StartDate" ) )
			{
				reader.Read();
				this.StartDate = System.DateTime.SpecifyKind( Convert.ToDateTime( reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue( string fieldName, string fieldValue )
		{
			if( string.Equals( fieldName, "CurrentPhaseText" ) )
			{
				_CurrentPhaseText = ( string )fieldValue;
				return;
			}
			if( string.Equals( fieldName, "EndDate" ) )
			{
				_EndDate = System.DateTime.SpecifyKind( Convert.ToDateTime( fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				return;
			}
			if( string.Equals( fieldName, "HeaderText" ) )
			{
				_HeaderText = ( string )fieldValue;
				return;
			}
			if( string.Equals( fieldName, "HorizontalTimelineItemList" ) )
			{
				throw new NotSupportedException( "Cannot set the value of the composition field named \"HorizontalTimelineItemList\" from a String because its not supported!" );
			}
			if( string.Equals( fieldName, "NextPhaseText" ) )
			{
				_NextPhaseText = ( string )fieldValue;
				return;
			}
			if( string.Equals( fieldName, "PreviousPhaseText" ) )
			{
				_PreviousPhaseText = ( string )fieldValue;
				return;
			}
			if( string.Equals( fieldName, "StartDate" ) )
			{
				_StartDate = System.DateTime.SpecifyKind( Convert.ToDateTime( fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				return;
			}
		}

		public override void SetAggregationValue( string fieldName, BaseEntity value )
		{
			throw new System.NotSupportedException( String.Format( "Unknown Aggregation field: {0}!", fieldName ) );
		}

		public override List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> aggregationsInfo = new List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
			return aggregationsInfo;
		}
		#endregion

		public override void MarkCompositionsNew( bool deep )
		{
			foreach( BaseEntity entity in this.HorizontalTimelineItemList )
			{
				entity.MarkNew(deep);
			}
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if( _defaultXmlConfig == null )
			{
				lock( _xmlConfigLockObj )
				{
					if( _defaultXmlConfig == null )
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization( "Id", attrConfig );
						config.AddFieldSerialization( "VersionNumber", attrConfig );
						config.AddFieldSerialization( "CurrentPhaseText", attrConfig );
						config.AddFieldSerialization( "EndDate", attrConfig );
						config.AddFieldSerialization( "HeaderText", attrConfig );
						config.AddFieldSerialization( "HorizontalTimelineItemList", elemConfig );
						config.AddFieldSerialization( "NextPhaseText", attrConfig );
						config.AddFieldSerialization( "PreviousPhaseText", attrConfig );
						config.AddFieldSerialization( "StartDate", attrConfig );

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals( object other )
		{
			if( !( other is HorizontalTimeline ))
			{
				return false;
			}
			return this.Equals( (HorizontalTimeline)other, null );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals( HorizontalTimeline other, BaseEntityComparisonOptionsCollection compareOptionsList )
		{
			return this.Equals( other, compareOptionsList, null );
		}

		public bool Equals( HorizontalTimeline other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler )
		{
			bool result = true;
			if( compareHandler == null || compareHandler( this, other ) )
			{
				if( other != null )
				{
					BaseEntityComparisonOptions opts = compareOptionsList != null ? compareOptionsList.GetOptionsForType( this.GetType() ) : null;
					bool compareSystemValues = opts == null || opts.CompareAllValues;
					if( result )
					{
						if( opts == null || opts.ShouldCompare( "CurrentPhaseText" ) )
						{
							if( other.CurrentPhaseText == null && this.CurrentPhaseText == null )
							{
								result = true;
							}
							else if( this.CurrentPhaseText != null && other.CurrentPhaseText != null )
							{
								result = this.CurrentPhaseText.Equals( other.CurrentPhaseText );
							}
							else
							{
								result = false;
							}
						}
					}
					if( result )
					{
						if( opts == null || opts.ShouldCompare( "EndDate" ) )
						{
							result = this.EndDate.Equals( other.EndDate );
						}
					}
					if( result )
					{
						if( opts == null || opts.ShouldCompare( "HeaderText" ) )
						{
							if( other.HeaderText == null && this.HeaderText == null )
							{
								result = true;
							}
							else if( this.HeaderText != null && other.HeaderText != null )
							{
								result = this.HeaderText.Equals( other.HeaderText );
							}
							else
							{
								result = false;
							}
						}
					}
					if( result )
					{
						if( opts == null || opts.ShouldCompare( "HorizontalTimelineItemList" ) )
						{
							if( other.HorizontalTimelineItemList == null && this.HorizontalTimelineItemList == null )
							{
								result = true;
							}
							else if( this.HorizontalTimelineItemList != null && other.HorizontalTimelineItemList != null )
							{
								if( this.HorizontalTimelineItemList.Count == other.HorizontalTimelineItemList.Count )
								{
									for( int i=0; result && i<this.HorizontalTimelineItemList.Count; i++ )
									{
										if( this.HorizontalTimelineItemList[i] == null && other.HorizontalTimelineItemList[i] == null )
										{
											result = true;
										}
										else if( this.HorizontalTimelineItemList[i] != null && other.HorizontalTimelineItemList[i] != null )
										{
											result = this.HorizontalTimelineItemList[ i ].Equals( other.HorizontalTimelineItemList[ i ], compareOptionsList, compareHandler );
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
							else
							{
								result = false;
							}
						}
					}
					if( result && compareSystemValues )
					{
						if( opts == null || opts.ShouldCompare( "Id" ) )
						{
							result = this.Id.Equals( other.Id );
						}
					}
					if( result )
					{
						if( opts == null || opts.ShouldCompare( "NextPhaseText" ) )
						{
							if( other.NextPhaseText == null && this.NextPhaseText == null )
							{
								result = true;
							}
							else if( this.NextPhaseText != null && other.NextPhaseText != null )
							{
								result = this.NextPhaseText.Equals( other.NextPhaseText );
							}
							else
							{
								result = false;
							}
						}
					}
					if( result )
					{
						if( opts == null || opts.ShouldCompare( "PreviousPhaseText" ) )
						{
							if( other.PreviousPhaseText == null && this.PreviousPhaseText == null )
							{
								result = true;
							}
							else if( this.PreviousPhaseText != null && other.PreviousPhaseText != null )
							{
								result = this.PreviousPhaseText.Equals( other.PreviousPhaseText );
							}
							else
							{
								result = false;
							}
						}
					}
					if( result )
					{
						if( opts == null || opts.ShouldCompare( "StartDate" ) )
						{
							result = this.StartDate.Equals( other.StartDate );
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
			return HorizontalTimeline.Repository;
		}

		public override bool AutoMergeIsPossible( BaseEntity entity )
		{
			HorizontalTimeline otherEntity = (HorizontalTimeline)entity;
			if( this.DirtyProperties != null  && this.DirtyProperties.Count > 0 )
			{
				foreach( string property in this.DirtyProperties )
				{
					switch( property )
					{
					case "CurrentPhaseText":
						if( !object.Equals( this.GetPersistenceValue( "CurrentPhaseText" ), otherEntity.CurrentPhaseText ) )
						{
							return false;
						}
						break;
					case "EndDate":
						if( !this.GetPersistenceValue( "EndDate" ).Equals( otherEntity.EndDate ) )
						{
							return false;
						}
						break;
					case "HeaderText":
						if( !object.Equals( this.GetPersistenceValue( "HeaderText" ), otherEntity.HeaderText ) )
						{
							return false;
						}
						break;
					case "NextPhaseText":
						if( !object.Equals( this.GetPersistenceValue( "NextPhaseText" ), otherEntity.NextPhaseText ) )
						{
							return false;
						}
						break;
					case "PreviousPhaseText":
						if( !object.Equals( this.GetPersistenceValue( "PreviousPhaseText" ), otherEntity.PreviousPhaseText ) )
						{
							return false;
						}
						break;
					case "StartDate":
						if( !this.GetPersistenceValue( "StartDate" ).Equals( otherEntity.StartDate ) )
						{
							return false;
						}
						break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions( BaseEntity entity )
		{
			HorizontalTimeline otherEntity = (HorizontalTimeline)entity;
			if (!IsDirtyProperty("CurrentPhaseText")) this.CurrentPhaseText = otherEntity.CurrentPhaseText;
			if (!IsDirtyProperty("EndDate")) this.EndDate = otherEntity.EndDate;
			if (!IsDirtyProperty("HeaderText")) this.HeaderText = otherEntity.HeaderText;
			if (!IsDirtyProperty("NextPhaseText")) this.NextPhaseText = otherEntity.NextPhaseText;
			if (!IsDirtyProperty("PreviousPhaseText")) this.PreviousPhaseText = otherEntity.PreviousPhaseText;
			if (!IsDirtyProperty("StartDate")) this.StartDate = otherEntity.StartDate;
			this.VersionNumber = otherEntity.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if( this.HorizontalTimelineItemListFilled )
			{
				foreach( HorizontalTimelineItem entity in this.HorizontalTimelineItemList )
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			if( this.HorizontalTimelineItemListRemovedIdsFilled )
			{
				if( this.HorizontalTimelineItemList.RemovedIds != null)
				{
					this.HorizontalTimelineItemList.RemovedIds.Clear();
				}
			}
		}

		public static bool IsIndexable
		{
			get{ return false; }
		}

		public virtual void Validate()
		{
		}
	}

	#endregion
}
