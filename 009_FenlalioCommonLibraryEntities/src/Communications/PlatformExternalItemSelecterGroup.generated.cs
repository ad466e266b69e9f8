using System.Data;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is the generated base class for the attribute group <see cref="PlatformExternalItemSelecterGroup"/>.
	/// This must be inherited.
	/// </summary>
	public abstract class PlatformExternalItemSelecterGroupGenerated : PersistableAttributeGroup
	{
		#region Repository
		/// <summary>
		/// One repository is shared by every instance of this group and its subclass. It is created
		/// the first time Repository is read.
		/// </summary>
		private static PlatformExternalItemSelecterGroupRepository repository;
		/// <summary>
		/// Gets the repository for this group.
		/// </summary>
		public static PlatformExternalItemSelecterGroupRepository Repository
		{
			get
			{
				// The outer check skips the lock once the repository exists. The inner check stops
				// two threads that both saw null from each creating a repository.
				if (repository == null)
				{
					lock (typeof(PlatformExternalItemSelecterGroup))
					{
						if (repository == null)
						{
							repository = new PlatformExternalItemSelecterGroupRepository();
						}
					}
				}
				return repository;
			}
			// This replaces the shared repository for all callers at once. Assigning null makes
			// the next read create a fresh one.
			set
			{
				repository = value;
			}
		}
		#endregion // Repository
		
		#region Members
		private string _ErrorMessage;
		private string _IntegrationName;
		private IntegrationStateEnum _State;
		#endregion // Members
		#region Properties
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
		/// The base fill runs first, then each column that holds a value is copied. A DBNull column
		/// leaves its field as it was, so refilling an instance keeps the earlier value instead of
		/// clearing it.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
			{
				_ErrorMessage = GetString(dr, "ErrorMessage");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("IntegrationName")))
			{
				_IntegrationName = GetString(dr, "IntegrationName");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				// The stored integer is cast with no range check. A number with no matching enum
				// member is kept as it is.
				_State = (IntegrationStateEnum)GetInt32(dr, "State");
			}
		}
	} // end of class PlatformExternalItemSelecterGroupGenerated
}
