/*
 * Base for the dispatcher-group entity. It holds a content class name, an error message and an
 * outbox state, creates one shared repository on first use, and loads these fields from a data
 * reader row.
 */
using System.CodeDom.Compiler;
using System.Data;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
	public abstract class OutboxItemDispatcherGroupGenerated : PersistableAttributeGroup
	{

        static OutboxItemDispatcherGroupRepository repository;

		private string _ContentClassName;
		private string _ErrorMessage;
		private OutboxStateEnum _State;

		/// <summary>
		/// Double-checked locking on the OutboxItemDispatcherGroup type means concurrent first
		/// reads create only one repository. The setter replaces the repository without locking.
		/// </summary>
		public static OutboxItemDispatcherGroupRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(OutboxItemDispatcherGroup))
					{
						if (repository == null)
						{
							repository = new OutboxItemDispatcherGroupRepository();
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}

		#region LightBusinessLogic (quick changes)

		public virtual string ContentClassName
		{
			get
			{
				return _ContentClassName;
			}
			set
			{
				this._ContentClassName = value;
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
				this._ErrorMessage = value;
			}
		}


		public virtual OutboxStateEnum State
		{
			get
			{
				return _State;
			}
			set
			{
				this._State = value;
			}
		}
		#endregion LightBusinessLogic (quick changes)

		/// <summary>
		/// The base fields load first. A DBNull column leaves its field unchanged, and State is
		/// read as an int and cast to the enum.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ContentClassName")))
			{
				this._ContentClassName = BaseEntity.GetString(dr, "ContentClassName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
			{
				this._ErrorMessage = BaseEntity.GetString(dr, "ErrorMessage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				this._State = (OutboxStateEnum) BaseEntity.GetInt32(dr, "State");
			}

		}


	}
}
