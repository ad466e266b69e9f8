/*
 * Base of the CancelProcedureRequest notification. It stores the application, session and process
 * info and the save-message business transaction. RaiseEvent calls InitFields, then reads ten
 * overridable getters into a parameter dictionary and passes it to EventEngine.RaiseEvent under
 * the CancelProcedureRequest event name. All ten getters throw NotImplementedException here, so a
 * concrete class has to override each one. NeedProcessEvent returns true by default.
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
	public class CancelProcedureRequestEventNotificationGenerated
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
		/// Gives subclasses the transaction whose output message, codes and TS reference feed the
		/// event.
		/// </summary>
		protected SaveMessageBusinessTransaction BT { get { return _bt; } }
		private SaveMessageBusinessTransactionInput Input { get { return _bt.Input; } }
		private SaveMessageBusinessTransactionOuput Output { get { return _bt.Output; } }


        public CancelProcedureRequestEventNotificationGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo
            , SaveMessageBusinessTransaction bt)
        {

			// RaiseEvent adds its keys with Add, so this dictionary supports one RaiseEvent per
			// instance; a second call throws on the repeated key.
			Parameters = new Dictionary<string, object>();
			this._appInfo = applicationInfo;
            this._sessInfo = sessionInfo;
            this._procInfo = processInfo;
            this._bt = bt;
        }

		public virtual void RaiseEvent()
		{
			// Loads subclass data before any getter is read.
			InitFields();
			
			Parameters.Add("Buyer.Name", getBuyerName() );
			Parameters.Add("ProcedureRequest.Reference", getProcedureRequestReference() );
			Parameters.Add("ProcedureRequest.Name", getProcedureRequestName() );
			Parameters.Add("ProcedureRequest.Description", getProcedureRequestDescription() );
			// A publishing date is sent here where the amendment notification sends amendment and
			// deadline dates; the key set is specific to each event.
			Parameters.Add("RequestPlatform.PublishingDate", getRequestPlatformPublishingDate() );
			Parameters.Add("Marketplace", getMarketplace() );
			Parameters.Add("Market", getMarket() );
			Parameters.Add("Language", getLanguage() );
			Parameters.Add("PPI", getPPI() );
			Parameters.Add("CustomMailMessageOwnerSide", getCustomMailMessageOwnerSide() );
			// BT supplies the client application name, the transaction type name, the user code,
			// the company code and the TS reference. The flags and nulls go through as written.
			Entities.Events.EventEngine.RaiseEvent( "CommonLibrary.Messages.SaveMessage.CancelProcedureRequest", true, BT.ClientApplicationName, BT.GetType().ToString(), BT.GetUserCode(), BT.GetCompanyCode(), null, Parameters, BT.TSReference, false, BT, null);
		}

		
		
		/// <summary>
		/// Empty hook; a subclass overrides it to read its data before the getters run.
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
		/// This getter and every one below throw unless a subclass overrides them.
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
		protected virtual string getRequestPlatformPublishingDate()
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
		protected virtual string getPPI()
		{
			throw new System.NotImplementedException();
		}
		protected virtual string getCustomMailMessageOwnerSide()
		{
			throw new System.NotImplementedException();
		}
	}
}
