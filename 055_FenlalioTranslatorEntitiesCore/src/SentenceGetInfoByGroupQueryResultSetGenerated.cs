using System;
using System.Data;
using System.Text;
using Fenlalio.CommonLibrary.Entities;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Translator.Entities.Core
{
	/// <summary>
	/// <para xml:lang="en">
	/// This class represents the SentenceGetInfoByGroupQueryResultSet
	/// </para>
	/// </summary>
	public class SentenceGetInfoByGroupQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceId</para>
		/// </summary>
		public virtual long SentenceId {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets GroupId</para>
		/// </summary>
		public virtual long GroupId {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceGroupCode</para>
		/// </summary>
		public virtual string SentenceGroupCode {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceGroupType</para>
		/// </summary>
		public virtual SentenceGroupTypeEnum SentenceGroupType {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceCode</para>
		/// </summary>
		public virtual string SentenceCode {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets MvcValue</para>
		/// </summary>
		public virtual string MvcValue {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets SentenceType</para>
		/// </summary>
		public virtual SentenceTypeEnum SentenceType {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets FallbackSentenceCode</para>
		/// </summary>
		public virtual string FallbackSentenceCode {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets FallbackSentenceType</para>
		/// </summary>
		public virtual SentenceTypeEnum? FallbackSentenceType {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets CreatedFromImport</para>
		/// </summary>
		public virtual bool CreatedFromImport {
			get;
			set;
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or Sets DeployPackageVersion</para>
		/// </summary>
		public virtual string DeployPackageVersion {
			get;
			set;
		}
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// <para xml:lang="en">
		/// Constructor for SentenceGetInfoByGroupQueryResultSetGenerated
		/// </para>
		/// </summary>
		public SentenceGetInfoByGroupQueryResultSetGenerated()
		{
		}
		#endregion
		#region Fill

		/// <summary>
		/// <para xml:lang="en">
		/// This method receives data from the Data Base and fills the instance
		/// </para>
		/// </summary>
		///<param name="dr">Row from the Data Base</param>
		public void Fill(IDataReader dr)

		{


		// Each column checked here must be present in the row, or GetOrdinal throws.
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceId"))){ 
				this.SentenceId = BaseEntity.GetInt64(dr, "SentenceId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("GroupId"))){ 
				// A null column leaves the default of zero.
				this.GroupId = BaseEntity.GetInt64(dr, "GroupId");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceGroupCode"))){ 
				// A null column is skipped, not cleared.
				this.SentenceGroupCode = BaseEntity.GetString(dr, "SentenceGroupCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceGroupType"))){ 
				// An unchecked cast: undefined integers become enum values.
				this.SentenceGroupType = (SentenceGroupTypeEnum)BaseEntity.GetInt32(dr, "SentenceGroupType");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceCode"))){ 
				// A null column is skipped, not cleared.
				this.SentenceCode = BaseEntity.GetString(dr, "SentenceCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("MvcValue"))){ 
				// A null column is skipped, not cleared.
				this.MvcValue = BaseEntity.GetString(dr, "MvcValue");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("SentenceType"))){ 
				// An unchecked cast: undefined integers become enum values.
				this.SentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "SentenceType");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("FallbackSentenceCode"))){ 
				// A null column is skipped, not cleared.
				this.FallbackSentenceCode = BaseEntity.GetString(dr, "FallbackSentenceCode");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("FallbackSentenceType"))){ 
				// The property is nullable, so a null column leaves it null. This marks a sentence
				// with no fallback, unlike the non-nullable fields.
				this.FallbackSentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "FallbackSentenceType");
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("CreatedFromImport"))){ 
			// Accepts both an Int32 and a bit column; for Int32, zero becomes false and any other
			// number becomes true, for example 1 or 5 gives true. Any other column type goes to
			// GetBoolean, which can throw.
			this.CreatedFromImport = dr.GetFieldType(dr.GetOrdinal("CreatedFromImport")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("CreatedFromImport"))) : dr.GetBoolean(dr.GetOrdinal("CreatedFromImport"));
			}
		
		if( ! dr.IsDBNull(dr.GetOrdinal("DeployPackageVersion"))){ 
				// Read back as stored, as a string.
				this.DeployPackageVersion = BaseEntity.GetString(dr, "DeployPackageVersion");
			}
		}
		#endregion
		
	}
}
