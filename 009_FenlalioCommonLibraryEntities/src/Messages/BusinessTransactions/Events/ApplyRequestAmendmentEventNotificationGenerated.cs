/*
 * Base of the ApplyRequestAmendment notification. It holds the application, session and process
 * info and the save-message business transaction given to its constructor. RaiseEvent calls
 * InitFields, then reads fifteen overridable getters in a fixed order into a parameter dictionary,
 * and passes that dictionary to EventEngine.RaiseEvent under the ApplyRequestAmendment event name.
 * Every getter here throws NotImplementedException, so a subclass has to override all fifteen.
 * NeedProcessEvent returns true unless a subclass decides otherwise.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using ProcessInfo = Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
	public class ApplyRequestAmendmentEventNotificationGenerated
	{
		private ApplicationInfo _appInfo;
		private SessionInfo _sessInfo;
		private ProcessInfo _procInfo;
		private SaveMessageBusinessTransaction _bt;

		/// <summary>
		/// Parameters
		/// </summary>
		protected Dictionary<string, object> Parameters { get; set; }

		protected ApplicationInfo AppInfo { get { return _appInfo; } }

		protected SessionInfo SessInfo { get { return _sessInfo; } }

		protected ProcessInfo ProcInfo { get { return _procInfo; } }

		/// <summary>
		/// Exposes the business transaction so subclasses can read its output message and company
		/// code.
		/// </summary>
		protected SaveMessageBusinessTransaction BT { get { return _bt; } }
		private SaveMessageBusinessTransactionInput Input { get { return _bt.Input; } }
		private SaveMessageBusinessTransactionOuput Output { get { return _bt.Output; } }


        public ApplyRequestAmendmentEventNotificationGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo
            , SaveMessageBusinessTransaction bt)
        {

			// Created empty per instance. RaiseEvent uses Dictionary.Add, so a second RaiseEvent
			// on the same instance throws ArgumentException on the first repeated key.
			Parameters = new Dictionary<string, object>();
			this._appInfo = applicationInfo;
            this._sessInfo = sessionInfo;
            this._procInfo = processInfo;
            this._bt = bt;
        }

		public virtual void RaiseEvent()
		{
			// Runs first so a subclass can load the data its getters return; the getters are
			// called only after it.
			InitFields();
			
			// The keys are the names the event receives. Each value is stored exactly as its
			// getter returns it, null included.
			Parameters.Add("Buyer.Name", getBuyerName() );
			Parameters.Add("ProcedureRequest.Reference", getProcedureRequestReference() );
			Parameters.Add("ProcedureRequest.Name", getProcedureRequestName() );
			Parameters.Add("ProcedureRequest.Description", getProcedureRequestDescription() );
			Parameters.Add("RequestAmendment.Date", getRequestAmendmentDate() );
			Parameters.Add("BusinessOperation.Name", getBusinessOperationName() );
			Parameters.Add("DeliveryExecution.DeadlineDate", getDeliveryExecutionDeadlineDate() );
			Parameters.Add("Category.Description", getCategoryDescription() );
			Parameters.Add("Marketplace", getMarketplace() );
			Parameters.Add("Market", getMarket() );
			Parameters.Add("Language", getLanguage() );
			Parameters.Add("Invitation", getInvitation() );
			Parameters.Add("PPI", getPPI() );
			Parameters.Add("CustomMailMessageOwnerSide", getCustomMailMessageOwnerSide() );
			Parameters.Add("SupplierPPI", getSupplierPPI() );
			// The event name, the boolean flags and the null arguments are passed as they stand.
			// The business transaction supplies the client application name, its own type name,
			// the user and company codes and the TS reference.
			Entities.Events.EventEngine.RaiseEvent( "CommonLibrary.Messages.SaveMessage.ApplyRequestAmendment", true, BT.ClientApplicationName, BT.GetType().ToString(), BT.GetUserCode(), BT.GetCompanyCode(), null, Parameters, BT.TSReference, false, BT, null);
		}

		
		
		/// <summary>
		/// Empty default, so a subclass that does not override it must compute its values inside
		/// the getters.
		/// </summary>
		protected virtual void InitFields()
		{

		}

		/// <summary>
		/// Checks if the events should be processed
		/// </summary>
		/// <returns></returns>
		public virtual bool NeedProcessEvent()
		{
			return true;			
		}


		/// <summary>
		/// This getter and all the ones below throw unless overridden. A subclass missing any one
		/// of them makes RaiseEvent fail while it builds the dictionary.
		/// </summary>
		protected virtual string getBuyerName()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getProcedureRequestReference()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getProcedureRequestName()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getProcedureRequestDescription()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getRequestAmendmentDate()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getBusinessOperationName()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getDeliveryExecutionDeadlineDate()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getCategoryDescription()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getMarketplace()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getMarket()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getLanguage()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getInvitation()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getPPI()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getCustomMailMessageOwnerSide()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getSupplierPPI()
		{
			throw new System.NotImplementedException();
		}
	}
}
