using System.Data;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is the generated base class for the attribute group <see cref="PlatformExternalItemItemToProcess"/>.
	/// This must be inherited.
	/// </summary>
	public abstract class PlatformExternalItemItemToProcessGenerated : PersistableAttributeGroup
	{
		#region Repository
		/// <summary>
		/// One repository is shared by all instances. It is created lazily on the first read of
		/// Repository.
		/// </summary>
		private static PlatformExternalItemItemToProcessRepository repository;
		/// <summary>
		/// Gets the repository for this group.
		/// </summary>
		public static PlatformExternalItemItemToProcessRepository Repository
		{
			get
			{
				// The outer check avoids taking the lock after the first creation. The second
				// check inside the lock makes sure only one repository is ever built by concurrent
				// first reads.
				if (repository == null)
				{
					lock (typeof(PlatformExternalItemItemToProcess))
					{
						if (repository == null)
						{
							repository = new PlatformExternalItemItemToProcessRepository();
						}
					}
				}
				return repository;
			}
			// Assigning here swaps the repository for every caller. After a null assignment, the
			// next read builds a new one.
			set
			{
				repository = value;
			}
		}
		#endregion // Repository
		
		#region Members
		private string _CatalogName;
		/// <summary>
		/// This is nullable, so a DBNull catalog version leaves it null on a new instance instead
		/// of turning it into 0.
		/// </summary>
		private int? _CatalogVersion;
		private string _CompanyCode;
		private string _ContextData;
		private string _ErrorMessage;
		private string _ExecutedBy;
		private string _IntegrationName;
		private string _InternalData;
		private string _InternalIdentifier;
		private string _OperationUniqueName;
		/// <summary>
		/// This is a short to match GetInt16 in the fill. A DBNull column leaves it at 0 on a new
		/// instance, or at its previous count on a refill.
		/// </summary>
		private short _RetryCounter;
		/// <summary>
		/// A DBNull State leaves this at the enum's default value (0) on a new instance.
		/// </summary>
		private IntegrationStateEnum _State;
		private string _UserCode;
		#endregion // Members
		#region Properties
		public virtual string CatalogName
		{
			get
			{
				return _CatalogName;
			}
			set
			{
				_CatalogName = value;
			}
		}
		
		public virtual int? CatalogVersion
		{
			get
			{
				return _CatalogVersion;
			}
			set
			{
				_CatalogVersion = value;
			}
		}
		
		public virtual string CompanyCode
		{
			get
			{
				return _CompanyCode;
			}
			set
			{
				_CompanyCode = value;
			}
		}
		
		public virtual string ContextData
		{
			get
			{
				return _ContextData;
			}
			set
			{
				_ContextData = value;
			}
		}
		
		public virtual string ErrorMessage
		{
			get
			{
				return _ErrorMessage;
			}
			set
			{
				_ErrorMessage = value;
			}
		}
		
		public virtual string ExecutedBy
		{
			get
			{
				return _ExecutedBy;
			}
			set
			{
				_ExecutedBy = value;
			}
		}
		
		public virtual string IntegrationName
		{
			get
			{
				return _IntegrationName;
			}
			set
			{
				_IntegrationName = value;
			}
		}
		
		public virtual string InternalData
		{
			get
			{
				return _InternalData;
			}
			set
			{
				_InternalData = value;
			}
		}
		
		public virtual string InternalIdentifier
		{
			get
			{
				return _InternalIdentifier;
			}
			set
			{
				_InternalIdentifier = value;
			}
		}
		
		public virtual string OperationUniqueName
		{
			get
			{
				return _OperationUniqueName;
			}
			set
			{
				_OperationUniqueName = value;
			}
		}
		
		public virtual short RetryCounter
		{
			get
			{
				return _RetryCounter;
			}
			set
			{
				_RetryCounter = value;
			}
		}
		
		public virtual IntegrationStateEnum State
		{
			get
			{
				return _State;
			}
			set
			{
				_State = value;
			}
		}
		
		public virtual string UserCode
		{
			get
			{
				return _UserCode;
			}
			set
			{
				_UserCode = value;
			}
		}
		
		#endregion // Properties
		/// <summary>
		/// The base fill runs before the group's own columns. A column is assigned only when it is
		/// not DBNull, so a null in the database never overwrites a value already held. For
		/// example, refilling an item whose ErrorMessage is set with a row whose ErrorMessage is
		/// NULL keeps the old message.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("CatalogName")))
			{
				_CatalogName = GetString(dr, "CatalogName");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("CatalogVersion")))
			{
				_CatalogVersion = GetInt32(dr, "CatalogVersion");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
				_CompanyCode = GetString(dr, "CompanyCode");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("ContextData")))
			{
				_ContextData = GetString(dr, "ContextData");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
			{
				_ErrorMessage = GetString(dr, "ErrorMessage");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("ExecutedBy")))
			{
				_ExecutedBy = GetString(dr, "ExecutedBy");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("IntegrationName")))
			{
				_IntegrationName = GetString(dr, "IntegrationName");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("InternalData")))
			{
				_InternalData = GetString(dr, "InternalData");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("InternalIdentifier")))
			{
				_InternalIdentifier = GetString(dr, "InternalIdentifier");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("OperationUniqueName")))
			{
				_OperationUniqueName = GetString(dr, "OperationUniqueName");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("RetryCounter")))
			{
				// This is read as a 16-bit integer. The field type and this call must change
				// together if the column is widened.
				_RetryCounter = GetInt16(dr, "RetryCounter");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				// The integer is cast straight to the enum. Values the enum does not define pass
				// through unchanged.
				_State = (IntegrationStateEnum)GetInt32(dr, "State");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
			{
				_UserCode = GetString(dr, "UserCode");
			}
		}
	} // end of class PlatformExternalItemItemToProcessGenerated
}
