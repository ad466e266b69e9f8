/*
 * Supplies the MessageTemplate details that the generic BaseGetBulkIndexDataBusinessTransaction
 * needs to build index data. These are the object type, package and scope names, a search
 * visibility, how to load entities by id, and which fields give each entity's state and
 * description. The generic base owns Input and the overall flow, and these overrides give it the
 * entity-specific answers.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<MessageTemplate>
    {
		/// <summary>
		/// Passes the fixed name CommonLibrary.Messages.MessageTemplateGetBulkIndexData and false
		/// for isBillable to the generic base.
		/// </summary>
		public MessageTemplateGetBulkIndexDataBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageTemplateGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
		{
		  	SetEventInfo();
		}
		
		public MessageTemplateGetBulkIndexDataBusinessTransactionGenerated (String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}	

        #region Business transaction abstract class implementation
        /// <summary>
        /// Constant identifiers handed to the base class: object type MessageTemplate in package
        /// Messages, with scope MessageTemplate below.
        /// </summary>
        protected override string GetObjectType() { return "MessageTemplate"; }
        protected override string GetPackage() { return "Messages"; }
        protected override string GetScope()
        {
            return "MessageTemplate";
        }
        /// <summary>
        /// Returns the fixed Management visibility for MessageTemplate entries.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.Management;
        }
        /// <summary>
        /// Wraps Input.Ids in an EntityIdListDataRecord and fetches the matching templates in one
        /// repository call. The result is returned as a plain IEnumerable.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<Int64> customList)
        {
            return MessageTemplateGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }
        /// <summary>
        /// State is ActivationState rendered with ToString, so a defined enum member yields its
        /// member name rather than its number.
        /// </summary>
        protected override string GetState(MessageTemplate p_entity)
        {
            return p_entity.ActivationState.ToString();
        }
        /// <summary>
        /// Returns the entity's Description unchanged.
        /// </summary>
        protected override string GetDescription(MessageTemplate p_entity)
        {
            return p_entity.Description;
        }
        #endregion
    }
    
	public class MessageTemplateGetBulkIndexDataBusinessTransaction : MessageTemplateGetBulkIndexDataBusinessTransactionGenerated
	{
		//Constructor
	    public MessageTemplateGetBulkIndexDataBusinessTransaction (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
	     : base(applicationInfo, sessionInfo, processInfo)
	    {
			SetEventInfo();
		}
	    
	    /// <summary>
	    /// Child constructor: reuses the parent transaction's context objects with the default name
	    /// and the non-billable flag.
	    /// </summary>
	    public MessageTemplateGetBulkIndexDataBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
	    {
	    	SetEventInfo();
	    }
	    
	     
 		public MessageTemplateGetBulkIndexDataBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
	    {
	    	SetEventInfo();
	    }
	 	

	}
}
