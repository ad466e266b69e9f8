/*
 * Adapts the generic bulk index data transaction to Message entities. The base class drives
 * indexing, and this class answers its hooks: fixed object type, package and scope strings, a
 * visibility level, how to load entities by id, and which entity fields serve as description and
 * responsible user. Unlike the other transactions here, the Generated class is not abstract.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageGetBulkIndexDataBusinessTransactionGenerated : Entities.Indexing.BusinessTransactions.BaseGetBulkIndexDataBusinessTransaction<Message>
	{
		/// <summary>
		/// Registers as "CommonLibrary.Messages.MessageGetBulkIndexData", non-billable.
		/// </summary>
		public MessageGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public MessageGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Object type and scope both return "Message", while the package is the plural "Messages".
		/// </summary>
		protected override string GetObjectType()
		{
			return "Message";
		}

		protected override string GetPackage()
		{
			return "Messages";
		}

		protected override string GetScope()
		{
			return "Message";
		}

		/// <summary>
		/// Every indexed message gets GlobalAndManagement visibility, regardless of its content.
		/// </summary>
		protected override Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
		{
			return Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
		}

		/// <summary>
		/// Builds the id record from the base class's Input.Ids and passes true as the repository's
		/// second argument.
		/// </summary>
		protected override System.Collections.IEnumerable LoadEntitiesByIds(Collections.CustomList<long> customList)
		{
			return MessageGenerated.Repository.GetByIds(new Collections.EntityIdListDataRecord(this.Input.Ids), true);
		}

		protected override string GetDescription(Message p_entity)
		{
			// The message subject becomes the index description.
			return p_entity.Subject;
		}
		protected override string GetResponsibleUserCode(Message p_entity)
		{
			// The sender's user code is reported as the responsible user.
			return p_entity.SentByUserCode;
		}
	}

	public class MessageGetBulkIndexDataBusinessTransaction : MessageGetBulkIndexDataBusinessTransactionGenerated
	{
		public MessageGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Child transaction sharing the parent's context; a null parent throws on property access.
		/// </summary>
		public MessageGetBulkIndexDataBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		public MessageGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}

}
