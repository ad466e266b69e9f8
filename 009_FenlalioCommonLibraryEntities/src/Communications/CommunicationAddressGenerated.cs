namespace Fenlalio.CommonLibrary.Entities.Communications
{
	using Fenlalio.CommonLibrary;
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Data;
	using System.Data.SqlClient;
	using System.Transactions;
	using System.Linq;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Data;

	/// <summary>
	/// Entity class <c>CommunicationAddressGenerated</c> which is the base entity class for <see cref="CommunicationAddress" />. 
	/// <para>
	/// To customize, edit the file <c>CommunicationAddress.cs</c> where you can define your 
	/// own validation rules, authorization rules, events, etc. For more information, 
	/// please see the documentation site at <see href="http://code.google.com/p/mdastudio/wiki/4gt_DocumentationIndex" />.
	/// </para>
	/// </summary>
	[Serializable]
	[BaseEntityMetaDataAttribute( TypeCode = -1502007455, XmlElementName = "Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress" )]
	[GeneratedCodeAttribute( "MdaStudio.EntityCodeGenerator", "1.0.0.0" )]
	public abstract partial class CommunicationAddressGenerated: UniqueIdentifiedBaseEntity
	{
		/// <summary>
		/// CLASS_NAME, which can be used for code generation.
		/// </summary>
		new public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress";

		/// <summary>
		/// ENTITY_NAME, which can be used for code generation.
		/// </summary>
		new public const string ENTITY_NAME = "CommunicationAddress";
		
		#region string properties

		#region ClassName

		/// <summary>
		/// ClassName, which can be used for code generation.
		/// </summary>
		public override string ClassName 
		{
			get
			{
				return CLASS_NAME;
			}
		}

		#endregion

		#region EntityName

		/// <summary>
		/// EntityName, which can be used for code generation.
		/// </summary>
		public override string EntityName 
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		#endregion

		#endregion


		#region Guid properties

		#region GlobalIdentifier

		private System.Guid _GlobalIdentifier;

		/// <summary>
		/// Gets or sets the value for the Global Identifier associated with this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// <img src="Help/Images/CommunicationAddress/GlobalIdentifier.png" align="Right" />
		/// The Global Identifier field of the entity holds a strong identifier for this entity, 
		/// which will be unique for the whole system across <b>CommunicationAddress</b> objects.   
		/// </para>
		/// </remarks>
		/// <value>
		/// A <see cref="System.Guid" /> value that represents the value for the Global Identifier property.
		/// </value>
		public virtual System.Guid GlobalIdentifier
		{
			get
			{
				return this._GlobalIdentifier;
			}
			set
			{
				if( !CompareProperty( this._GlobalIdentifier, value ) )
				{
					AddPersistenceValue( "GlobalIdentifier", this._GlobalIdentifier );
				
					this._GlobalIdentifier = value;
				}
			}
		}

		#endregion
		#endregion


		#region enum properties

#region Type
		CommunicationAddressTypeEnum _Type;

		/// <summary>
		/// Gets or sets the value for the Type associated with this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This is an enumerable field which only accepts values that are defined 
		/// within the <see cref="CommunicationAddressTypeEnum"/> enumeration. 
		/// </para>
		/// </remarks>
		/// <value>
		/// A <see cref="CommunicationAddressTypeEnum" /> value that represents the value for the Type property.
		/// </value>
		public virtual CommunicationAddressTypeEnum Type 
		{
			get 
			{ 
				return this._Type;
			}
			set 
			{
				if( !CompareProperty( this._Type, value ) )
				{
					AddPersistenceValue( "Type", this._Type );
				
					this._Type = value; 
				}
			}
		}


#endregion
#region State
		CommunicationAddressStateEnum _State;

		/// <summary>
		/// Gets or sets the value for the State associated with this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This is an enumerable field which only accepts values that are defined 
		/// within the <see cref="CommunicationAddressStateEnum"/> enumeration. 
		/// </para>
		/// </remarks>
		/// <value>
		/// A <see cref="CommunicationAddressStateEnum" /> value that represents the value for the State property.
		/// </value>
		public virtual CommunicationAddressStateEnum State 
		{
			get 
			{ 
				return this._State;
			}
			set 
			{
				if( !CompareProperty( this._State, value ) )
				{
					AddPersistenceValue( "State", this._State );
				
					this._State = value; 
				}
			}
		}


#endregion
		#endregion


		#region int16 properties

		#region RetryCounter

		private short _RetryCounter;

		/// <summary>
		/// Gets or sets the value for the RetryCounter associated with this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// <img src="Help/Images/CommunicationAddress/RetryCounter.png" align="Right" />
		/// The RetryCounter field is a <see cref="System.Int16"/>. 
		/// </para>
		/// </remarks>
		/// <value>
		/// A <see cref="System.Int16" /> value that represents the value for the RetryCounter property.
		/// </value>
		public virtual short RetryCounter
		{
			get
			{
				return this._RetryCounter;
			}
			set
			{
				if( !CompareProperty( this._RetryCounter, value ) )
				{
					AddPersistenceValue( "RetryCounter", this._RetryCounter );
				
					this._RetryCounter = value;
				}
			}
		}

		#endregion
		#endregion


		#region string properties

		#region ErrorMessage

		private string _ErrorMessage;

		/// <summary>
		/// Gets or sets the value for the ErrorMessage associated with this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// <img src="Help/Images/CommunicationAddress/ErrorMessage.png" align="Right" />
		/// The ErrorMessage field holds the message that describes the current state of the <see cref="Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress"/>. 
		/// </para>
		/// </remarks>
		/// <value>
		/// A <see cref="System.String" /> value that represents the value for the ErrorMessage property.
		/// </value>
		public virtual string ErrorMessage
		{
			get
			{
				return this._ErrorMessage;
			}
			set
			{
				if( !CompareProperty( this._ErrorMessage, value ) )
				{
					AddPersistenceValue( "ErrorMessage", this._ErrorMessage );
				
					this._ErrorMessage = value;
				}
			}
		}

		#endregion
		#endregion


		#region DateTime properties

		#region AcknowledgeTimestamp
		private Nullable<System.DateTime> _AcknowledgeTimestamp;

		/// <summary>
		/// Gets or sets the value for the AcknowledgeTimestamp associated with this object.
		/// </summary>
		/// <value>
		/// A <see cref="System.DateTime" /> value that represents the value for the AcknowledgeTimestamp property.
		/// </value>
		public virtual Nullable<System.DateTime> AcknowledgeTimestamp
		{
			get
			{
				return this._AcknowledgeTimestamp;
			}
			set
			{
				if( !CompareProperty( this._AcknowledgeTimestamp, value ) )
				{
					AddPersistenceValue( "AcknowledgeTimestamp", this._AcknowledgeTimestamp );
				
					this._AcknowledgeTimestamp = value;
				}
			}
		}
		#endregion
		#endregion


		#region child collection properties
		#region Fields

		private EntityList<CommunicationAddressField> _Fields;

		/// <summary>
		/// Gets or sets the value for the Fields associated with this object.
		/// </summary>
		/// <value>
		/// A <see cref="CommunicationAddressField" /> array value that represents the value for the Fields property.
		/// </value>
		[XmlIgnoreAttribute()]
		public virtual EntityList<CommunicationAddressField> Fields
		{
			get
			{
				if( this._Fields == null )
				{
					// 23/05/16 Improve performance if entity is new
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Clone )
					{
						// The array is empty before object persistence, or when the object is a clone
						this._Fields = new EntityList<CommunicationAddressField>( new List<CommunicationAddressField>(), 0, Int32.MaxValue );
					}
					else if( Id > 0 ) 
					{
						this._Fields = CommunicationAddressFieldGenerated.Repository.ByCommunicationAddressFields( this.Id ) ;
						foreach ( CommunicationAddressField child in this._Fields )
						{
							child.CommunicationAddressFields = (CommunicationAddress)this;
						}
					}

					this._Fields.AddedItem += OnCommunicationAddressFieldAddedToFields;
					this._Fields.RemovedItem += OnCommunicationAddressFieldRemovedFromFields;
				}
				return this._Fields;
			}
			set
			{
				if( this._Fields != value )
				{
					if ( this._Fields != null )
					{
						this._Fields.AddedItem -= OnCommunicationAddressFieldAddedToFields;
						this._Fields.RemovedItem -= OnCommunicationAddressFieldRemovedFromFields;
						foreach ( CommunicationAddressField item in this._Fields )
						{
							item.CommunicationAddressFields = null;
						}
					}
				
					this._Fields = value;
				
					if ( this._Fields != null )
					{
						this._Fields.AddedItem += OnCommunicationAddressFieldAddedToFields;
						this._Fields.RemovedItem += OnCommunicationAddressFieldRemovedFromFields;
						foreach ( CommunicationAddressField item in this._Fields )
						{
							item.CommunicationAddressFields = (CommunicationAddress)this;
						}
					}
				}
			}
		}

		/// <summary>
		/// <para>
		/// It is called whenever an item is added to the <see cref="Fields"/>.
		/// </para>
		/// <para> 
		/// Items are added to the <see cref="Fields"/> whenever any
		/// of the following operations are performed:
		/// </para>
		/// <list type="bullet">
		/// <item>
		/// <description>
		/// An item is added to the collection through the <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.Add"/> method.
		/// </description>
		/// </item>
		/// <item>
		/// <description>
		/// An item is set to a particular index through the <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.this"/> indexer.
		/// </description>
		/// </item>
		/// <item>
		/// <description>
		/// A range of items are added through the <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.AddRange"/> method.
		/// </description>
		/// </item>
		/// <item>
		/// <description>
		/// One or more items are inserted in the collection through the <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.Insert"/> method.
		/// </description>
		/// </item>
		/// </list>
		/// </summary>
		/// <param name="args">
		/// A <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs{T}"/> object that contains the event data, that is
		/// the new item added to the collection.
		/// </param>
		/// <remarks>
		/// <para>
		/// The function is initially used to set the values of the ValidChild
		/// object shown below:
		/// </para>
		/// <para>
		/// <code language="c#">
		/// args.Item.CommunicationAddressFields = this;
		/// </code>
		/// </para>
		/// Generated inside a <see cref="CommunicationAddressGenerated"/> object named CommunicationAddress.
		/// </remarks>
		protected virtual void OnCommunicationAddressFieldAddedToFields( Fenlalio.CommonLibrary.Collections.CustomListEventArgs<CommunicationAddressField> args )
		{
			args.Item.CommunicationAddressFields = (CommunicationAddress)this;
		}

		/// <summary>
		/// <para>
		/// It is called whenever an item is removed from the <see cref="Fields"/>.
		/// </para>
		/// <para>
		/// Items are removed from the <see cref="Fields"/> whenever any of the following
		/// operations are performed:
		/// </para>
		/// <list type="bullet">
		/// <item>
		/// <description>
		/// When an item is explicitly removed from the collection through the <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.Remove"/> or
		/// <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.RemoveAt"/> method.
		/// </description>
		/// </item>
		/// <item>
		/// <description>
		/// When all the items are removed at once from the collection through the <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.Clear"/> method.
		/// </description>
		/// </item>
		/// <item>
		/// <description>
		/// When a range of items specified is removed from the collection with the <see cref="Fenlalio.CommonLibrary.Collections.CustomList{T}.RemoveRange"/> method.
		/// </description>
		/// </item>
		/// </list>
		/// </summary>
		/// <param name="args">
		/// A <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs{T}"/> object that contains the event data, that is
		/// the new item removed from the collection.
		/// </param>
		/// <remarks>
		/// The function is initially used to set the values of the ValidChild
		/// object shown below:
		/// <code language="c#">args.Item.CommunicationAddressFields = null;</code>
		/// Generated inside a <see cref="CommunicationAddressGenerated"/> object named CommunicationAddress. 
		/// </remarks>
		protected virtual void OnCommunicationAddressFieldRemovedFromFields( Fenlalio.CommonLibrary.Collections.CustomListEventArgs<CommunicationAddressField> args )
		{
			args.Item.CommunicationAddressFields = null;
		}
		
		/// <summary>
		/// Checks if there are any items in the <see cref="Fields"/>.
		/// </summary>
		/// <remarks>
		/// Generated inside a <see cref="CommunicationAddressGenerated"/> object named CommunicationAddress.
		/// </remarks>
		/// <value>
		/// <see langword="true" /> if any items are referenced in the <see cref="Fields"/>.
		/// </value>
		public virtual bool FieldsFilled
		{
			get
			{
				return ( this._Fields != null && this._Fields.Count > 0 );
			}
		}
		
		/// <summary>
		/// Checks if there are any removed identifiers in the <see cref="Fields"/> collection.
		/// </summary>
		/// <remarks>
		/// Generated inside a <see cref="CommunicationAddressGenerated"/> object named CommunicationAddress.
		/// </remarks>
		/// <value>
		/// <see langword="true" /> if any removed identifiers are referenced in the <see cref="Fields"/>.
		/// </value>
		public virtual bool FieldsRemovedIdsFilled
		{
			get
			{
				return ( this._Fields != null && this._Fields.RemovedIds.Count > 0 );
			}
		}
		
		#endregion

		#endregion


		#region Other properties

		#region ContentFilename

		private string _ContentFilename;

		/// <summary>
		/// Gets or sets the value for the ContentFilename associated with this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// <img src="Help/Images/CommunicationAddress/ContentFilename.png" align="Right" />
		/// The ContentFilename property stores the file name for the content 
		/// of the <b>CommunicationAddress</b> object. 
		/// </para>
		/// </remarks>
		/// <value>
		/// A <see cref="System.String" /> value that represents the value for the ContentFilename property.
		/// </value>
		public virtual string ContentFilename
		{
			get
			{
				return this._ContentFilename;
			}
			set
			{
				if( !CompareProperty( this._ContentFilename, value ) )
				{
					AddPersistenceValue( "ContentFilename", this._ContentFilename );
				
					this._ContentFilename = value;
				}
			}
		}

		#endregion

		#region Updated

		private bool _Updated;

		/// <summary>
		/// Gets or sets the value for the Updated associated with this object.
		/// </summary>
		/// <value>
		/// A <see cref="System.Boolean" /> value that represents the value for the Updated property.
		/// </value>
		public virtual bool Updated
		{
			get
			{
				return this._Updated;
			}
			set
			{
				if( !CompareProperty( this._Updated, value ) )
				{
					AddPersistenceValue( "Updated", this._Updated );
				
					this._Updated = value;
				}
			}
		}

		#endregion

		#region OutboxItemRecipients

		private Nullable<long> _OutboxItemRecipientsId;
		private OutboxItem _OutboxItemRecipients;

		/// <summary>
		/// Gets or sets the value for the OutboxItemRecipients identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the OutboxItemRecipients property.
		/// </value>
		/// <seealso cref="OutboxItemRecipients"/>
		[XmlIgnoreAttribute()]
		public virtual OutboxItem OutboxItemRecipients 
		{
			get
			{
				#region load object on demand
				if( this.RuntimeState != BaseEntityStateEnum.Clone )
				{
					if( this._OutboxItemRecipients == null )
					{
						// only load OutboxItemRecipients if the value is greater than zero
						if ( this._OutboxItemRecipientsId > 0 &&
							 this._OutboxItemRecipientsId != null )
						{
							this._OutboxItemRecipients = OutboxItemGenerated.Repository.GetById(
								this._OutboxItemRecipientsId.Value );
						}
					}
				}
				#endregion
				return _OutboxItemRecipients;
			}
			set { if( this._OutboxItemRecipients != value ) { this._OutboxItemRecipients = value; } if( value == null ) { OutboxItemRecipientsId = null; } else { OutboxItemRecipientsId = value.Id; } }
		}

		/// <summary>
		/// Gets or sets the value for the OutboxItemRecipients identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the OutboxItemRecipients property.
		/// </value>
		/// <seealso cref="OutboxItemRecipients"/>
		public virtual Nullable<long> OutboxItemRecipientsId 
		{
			get { if( this._OutboxItemRecipients != null && this._OutboxItemRecipients.Id != this._OutboxItemRecipientsId ) { this._OutboxItemRecipientsId = this._OutboxItemRecipients.Id; } return this._OutboxItemRecipientsId; }
			set
			{
				if( !CompareProperty( this._OutboxItemRecipientsId, value ) )
				{
					if( this._OutboxItemRecipients != null && this._OutboxItemRecipients.Id != value ) { this._OutboxItemRecipients = null; }
					AddPersistenceValue( "OutboxItemRecipientsId", this._OutboxItemRecipientsId );
					this._OutboxItemRecipientsId = value;
				}
			}
		}

		/// <summary>
		/// Checks if there are any items in the <see cref="OutboxItemRecipients"/>.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if any items are referenced in the <see cref="OutboxItemRecipients"/>.
		/// </value>
		/// <seealso cref="OutboxItemRecipients"/>
		public virtual bool OutboxItemRecipientsFilled { get { return this._OutboxItemRecipientsId != null ; } }
		#endregion

		#region OutboxItemSender

		private Nullable<long> _OutboxItemSenderId;
		private OutboxItem _OutboxItemSender;

		/// <summary>
		/// Gets or sets the value for the OutboxItemSender identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the OutboxItemSender property.
		/// </value>
		/// <seealso cref="OutboxItemSender"/>
		[XmlIgnoreAttribute()]
		public virtual OutboxItem OutboxItemSender 
		{
			get
			{
				#region load object on demand
				if( this.RuntimeState != BaseEntityStateEnum.Clone )
				{
					if( this._OutboxItemSender == null )
					{
						// only load OutboxItemSender if the value is greater than zero
						if ( this._OutboxItemSenderId > 0 &&
							 this._OutboxItemSenderId != null )
						{
							this._OutboxItemSender = OutboxItemGenerated.Repository.GetById(
								this._OutboxItemSenderId.Value );
						}
					}
				}
				#endregion
				return _OutboxItemSender;
			}
			set { if( this._OutboxItemSender != value ) { this._OutboxItemSender = value; } if( value == null ) { OutboxItemSenderId = null; } else { OutboxItemSenderId = value.Id; } }
		}

		/// <summary>
		/// Gets or sets the value for the OutboxItemSender identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the OutboxItemSender property.
		/// </value>
		/// <seealso cref="OutboxItemSender"/>
		public virtual Nullable<long> OutboxItemSenderId 
		{
			get { if( this._OutboxItemSender != null && this._OutboxItemSender.Id != this._OutboxItemSenderId ) { this._OutboxItemSenderId = this._OutboxItemSender.Id; } return this._OutboxItemSenderId; }
			set
			{
				if( !CompareProperty( this._OutboxItemSenderId, value ) )
				{
					if( this._OutboxItemSender != null && this._OutboxItemSender.Id != value ) { this._OutboxItemSender = null; }
					AddPersistenceValue( "OutboxItemSenderId", this._OutboxItemSenderId );
					this._OutboxItemSenderId = value;
				}
			}
		}

		/// <summary>
		/// Checks if there are any items in the <see cref="OutboxItemSender"/>.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if any items are referenced in the <see cref="OutboxItemSender"/>.
		/// </value>
		/// <seealso cref="OutboxItemSender"/>
		public virtual bool OutboxItemSenderFilled { get { return this._OutboxItemSenderId != null ; } }
		#endregion

		#region InboxItemRecipients

		private Nullable<long> _InboxItemRecipientsId;
		private InboxItem _InboxItemRecipients;

		/// <summary>
		/// Gets or sets the value for the InboxItemRecipients identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the InboxItemRecipients property.
		/// </value>
		/// <seealso cref="InboxItemRecipients"/>
		[XmlIgnoreAttribute()]
		public virtual InboxItem InboxItemRecipients 
		{
			get
			{
				#region load object on demand
				if( this.RuntimeState != BaseEntityStateEnum.Clone )
				{
					if( this._InboxItemRecipients == null )
					{
						// only load InboxItemRecipients if the value is greater than zero
						if ( this._InboxItemRecipientsId > 0 &&
							 this._InboxItemRecipientsId != null )
						{
							this._InboxItemRecipients = InboxItemGenerated.Repository.GetById(
								this._InboxItemRecipientsId.Value );
						}
					}
				}
				#endregion
				return _InboxItemRecipients;
			}
			set { if( this._InboxItemRecipients != value ) { this._InboxItemRecipients = value; } if( value == null ) { InboxItemRecipientsId = null; } else { InboxItemRecipientsId = value.Id; } }
		}

		/// <summary>
		/// Gets or sets the value for the InboxItemRecipients identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the InboxItemRecipients property.
		/// </value>
		/// <seealso cref="InboxItemRecipients"/>
		public virtual Nullable<long> InboxItemRecipientsId 
		{
			get { if( this._InboxItemRecipients != null && this._InboxItemRecipients.Id != this._InboxItemRecipientsId ) { this._InboxItemRecipientsId = this._InboxItemRecipients.Id; } return this._InboxItemRecipientsId; }
			set
			{
				if( !CompareProperty( this._InboxItemRecipientsId, value ) )
				{
					if( this._InboxItemRecipients != null && this._InboxItemRecipients.Id != value ) { this._InboxItemRecipients = null; }
					AddPersistenceValue( "InboxItemRecipientsId", this._InboxItemRecipientsId );
					this._InboxItemRecipientsId = value;
				}
			}
		}

		/// <summary>
		/// Checks if there are any items in the <see cref="InboxItemRecipients"/>.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if any items are referenced in the <see cref="InboxItemRecipients"/>.
		/// </value>
		/// <seealso cref="InboxItemRecipients"/>
		public virtual bool InboxItemRecipientsFilled { get { return this._InboxItemRecipientsId != null ; } }
		#endregion

		#region InboxItemSender

		private Nullable<long> _InboxItemSenderId;
		private InboxItem _InboxItemSender;

		/// <summary>
		/// Gets or sets the value for the InboxItemSender identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the InboxItemSender property.
		/// </value>
		/// <seealso cref="InboxItemSender"/>
		[XmlIgnoreAttribute()]
		public virtual InboxItem InboxItemSender 
		{
			get
			{
				#region load object on demand
				if( this.RuntimeState != BaseEntityStateEnum.Clone )
				{
					if( this._InboxItemSender == null )
					{
						// only load InboxItemSender if the value is greater than zero
						if ( this._InboxItemSenderId > 0 &&
							 this._InboxItemSenderId != null )
						{
							this._InboxItemSender = InboxItemGenerated.Repository.GetById(
								this._InboxItemSenderId.Value );
						}
					}
				}
				#endregion
				return _InboxItemSender;
			}
			set { if( this._InboxItemSender != value ) { this._InboxItemSender = value; } if( value == null ) { InboxItemSenderId = null; } else { InboxItemSenderId = value.Id; } }
		}

		/// <summary>
		/// Gets or sets the value for the InboxItemSender identifier associated with this object.
		/// </summary>
		/// <value>
		/// An <see cref="System.Int64"/> value that represents the identifier of the value
		/// for the InboxItemSender property.
		/// </value>
		/// <seealso cref="InboxItemSender"/>
		public virtual Nullable<long> InboxItemSenderId 
		{
			get { if( this._InboxItemSender != null && this._InboxItemSender.Id != this._InboxItemSenderId ) { this._InboxItemSenderId = this._InboxItemSender.Id; } return this._InboxItemSenderId; }
			set
			{
				if( !CompareProperty( this._InboxItemSenderId, value ) )
				{
					if( this._InboxItemSender != null && this._InboxItemSender.Id != value ) { this._InboxItemSender = null; }
					AddPersistenceValue( "InboxItemSenderId", this._InboxItemSenderId );
					this._InboxItemSenderId = value;
				}
			}
		}

		/// <summary>
		/// Checks if there are any items in the <see cref="InboxItemSender"/>.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if any items are referenced in the <see cref="InboxItemSender"/>.
		/// </value>
		/// <seealso cref="InboxItemSender"/>
		public virtual bool InboxItemSenderFilled { get { return this._InboxItemSenderId != null ; } }
		#endregion

		#endregion

		
		#region Repository/Persistence

		private static volatile CommunicationAddressRepository repository;

		/// <summary>
		/// The <see cref="CommunicationAddressRepository "/> repository
		/// that can be used to request and persist objects of the <see cref="CommunicationAddress "/> class.
		/// </summary>
		/// <remarks>
		/// <para>
		/// <img src="Help/Images/CommunicationAddress/Repository.png" align="Right" />
		/// For a complete list of all <b>CommunicationAddress</b> objects, 
		/// you can retrieve the repository from the <see cref="CommunicationAddress"/> entity class: 
		/// <code language="c#">
		/// CommunicationAddressRepository repository = CommunicationAddressGenerated.Repository;<br/>
		/// foreach ( CommunicationAddress instance in repository )<br/>
		/// &#160;&#160; instance.DoSomething() ;<br/>
		/// </code>
		/// </para>
		/// </remarks>
		public static CommunicationAddressRepository Repository
		{
			get
			{
				if ( repository == null )
				{
					lock ( typeof( CommunicationAddress ) )
					{
						if ( repository == null )
						{
							CommunicationAddressRepository newRepository = new CommunicationAddressRepository( dataBaseName );
							newRepository.Initialize() ;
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
		/// <para>
		/// It persists the changes made to this <see cref="CommunicationAddress"/> object 
		/// to the repository.
        /// </para>
		/// <para>
		/// You should use the <see cref="Persist"/> method as a general mechanism to persist 
		/// changes to the <see cref="BaseEntity"/> objects to the database. The save and the 
		/// after-persist handling are executed inside a single transaction.
		/// </para>
		/// </summary>
		public override void Persist()
		{
			using ( TransactionScope transaction = new TransactionScope( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				Repository.Save( (CommunicationAddress)this );
				OnAfterPersist();
				
				transaction.Complete();
			}
		}

		/// <summary>
		/// <para>
		/// It deletes this <see cref="CommunicationAddress"/> object from the repository.
        /// </para>
		/// <para>
		/// The delete and the after-persist handling are executed inside a single transaction.
		/// </para>
		/// </summary>
		public override void Delete()
		{
			using ( TransactionScope transaction = new TransactionScope( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				Repository.Delete( (CommunicationAddress)this );
				OnAfterPersist();
				
				transaction.Complete();
			}
		}

		#endregion
		
		#region Clone() implementation
		
		/// <summary>
		/// <para>
		/// Create a deep clone of the <see cref="CommunicationAddress"/> object,
		/// using the default cloning configuration.
		/// </para>
		/// </summary>
		/// <returns>
		/// A clone for the <see cref="CommunicationAddress"/> object.
		/// </returns>
		public override object Clone()
		{
			return this.Clone( EntityCloneConfiguration.DefaultConfiguration );
		}
		
		/// <summary>
		/// <para>
		/// Create a deep clone of the <see cref="CommunicationAddress"/> object, where you can
		/// register if the cloned objects should be marked as new.
		/// </para>
		/// </summary>
		/// <param name="markAsNew">
		/// Should the cloned objects be marked as new for persistence purposes ...
		/// </param>
		/// <returns>
		/// The <see cref="CommunicationAddress"/> clone.
		/// </returns>
		public virtual CommunicationAddress Clone( bool markAsNew )
		{
			return this.Clone( new EntityCloneConfiguration{MarkAsNew = markAsNew } );
		}

		/// <summary>
		/// <para>
		/// Creates a deep clone of the <see cref="CommunicationAddress"/> object, 
		/// with the given validation cloning configuration.
		/// </para>
		/// </summary>
		/// <param name="configuration">
		/// A <see cref="EntityCloneConfiguration"/> object that represents the validation 
		/// cloning configuration.
		/// </param>
		/// <returns>
		/// The <see cref="CommunicationAddress"/> clone.
		/// </returns>
		public virtual CommunicationAddress Clone( EntityCloneConfiguration configuration )
		{
			CommunicationAddress clone = new CommunicationAddress();

			if( !configuration.CleanParents )
			{
				clone._InboxItemRecipientsId = this._InboxItemRecipientsId;
				clone._InboxItemSenderId = this._InboxItemSenderId;
				clone._OutboxItemRecipientsId = this._OutboxItemRecipientsId;
				clone._OutboxItemSenderId = this._OutboxItemSenderId;
			
			}
			else
			{
				// reset cascade
				configuration.CleanParents = false;
			}
			
			clone._AcknowledgeTimestamp = this._AcknowledgeTimestamp;
			clone._ContentFilename = this._ContentFilename;
			clone._ErrorMessage = this._ErrorMessage;
			if ( this.Fields != null && ! configuration.WithoutChilds && this._Fields.Count > 0)
			{
				clone.Fields = new EntityList<CommunicationAddressField>( new List<CommunicationAddressField>(), 0, Int32.MaxValue );
				foreach ( CommunicationAddressField child in this.Fields )
				{
					CommunicationAddressField cloneChild = child.Clone( configuration );
					cloneChild.CommunicationAddressFields = clone; // set the reference back to the parent
					clone.Fields.Add( cloneChild );
				}				
			}
			clone._GlobalIdentifier = this._GlobalIdentifier;
			clone.Id = this.Id;
			clone._RetryCounter = this._RetryCounter;
			clone._State = this._State;
			clone._Type = this._Type;
			clone._Updated = this._Updated;
			clone.VersionNumber = this.VersionNumber;

			if ( configuration.MarkAsNew )
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
				clone.UniqueIdentifier = null;
			}
			if ( configuration.RefreshUniqueIdentifiers )
			{
				// Generate the shared unique identifier
				clone.AssignUniqueIdentifier();
			}
			else if ( ! configuration.MarkAsNew )
			{
				// If the new objects aren't recent, copy the previous unique identifiers
				clone.UniqueIdentifier = this.UniqueIdentifier;
			}

			return clone;
		}

		#endregion
		
		#region static SerializationTypeCode methods

        /// <summary>
        /// The method is used to provide the object with a
        /// generic meaningful token used within the serialization process.
        /// </summary>
        /// <returns>
        /// A <see cref="System.Int32"/> value that represents a meaningful
        /// value for identifying the entity's type.
        /// </returns>
		public override int GetSerializationTypeCode()
		{
			return -1502007455;
		}

		#endregion
		#region Xml Serialization

        /// <summary>
        /// Retrieves the name of the serialization element for the XML serialization process.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> value that represents the name of
        /// the element in the XML serialization process.
        /// </returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		#endregion
		#region Binary Serialization

		/// <summary>
		/// <para>
		/// Should only be invoked by the entity serializer instance, which
		/// serializes the fields of the class to the BinaryWriter.
		/// </para>
		/// </summary>
		/// <param name="bw">
		/// A <see cref="BinaryWriter"/> object that represents the byte stream
		/// which is being serialized.
		/// </param>
		protected override void SerializeFields( BinaryWriter bw )
		{
			if ( AcknowledgeTimestamp != null )
			{
				bw.Write( (short)1 );
				bw.Write( AcknowledgeTimestamp.Value.Ticks );
			}
			if ( ContentFilename != null )
			{
				bw.Write( (short)3 );
				bw.Write( ContentFilename  );
			}
			if ( ErrorMessage != null )
			{
				bw.Write( (short)11 );
				bw.Write( ErrorMessage  );
			}
			if (Fields != null && (Fields.Count > 0 || (Fields.RemovedIds != null && Fields.RemovedIds.Count > 0)))
			{
				bw.Write( (short)12 );

				// Write the header
				int count = Fields != null ? Fields.Count : 0;
				int countRemoved = Fields != null && Fields.RemovedIds != null ? Fields.RemovedIds.Count : 0;
				bw.Write( count );
				bw.Write( countRemoved );

				// Write added items
				for ( int i = 0; i < count; i++ )
				{
					Fields[i].SerializeToBinary( bw );
				}

				// Write removed items
				for ( int i = 0; i < countRemoved; i++ )
				{
					bw.Write( Fields.RemovedIds[ i ] );
				}
			}
			bw.Write( (short)13 );
			bw.Write( GlobalIdentifier.ToByteArray () );
			bw.Write( (short)20 );
			bw.Write( RetryCounter );
			bw.Write( (short)21 );
			bw.Write( State.GetHashCode() );
			bw.Write( (short)22 );
			bw.Write( Type.GetHashCode() );
			if ( UniqueIdentifier != null )
			{
				bw.Write( (short)23 );
				bw.Write( UniqueIdentifier  );
			}
			bw.Write( (short)24 );
			bw.Write( Updated );
			bw.Write( BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN );
			base.SerializeFields( bw );
		}

		/// <summary>
		/// <para>
		/// Protected method used by inheriting entities to deserialize objects
        /// using a binary stream. The binary stream is coded from bit fields with
		/// the entity information, which has been assigned through the SerializeFields( BinaryWriter bw ).
		/// </para>
		/// </summary>
		/// <param name="br">
		/// A <see cref="BinaryReader "/> object that represents the byte stream
		/// which is being deserialized.
		/// </param>
		protected override void DeserializeFieldsFromBinary( BinaryReader br )
		{
			for ( short token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16() )
			{
				if ( token == 0 ) 
				{
					base.DeserializeFieldsFromBinary( br );
				}
				else if ( token == 1 )
				{
					AcknowledgeTimestamp = new DateTime ( br.ReadInt64() );
				}
				else if ( token == 3 )
				{
					ContentFilename = br.ReadString ();
				}
				else if ( token == 11 )
				{
					ErrorMessage = br.ReadString ();
				}
				else if ( token == 12 )
				{
					// Read the header
					int count = br.ReadInt32();
					int countRemoved = br.ReadInt32 ();

					// Initialize the collection
					Fields = new EntityList<CommunicationAddressField> ( count );

					// Read added items
					for ( int i = 0; i< count ; i++ )
					{
						Fields.Add( BaseEntityDeserializer.DeserializeFromBinary<CommunicationAddressField> ( br ) );
					}

					// Read removed items
					for ( int i = 0; i< countRemoved; i++ )
					{
						Fields.RemovedIds.Add ( br.ReadInt64() );
					}
				}
				else if ( token == 13 )
				{
					GlobalIdentifier = new System.Guid( br.ReadBytes( (int)BaseEntity.GUID_BYTES_COUNT ) );
				}
				else if ( token == 20 )
				{
					RetryCounter = br.ReadInt16();
				}
				else if ( token == 21 )
				{
					State = (CommunicationAddressStateEnum)br.ReadInt32 ();
				}
				else if ( token == 22 )
				{
					Type = (CommunicationAddressTypeEnum)br.ReadInt32 ();
				}
				else if ( token == 23 )
				{
					UniqueIdentifier = br.ReadString ();
				}
				else if ( token == 24 )
				{
					Updated = br.ReadBoolean();
				}
			}
		}

		#endregion
		#region Xml Serialization
		/// <summary>
		/// <para>
		/// Should only be invoked by the entity serializer instance, which
		/// serializes the fields of the class to the XmlWriter as attributes.
		/// </para>
        /// </summary>
		/// <param name="writer">
		/// A <see cref="XmlWriter "/> object that represents the XML element
		/// into which we are serializing the object.
		/// </param>
		/// <param name="config">
        /// The <see cref="AttributeXmlSerializationConfig "/> used to configure the XML serialization process.
		/// </param>
		/// <param name="fieldName">
		/// A <see cref="System.String"/> value that represents the name of the
		/// field data member which we are going to serialize.
		/// </param>
		/// <param name="attributeName">
		/// A <see cref="System.String "/> value that represents the name of the
		/// attribute, which is to be created in the serialization process.
		/// </param>
		protected override void SerializeFieldAsXmlAttribute( XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName )
		{			
			if ( string.Equals( fieldName, "AcknowledgeTimestamp" ) && AcknowledgeTimestamp != null )
			{
				writer.WriteAttributeString( attributeName, AcknowledgeTimestamp.Value.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
			else if ( string.Equals( fieldName, "ContentFilename" ) && ContentFilename != null )
			{
				writer.WriteAttributeString( attributeName, _ContentFilename.ToString () );
			}
			else if ( string.Equals( fieldName, "ErrorMessage" ) && ErrorMessage != null )
			{
				writer.WriteAttributeString( attributeName, _ErrorMessage.ToString () );
			}
			else if ( string.Equals( fieldName, "Fields" ) && Fields != null && Fields.Count > 0)
			{
				writer.WriteAttributeString( attributeName, Fields.ToString() );
			}
			else if ( string.Equals( fieldName, "GlobalIdentifier" ) )
			{
				writer.WriteAttributeString( attributeName, GlobalIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "RetryCounter" ) )
			{
				writer.WriteAttributeString( attributeName, _RetryCounter.ToString () );
			}
			else if ( string.Equals( fieldName, "State" ) )
			{
				writer.WriteAttributeString( attributeName, State.ToString ());
			}
			else if ( string.Equals( fieldName, "Type" ) )
			{
				writer.WriteAttributeString( attributeName, Type.ToString ());
			}
			else if ( string.Equals( fieldName, "UniqueIdentifier" ) && UniqueIdentifier != null )
			{
				writer.WriteAttributeString( attributeName, UniqueIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "Updated" ) )
			{
				writer.WriteAttributeString( attributeName, Updated.ToString () );
			}
		}

		/// <summary>
		/// <para>
		/// Should only be invoked by the entity serializer instance, which
		/// serializes the fields of the class to the XmlWriter as attributes, where
		/// we create extended attributes dependent on the particular XML serialization
		/// extended method.
		/// </para>
        /// </summary>
		/// <param name="aggregatedEntities">
		/// A <see cref="Dictionary<string, BaseEntityToSerialize>"/> instance that represents a
		/// collection of associated entities, that aren't child and parent entities
		/// denoted by the data model.
		/// </param>
		/// <param name="currentPath">
		/// A <see cref="System.String"/> value that represents the current state of the path
		/// taken from the first element of the collection. 
		/// </param>
		/// <param name="writer">
		/// A <see cref="XmlWriter "/> instance that represents the XML element
		/// into which we are serializing the object.
		/// </param>
		/// <param name="config">
        /// The <see cref="AttributeXmlSerializationConfig "/> used to configure the XML serialization process.
		/// </param>
		/// <param name="fieldName">
		/// A <see cref="System.String"/> value that represents the name of the
		/// field data member which we are going to serialize.
		/// </param>
		/// <param name="attributeName">
		/// A <see cref="System. String"/> value that represents the name of the
		/// attribute, which is to be created in the serialization process.
		/// </param>
		protected override void SerializeFieldAsXmlAttributeExtended( Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName )
		{			

			if ( string.Equals( fieldName, "AcknowledgeTimestamp" ) && AcknowledgeTimestamp != null )
			{
				writer.WriteAttributeString( attributeName, AcknowledgeTimestamp.Value.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
			else if ( string.Equals( fieldName, "ContentFilename" ) && ContentFilename != null )
			{
				writer.WriteAttributeString( attributeName, _ContentFilename.ToString () );
			}
			else if ( string.Equals( fieldName, "ErrorMessage" ) && ErrorMessage != null )
			{
				writer.WriteAttributeString( attributeName, _ErrorMessage.ToString () );
			}
			else if ( string.Equals( fieldName, "Fields" ) && Fields != null && Fields.Count > 0)
			{
				writer.WriteAttributeString( attributeName, Fields.ToString() );
			}
			else if ( string.Equals( fieldName, "GlobalIdentifier" ) )
			{
				writer.WriteAttributeString( attributeName, GlobalIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "RetryCounter" ) )
			{
				writer.WriteAttributeString( attributeName, _RetryCounter.ToString () );
			}
			else if ( string.Equals( fieldName, "State" ) )
			{
				writer.WriteAttributeString( attributeName, State.ToString ());
			}
			else if ( string.Equals( fieldName, "Type" ) )
			{
				writer.WriteAttributeString( attributeName, Type.ToString ());
			}
			else if ( string.Equals( fieldName, "UniqueIdentifier" ) && UniqueIdentifier != null )
			{
				writer.WriteAttributeString( attributeName, UniqueIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "Updated" ) )
			{
				writer.WriteAttributeString( attributeName, Updated.ToString () );
			}
		}

		/// <summary>
		/// <para>
		/// Should only be invoked by the entity serializer instance, which
		/// serializes the fields of the class to the XmlWriter as elements.
		/// </para>
        /// </summary>
		/// <param name="writer">
		/// A <see cref="XmlWriter "/> object that represents the XML element
		/// into which we are serializing the object.
		/// </param>
		/// <param name="elemConfig">
        /// The <see cref="ElementXmlSerializationConfig "/> that configures the XML serialization process.
		/// </param>
		/// <param name="fieldName">
		/// A <see cref="System.String"/> value that represents the name of the
		/// field data member which we are going to serialize.
		/// </param>
		/// <param name="elementName">
		/// A <see cref="System.String"/> value that represents the name of the
		/// element, which is to be created in the serialization process.
		/// </param>
		protected override void SerializeFieldAsXmlElement( XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
		{			
			if ( string.Equals( fieldName, "AcknowledgeTimestamp" ) && AcknowledgeTimestamp != null )
			{
				writer.WriteElementString( elementName, AcknowledgeTimestamp.Value.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
			else if ( string.Equals( fieldName, "ContentFilename" ) && ContentFilename != null )
			{
				writer.WriteElementString( elementName, ContentFilename.ToString () );
			}
			else if ( string.Equals( fieldName, "ErrorMessage" ) && ErrorMessage != null )
			{
				writer.WriteElementString( elementName, ErrorMessage.ToString () );
			}
			else if ( string.Equals( fieldName, "Fields" ) && Fields != null && Fields.Count > 0)
			{
				writer.WriteStartElement( elementName );
				Fields.ToXml( writer, elemConfig );
				writer.WriteEndElement();
			}
			else if ( string.Equals( fieldName, "GlobalIdentifier" ) )
			{
				writer.WriteElementString( elementName, GlobalIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "RetryCounter" ) )
			{
				writer.WriteElementString( elementName, RetryCounter.ToString () );
			}
			else if ( string.Equals( fieldName, "State" ) )
			{
				writer.WriteElementString( elementName, State.ToString ());
			}
			else if ( string.Equals( fieldName, "Type" ) )
			{
				writer.WriteElementString( elementName, Type.ToString ());
			}
			else if ( string.Equals( fieldName, "UniqueIdentifier" ) && UniqueIdentifier != null )
			{
				writer.WriteElementString( elementName, UniqueIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "Updated" ) )
			{
				writer.WriteElementString( elementName, Updated.ToString () );
			}
		}

		/// <summary>
		/// <para>
		/// Should only be invoked by the entity serializer instance, which
		/// serializes the fields of the class to the XmlWriter as elements, where
		/// we create extended elements dependent on the particular XML serialization
		/// extended method.
		/// </para>
        /// </summary>
		/// <param name="aggregatedEntities">
		/// A <see cref="Dictionary<string, BaseEntityToSerialize>"/> instance that represents a
		/// collection of associated entities, that aren't child and parent entities
		/// denoted by the data model.
		/// </param>
		/// <param name="currentPath">
		/// A <see cref="System.String"/> value that represents the current state of the path
		/// taken from the first element of the collection. 
		/// </param>
		/// <param name="writer">
		/// A <see cref="XmlWriter "/> instance that represents the XML element
		/// into which we are serializing the object.
		/// </param>
		/// <param name="elemConfig">
        /// The <see cref="ElementXmlSerializationConfig "/> used to configure the XML serialization process.
		/// </param>
		/// <param name="fieldName">
		/// A <see cref="System.String"/> value that represents the name of the
		/// field data member which we are going to serialize.
		/// </param>
		/// <param name="elementName">
		/// A <see cref="System.String"/> value that represents the name of the
		/// element, which is to be created in the serialization process.
		/// </param>
		protected override void SerializeFieldAsXmlElementExtended( Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
		{
			if ( string.Equals( fieldName, "AcknowledgeTimestamp" ) && AcknowledgeTimestamp != null )
			{
				writer.WriteElementString( elementName, AcknowledgeTimestamp.Value.ToString( "MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ) );
			}
			else if ( string.Equals( fieldName, "ContentFilename" ) && ContentFilename != null )
			{
				writer.WriteElementString( elementName, ContentFilename.ToString () );
			}
			else if ( string.Equals( fieldName, "ErrorMessage" ) && ErrorMessage != null )
			{
				writer.WriteElementString( elementName, ErrorMessage.ToString () );
			}
			else if ( string.Equals( fieldName, "Fields" ) && Fields != null && Fields.Count > 0)
			{
				writer.WriteStartElement( elementName );
				Fields.ToXml( writer, elemConfig );
				writer.WriteEndElement();
			}
			else if ( string.Equals( fieldName, "GlobalIdentifier" ) )
			{
				writer.WriteElementString( elementName, GlobalIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "RetryCounter" ) )
			{
				writer.WriteElementString( elementName, RetryCounter.ToString () );
			}
			else if ( string.Equals( fieldName, "State" ) )
			{
				writer.WriteElementString( elementName, State.ToString ());
			}
			else if ( string.Equals( fieldName, "Type" ) )
			{
				writer.WriteElementString( elementName, Type.ToString ());
			}
			else if ( string.Equals( fieldName, "UniqueIdentifier" ) && UniqueIdentifier != null )
			{
				writer.WriteElementString( elementName, UniqueIdentifier.ToString () );
			}
			else if ( string.Equals( fieldName, "Updated" ) )
			{
				writer.WriteElementString( elementName, Updated.ToString () );
			}
		}

		/// <summary>
		/// <para>
		/// Should only be invoked by the entity serializer instance, which
		/// deserializes the fields of the class from the XmlReader. Each XmlReader
        /// points to the next element in the XML serialization process - the top 
        /// element - being already deserialized.
		/// </para>
		/// </summary>
		/// <param name="reader">
		/// A <see cref="XmlReader "/> object that represents the XML element
		/// into which we are serializing the object.
		/// </param>
		/// <param name="fieldName">
		/// A <see cref="System.String"/> value that represents the name of the
		/// field data member which we are going to deserialize.
		/// </param>
		/// <param name="elemConfig">
        /// The <see cref="ElementXmlSerializationConfig "/> used to configure 
        /// the XML serialization process.
		/// </param>
		protected override void DeserializeFieldFromXmlElement( XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig )
		{
			if ( string.Equals( fieldName, "AcknowledgeTimestamp" ) )
			{
				reader.Read ();
				AcknowledgeTimestamp = DateTime.SpecifyKind ( Convert.ToDateTime ( reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "ContentFilename" ) )
			{
				reader.Read ();
				ContentFilename = reader.Value;
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "ErrorMessage" ) )
			{
				reader.Read ();
				ErrorMessage = reader.Value;
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "Fields" ) )
			{
				Fields = new EntityList<CommunicationAddressField>( reader, elemConfig );
			}
			else if ( string.Equals( fieldName, "GlobalIdentifier" ) )
			{
				reader.Read ();
				GlobalIdentifier = new System.Guid( reader.Value );
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "RetryCounter" ) )
			{
				reader.Read ();
				RetryCounter = Convert.ToInt16( reader.Value );
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "State" ) )
			{
				reader.Read ();
				State = (CommunicationAddressStateEnum)Enum.Parse(typeof(CommunicationAddressStateEnum), reader.Value);
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "Type" ) )
			{
				reader.Read ();
				Type = (CommunicationAddressTypeEnum)Enum.Parse(typeof(CommunicationAddressTypeEnum), reader.Value);
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "UniqueIdentifier" ) )
			{
				reader.Read ();
				UniqueIdentifier = reader.Value;
				reader.Read ();
			}
			else if ( string.Equals( fieldName, "Updated" ) )
			{
				reader.Read ();
				Updated = Convert.ToBoolean( reader.Value );
				reader.Read ();
			}
		}

        #region Set field value

        /// <summary>
        /// Synchronizes the value of the specified <paramref name="fieldName"/> with
        /// the given object, and should only be used by an XMLSerializer instance, during
        /// the deserialization process from XML.
        /// </summary>
        /// <param name="fieldName">The name of the field data member.</param>
        /// <param name="fieldValue">The object with the 'current' state of the property.</param>
		public override void SetFieldValue( string fieldName, string fieldValue )
		{
			if ( string.Equals( fieldName, "AcknowledgeTimestamp" ) )
			{
				this._AcknowledgeTimestamp = DateTime.SpecifyKind ( Convert.ToDateTime ( fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
			}
			else if ( string.Equals( fieldName, "ContentFilename" ) )
			{
				this._ContentFilename = fieldValue;
			}
			else if ( string.Equals( fieldName, "ErrorMessage" ) )
			{
				this._ErrorMessage = fieldValue;
			}
			else if ( string.Equals( fieldName, "Fields" ) )
			{
				 throw new NotSupportedException( "Cannot set the value of the composition field named \"Fields\" from a String because its not supported!" ); 
			}
			else if ( string.Equals( fieldName, "GlobalIdentifier" ) )
			{
				this._GlobalIdentifier = new System.Guid( fieldValue );
			}
			else if ( string.Equals( fieldName, "RetryCounter" ) )
			{
				this._RetryCounter = Convert.ToInt16( fieldValue );
			}
			else if ( string.Equals( fieldName, "State" ) )
			{
				this._State = (CommunicationAddressStateEnum)Enum.Parse(typeof(CommunicationAddressStateEnum), fieldValue);
			}
			else if ( string.Equals( fieldName, "Type" ) )
			{
				this._Type = (CommunicationAddressTypeEnum)Enum.Parse(typeof(CommunicationAddressTypeEnum), fieldValue);
			}
			else if ( string.Equals( fieldName, "UniqueIdentifier" ) )
			{
				this.UniqueIdentifier = fieldValue;
			}
			else if ( string.Equals( fieldName, "Updated" ) )
			{
				this._Updated = Convert.ToBoolean( fieldValue );
			}
		}
		
		/// <summary>
		/// Synchronizes the value of the specified <paramref name="fieldName"/> with
		/// the given object, and should only be used by an XMLSerializer instance, during
		/// the deserialization process from XML.
		/// </summary>
		/// <param name="fieldName">The name of the field data member.</param>
		/// <param name="value">The object with the 'current' state of the field.</param>
			public override void SetAggregationValue( string fieldName, BaseEntity value )
			{
				throw new NotSupportedException( string.Format( "Unknown Aggregation field: {0}!", fieldName ) );
			}

		#region Aggregations information methods

		/// <summary>
		/// Gets a list of field information objects that contain meta info
		/// on the aggregations.
		/// </summary>
		/// <returns>
		/// A <see cref="List<AggregationPropertyInformation>"/> instance, that represents
		/// a list of <see cref="AggregationPropertyInformation"/> objects, which contain
		/// information on the aggregations.
		/// </returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> infos = new List<AggregationPropertyInformation>();
			return infos;
		}
		#endregion
		#endregion
		#endregion

		#region Mark entity collections as new methods

		/// <summary>
		/// Method to mark all elements in the specific CompositionChilds collections as new (valid for those who have cascade delete).
		/// </summary>
		public override void MarkCompositionsNew( bool deep )
		{
			foreach (BaseEntity child in this.Fields)
				child.MarkNew(deep);
		}

		#endregion

		#region Default XML Configuration variable



		#region Default XML Configuration method
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;


		/// <summary>
		/// The <see cref="GetDefaultXmlSerializationConfiguration"/> method returns
		/// an instance of the <see cref="XmlSerializationConfig"/> object, which is used 
		/// to configure the XML serialization process. 
		/// </summary>
		/// <returns>
		/// A <see cref="XmlSerializationConfig"/> instance configured with
		/// the default XML serialization attributes for the generated object.
		/// </returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig cfg = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						cfg.AddFieldSerialization("Id", attrConfig);
						cfg.AddFieldSerialization("VersionNumber", attrConfig);
						cfg.AddFieldSerialization("AcknowledgeTimestamp", attrConfig);
						cfg.AddFieldSerialization("ContentFilename", attrConfig);
						cfg.AddFieldSerialization("ErrorMessage", attrConfig);
						cfg.AddFieldSerialization("Fields", elemConfig);
						cfg.AddFieldSerialization("GlobalIdentifier", attrConfig);
						cfg.AddFieldSerialization("RetryCounter", attrConfig);
						cfg.AddFieldSerialization("State", attrConfig);
						cfg.AddFieldSerialization("Type", attrConfig);
						cfg.AddFieldSerialization("UniqueIdentifier", attrConfig);
						cfg.AddFieldSerialization("Updated", attrConfig);
						_defaultXmlConfig = cfg;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion
		#endregion

		#region Equals method

		public override bool Equals( Object other )
		{
			return other is CommunicationAddress && this.Equals( (CommunicationAddress)other, null);
		}

        #region GetHashCode

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Compares current instance with another <see cref="CommunicationAddress"/>
        /// of the same type. The comparison checks for the state of the properties with exception of
        /// - The Primary Key (ID)
        /// - The Foreign Keys (ParentID)
		/// - The UniqueIdentifier
		///
		/// When comparing composition objects, also the primary key and UniqueIdentifier are also
		/// checked, because Copositions are allways one to many.
        /// </summary>
        /// <param name="other">A <see cref="CommunicationAddress"/> object.</param>
        /// <returns>
        /// <see langword="true" />, if the objects contain 
        /// equal values in fields, <see langword="false" />, otherwise.
        /// </returns>
        public bool Equals( CommunicationAddress other, BaseEntityComparisonOptionsCollection compareOptionsList )
        {
            return this.Equals( other, compareOptionsList, null );
        }
		
        /// <summary>
        /// Compares current instance with another <see cref="CommunicationAddress"/>
        /// of the same type. The comparison checks for the state of the properties with exception of
        /// - The Primary Key (ID)
        /// - The Foreign Keys (ParentID)
		/// - The UniqueIdentifier
		///
		/// When comparing composition objects, also the primary key and UniqueIdentifier are also
		/// checked, because Copositions are allways one to many.
        /// </summary>
        /// <param name="other">A <see cref="CommunicationAddress"/> object.</param>
		/// <param name="compareHandler">
        /// A <see cref="BaseEntityComparisonOptionsShouldCompareObjectsHandler"/>
        /// method that will compare parent objects based on a custom configuration.
        /// </param>
        /// <returns>
        /// <see langword="true" />, if the objects contain 
        /// equal values in fields, <see langword="false" />, otherwise.
        /// </returns>
        public bool Equals( CommunicationAddress other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler )
        {
            bool isEqual = true;
            if ( compareHandler == null || compareHandler( this, other ) )
            {
                if ( other != null )
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType ( this.GetType() );
            		bool compareIdentifiers = compareOptions == null || compareOptions.CompareAllValues;
					
					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "AcknowledgeTimestamp" ) )
						{
							isEqual = other.AcknowledgeTimestamp == null && this.AcknowledgeTimestamp == null ? true : 
							other.AcknowledgeTimestamp != null && this.AcknowledgeTimestamp != null ? this.AcknowledgeTimestamp.Equals( other.AcknowledgeTimestamp ) :
							false;
						}
					}
					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "ContentFilename" ) )
						{
							if(other.ContentFilename == null && this.ContentFilename == null)
							{
								isEqual = true;
							}
							else if(this.ContentFilename != null && other.ContentFilename != null)
							{
								isEqual = this.ContentFilename.Equals( other.ContentFilename );
							}
							else
							{
								isEqual = false;
							}
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "ErrorMessage" ) )
						{
							if(other.ErrorMessage == null && this.ErrorMessage == null)
							{
								isEqual = true;
							}
							else if(this.ErrorMessage != null && other.ErrorMessage != null)
							{
								isEqual = this.ErrorMessage.Equals( other.ErrorMessage );
							}
							else
							{
								isEqual = false;
							}
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "Fields" ) )
						{
							if(other.Fields == null && this.Fields == null)
							{
								isEqual = true;
							}
							else if(this.Fields != null && other.Fields != null)
							{
								if ( this.Fields.Count == other.Fields.Count )
								{
									for ( int i = 0; isEqual && i < this.Fields.Count; i++ )
									{
										
										if(this.Fields[i] == null && other.Fields[i] == null)
										{
											isEqual = true;
										}
										else if(this.Fields[i] != null && other.Fields[i] != null)
										{
											isEqual = this.Fields[i].Equals( other.Fields[i], compareOptionsList, compareHandler );
										}
										else
										{
											isEqual = false;
										}
									}
								}
								else
								{
									isEqual = false;
								}
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "GlobalIdentifier" ) )
						{
							isEqual = this.GlobalIdentifier.Equals( other.GlobalIdentifier );
						}
					}
							
					if( isEqual )
					{
						if ( compareIdentifiers )
						{
							if ( compareOptions == null || compareOptions.ShouldCompare( "Id" ) )
							{
								isEqual = this.Id.Equals( other.Id );
							}
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "InboxItemRecipients" ) )
						{
							isEqual = other.InboxItemRecipientsId == null && this.InboxItemRecipientsId == null ? true : 
							other.InboxItemRecipientsId != null && this.InboxItemRecipientsId != null ? this.InboxItemRecipientsId.Equals( other.InboxItemRecipientsId ) :
							false;
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "InboxItemSender" ) )
						{
							isEqual = other.InboxItemSenderId == null && this.InboxItemSenderId == null ? true : 
							other.InboxItemSenderId != null && this.InboxItemSenderId != null ? this.InboxItemSenderId.Equals( other.InboxItemSenderId ) :
							false;
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "OutboxItemRecipients" ) )
						{
							isEqual = other.OutboxItemRecipientsId == null && this.OutboxItemRecipientsId == null ? true : 
							other.OutboxItemRecipientsId != null && this.OutboxItemRecipientsId != null ? this.OutboxItemRecipientsId.Equals( other.OutboxItemRecipientsId ) :
							false;
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "OutboxItemSender" ) )
						{
							isEqual = other.OutboxItemSenderId == null && this.OutboxItemSenderId == null ? true : 
							other.OutboxItemSenderId != null && this.OutboxItemSenderId != null ? this.OutboxItemSenderId.Equals( other.OutboxItemSenderId ) :
							false;
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "RetryCounter" ) )
						{
							isEqual = this.RetryCounter.Equals( other.RetryCounter );
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "State" ) )
						{
							isEqual = this.State.Equals( other.State );
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "Type" ) )
						{
							isEqual = this.Type.Equals( other.Type );
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "UniqueIdentifier" ) )
						{
							if(other.UniqueIdentifier == null && this.UniqueIdentifier == null)
							{
								isEqual = true;
							}
							else if(this.UniqueIdentifier != null && other.UniqueIdentifier != null)
							{
								isEqual = this.UniqueIdentifier.Equals( other.UniqueIdentifier );
							}
							else
							{
								isEqual = false;
							}
						}
					}

					if( isEqual )
					{
						if ( compareOptions == null || compareOptions.ShouldCompare( "Updated" ) )
						{
							isEqual = this.Updated.Equals( other.Updated );
						}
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
        
		/// <summary>
		/// Retrieve the <see cref="CommunicationAddress "/> repository.
		/// </summary>
		/// <returns>
		/// A <see cref="Repository"/> instance, which represents the <see cref="CommunicationAddress "/> repository.
		/// </returns>
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
		{
			return Repository;
		}
	
		#region Overridable method/functions

		#region Auto merge methods for This entity
#region Auto merge methods

		public override bool AutoMergeIsPossible( BaseEntity entity )
		{
			CommunicationAddress other = (CommunicationAddress)entity;
			
			if ( DirtyProperties != null && DirtyProperties.Count > 0 )
			{
				foreach ( string propertyName in DirtyProperties.Keys )
				{
					switch ( propertyName )
					{
						case ( "AcknowledgeTimestamp" ):
							if ( !object.Equals( base.GetPersistenceValue("AcknowledgeTimestamp"), other.AcknowledgeTimestamp ) )
							{
								return false;
							}
							break;
						case ( "ContentFilename" ):
							if ( !object.Equals( base.GetPersistenceValue("ContentFilename"), other.ContentFilename ) )
							{
								return false;
							}
							break;
						case ( "ErrorMessage" ):
							if ( !object.Equals( base.GetPersistenceValue("ErrorMessage"), other.ErrorMessage ) )
							{
								return false;
							}
							break;
						case ( "GlobalIdentifier" ):
							if ( !object.Equals(base.GetPersistenceValue("GlobalIdentifier"),  other.GlobalIdentifier ) )
							{
								return false;
							}
							break;
						case ( "RetryCounter" ):
							if ( !object.Equals(base.GetPersistenceValue("RetryCounter"),  other.RetryCounter ) )
							{
								return false;
							}
							break;
						case ( "State" ):
							if ( !object.Equals(base.GetPersistenceValue("State"),  other.State ) )
							{
								return false;
							}
							break;
						case ( "Type" ):
							if ( !object.Equals(base.GetPersistenceValue("Type"),  other.Type ) )
							{
								return false;
							}
							break;
						case ( "UniqueIdentifier" ):
							if ( !object.Equals( base.GetPersistenceValue("UniqueIdentifier"), other.UniqueIdentifier ) )
							{
								return false;
							}
							break;
						case ( "Updated" ):
							if ( !object.Equals(base.GetPersistenceValue("Updated"),  other.Updated ) )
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
			CommunicationAddress other = (CommunicationAddress)entity;
			if (!IsDirtyProperty("AcknowledgeTimestamp")) AcknowledgeTimestamp = other.AcknowledgeTimestamp;
			if (!IsDirtyProperty("ContentFilename")) ContentFilename = other.ContentFilename;
			if (!IsDirtyProperty("ErrorMessage")) ErrorMessage = other.ErrorMessage;
			if (!IsDirtyProperty("GlobalIdentifier")) GlobalIdentifier = other.GlobalIdentifier;
			if (!IsDirtyProperty("RetryCounter")) RetryCounter = other.RetryCounter;
			if (!IsDirtyProperty("State")) State = other.State;
			if (!IsDirtyProperty("Type")) Type = other.Type;
			if (!IsDirtyProperty("UniqueIdentifier")) UniqueIdentifier = other.UniqueIdentifier;
			if (!IsDirtyProperty("Updated")) Updated = other.Updated;
			VersionNumber = other.VersionNumber;
		}
#endregion
		#endregion

		#region OnAfterPersist
		protected override void OnAfterPersist()
	    {
			base.OnAfterPersist();
			
			if( FieldsFilled )
			{
				foreach ( CommunicationAddressField item in this.Fields )
				{
					item.IsDirty = false;  // Call the AfterPersist event on Composition childs.
					item.AfterPersist();
				}
			}

			if( FieldsRemovedIdsFilled && this.Fields.RemovedIds != null)
				this.Fields.RemovedIds.Clear();
		}
		#endregion

		/// <summary>
		/// <para>
		/// It fills the <see cref="BaseEntity"/> class with a <see cref="System.Data.IDataReader"/> that
		/// works like an incremental stream of data. The fill is made for each column,
		/// and is made generic for lazy initialization methods. 
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Lazy Initialization is automatically handled for all <b>BaseEntity</b> derived
		/// classes created using the Entity Designer. If you are creating a <b>class</b>
		/// manually you should review the documentation on
		/// <see href="http://code.google.com/p/mdastudio/wiki/4gt_LazyInitialization" />. 
		/// </para>
		/// </remarks>
		/// <param name="dr">
		/// A <see cref="System.Data.IDataReader"/> object that represents the data
		/// bound to the entity.
		/// </param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if( !dr.IsDBNull( dr.GetOrdinal("AcknowledgeTimestamp")))
			{
				_AcknowledgeTimestamp = BaseEntity.GetDateTime(dr, "AcknowledgeTimestamp");
			} 

			if( !dr.IsDBNull( dr.GetOrdinal("ContentFilename")))
			{
				_ContentFilename = BaseEntity.GetString(dr, "ContentFilename");
			} 

			if( !dr.IsDBNull( dr.GetOrdinal("ErrorMessage")))
			{
				_ErrorMessage = BaseEntity.GetString(dr, "ErrorMessage");
			} 

			if( !dr.IsDBNull( dr.GetOrdinal("GlobalIdentifier")))
			{
				_GlobalIdentifier = BaseEntity.GetGuid(dr, "GlobalIdentifier");
			} 

			if( !dr.IsDBNull( dr.GetOrdinal("InboxItemRecipients")))
			{
				_InboxItemRecipientsId = BaseEntity.GetInt64(dr, "InboxItemRecipients");
			}

			if( !dr.IsDBNull( dr.GetOrdinal("InboxItemSender")))
			{
				_InboxItemSenderId = BaseEntity.GetInt64(dr, "InboxItemSender");
			}

			if( !dr.IsDBNull( dr.GetOrdinal("OutboxItemRecipients")))
			{
				_OutboxItemRecipientsId = BaseEntity.GetInt64(dr, "OutboxItemRecipients");
			}

			if( !dr.IsDBNull( dr.GetOrdinal("OutboxItemSender")))
			{
				_OutboxItemSenderId = BaseEntity.GetInt64(dr, "OutboxItemSender");
			}

			if( !dr.IsDBNull( dr.GetOrdinal("RetryCounter")))
			{
				_RetryCounter = BaseEntity.GetInt16(dr, "RetryCounter");
			} 

			if( !dr.IsDBNull( dr.GetOrdinal("State")))
			{
				_State = (CommunicationAddressStateEnum) BaseEntity.GetInt32(dr, "State");
			} 

			if( !dr.IsDBNull( dr.GetOrdinal("Type")))
			{
				_Type = (CommunicationAddressTypeEnum) BaseEntity.GetInt32(dr, "Type");
			} 

			if( !dr.IsDBNull( dr.GetOrdinal("Updated")))
			{
				_Updated = BaseEntity.GetBoolean(dr, "Updated");
			} 

		}
		#endregion

        #region Indexable methods

        /// <summary>
        /// Determines whether the <see cref="CommunicationAddress"/> class is indexable on 
		/// the full text search engine.
        /// </summary>
        public static bool IsIndexable
        {
			get
			{
				return false;
			}
        }

		#endregion
		
		#region Validate methods

		public virtual void Validate()
		{
		}

		#endregion

			private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings[ "CommonDataBaseName" ];
	}

}
