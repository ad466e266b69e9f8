using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.Common;
using Fenlalio.CommonLibrary.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Configuration;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	/// <summary>
	/// The base class for all entities in <see cref="Fenlalio.CommonLibrary.Entities.Documents.DocClassificationEntry"/>. 
	/// </summary>
	[Serializable]
	[BaseEntityMetaData( TypeCode=998730162, XmlElementName="Fenlalio.CommonLibrary.Entities.Documents.DocClassificationEntry")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DocClassificationEntryGenerated : BaseEntity
	{
		/// <summary>
		/// Provides a strong-named constant for the class name of the <see cref="DocClassificationEntryGenerated"/>.
		/// </summary>
		public const String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.DocClassificationEntry";
		
		/// <summary>
		/// Provides a strong-named constant for the entity name of the <see cref="DocClassificationEntryGenerated"/>.
		/// </summary>
		public const String ENTITY_NAME = "DocClassificationEntry";

		#region Field variables

		private System.Nullable<long> _Ident = null;
		private String _UIdent = null;
		private String _Desc = null;
						
		#endregion
		
		#region Class name
		
		/// <summary>
		/// Provides strong-named class name for the current instance of the object.
		/// </summary>
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
		#endregion

		#region Entity name
		
		/// <summary>
		/// Provides strong-named entity name for the current instance of the object.
		/// </summary>
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		#endregion
		
		#region Properties
		
		public virtual System.Nullable<long> Ident		
		{
			get 
			{ 
				return _Ident; 
			}
			set
			{
				if(!CompareProperty(_Ident, value))
				{
					// Store current property value to persistence storage if needed.
					AddPersistenceValue("Ident", _Ident);
				
					_Ident = value;
				}
			}
		}
		
		public virtual String UIdent		
		{
			get 
			{ 
				return _UIdent; 
			}
			set
			{
				if(!CompareProperty(_UIdent, value))
				{
					// Store current property value to persistence storage if needed.
					AddPersistenceValue("UIdent", _UIdent);
				
					_UIdent = value;
				}
			}
		}
		
		public virtual String Desc		
		{
			get 
			{ 
				return _Desc; 
			}
			set
			{
				if(!CompareProperty(_Desc, value))
				{
					// Store current property value to persistence storage if needed.
					AddPersistenceValue("Desc", _Desc);
				
					_Desc = value;
				}
			}
		}

		public override string GetEntityUniqueCode
		{
			get 
			{ 
				return this.Id.ToString(); 
			}
		}

		#endregion
		
		#region Persistence
		
		private static DocClassificationEntryRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		public static DocClassificationEntryRepository Repository
		{
			get
			{
				if(DocClassificationEntryGenerated.repository == null)
				{					
					lock(typeof(DocClassificationEntry))
					{
						if(DocClassificationEntryGenerated.repository == null)
						{							
							DocClassificationEntryRepository newRepository = new DocClassificationEntryRepository( dataBaseName );
							newRepository.Initialize();
							DocClassificationEntryGenerated.repository = newRepository;
						}
					}
				}

				return DocClassificationEntryGenerated.repository;
			}
			set
			{
				DocClassificationEntryGenerated.repository = value;
			}
		}

		public override void Persist()
		{
			using ( TransactionScope transaction = new TransactionScope( TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions ))
			{
				DocClassificationEntryGenerated.Repository.Save( (DocClassificationEntry)this );
				this.OnAfterPersist();
				transaction.Complete();
			}
		}

		public override void Delete()
		{
			using ( TransactionScope transaction = new TransactionScope( TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions ))
			{
				DocClassificationEntryGenerated.Repository.Delete( (DocClassificationEntry)this );
				this.OnAfterPersist();
				transaction.Complete();
			}
		}
		
		#endregion
	
		#region Cloning

		public override object Clone()
		{
			return this.Clone( EntityCloneConfiguration.DefaultConfiguration );
		}
		
		public virtual DocClassificationEntry Clone( bool markAsNew )
		{
			return this.Clone( new EntityCloneConfiguration(){ MarkAsNew = markAsNew } );
		}
		
		public virtual DocClassificationEntry Clone( EntityCloneConfiguration configuration )
		{
			DocClassificationEntry clone = new DocClassificationEntry();

			if( configuration.CleanParents )
			{
				configuration.CleanParents = false;
			}

			clone.Desc = this.Desc;
			clone.Id = this.Id;			
			clone.Ident = this.Ident;
			clone.UIdent = this.UIdent;			
			clone.VersionNumber = this.VersionNumber;			
			
			if( configuration.MarkAsNew )
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId( );
			}
			
			return clone;

		}
		
		#endregion
	
		#region Serialization
		
		public override int GetSerializationTypeCode() 
		{ 
			return 998730162;
		}

		public override string GetXmlSerializationElementName() 
		{
			return DocClassificationEntryGenerated.CLASS_NAME;
		}
				
		protected override void SerializeFields( System.IO.BinaryWriter bw )
		{				
			
			if(this.Desc != null)
			{
				bw.Write((Int16)9);
				bw.Write(this.Desc);
			}
		
			if(this.Ident != null)
			{
				bw.Write((Int16)11);
				bw.Write(this.Ident.Value);
			}
		
			if(this.UIdent != null)
			{
				bw.Write((Int16)13);
				bw.Write(this.UIdent);
			}
		
			// End of Serialization for current object's custom fields.
			bw.Write( BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN );
			
			// Serialize base.
			base.SerializeFields( bw );
		}
		
		protected override void DeserializeFieldsFromBinary( System.IO.BinaryReader br )
		{
			Int16 fieldCode;
						
			// Get field codes sequentially from the input binary stream.
			for( fieldCode = br.ReadInt16(); fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldCode = br.ReadInt16() )
			{		
				if(  fieldCode == 0) //Base Field codes
				{
					base.DeserializeFieldsFromBinary( br );
				}
				else if(  fieldCode == 9) // Desc Field Code
				{					
					this.Desc = br.ReadString();
				}
				else if(  fieldCode == 11) // Ident Field Code
				{					
					this.Ident = br.ReadInt64();
				}
				else if(  fieldCode == 13) // UIdent Field Code
				{					
					this.UIdent = br.ReadString();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute( XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName )
		{			
			if( String.Equals( fieldName, "Desc") && this.Desc != null ) 
			{
				 writer.WriteAttributeString( attributeName, this.Desc.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "Ident") && this.Ident != null ) 
			{
				 writer.WriteAttributeString( attributeName, _Ident.Value.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "UIdent") && this.UIdent != null ) 
			{
				 writer.WriteAttributeString( attributeName, this.UIdent.ToString() ); 
				return;
			}						
		}

		protected override void SerializeFieldAsXmlAttributeExtended( Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName )
		{				
			if( String.Equals( fieldName, "Desc") && this.Desc != null ) 
			{
				 writer.WriteAttributeString( attributeName, this.Desc.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "Ident") && this.Ident != null ) 
			{
				 writer.WriteAttributeString( attributeName, _Ident.Value.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "UIdent") && this.UIdent != null ) 
			{
				 writer.WriteAttributeString( attributeName, this.UIdent.ToString() ); 
				return;
			}						
		}

		protected override void SerializeFieldAsXmlElement( XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
		{					
			if( String.Equals( fieldName, "Desc") && this.Desc != null )
			{
				 writer.WriteElementString( elementName, this.Desc.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "Ident") && this.Ident != null )
			{
				 writer.WriteElementString( elementName, this.Ident.Value.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "UIdent") && this.UIdent != null )
			{
				 writer.WriteElementString( elementName, this.UIdent.ToString() ); 
				return;
			}					
		}

		protected override void SerializeFieldAsXmlElementExtended( Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
		{					
			if( String.Equals( fieldName, "Desc") && this.Desc != null )
			{
				 writer.WriteElementString( elementName, this.Desc.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "Ident") && this.Ident != null )
			{
				 writer.WriteElementString( elementName, this.Ident.Value.ToString() ); 
				return;
			}		
			if( String.Equals( fieldName, "UIdent") && this.UIdent != null )
			{
				 writer.WriteElementString( elementName, this.UIdent.ToString() ); 
				return;
			}					
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if( String.Equals( fieldName, "Desc") )
			{				
				reader.Read();
				this.Desc = reader.Value;
				reader.Read();				
				return;
			}					
			
			if( String.Equals( fieldName, "Ident") )
			{				
				reader.Read();
				this.Ident = Convert.ToInt64(reader.Value);
				reader.Read();				
				return;
			}					
			
			if( String.Equals( fieldName, "UIdent") )
			{				
				reader.Read();
				this.UIdent = reader.Value;
				reader.Read();				
				return;
			}					
			
		}

		public override void SetFieldValue( string fieldName, string fieldValue )
		{						
			if( String.Equals( fieldName, "Desc") ) 
			{
				this._Desc = fieldValue;
			}					
			
			if( String.Equals( fieldName, "Ident") ) 
			{
				this._Ident = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
			}					
			
			if( String.Equals( fieldName, "UIdent") ) 
			{
				this._UIdent = fieldValue;
			}					
			
		}
		
		public override void SetAggregationValue( string fieldName, BaseEntity value )
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List< AggregationPropertyInformation > GetAggregationsInfo()
		{			
			List< AggregationPropertyInformation > aggregations = new List< AggregationPropertyInformation >();
			
			return aggregations;
		}

		public override void MarkCompositionsNew ( bool deep )
		{
			
		}

		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if( _defaultXmlConfig == null )
			{
				lock( _xmlConfigLockObj )
				{
					if( _defaultXmlConfig == null )
					{
						XmlSerializationConfig cfg = new XmlSerializationConfig();
				
							AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
					    	ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();						
							cfg.AddFieldSerialization( "Id", attrConfig );
						
							cfg.AddFieldSerialization( "VersionNumber", attrConfig );
						
							cfg.AddFieldSerialization( "Desc", attrConfig );
							cfg.AddFieldSerialization( "Ident", attrConfig );
							cfg.AddFieldSerialization( "UIdent", attrConfig );
						
						
							_defaultXmlConfig = cfg;
					}					
				}
			}

			return _defaultXmlConfig;
		}
		#endregion
		
		#region Comparable

		public override bool Equals(Object other)
		{
			return other is DocClassificationEntry && this.Equals((DocClassificationEntry)other, (BaseEntityComparisonOptionsCollection)null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public Boolean Equals(DocClassificationEntry other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public Boolean Equals(DocClassificationEntry other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			Boolean isEqual = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
					bool skippedIdCompare = (options == null || options.CompareAllValues);

					if (isEqual && (options == null || options.ShouldCompare( "Desc" )))
					{
						if (other.Desc == null && this.Desc == null)					
							isEqual = true;
						else if (this.Desc != null && other.Desc != null)					
							isEqual = this.Desc.Equals(other.Desc);						
						else
							isEqual = false;												
					}

					if (isEqual && skippedIdCompare && (options == null || options.ShouldCompare( "Id" )))					
						isEqual = this.Id.Equals(other.Id);					
					
					if (isEqual && (options == null || options.ShouldCompare( "Ident" )))
					{
						if ((other.Ident == null && !this.Ident.HasValue) || (this.Ident.HasValue && other.Ident != null && this.Ident.Value.Equals(other.Ident.Value)))					
							isEqual = true;						
						else
							isEqual = false;						
					}

					if (isEqual && (options == null || options.ShouldCompare( "UIdent" )))
					{
						if (other.UIdent == null && this.UIdent == null)					
							isEqual = true;
						else if (this.UIdent != null && other.UIdent != null)					
							isEqual = this.UIdent.Equals(other.UIdent);						
						else
							isEqual = false;												
					}					
				}
				else
					isEqual = false;
			}
			return isEqual;
		}
		#endregion

		#region Entity utility methods

		public override Repository GetRepository()
		{
			return DocClassificationEntryGenerated.Repository;
		}
	
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{								    	
			DocClassificationEntry modifiedValue = (DocClassificationEntry)entity;
			
			if( base.DirtyProperties != null && base.DirtyProperties.Keys.Count > 0 )
			{
				foreach( string key in base.DirtyProperties.Keys )
				{
					switch( key )
					{						
						case "Desc":
						{
							if( !Object.Equals( this.GetPersistenceValue( "Desc" ), modifiedValue.Desc ) )
							{
								return false;
							}
								
							break;
						}
						
						case "Ident":
						{
							if( !Object.Equals( this.GetPersistenceValue( "Ident" ), modifiedValue.Ident ) )
							{
								return false;
							}
								
							break;
						}
						
						case "UIdent":
						{
							if( !Object.Equals( this.GetPersistenceValue( "UIdent" ), modifiedValue.UIdent ) )
							{
								return false;
							}
								
							break;
						}
						
					}
				}
			}
											
			return true;
		}
	
		public override void MergeVersions(BaseEntity entity)
		{
			DocClassificationEntry modifiedValue = (DocClassificationEntry)entity;
			
			if (!IsDirtyProperty("Desc")) this.Desc = modifiedValue.Desc;
			if (!IsDirtyProperty("Ident")) this.Ident = modifiedValue.Ident;
			if (!IsDirtyProperty("UIdent")) this.UIdent = modifiedValue.UIdent;
			
			// Set version number.
			this.VersionNumber = modifiedValue.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		/// <summary>
		/// Provides a value to check if DocClassificationEntry entity instances can be indexed.
		/// </summary>
		public static bool IsIndexable 
		{ 
			get 
			{ 
				return false;
			} 
		}
		#endregion

		#region Validation

		/// <summary>
		/// Method called on when validation on DocClassificationEntry is required
		/// </summary>
		public virtual void Validate()
		{
		}
		#endregion
	}

	/// <summary>
	/// This class (<see cref="DocClassificationEntry"/>), along with <see cref="DocClassificationEntryGenerated"/> represent the base for <see cref="DocClassificationEntry"/> Entity mapping. 
	/// It is a mapping between <see cref="DocClassificationEntry"/> Entity and <see cref="DocClassificationEntry"/> table.
	/// 
	/// 
	/// </summary>

	/// <inheritdoc cref="DocClassificationEntryGenerated" select="remarks"/>
	[Serializable]
	public class DocClassificationEntry : DocClassificationEntryGenerated
	{
	}
}
