using System.Data;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is the generated base class for the attribute group <see cref="PlatformExternalItemInternalView"/>.
	/// This must be inherited.
	/// </summary>
	public abstract class PlatformExternalItemInternalViewGenerated : PersistableAttributeGroup
	{
		#region Repository
		/// <summary>
		/// The repository is shared across all instances and created lazily on the first read of
		/// Repository.
		/// </summary>
		private static PlatformExternalItemInternalViewRepository repository;
		/// <summary>
		/// Gets the repository for this group.
		/// </summary>
		public static PlatformExternalItemInternalViewRepository Repository
		{
			get
			{
				// The first check keeps later reads lock-free. The check repeated under the lock
				// ensures one creation when several threads arrive while it is still null.
				if (repository == null)
				{
					lock (typeof(PlatformExternalItemInternalView))
					{
						if (repository == null)
						{
							repository = new PlatformExternalItemInternalViewRepository();
						}
					}
				}
				return repository;
			}
			// This replaces the shared repository for everyone. A null value makes the next read
			// create a new repository.
			set
			{
				repository = value;
			}
		}
		#endregion // Repository
		
		#region Members
		private string _IntegrationName;
		private string _InternalData;
		private string _InternalIdentifier;
		private string _OperationUniqueName;
		/// <summary>
		/// Response is filled only by this view among the PlatformExternalItem groups shown.
		/// </summary>
		private string _Response;
		private IntegrationStateEnum _State;
		#endregion // Members
		#region Properties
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
		
		public virtual string Response
		{
			get
			{
				return _Response;
			}
			set
			{
				_Response = value;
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
		
		#endregion // Properties
		/// <summary>
		/// The base fill runs before these columns. A column that is DBNull leaves its field
		/// untouched, so refilling an instance from a row with NULLs keeps the earlier values
		/// rather than resetting them.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			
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
			if (!dr.IsDBNull(dr.GetOrdinal("Response")))
			{
				_Response = GetString(dr, "Response");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				// The value is cast directly to IntegrationStateEnum. An undefined number is kept
				// as is, not rejected.
				_State = (IntegrationStateEnum)GetInt32(dr, "State");
			}
		}
	} // end of class PlatformExternalItemInternalViewGenerated
}
