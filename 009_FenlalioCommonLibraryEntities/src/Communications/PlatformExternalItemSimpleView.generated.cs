using System.Data;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This is the generated base class for the attribute group <see cref="PlatformExternalItemSimpleView"/>.
	/// This must be inherited.
	/// </summary>
	public abstract class PlatformExternalItemSimpleViewGenerated : PersistableAttributeGroup
	{
		#region Repository
		/// <summary>
		/// This single repository instance serves every PlatformExternalItemSimpleView. It is built
		/// on the first read of Repository.
		/// </summary>
		private static PlatformExternalItemSimpleViewRepository repository;
		/// <summary>
		/// Gets the repository for this group.
		/// </summary>
		public static PlatformExternalItemSimpleViewRepository Repository
		{
			get
			{
				// The unlocked check is the fast path once the repository exists. The locked
				// recheck keeps concurrent first callers from creating more than one.
				if (repository == null)
				{
					lock (typeof(PlatformExternalItemSimpleView))
					{
						if (repository == null)
						{
							repository = new PlatformExternalItemSimpleViewRepository();
						}
					}
				}
				return repository;
			}
			// The setter replaces the repository for all instances. Setting null causes lazy
			// creation again on the next read.
			set
			{
				repository = value;
			}
		}
		#endregion // Repository
		
		#region Members
		private string _ExternalIdentifier;
		private string _IntegrationName;
		private string _InternalIdentifier;
		private string _OperationUniqueName;
		private IntegrationStateEnum _State;
		#endregion // Members
		#region Properties
		public virtual string ExternalIdentifier
		{
			get
			{
				return _ExternalIdentifier;
			}
			set
			{
				_ExternalIdentifier = value;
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
		/// The base fill runs first. Each column below overwrites its field only when it holds a
		/// value, so DBNull keeps whatever the field already had: null for the strings and the enum
		/// default for State on a new instance.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("ExternalIdentifier")))
			{
				_ExternalIdentifier = GetString(dr, "ExternalIdentifier");
			}
			
			// Check if value was defined in select
			if (!dr.IsDBNull(dr.GetOrdinal("IntegrationName")))
			{
				_IntegrationName = GetString(dr, "IntegrationName");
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
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				// No range check is made on the cast, so an integer outside the defined members is
				// stored unchanged.
				_State = (IntegrationStateEnum)GetInt32(dr, "State");
			}
		}
	} // end of class PlatformExternalItemSimpleViewGenerated
}
