using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Services;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Repository logic for ApplicationUserProfile entity.
	/// </summary>
	public partial class ApplicationUserProfileRepository : ApplicationUserProfileRepositoryGenerated
	{
		/// <summary>
		/// Constructs a new ApplicationUserProfileRepository instance for the given database.
		/// </summary>

		public ApplicationUserProfileRepository(string databaseName) : base(databaseName)
		{
		}

		/// <summary>
		/// Executes a Stored Procedure
		/// </summary>
		/// <param name="userCode">userCode parameter value</param>
		/// <param name="ownerType">ownerType parameter value</param>
		/// <param name="companyCode">companyCode parameter value</param>
		public void ExecuteResetSingleUserApplicationProfilesStoreProcedure(string userCode, ApplicationProfileOwnerTypeEnum ownerType, string companyCode)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			// The parameter names must match the stored procedure's parameter names. SourceVersion
			// Original has no effect here because no DataRow is bound.
			parameters.Add(new RepositoryParameter { ParameterName = "userCode", Value = userCode, DbType = DbType.String, SourceVersion = DataRowVersion.Original });
			// ownerType is sent as Int16, so the enum's underlying values have to fit in a
			// smallint.
			parameters.Add(new RepositoryParameter { ParameterName = "ownerType", Value = ownerType, DbType = DbType.Int16, SourceVersion = DataRowVersion.Original });
			parameters.Add(new RepositoryParameter { ParameterName = "companyCode", Value = companyCode, DbType = DbType.String, SourceVersion = DataRowVersion.Original });
			// The procedure name is passed as the command text, so it must match the deployed
			// procedure name exactly. The name uses "Reset", and its effect on existing profiles
			// is defined in the procedure, not in this code.
			ExecuteNonQuery(parameters, "ResetSingleUserApplicationProfiles");
		}

		/// <summary>
		/// Executes a Stored Procedure
		/// </summary>
		/// <param name="businessUnit">businessUnitUniqueIdentifier parameter value</param>
		public void ExecuteResetUserApplicationProfilesStoreProcedure(string businessUnit)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			// The method parameter is called businessUnit, but it is sent as
			// businessUnitUniqueIdentifier, which is the name the procedure expects.
			parameters.Add(new RepositoryParameter { ParameterName = "businessUnitUniqueIdentifier", Value = businessUnit, DbType = DbType.String, SourceVersion = DataRowVersion.Original });
			ExecuteNonQuery(parameters, "ResetUserApplicationProfiles");
		}

	}

	/// <summary>
	/// Repository logic for ApplicationProfileSearchQuery entity.
	/// </summary>
	public class ApplicationProfileSearchQueryParameters : BaseEntity4Search
	{
		/// <summary>
		/// Gets or sets a value for the AllWords2Search.
		/// </summary>
		public string AllWords2Search
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the ExactPhrase2Search.
		/// </summary>
		public string ExactPhrase2Search
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the OneOrMoreWords2Search.
		/// </summary>
		public string OneOrMoreWords2Search
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the WordsToExclude2Search.
		/// </summary>
		public string WordsToExclude2Search
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the MainApplicationProfileName.
		/// </summary>
		public string MainApplicationProfileName
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets an ordering param for the ApplicationProfileSearchQuery.
		/// </summary>
		public ApplicationProfileSearchOrderParamEnum? OrderParam
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Repository logic for ApplicationProfileSearchByDescriptionQuery entity.
	/// </summary>
	public class ApplicationProfileSearchByDescriptionQueryParameters : BaseEntity4Search
	{
		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the CompanyCode.
		/// </summary>
		public string CompanyCode
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets an ordering param for the ApplicationProfileSearchByDescriptionQuery.
		/// </summary>
		public ApplicationProfileSearchByDescriptionOrderParamEnum? OrderParam
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Repository logic for ApplicationUserProfileGetDefaultByCompanyCodeQuery entity.
	/// </summary>
	public class ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters : BaseEntity4Search
	{
		/// <summary>
		/// Gets or sets a value for the CompanyCode.
		/// </summary>
		public string CompanyCode
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets an ordering param for the ApplicationUserProfileGetDefaultByCompanyCodeQuery.
		/// </summary>
		public ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum? OrderParam
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Repository logic for ApplicationUserProfileSearchQuery entity.
	/// </summary>
	public class ApplicationUserProfileSearchQueryParameters : BaseEntity4Search
	{
		/// <summary>
		/// Gets or sets a value for the InAdminMode.
		/// </summary>
		public bool InAdminMode
		{
			// InAdminMode is a plain bool, so it is always sent as either true or false and can
			// never be left out as a filter.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the MainApplicationProfileName.
		/// </summary>
		public string MainApplicationProfileName
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the CompanyCode.
		/// </summary>
		public string CompanyCode
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the OwnerCode.
		/// </summary>
		public string OwnerCode
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the OwnerType.
		/// </summary>
		public ApplicationProfileOwnerTypeEnum? OwnerType
		{
			// OwnerType is nullable in this filter, unlike in the by-owner result set, so leaving
			// it null can mean the filter is not applied.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the BUOwnerCode.
		/// </summary>
		public string BUOwnerCode
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the UserOwnerCode.
		/// </summary>
		public string UserOwnerCode
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets an ordering param for the ApplicationUserProfileSearchQuery.
		/// </summary>
		public ApplicationUserProfileSearchOrderParamEnum? OrderParam
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the AllWords2Search.
		/// </summary>
		public string AllWords2Search
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Repository logic for the ApplicationProfileSearchQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationProfileSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets a value for the Id.
		/// </summary>
		public virtual long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public virtual string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Fills a new object with the data provided via data reader.
		/// </summary>
		/// <param name="dr">The provided IDataReader object.</param>
		public void Fill(IDataReader dr)
		{
			// Every column is looked up by name through GetOrdinal. If the query stops returning a
			// named column, this throws rather than skipping it, while a column that is present
			// but null just leaves the property at its default: 0 for Id and null for Description.
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this.Description = BaseEntity.GetString(dr, "Description");
			}
		}

	}

	/// <summary>
	/// Repository logic for the generated ApplicationProfileSearchQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationProfileSearchQueryResultSet : ApplicationProfileSearchQueryResultSetGenerated
	{

	}

	/// <summary>
	/// Repository logic for the ApplicationProfileSearchByDescriptionQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationProfileSearchByDescriptionQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets a value for the Id.
		/// </summary>
		public virtual long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public virtual string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Fills a new object with the data provided via data reader.
		/// </summary>
		/// <param name="dr">The provided IDataReader object.</param>
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this.Description = BaseEntity.GetString(dr, "Description");
			}
		}

	}

	/// <summary>
	/// Repository logic for the generated ApplicationProfileSearchByDescriptionQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationProfileSearchByDescriptionQueryResultSet : ApplicationProfileSearchByDescriptionQueryResultSetGenerated
	{

	}

	/// <summary>
	/// Repository logic for the ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets a value for the Id.
		/// </summary>
		public virtual long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public virtual string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the IsDefaultProfile.
		/// </summary>
		public virtual bool? IsDefaultProfile
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the IsDefaultProfileText.
		/// </summary>
		public virtual string IsDefaultProfileText
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the MainApplicationProfileName.
		/// </summary>
		public virtual string MainApplicationProfileName
		{
			get;
			set;
		}

		/// <summary>
		/// Fills a new object with the data provided via data reader.
		/// </summary>
		/// <param name="dr">The provided IDataReader object.</param>
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this.Description = BaseEntity.GetString(dr, "Description");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsDefaultProfile")))
			{
				// The column may arrive either as a bit or as an int, depending on how the query
				// produces it. An Int32 is turned into a bool, with any non-zero value giving
				// true, for example 2 becomes true; otherwise the value is read as a Boolean. Any
				// other provider type, such as a tinyint, takes the GetBoolean path.
				this.IsDefaultProfile = dr.GetFieldType(dr.GetOrdinal("IsDefaultProfile")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsDefaultProfile"))) : dr.GetBoolean(dr.GetOrdinal("IsDefaultProfile"));
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsDefaultProfileText")))
			{
				this.IsDefaultProfileText = BaseEntity.GetString(dr, "IsDefaultProfileText");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("MainApplicationProfileName")))
			{
				this.MainApplicationProfileName = BaseEntity.GetString(dr, "MainApplicationProfileName");
			}
		}

	}

	/// <summary>
	/// Repository logic for the generated ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet : ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetGenerated
	{

	}

	/// <summary>
	/// Repository logic for the ApplicationUserProfileSearchQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationUserProfileSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets a value for the Id.
		/// </summary>
		public virtual long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public virtual string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the IsDefaultProfile.
		/// </summary>
		public virtual bool? IsDefaultProfile
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the IsDefaultProfileText.
		/// </summary>
		public virtual string IsDefaultProfileText
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the MainApplicationProfileName.
		/// </summary>
		public virtual string MainApplicationProfileName
		{
			get;
			set;
		}

		/// <summary>
		/// Fills a new object with the data provided via data reader.
		/// </summary>
		/// <param name="dr">The provided IDataReader object.</param>
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this.Description = BaseEntity.GetString(dr, "Description");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsDefaultProfile")))
			{
				// This uses the same Int32-or-bit handling as IsDefaultProfile in the
				// default-by-company result set.
				this.IsDefaultProfile = dr.GetFieldType(dr.GetOrdinal("IsDefaultProfile")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsDefaultProfile"))) : dr.GetBoolean(dr.GetOrdinal("IsDefaultProfile"));
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsDefaultProfileText")))
			{
				this.IsDefaultProfileText = BaseEntity.GetString(dr, "IsDefaultProfileText");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("MainApplicationProfileName")))
			{
				this.MainApplicationProfileName = BaseEntity.GetString(dr, "MainApplicationProfileName");
			}
		}

	}

	/// <summary>
	/// Repository logic for the generated ApplicationUserProfileSearchQueryResultSet query result set.
	/// </summary>
	public partial class ApplicationUserProfileSearchQueryResultSet : ApplicationUserProfileSearchQueryResultSetGenerated
	{

	}

	/// <summary>
	/// Repository logic for the GetApplicationUserProfilesByOwnerQueryResultSet query result set.
	/// </summary>
	public partial class GetApplicationUserProfilesByOwnerQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public virtual string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the OwnerType.
		/// </summary>
		public virtual ApplicationProfileOwnerTypeEnum OwnerType
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the OwnerCode.
		/// </summary>
		public virtual string OwnerCode
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Id.
		/// </summary>
		public virtual long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the IsFromBU.
		/// </summary>
		public virtual bool IsFromBU
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the RelatedBU.
		/// </summary>
		public virtual string RelatedBU
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the RelatedBUId.
		/// </summary>
		public virtual long RelatedBUId
		{
			get;
			set;
		}

		/// <summary>
		/// Fills a new object with the data provided via data reader.
		/// </summary>
		/// <param name="dr">The provided IDataReader object.</param>
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this.Description = BaseEntity.GetString(dr, "Description");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("OwnerType")))
			{
				// The int read from OwnerType is cast to the enum without a range check, so a
				// value with no matching member is kept as a number rather than rejected.
				this.OwnerType = (ApplicationProfileOwnerTypeEnum) BaseEntity.GetInt32(dr, "OwnerType");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("OwnerCode")))
			{
				this.OwnerCode = BaseEntity.GetString(dr, "OwnerCode");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsFromBU")))
			{
				// IsFromBU is a non-nullable bool. A DB null leaves it at false, so a null in the
				// database cannot be told apart from an explicit false.
				this.IsFromBU = dr.GetFieldType(dr.GetOrdinal("IsFromBU")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsFromBU"))) : dr.GetBoolean(dr.GetOrdinal("IsFromBU"));
			}

			if (!dr.IsDBNull(dr.GetOrdinal("RelatedBU")))
			{
				this.RelatedBU = BaseEntity.GetString(dr, "RelatedBU");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("RelatedBUId")))
			{
				this.RelatedBUId = BaseEntity.GetInt64(dr, "RelatedBUId");
			}
		}

	}

	/// <summary>
	/// Repository logic for the generated GetApplicationUserProfilesByOwnerQueryResultSet query result set.
	/// </summary>
	public partial class GetApplicationUserProfilesByOwnerQueryResultSet : GetApplicationUserProfilesByOwnerQueryResultSetGenerated
	{

	}

	/// <summary>
	/// Repository logic for the GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet query result set.
	/// </summary>
	public partial class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets a value for the Id.
		/// </summary>
		public virtual long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value for the Description.
		/// </summary>
		public virtual string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Fills a new object with the data provided via data reader.
		/// </summary>
		/// <param name="dr">The provided IDataReader object.</param>
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this.Description = BaseEntity.GetString(dr, "Description");
			}
		}

	}

	/// <summary>
	/// Repository logic for the generated GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet query result set.
	/// </summary>
	public partial class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet : GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetGenerated
	{

	}

	/// <summary>
	/// Repository logic for the GetAllApplicationUserProfileIdsQueryResultSet query result set.
	/// </summary>
	public partial class GetAllApplicationUserProfileIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets a value for the Id.
		/// </summary>
		public virtual long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Fills a new object with the data provided via data reader.
		/// </summary>
		/// <param name="dr">The provided IDataReader object.</param>
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");
			}
		}

	}

	/// <summary>
	/// Repository logic for the generated GetAllApplicationUserProfileIdsQueryResultSet query result set.
	/// </summary>
	public partial class GetAllApplicationUserProfileIdsQueryResultSet : GetAllApplicationUserProfileIdsQueryResultSetGenerated
	{

	}
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// This class feeds a table-valued parameter for bulk insert. Each ApplicationUserProfile
	/// becomes one row shaped by the SqlMetaData list in the enumerator.
	/// </summary>
	public class ApplicationUserProfileInsertTable : InsertTable<ApplicationUserProfile>, IEnumerable<SqlDataRecord>
	{
		public ApplicationUserProfileInsertTable() : base()
		{ }

		public ApplicationUserProfileInsertTable(IEnumerable<ApplicationUserProfile> list) : base(list)
		{ }

		IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One SqlDataRecord is created once and reused for every row. Each yield hands out the
			// same instance after its fields have been overwritten, so a consumer that keeps a
			// reference instead of reading the values before moving on will see only the last
			// row's data. The order of the SqlMetaData entries must match the column order of the
			// table type in the database; the ordinals 0 to 6 below rely on that order.
			SqlDataRecord dr = new SqlDataRecord(new SqlMetaData("Description", SqlDbType.NVarChar, 200), new SqlMetaData("MainApplicationProfileName", SqlDbType.NVarChar, 100), new SqlMetaData("Mode", SqlDbType.Int), new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50), new SqlMetaData("IsDefaultProfile", SqlDbType.Bit), new SqlMetaData("ActivationState", SqlDbType.Int), new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (var item in this)
			{
				// Description is the only nullable string here that is tested through the base
				// element type instead of the cast; both read the same property when the item is
				// an ApplicationUserProfile.
				if (item.Description != null)
				{
					dr.SetString(0, ((ApplicationUserProfile)item).Description);
				}
				else
				{
					dr.SetDBNull(0);
				}

				// MainApplicationProfileName is written without a null check, unlike Description
				// and CompanyCode. A null value here reaches SetString directly, not SetDBNull.
				dr.SetString(1, ((ApplicationUserProfile)item).MainApplicationProfileName);

				dr.SetInt32(2, (int) ((ApplicationUserProfile)item).Mode);

				if (((ApplicationUserProfile)item).CompanyCode != null)
				{
					dr.SetString(3, ((ApplicationUserProfile)item).CompanyCode);
				}
				else
				{
					dr.SetDBNull(3);
				}
				// A null IsDefaultProfile is sent as DBNull rather than false, so the database can
				// tell "not set" apart from an explicit false.
				if (((ApplicationUserProfile)item).IsDefaultProfile != null)
				{
					// The Bit column takes .Value only after the null test above, so this line
					// never reads an empty nullable.
					dr.SetBoolean(4, ((ApplicationUserProfile)item).IsDefaultProfile.Value);
				}
				else
				{
					dr.SetDBNull(4);
				}

				dr.SetInt32(5, (int) ((ApplicationUserProfile)item).ActivationState);

				// PersistOrder goes in the last column of the insert record. On update its place
				// is taken by RowIdx, which comes from the counter rather than from the entity.
				dr.SetInt32(6, ((ApplicationUserProfile)item).PersistOrder);

				((ApplicationUserProfile)item).PrepareDataRecord(dr);

				yield return dr;
			}
		}
	}

	/// <summary>
	/// This class feeds a table-valued parameter for bulk update. It carries Id, VersionNumber and
	/// a running RowIdx in addition to the insert columns.
	/// </summary>
	public class ApplicationUserProfileUpdateTable : UpdateTable<ApplicationUserProfile>, IEnumerable<SqlDataRecord>
	{
		private int counter;

		public ApplicationUserProfileUpdateTable() : base()
		{ }

		public ApplicationUserProfileUpdateTable(IEnumerable<ApplicationUserProfile> list) : base(list)
		{ }

		IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The record shape matches the insert table up to IsDefaultProfile. After that, Id,
			// VersionNumber and RowIdx are added and the order shifts, so ActivationState is at
			// ordinal 6 here but ordinal 5 on insert. Any column change has to keep the
			// SqlMetaData order, the Set calls and the database table type in step.
			SqlDataRecord dr = new SqlDataRecord(new SqlMetaData("Description", SqlDbType.NVarChar, 200), new SqlMetaData("MainApplicationProfileName", SqlDbType.NVarChar, 100), new SqlMetaData("Mode", SqlDbType.Int), new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50), new SqlMetaData("IsDefaultProfile", SqlDbType.Bit), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("ActivationState", SqlDbType.Int), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (var item in this)
			{
				if (item.Description != null)
				{
					dr.SetString(0, ((ApplicationUserProfile)item).Description);
				}
				else
				{
					dr.SetDBNull(0);
				}

				dr.SetString(1, ((ApplicationUserProfile)item).MainApplicationProfileName);

				dr.SetInt32(2, (int) ((ApplicationUserProfile)item).Mode);

				if (((ApplicationUserProfile)item).CompanyCode != null)
				{
					dr.SetString(3, ((ApplicationUserProfile)item).CompanyCode);
				}
				else
				{
					dr.SetDBNull(3);
				}
				if (((ApplicationUserProfile)item).IsDefaultProfile != null)
				{
					dr.SetBoolean(4, ((ApplicationUserProfile)item).IsDefaultProfile.Value);
				}
				else
				{
					dr.SetDBNull(4);
				}

				// Id and VersionNumber only appear in the update shape; together they identify the
				// row to change and the version it was read at.
				dr.SetInt64(5, ((ApplicationUserProfile)item).Id);

				dr.SetInt32(6, (int) ((ApplicationUserProfile)item).ActivationState);

				dr.SetInt32(7, ((ApplicationUserProfile)item).VersionNumber);

				// RowIdx comes from a field that is reset at the start of each enumeration, so
				// every pass, for example after a retry, numbers its rows from zero.
				dr.SetInt32(8, ((ApplicationUserProfileUpdateTable)this).counter++);

				((ApplicationUserProfile)item).PrepareDataRecord(dr);

				yield return dr;
			}
		}
	}

	/// <summary>
	/// The delete table is built only from the Ids of the rows to delete; no other columns are
	/// sent.
	/// </summary>
	public class ApplicationUserProfileDeleteTable : DeleteTable
	{
		public ApplicationUserProfileDeleteTable(IEnumerable<long> items) : base(items)
		{
		}
	}
}
