/*
 * Produces a ContentItem for display from an optional id. The generated class looks the item up
 * and places the fetched object in the output. The concrete subclass overrides ExecuteInternal, so
 * running the concrete class instead yields a new ContentItem built from eleven copied properties,
 * or null when there is no id or no match. Credit reporting stays in the generated class, and
 * every constructor in both layers calls SetEventInfo.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class InitContentItemViewModelBusinessTransactionInputGenerated
    {
		
        public long? Id { get; set; }
		
        public string ControllerInitActionName { get; set; }
    }

    public class InitContentItemViewModelBusinessTransactionInput : InitContentItemViewModelBusinessTransactionInputGenerated
    {
		
    }

    public class InitContentItemViewModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		
        public ContentItem ContentItemtoView { get; set; }
    }

    public class InitContentItemViewModelBusinessTransactionOuput : InitContentItemViewModelBusinessTransactionOuputGenerated
    {
		
    }
    

	public abstract class InitContentItemViewModelBusinessTransactionGenerated : BusinessTransaction
	{
	    public InitContentItemViewModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitContentItemViewModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitContentItemViewModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        public InitContentItemViewModelBusinessTransactionInput Input { get; set; }

        public InitContentItemViewModelBusinessTransactionOuput Output { get; set; }

		#region Main

		protected override void ExecuteInternal()
		{
			// Initialize the return structures
			Output = new InitContentItemViewModelBusinessTransactionOuput();

			// The concrete subclass in this file overrides ExecuteInternal without calling this
			// version, so for that class this lookup is not the one that runs.
			if (Input.Id != null)
			    Output.ContentItemtoView = ContentItem.Repository.GetById((long)Input.Id);
		}

		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion 
	}
	


	public class InitContentItemViewModelBusinessTransaction : InitContentItemViewModelBusinessTransactionGenerated
	{
		public InitContentItemViewModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public InitContentItemViewModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public InitContentItemViewModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Replaces the generated ExecuteInternal entirely and does not call it; the lookup
        /// condition is the same, but the output item is a new instance.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// Initialize the return structures
			Output = new InitContentItemViewModelBusinessTransactionOuput();

			if (Input.Id != null)
			{
			    ContentItem contentItem = ContentItem.Repository.GetById((long)Input.Id);
			    // When no item is found, ContentItemtoView stays null, just as it does when Id is
			    // null.
			    if (contentItem != null)
				{
					// Eleven properties are copied one by one. Any other ContentItem property on
					// the output keeps the value the parameterless constructor gives it, so a
					// newly added property must be listed here to reach the view.
					Output.ContentItemtoView = new ContentItem
					{
						AuditFields = contentItem.AuditFields,
						AvoidPersist = contentItem.AvoidPersist,
						Code = contentItem.Code,
						Description = contentItem.Description,
						HTMLCode = contentItem.HTMLCode,
						Id = contentItem.Id,
						IsAccessingPersistence = contentItem.IsAccessingPersistence,
						IsEditable = contentItem.IsEditable,
						IsDirty = contentItem.IsDirty,
						Name = contentItem.Name,
						RuntimeState = contentItem.RuntimeState
                    };
				}
			}
        }
    }
}
