/*
 * Supplies the sentence-specific pieces that BaseGetBulkIndexDataBusinessTransaction needs to
 * build index data. These are the object type, package and scope names, a private search
 * visibility, how to load sentences by id, and which fields become the reference and description.
 */
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<Sentence>
	{
		#region Constructors
		public SentenceGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)  
				:base("Translator.Core.SentenceGetBulkIndexData", applicationInfo, sessionInfo,processInfo, false)
		{
			this.SetEventInfo();
		}
		
		public SentenceGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)  
				:base(btName, applicationInfo, sessionInfo,processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		#endregion  // Constructors

		protected override string GetObjectType() {
			return "Sentence";
		}

		protected override string GetPackage() {
			return "Core";
		}

		protected override string GetScope() { return "Sentence"; }

		protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility() { return GlobalIndexSearchVisibilityTypeEnum.Private; }

		/// <summary>
		/// Loads the sentences whose ids are in base.Input.Ids, wrapped in an
		/// EntityIdListDataRecord.
		/// </summary>
		protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList) {
			return SentenceGenerated.Repository.GetByIds(new EntityIdListDataRecord(base.Input.Ids),true);
		}
		/// <summary>
		/// Each indexed sentence is referenced by its Code and described by its Description.
		/// </summary>
		protected override string GetReference(Sentence p_entity) { return p_entity.Code; }
		protected override string GetDescription(Sentence p_entity) { return p_entity.Description; }

	}
}
