using System;
namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// This is the persistent class for GlobalViewObjectVersion objects. This is used to create queries on GlobalView objects.
	/// </summary>
	public abstract class GlobalViewObjectVersionGenerated : Fenlalio.CommonLibrary.Entities.PersistableAttributeGroup
	{


		#region Repository
		/// <summary>
		/// Returns the repository object for the current object type
		/// </summary>
		public static GlobalViewObjectVersionRepository Repository
		{
			// Created on first read, so the first caller pays for construction; a repository
			// assigned through the setter is returned instead and never replaced.
			get
			{
				if (repository == null)
				{
					lock (typeof(GlobalViewObjectVersion))
					{
						// Checked again inside the lock so two threads that both saw null build
						// only one repository.
						if (repository == null)
						{
							repository = new GlobalViewObjectVersionRepository();
						}
					}

				}

				return repository;
			}
			set
			{
				repository = (GlobalViewObjectVersionRepository)value;
			}
		}

		/// <summary>
		/// Held instance for the current repository object
		/// </summary>
		private static GlobalViewObjectVersionRepository repository;
		#endregion

		#region Private members
         private Nullable<int> _ObjectVersion;


		#endregion

		#region Public Properties


		#region ObjectVersion
		public virtual Nullable<int> ObjectVersion
		{
			get { return this._ObjectVersion; }
			set { this._ObjectVersion = value; }
		}



		#endregion



		#endregion

		#region Methods used by Repository framework to create objects

		/// <summary>
		/// Code for filling attribute fields for object from database 
		/// </summary>
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal(dr);
			// A NULL ObjectVersion column leaves the field as it was; on a new instance that is
			// null, not zero.
			if (!dr.IsDBNull(dr.GetOrdinal("ObjectVersion"))) this._ObjectVersion = Fenlalio.CommonLibrary.Entities.BaseEntity.GetInt32(dr, "ObjectVersion");

		}
		#endregion

	}

	#region GlobalViewObjectVersion
	/// <summary>
	/// This is the class that eventually gets instantiated when you refer to GlobalViewObjectVersion objects. Simply add all additional business methods and overrides to this class.
	/// </summary>
	public class GlobalViewObjectVersion : GlobalViewObjectVersionGenerated
	{
		/// <summary>
		/// Reports the GlobalView class name, so code keyed on ClassName treats these query objects
		/// as GlobalView.
		/// </summary>
		public override string ClassName
		{
			get
			{
				return GlobalView.CLASS_NAME;
			}
		}

	}
	#endregion
}
