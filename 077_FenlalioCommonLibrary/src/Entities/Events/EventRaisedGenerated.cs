using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Events;
using System.Transactions;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Events
{
	/// <summary>
	/// A base class for created by code generator business entities
	/// that represent the type Fenlalio.CommonLibrary.Entities.Events.EventRaised.
	/// </summary>
	/// <remarks>
	/// If you need to customize this class please modify the inheriting class (define any business
	/// logic in the inheriting class). If any properties in the inheriting class need validation then
	/// please override the pertinent Set*** methods and implement the validation in them (don't forget
	/// to call the base class implementation of the methods!).
	/// </remarks>
	[Serializable]
	[GeneratedCode( "MdaStudio.EntityCodeGenerator", "1.0.0.0" )]
	[BaseEntityMetaData( TypeCode = -968444045, XmlElementName = "Fenlalio.CommonLibrary.Entities.Events.EventRaised" )]
	public abstract class EventRaisedGenerated : BaseEntity
	{
		/// <summary>
		/// The class's name including the namespace.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Events.EventRaised";

		/// <summary>
		/// The name of the entity in the business domain.
		/// </summary>
		public const string ENTITY_NAME = "EventRaised";

		private  string _EventCatalogUID;

		private  string _OriginApplication;

		private  string _OriginClass;

		private  bool _Success;

		private  string _Message;

		private  System.DateTime _RaisedDate;

		private  string _Owner;

		private  string _UserOwner;

		private  string _TimeStampReference;

		private EntityList< EventRaisedParameter > _ParameterValues;

		/// <summary>
		/// Gets the class's name including the namespace.
		/// </summary>
		/// <value>A string containing the class' name including the namespace.</value>
		public override string ClassName { get { return CLASS_NAME; } }

		/// <summary>
		/// Gets the entity name.
		/// </summary>
		/// <value>The entity name as a string.</value>
		public override string EntityName { get { return ENTITY_NAME; } }

		public virtual  string EventCatalogUID
		{
			get { return _EventCatalogUID; }
			set
			{
				if ( ! CompareProperty( _EventCatalogUID, value ) )
				{
					AddPersistenceValue( "EventCatalogUID", _EventCatalogUID );
					_EventCatalogUID = value;
				}
			}
		}

		public virtual  string OriginApplication
		{
			get { return _OriginApplication; }
			set
			{
				if ( ! CompareProperty( _OriginApplication, value ) )
				{
					AddPersistenceValue( "OriginApplication", _OriginApplication );
					_OriginApplication = value;
				}
			}
		}

		public virtual  string OriginClass
		{
			get { return _OriginClass; }
			set
			{
				if ( ! CompareProperty( _OriginClass, value ) )
				{
					AddPersistenceValue( "OriginClass", _OriginClass );
					_OriginClass = value;
				}
			}
		}

		public virtual  bool Success
		{
			get { return _Success; }
			set
			{
				if ( ! CompareProperty( _Success, value ) )
				{
					AddPersistenceValue( "Success", _Success );
					_Success = value;
				}
			}
		}

		public virtual  string Message
		{
			get { return _Message; }
			set
			{
				if ( ! CompareProperty( _Message, value ) )
				{
					AddPersistenceValue( "Message", _Message );
					_Message = value;
				}
			}
		}

		public virtual  System.DateTime RaisedDate
		{
			get { return _RaisedDate; }
			set
			{
				if ( ! CompareProperty( _RaisedDate, value ) )
				{
					AddPersistenceValue( "RaisedDate", _RaisedDate );
					_RaisedDate = value;
				}
			}
		}

		public virtual  string Owner
		{
			get { return _Owner; }
			set
			{
				if ( ! CompareProperty( _Owner, value ) )
				{
					AddPersistenceValue( "Owner", _Owner );
					_Owner = value;
				}
			}
		}

		public virtual  string UserOwner
		{
			get { return _UserOwner; }
			set
			{
				if ( ! CompareProperty( _UserOwner, value ) )
				{
					AddPersistenceValue( "UserOwner", _UserOwner );
					_UserOwner = value;
				}
			}
		}

		/// <summary>
		/// <para>Gets the id of the Fenlalio.CommonLibrary.Logging.ITimeStampAuthority reference used to create this object.</para>
		/// <para>Can be null if the timestamp reference is not set or the object was not created using a timestamp authority reference.</para>
		/// <para>Must be set before persisting the object.</para>
		/// </summary>
		public virtual  string TimeStampReference
		{
			get { return _TimeStampReference; }
			set
			{
				if ( ! CompareProperty( _TimeStampReference, value ) )
				{
					AddPersistenceValue( "TimeStampReference", _TimeStampReference );
					_TimeStampReference = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the composition aggregations of type:
		/// Fenlalio.CommonLibrary.Entities.Events.EventRaisedParameter.
		/// </summary>
		/// <value>A collection of Fenlalio.CommonLibrary.Entities.Events.EventRaisedParameter elements.</value>
		[System.Xml.Serialization.XmlIgnore] 
		public virtual EntityList< EventRaisedParameter > ParameterValues
		{
			get
			{
				if ( _ParameterValues == null )
					_ParameterValues = new EntityList< EventRaisedParameter >();
				return _ParameterValues;
			}
			set { _ParameterValues = value; }
		}

		/// <summary>
		/// Gets whether the ParameterValues is filled or not.
		/// </summary>
		/// <value>true if the ParameterValues is filled, false otherwise</value>
		public virtual Boolean ParameterValuesFilled { get { return _ParameterValues != null && _ParameterValues.Count > 0; } }

		/// <summary>
		/// Gets whether the ParameterValues has any removed ids.
		/// </summary>
		/// <value>true if the ParameterValues has any removed ids, false otherwise</value>
		public virtual Boolean ParameterValuesRemovedIdsFilled { get { return _ParameterValues != null && _ParameterValues.RemovedIds.Count > 0; } }

		/// <summary>
		/// Returns a string that is a unique identification
		/// for the contained values of the specific entity.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}

		#region Persistence related methods
		private static EventRaisedRepository repository;

		/// <summary>
		/// Gets the repository used to persist objects
		/// of the <see cref="EventRaised" />
		/// class.
		/// </summary>
		/// <value>
		/// The <see cref="EventRaisedRepository" /> repository.
		/// </value>
        public static EventRaisedRepository Repository
        {
            get
            {
                if ( repository == null )
                {
                    lock ( typeof( EventRaised ) )
                    {
                        if ( repository == null )
                        {
                            EventRaisedRepository newRepository = new EventRaisedRepository( dataBaseName );
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

		/// <summary>
		/// Persists (saves) the current instance
		/// to the associated repository.
		/// It first marks the object as new,
		/// then calls Save.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// When calling this method on a non-transactional repository
		/// it should usually be wrapped in a using statement that
		/// creates a TransactionScope object - this way all the child
		/// objects and composite objects will be saved (deeply) all
		/// under one transaction. If an exception occurs or the transaction
		/// is not marked as completed all changes are aborted and
		/// the database state doesn't change.
		/// </para>
		/// 	<example>
		/// With TransactionScope:
		/// <code>
		/// EventRaised item = new EventRaised();
		/// using( TransactionScope ts = new TransactionScope() )
		/// {
		///    item.Save();
		///    ts.Complete(); // in this case save the entire object graph
		/// }
		/// </code></example>
		/// 	<example>
		/// Without using TransactionScope (NOTE: this code is usually located in the entity class):
		/// <code>
		/// public void SaveWithoutTransaction()
		/// {
		///    try
		///    {
		///         _isdirty = false;
		///         OnBeforePersist(); // remove IsDirty flag if set by user code
		///
		///
		///         if ( IsNew )
		///             EventRaised.Repository.Add( this );
		///         else
		///             EventRaised.Repository.Update( this );
		///
		///
		///         AfterPersist();
		///    }
		///    catch
		///    {
		///         throw;
		///    }
		/// }
		/// </code></example>
		/// </remarks>
		public override void Persist()
		{
			using ( TransactionScope scope = new TransactionScope( TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions ) )
			{
				EventRaised.Repository.Save( (EventRaised)this );
				this.OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes the object from the associated repository.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// If the repository is not transactional one should also use TransactionScope when calling this method - see <see cref="Persist" />
		/// </para>
		/// </remarks>
		/// <remarks>
		/// 	<example>
		/// <code>
		/// public void TestDelete()
		/// {
		///     // begin a transaction
		///     using( TransactionScope scope = new TransactionScope() )
		///     {
		///         // get the saved instance from database
		///         EventRaised obj1 = EventRaised.Get( 1 );
		///         obj1.Delete();
		///     }
		/// }
		/// }
		/// </code></example>
		/// </remarks>
		public override void Delete()
		{
			using ( TransactionScope scope = new TransactionScope( TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions ) )
			{
				EventRaised.Repository.Delete( (EventRaised)this );
				this.OnAfterPersist();
				scope.Complete();
			}
		}
		#endregion

		#region Cloning
		/// <summary>
		/// Creates a deep clone of the object that doesn't mark it as new (see MarkNew).
		/// </summary>
		/// <remarks>
		/// See MarkNew method for more details.
		/// </remarks>
		public override object Clone()
		{
			return this.Clone( EntityCloneConfiguration.DefaultConfiguration );
		}

		/// <summary>
		/// Creates a deep clone of the <see cref="EventRaised" /> object.
		/// </summary>
		/// <param name="markAsNew">
		/// 	<para>
		/// Defines whether the new object should be marked as new or not. See MarkNew.
		/// </para>
		/// </param>
		/// <returns>A new <see cref="EventRaised" /> instance.</returns>
		public virtual EventRaised Clone( bool markAsNew )
		{
			return (EventRaised)this.Clone( new EntityCloneConfiguration() { MarkAsNew = markAsNew } );
		}

		/// <summary>
		/// Creates a deep clone of the object by using the supplied
		/// EntityCloneConfiguration instance.
		/// </summary>
		public virtual EventRaised Clone( EntityCloneConfiguration configuration )
		{
			EventRaised clone = new EventRaised();
			if ( configuration.CleanParents )
			{
				configuration.CleanParents = false;
			}
			clone.EventCatalogUID = this.EventCatalogUID;
			clone.Id = this.Id;
			clone.Message = this.Message;
			clone.OriginApplication = this.OriginApplication;
			clone.OriginClass = this.OriginClass;
			clone.Owner = this.Owner;
			if ( this.ParameterValues != null && ! configuration.WithoutChilds )
			{
				if ( this.ParameterValues.Count > 0 )
				{
					clone.ParameterValues = new EntityList<EventRaisedParameter>(new List<EventRaisedParameter>(), 0, Int32.MaxValue);
					foreach( EventRaisedParameter aParameterValues in this.ParameterValues )
					{
						EventRaisedParameter auxparameterValues;
						auxparameterValues =aParameterValues.Clone( configuration );
						clone.ParameterValues.Add( auxparameterValues );
					}
				}
			}
			clone.RaisedDate = this.RaisedDate;
			clone.Success = this.Success;
			clone.TimeStampReference = this.TimeStampReference;
			clone.UserOwner = this.UserOwner;
			clone.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
            }
			return clone;
		}
		#endregion

        #region Serialization
        /// <summary>
        /// Gets a unique serialization code for the Fenlalio.CommonLibrary.Entities.Events.EventRaised element type.
        /// </summary>
        public override int GetSerializationTypeCode() { return -968444045; }

        /// <summary>
        /// Gets a string representation for the Fenlalio.CommonLibrary.Entities.Events.EventRaised element type, to be used in XML serialization.
        /// </summary>
        public override string GetXmlSerializationElementName() { return CLASS_NAME; }

		/// <summary>
		/// Serializes the fields to a BinaryWriter
		/// </summary>
		/// <param name="bw">The BinaryWriter to write this objects data to.</param> 
		protected override void SerializeFields(  BinaryWriter bw )
		{
			if ( this.EventCatalogUID != null )
			{
				bw.Write((short) 9);
				bw.Write( this.EventCatalogUID );
			}

			if ( this.Message != null )
			{
				bw.Write((short) 11);
				bw.Write( this.Message );
			}

			if ( this.OriginApplication != null )
			{
				bw.Write((short) 12);
				bw.Write( this.OriginApplication );
			}

			if ( this.OriginClass != null )
			{
				bw.Write((short) 13);
				bw.Write( this.OriginClass );
			}

			if ( this.Owner != null )
			{
				bw.Write((short) 14);
				bw.Write( this.Owner );
			}

			if (this.ParameterValues != null && (this.ParameterValues.Count > 0 || (this.ParameterValues.RemovedIds != null && this.ParameterValues.RemovedIds.Count > 0)))
			{
				bw.Write((short) 15);
				int itemCount = this.ParameterValues != null ? this.ParameterValues.Count : 0;
				int removedCount = this.ParameterValues != null && this.ParameterValues.RemovedIds != null ? this.ParameterValues.RemovedIds.Count : 0;
				bw.Write( itemCount );
				bw.Write( removedCount );
				for( int i = 0; i < itemCount; i++ )
				{
					this.ParameterValues[i].SerializeToBinary( bw );
				}
				for( int i = 0; i < removedCount; i++ )
				{
					bw.Write( this.ParameterValues.RemovedIds[i] );
				}
			}

			bw.Write((short) 17);
			bw.Write( this.RaisedDate.Ticks );

			bw.Write((short) 18);
			bw.Write( this.Success );

			if ( this.TimeStampReference != null )
			{
				bw.Write((short) 19);
				bw.Write( this.TimeStampReference );
			}

			if ( this.UserOwner != null )
			{
				bw.Write((short) 20);
				bw.Write( this.UserOwner );
			}
			bw.Write( GO_TO_BASE_SERIALIZATION_TOKEN );
			base.SerializeFields( bw );
		}

		/// <summary>
		/// Deserializes the fields from the BinaryReader
		/// </summary>
		/// <param name="br">The BinaryReader to read this objects data from.</param>
		protected override void DeserializeFieldsFromBinary( BinaryReader br )
		{
			for( Int16 fieldType = br.ReadInt16(); fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != END_OF_SERIALIZATION_STREAM_TOKEN; fieldType = br.ReadInt16() )
			{
				switch ( fieldType )
				{
					case 0:
					{
						base.DeserializeFieldsFromBinary( br );
						break;
					}
					case 9:
					{
						this.EventCatalogUID = br.ReadString();
						break;
					}
					case 11:
					{
						this.Message = br.ReadString();
						break;
					}
					case 12:
					{
						this.OriginApplication = br.ReadString();
						break;
					}
					case 13:
					{
						this.OriginClass = br.ReadString();
						break;
					}
					case 14:
					{
						this.Owner = br.ReadString();
						break;
					}
					case 15:
					{
						int itemCount = br.ReadInt32();
						int removedIdCount = br.ReadInt32();
						this.ParameterValues  = new EntityList<EventRaisedParameter>( itemCount );
						for( int i = 0; i < itemCount; i++ )
						{
							this.ParameterValues.Add( BaseEntityDeserializer.DeserializeFromBinary< EventRaisedParameter >( br ) );
						}
						for( int i = 0; i < removedIdCount; i++ )
						{
							this.ParameterValues.RemovedIds.Add( br.ReadInt64() );
						}
						break;
					}
					case 17:
					{
						this.RaisedDate = new DateTime( br.ReadInt64() );
						break;
					}
					case 18:
					{
						this.Success = br.ReadBoolean();
						break;
					}
					case 19:
					{
						this.TimeStampReference = br.ReadString();
						break;
					}
					case 20:
					{
						this.UserOwner = br.ReadString();
						break;
					}
				}
			}
		}

        /// <summary>
        /// Serializes a business entity child element as an XML attribute.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute( XmlWriter writer , AttributeXmlSerializationConfig config , string fieldName , string attributeName )
        {
            if ( string.Equals( fieldName , "EventCatalogUID" ) && this.EventCatalogUID != null )
            {
				writer.WriteAttributeString( attributeName , this.EventCatalogUID.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Message" ) && this.Message != null )
            {
				writer.WriteAttributeString( attributeName , this.Message.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginApplication" ) && this.OriginApplication != null )
            {
				writer.WriteAttributeString( attributeName , this.OriginApplication.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginClass" ) && this.OriginClass != null )
            {
				writer.WriteAttributeString( attributeName , this.OriginClass.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Owner" ) && this.Owner != null )
            {
				writer.WriteAttributeString( attributeName , this.Owner.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "ParameterValues" ) && this.ParameterValues != null && this.ParameterValues.Count > 0 )
            {
				writer.WriteAttributeString( attributeName , this.ParameterValues.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "RaisedDate" ) )
            {
				writer.WriteAttributeString( attributeName , this.RaisedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat) );
				return;
			}

			if ( string.Equals( fieldName , "Success" ) )
            {
				writer.WriteAttributeString( attributeName , this.Success.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "TimeStampReference" ) && this.TimeStampReference != null )
            {
				writer.WriteAttributeString( attributeName , this.TimeStampReference.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "UserOwner" ) && this.UserOwner != null )
            {
				writer.WriteAttributeString( attributeName , this.UserOwner.ToString() );
				return;
			}

		}

        /// <summary>
        /// Serializes a business entity child element as an XML attribute.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended( Dictionary<string, BaseEntityToSerialize> aggregatedEntities , string currentPath , XmlWriter writer , AttributeXmlSerializationConfig config , string fieldName , string attributeName )
        {
			if ( string.Equals( fieldName , "EventCatalogUID" ) && this.EventCatalogUID != null )
            {
				writer.WriteAttributeString( attributeName , this.EventCatalogUID.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Message" ) && this.Message != null )
            {
				writer.WriteAttributeString( attributeName , this.Message.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginApplication" ) && this.OriginApplication != null )
            {
				writer.WriteAttributeString( attributeName , this.OriginApplication.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginClass" ) && this.OriginClass != null )
            {
				writer.WriteAttributeString( attributeName , this.OriginClass.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Owner" ) && this.Owner != null )
            {
				writer.WriteAttributeString( attributeName , this.Owner.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "ParameterValues" ) && this.ParameterValues != null && this.ParameterValues.Count > 0 )
            {
				writer.WriteAttributeString( attributeName , this.ParameterValues.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "RaisedDate" ) )
            {
				writer.WriteAttributeString( attributeName , this.RaisedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat) );
				return;
			}

			if ( string.Equals( fieldName , "Success" ) )
            {
				writer.WriteAttributeString( attributeName , this.Success.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "TimeStampReference" ) && this.TimeStampReference != null )
            {
				writer.WriteAttributeString( attributeName , this.TimeStampReference.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "UserOwner" ) && this.UserOwner != null )
            {
				writer.WriteAttributeString( attributeName , this.UserOwner.ToString() );
				return;
			}

		}


		/// <summary>
        /// Serializes a business entity child element as an XML element.
        /// </summary>
        protected override void SerializeFieldAsXmlElement( XmlWriter writer , ElementXmlSerializationConfig elemConfig , string fieldName , string elementName )
        {
            if ( string.Equals( fieldName , "EventCatalogUID" ) && this.EventCatalogUID != null )
            {
				writer.WriteElementString( elementName , this.EventCatalogUID.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Message" ) && this.Message != null )
            {
				writer.WriteElementString( elementName , this.Message.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginApplication" ) && this.OriginApplication != null )
            {
				writer.WriteElementString( elementName , this.OriginApplication.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginClass" ) && this.OriginClass != null )
            {
				writer.WriteElementString( elementName , this.OriginClass.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Owner" ) && this.Owner != null )
            {
				writer.WriteElementString( elementName , this.Owner.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "ParameterValues" ) && this.ParameterValues != null && this.ParameterValues.Count > 0 )
            {
				writer.WriteStartElement( elementName );
				this.ParameterValues.ToXml( writer, elemConfig );
				writer.WriteEndElement();
				return;
			}

			if ( string.Equals( fieldName , "RaisedDate" ) )
            {
				writer.WriteElementString( elementName, this.RaisedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat) );
				return;
			}

			if ( string.Equals( fieldName , "Success" ) )
            {
				writer.WriteElementString( elementName, this.Success.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "TimeStampReference" ) && this.TimeStampReference != null )
            {
				writer.WriteElementString( elementName , this.TimeStampReference.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "UserOwner" ) && this.UserOwner != null )
            {
				writer.WriteElementString( elementName , this.UserOwner.ToString() );
				return;
			}

		}

        /// <summary>
        /// Serializes a business entity child element as an XML element.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended( Dictionary<string, BaseEntityToSerialize> aggregatedEntities , string currentPath , XmlWriter writer , ElementXmlSerializationConfig elemConfig , string fieldName , string elementName )
        {
			if ( string.Equals( fieldName , "EventCatalogUID" ) && this.EventCatalogUID != null )
            {
				writer.WriteElementString( elementName , this.EventCatalogUID.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Message" ) && this.Message != null )
            {
				writer.WriteElementString( elementName , this.Message.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginApplication" ) && this.OriginApplication != null )
            {
				writer.WriteElementString( elementName , this.OriginApplication.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "OriginClass" ) && this.OriginClass != null )
            {
				writer.WriteElementString( elementName , this.OriginClass.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "Owner" ) && this.Owner != null )
            {
				writer.WriteElementString( elementName , this.Owner.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "ParameterValues" ) && this.ParameterValues != null && this.ParameterValues.Count > 0 )
            {
				writer.WriteStartElement( elementName );
				this.ParameterValues.ToXml( writer, elemConfig );
				writer.WriteEndElement();
				return;
			}

			if ( string.Equals( fieldName , "RaisedDate" ) )
            {
				writer.WriteElementString( elementName, this.RaisedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat) );
				return;
			}

			if ( string.Equals( fieldName , "Success" ) )
            {
				writer.WriteElementString( elementName, this.Success.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "TimeStampReference" ) && this.TimeStampReference != null )
            {
				writer.WriteElementString( elementName , this.TimeStampReference.ToString() );
				return;
			}

			if ( string.Equals( fieldName , "UserOwner" ) && this.UserOwner != null )
            {
				writer.WriteElementString( elementName , this.UserOwner.ToString() );
				return;
			}

		}


		/// <summary>
        /// Deserializes a field from an element.
        /// </summary>
        protected override void DeserializeFieldFromXmlElement( XmlReader reader , string fieldName , ElementXmlSerializationConfig elemConfig )
        {
            if ( string.Equals( fieldName , "EventCatalogUID" ) )
            {
				reader.Read();
				this.EventCatalogUID = reader.Value;
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "Message" ) )
            {
				reader.Read();
				this.Message = reader.Value;
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "OriginApplication" ) )
            {
				reader.Read();
				this.OriginApplication = reader.Value;
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "OriginClass" ) )
            {
				reader.Read();
				this.OriginClass = reader.Value;
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "Owner" ) )
            {
				reader.Read();
				this.Owner = reader.Value;
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "ParameterValues" ) )
			{
                this.ParameterValues = new EntityList< EventRaisedParameter >( reader , elemConfig );
				return;
			}

			if ( string.Equals( fieldName , "RaisedDate" ))
			{
				reader.Read();
				RaisedDate = DateTime.SpecifyKind( Convert.ToDateTime( reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "Success" ))
			{
				reader.Read();
				Success = Convert.ToBoolean( reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat );
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "TimeStampReference" ) )
			{
				reader.Read();
				this.TimeStampReference = reader.Value;
				reader.Read();
				return;
			}

			if ( string.Equals( fieldName , "UserOwner" ) )
			{
				reader.Read();
				this.UserOwner = reader.Value;
				reader.Read();
				return;
			}
		}

		/// <summary>
		/// Sets business entity field values using a string parameter.
		/// The string parameter must be able to deserialized to the appropriate business entity
		/// field value using Convert.ChangeType.
		/// </summary>
		/// <param name="fieldName">The business entity field name.</param>
		/// <param name="fieldValue">The business entity field value as string.</param>
		public override void SetFieldValue( string fieldName, string fieldValue )
		{
			if ( string.Equals( fieldName , "EventCatalogUID" ) )
			{
				_EventCatalogUID = fieldValue;
				return;
			}

			if ( string.Equals( fieldName , "Message" ) )
			{
				_Message = fieldValue;
				return;
			}

			if ( string.Equals( fieldName , "OriginApplication" ) )
			{
				_OriginApplication = fieldValue;
				return;
			}

			if ( string.Equals( fieldName , "OriginClass" ) )
			{
				_OriginClass = fieldValue;
				return;
			}

			if ( string.Equals( fieldName , "Owner" ) )
			{
				_Owner = fieldValue;
				return;
			}

			if ( string.Equals( fieldName , "ParameterValues" ) )
			{
				throw new NotSupportedException( "Cannot set the value of the composition field named \"ParameterValues\" from a String because its not supported!" );
			}

			if ( string.Equals( fieldName , "RaisedDate" ) )
			{
				_RaisedDate = DateTime.SpecifyKind( Convert.ToDateTime( fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				return;
			}

			if ( string.Equals( fieldName , "Success" ) )
			{
				_Success = Convert.ToBoolean( fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat );
				return;
			}

			if ( string.Equals( fieldName , "TimeStampReference" ) )
			{
				_TimeStampReference = fieldValue;
				return;
			}

			if ( string.Equals( fieldName , "UserOwner" ) )
			{
				_UserOwner = fieldValue;
				return;
			}
		}

		/// <summary>
		/// Sets business entity aggregated values.
		/// Prefer strongly typed methods like Add, Remove or RemoveAt for manipulating aggregation values.
		/// </summary>
		/// <remarks>
		/// The method will only work for non-collection aggregations by setting the aggregation instance.
		/// The method will fail if the field is not an aggregation.
		/// </remarks>
		/// <param name="fieldName">The aggregation field name.</param>
		/// <param name="value">A BaseEntity instance (must be the correct type).</param>
		public override void SetAggregationValue( string fieldName, BaseEntity value )
		{
			throw new NotSupportedException( string.Format( "Unknown Aggregation field: {0}!" , fieldName ) );
		}

		/// <summary>
		/// Returns a collection of structures describing for each aggregation field: the guid,
		/// name and type of the relation.
		/// </summary>
		/// <returns>List of AggregationPropertyInformation structures, empty list if the business entity does not have any aggregations.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List< AggregationPropertyInformation > retList = new List<AggregationPropertyInformation>();

			return retList;
		}
		#endregion

		/// <summary>
		/// Recursively sets all Fenlalio.CommonLibrary.Entities.Events.EventRaised compositions to be new (NOT persisted!) -
		/// used as an internal helper method for cloning and should not be used anywhere else (actual save mechanism
		/// is much more complicated then calling this method).
		/// </summary>
		public override void MarkCompositionsNew( bool deep )
		{
			foreach ( BaseEntity item in ParameterValues )
				item.MarkNew( deep );
		}

		/// <summary>
		/// Returns the default Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig for this Fenlalio.CommonLibrary.Entities.Events.EventRaised element type.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attribureConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization( "Id" , attribureConfig );
						config.AddFieldSerialization( "VersionNumber" , attribureConfig );
						config.AddFieldSerialization( "EventCatalogUID" , attribureConfig );
						config.AddFieldSerialization( "Message" , attribureConfig );
						config.AddFieldSerialization( "OriginApplication" , attribureConfig );
						config.AddFieldSerialization( "OriginClass" , attribureConfig );
						config.AddFieldSerialization( "Owner" , attribureConfig );
						config.AddFieldSerialization( "ParameterValues" , elemConfig );
						config.AddFieldSerialization( "RaisedDate" , attribureConfig );
						config.AddFieldSerialization( "Success" , attribureConfig );
						config.AddFieldSerialization( "TimeStampReference" , attribureConfig );
						config.AddFieldSerialization( "UserOwner" , attribureConfig );

                        _defaultXmlConfig = config;
                    }
                }
            }
			return _defaultXmlConfig;
		}

		/// <summary>
		/// Compares the current instance with another object EventRaised and all it's contained properties recursively.
		/// </summary>
		/// <returns>
		/// True if the specified Object is is equal to the current Object; otherwise, false.
		/// </returns>
		/// <param name="other">The Object to compare with the current Object..</param>
		/// <exception cref="T:System.NullReferenceException">
		/// The <paramref name="other"/> parameter is null.</exception><filterpriority>2</filterpriority>
		public override bool Equals( object other )
		{
			return other is EventRaised && this.Equals(((EventRaised)other), (BaseEntityComparisonOptionsCollection)null);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current Object.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Compares the two instances of EventRaised and all of their contained properties recursively.
		/// </summary>
		/// <remarks>
		/// The current object and the supplied object are both examined recursively, thus
		/// the entire hierarchy of objects will be compared. Please pay close attention
		/// that both objects have to be loaded with the same depth for a correct equals
		/// implementation.
		/// </remarks>
		/// <example>	In the following example the equals fails because the second object
		/// has an invalid member since it was loaded using a different depth.
		/// <code>
		///	// Sample code for two POCOs that are not loaded with the same depth -
		///	// please make sure all persisted data is available to the object being
		///	// compared to
		///	public void TestEquals()
		///	{
		///		// this object is loaded with the wrong depth
		///		EventRaised item1 = EventRaised.Get(35);
		///
		///		// this object is loaded with the correct depth
		///		EventRaised item2 = EventRaised.Get(35, 5);
		///
		///		// the next statement returns false because the file names don't match
		///		// in the two objects!
		///		bool result = item1.Equals(item2);
		///	}
		/// </code>
		/// </example>
		/// <param name="other">The BaseEntity object to compare with.</param>
		/// <param name="compareOptionsList">Comparision parameters (i.e. compare all fields or just a subset of the fields, etc.).</param>
		/// <returns>
		/// True if the specified Object is is equal to the current Object; otherwise, false.
		/// </returns>
		/// <exception cref="T:System.NullReferenceException">
		/// The <paramref name="other"/> parameter is null.</exception>
		public bool Equals( EventRaised other , BaseEntityComparisonOptionsCollection compareOptionsList )
		{
			return Equals( other, compareOptionsList, (BaseEntityComparisonOptionsShouldCompareObjectsHandler)null );
		}

		/// <summary>
		/// Compares the two instances of EventRaised and all of their contained properties recursively.
		/// </summary>
		/// <remarks>
		/// The current object and the supplied object are both examined recursively, thus
		/// the entire hierarchy of objects will be compared. Please pay close attention
		/// that both objects have to be loaded with the same depth for a correct equals
		/// implementation.
		/// </remarks>
		/// <example>	In the following example the equals fails because the second object
		/// has an invalid member since it was loaded using a different depth.
		/// <code>
		///	// Sample code for two POCOs that are not loaded with the same depth -
		///	// please make sure all persisted data is available to the object being
		///	// compared to
		///	public void TestEquals()
		///	{
		///		// this object is loaded with the wrong depth
		///		EventRaised item1 = EventRaised.Get(35);
		///
		///		// this object is loaded with the correct depth
		///		EventRaised item2 = EventRaised.Get(35, 5);
		///
		///		// the next statement returns false because the file names don't match
		///		// in the two objects!
		///		bool result = item1.Equals(item2);
		///	}
		/// </code>
		/// </example>
		/// <param name="other">The BaseEntity object to compare with.</param>
		/// <param name="compareOptionsList">Comparision parameters (i.e. compare all fields or just a subset of the fields, etc.).</param>
		/// <param name="compareHandler">Callback called before deep comparing an object by id (if CompareHandler is added as option into the compareOptionsList).</param>
		/// <returns>
		/// True if the specified Object is is equal to the current Object; otherwise, false.
		/// </returns>
		/// <exception cref="T:System.NullReferenceException">
		/// The <paramref name="other"/> parameter is null.</exception>
		public bool Equals( EventRaised other , BaseEntityComparisonOptionsCollection compareOptionsList , BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler )
        {
            bool retValue = true;

			if ( compareHandler == null || compareHandler( this, other ) ) 
			{
				if ( other != null )
				{
		            BaseEntityComparisonOptions comparePropertyOnObjectOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType( GetType() ) : null;
		            bool shouldCompareAllValues = comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.CompareAllValues;
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "EventCatalogUID" ) ) )
					{
						if ( other.EventCatalogUID == null && this.EventCatalogUID == null ) 
							retValue = true;
						else if ( this.EventCatalogUID != null && other.EventCatalogUID != null )
							retValue = this.EventCatalogUID.Equals( other.EventCatalogUID );
						else
							retValue = false;
					}
					if ( retValue )
					{
						if ( shouldCompareAllValues )
						{
							if ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "Id" ) )
							{
								retValue = this.Id.Equals( other.Id );
							}
						}
					}
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "Message" ) ) )
					{
						if ( other.Message == null && this.Message == null ) 
							retValue = true;
						else if ( this.Message != null && other.Message != null )
							retValue = this.Message.Equals( other.Message );
						else
							retValue = false;
					}
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "OriginApplication" ) ) )
					{
						if ( other.OriginApplication == null && this.OriginApplication == null ) 
							retValue = true;
						else if ( this.OriginApplication != null && other.OriginApplication != null )
							retValue = this.OriginApplication.Equals( other.OriginApplication );
						else
							retValue = false;
					}
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "OriginClass" ) ) )
					{
						if ( other.OriginClass == null && this.OriginClass == null ) 
							retValue = true;
						else if ( this.OriginClass != null && other.OriginClass != null )
							retValue = this.OriginClass.Equals( other.OriginClass );
						else
							retValue = false;
					}
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "Owner" ) ) )
					{
						if ( other.Owner == null && this.Owner == null ) 
							retValue = true;
						else if ( this.Owner != null && other.Owner != null )
							retValue = this.Owner.Equals( other.Owner );
						else
							retValue = false;
					}
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "ParameterValues" ) ) )
					{
						if ( other.ParameterValues == null && this.ParameterValues == null ) 
							retValue = true;
						else if ( this.ParameterValues != null && other.ParameterValues != null )
						{
							if ( this.ParameterValues.Count == other.ParameterValues.Count )
							{
								for ( int i = 0 ; retValue && i < this.ParameterValues.Count ; i++ )
								{
									if ( this.ParameterValues[i] == null && other.ParameterValues[i] == null ) retValue = true;
									else if ( this.ParameterValues[i] != null && other.ParameterValues[i] != null )
										retValue = this.ParameterValues[i].Equals( (Fenlalio.CommonLibrary.Entities.Events.EventRaisedParameter)other.ParameterValues[i], compareOptionsList, compareHandler );
									else retValue = false;
								}
							}
							else retValue = false;
						}
						else retValue = false;
					}
					if ( retValue )
					{
						if ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "RaisedDate" ) )
						{
							retValue = this.RaisedDate.Equals( other.RaisedDate );
						}
					}
					if ( retValue )
					{
						if ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "Success" ) )
						{
							retValue = this.Success.Equals( other.Success );
						}
					}
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "TimeStampReference" ) ) )
					{
						if ( other.TimeStampReference == null && this.TimeStampReference == null ) 
							retValue = true;
						else if ( this.TimeStampReference != null && other.TimeStampReference != null )
							retValue = this.TimeStampReference.Equals( other.TimeStampReference );
						else
							retValue = false;
					}
					if ( retValue && ( comparePropertyOnObjectOptions == null || comparePropertyOnObjectOptions.ShouldCompare( "UserOwner" ) ) )
					{
						if ( other.UserOwner == null && this.UserOwner == null ) 
							retValue = true;
						else if ( this.UserOwner != null && other.UserOwner != null )
							retValue = this.UserOwner.Equals( other.UserOwner );
						else
							retValue = false;
					}
				}
		        else
		      		retValue = false;
			}
        return retValue;
        }

        /// <summary>
        /// Gets the repository used to persist objects of the BaseEntity type.
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// Checks if the specified entity can by merged to the current object
        /// 
        /// Entity can be merged if it has the same type, id and versionnumber with
        /// the current object and all the properties which are dirty on the object
        /// are not modified from the original object from last update (are not dirty)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool AutoMergeIsPossible( BaseEntity entity )
        {
            EventRaised other = ( EventRaised ) entity;

            if (DirtyProperties != null)
            {
                foreach (String key in DirtyProperties)
                {
                    switch (key)
                    {
						case "EventCatalogUID":
						{
							if ( !object.Equals( GetPersistenceValue( "EventCatalogUID" ), other.EventCatalogUID ) ) return false;
							break;
						}
						case "Message":
						{
							if ( !object.Equals( GetPersistenceValue( "Message" ), other.Message ) ) return false;
							break;
						}
						case "OriginApplication":
						{
							if ( !object.Equals( GetPersistenceValue( "OriginApplication" ), other.OriginApplication ) ) return false;
							break;
						}
						case "OriginClass":
						{
							if ( !object.Equals( GetPersistenceValue( "OriginClass" ), other.OriginClass ) ) return false;
							break;
						}
						case "Owner":
						{
							if ( !object.Equals( GetPersistenceValue( "Owner" ), other.Owner ) ) return false;
							break;
						}
						case "RaisedDate":
						{
							if ( !GetPersistenceValue( "RaisedDate" ).Equals( other.RaisedDate ) ) return false;
							break;
						}
						case "Success":
						{
							if ( !GetPersistenceValue( "Success" ).Equals( other.Success ) ) return false;
							break;
						}
						case "TimeStampReference":
						{
							if ( !object.Equals( GetPersistenceValue( "TimeStampReference" ), other.TimeStampReference ) ) return false;
							break;
						}
						case "UserOwner":
						{
							if ( !object.Equals( GetPersistenceValue( "UserOwner" ), other.UserOwner ) ) return false;
							break;
						}
						default:
						{
							break;
						}
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Updates the unchanged properties of the current object with the ones from the supplied object.
        /// Used for merging optimistic concurrency errors.
        /// </summary>
        /// <param name="entity"></param>
        public override void MergeVersions( BaseEntity entity )
        {
            EventRaised other = (EventRaised)entity;
			if (!IsDirtyProperty("EventCatalogUID")) this.EventCatalogUID = other.EventCatalogUID;
			if (!IsDirtyProperty("Message")) this.Message = other.Message;
			if (!IsDirtyProperty("OriginApplication")) this.OriginApplication = other.OriginApplication;
			if (!IsDirtyProperty("OriginClass")) this.OriginClass = other.OriginClass;
			if (!IsDirtyProperty("Owner")) this.Owner = other.Owner;
			if (!IsDirtyProperty("RaisedDate")) this.RaisedDate = other.RaisedDate;
			if (!IsDirtyProperty("Success")) this.Success = other.Success;
			if (!IsDirtyProperty("TimeStampReference")) this.TimeStampReference = other.TimeStampReference;
			if (!IsDirtyProperty("UserOwner")) this.UserOwner = other.UserOwner;
			this.VersionNumber = other.VersionNumber;
        }

        #region Default Merge Resolver Functions

        /// <summary>
        /// Set IsDirty false on ParameterValues and call ConcurrentMergeResolver.AfterPersistFunction on each object from ParameterValues
        /// Should be used only after save, in order to resume the objects dirty fields list
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

			if (ParameterValuesFilled)
			{
				foreach (EventRaisedParameter item in ParameterValues)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if ( ParameterValuesRemovedIdsFilled && ParameterValues.RemovedIds != null )
				ParameterValues.RemovedIds.Clear();
        }
        #endregion
        /// <summary>
        /// Gets whether or not this entity is indexable. If this returns true then
        /// all code needed to index this is generated by the entity code generator.
        /// </summary>
        public static bool IsIndexable { get { return false; } }

        #region Validation

        /// <summary>
        /// Validates the state of this object and all children recursively
        /// </summary>
        public virtual void Validate() {}

        #endregion
        #region Constructors
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings[ "CommonDataBaseName" ];
		protected EventRaisedGenerated() : base() { }
		#endregion
	}
}
