/*
 * Holds the context for a clarification-sent notification and raises it through the event engine.
 * NeedProcessEvent checks the message type of the transaction input. RaiseEvent runs the
 * InitFields hook, then publishes under a fixed event name with the transaction's client, user,
 * company and reference, plus the Parameters dictionary.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Events;
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
	public class ClarificationSentEventNotificationGenerated
	{	
		/// <summary>
		/// Starts empty; an override of InitFields can fill it before RaiseEvent passes it to the
		/// engine.
		/// </summary>
		protected Dictionary<string, object> Parameters { get; set; }
		private ApplicationInfo _appInfo;
		protected ApplicationInfo AppInfo
		{
			get{ return _appInfo; }
		}
		private SessionInfo _sessInfo;
		protected SessionInfo SessInfo
		{
			get{ return _sessInfo; }
		}
		private ProcessInfo _procInfo;
		protected ProcessInfo ProcInfo
		{
			get{ return _procInfo; }
		}
		private SendMessageBusinessTransaction _bt;
		protected SendMessageBusinessTransaction BT
		{
			get{ return _bt; }
		}		
		private SendMessageBusinessTransactionInput Input
		{
			get{ return _bt.Input; }
		}
		private SendMessageBusinessTransactionOuput Output
		{
			get{ return _bt.Output; }
		}
		
		public ClarificationSentEventNotificationGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, SendMessageBusinessTransaction bt)
		{	
			this.Parameters = new Dictionary<string, object>();
			this._appInfo = applicationInfo;	
			this._sessInfo = sessionInfo;	
			this._procInfo= processInfo;	
			this._bt = bt;	
		}
		
		public virtual void RaiseEvent()
		{					
			// Runs first so that any values an override sets are already in Parameters when the
			// event is raised.
			InitFields();
			EventEngine.RaiseEvent("CommonLibrary.Messages.SendMessage.ClarificationSent", true, this.BT.ClientApplicationName, this.BT.GetType().ToString(), this.BT.GetUserCode(), this.BT.GetCompanyCode(), null, Parameters, this.BT.TSReference, true, this.BT, null );
		}	
		
		protected virtual void InitFields()
		{
			
		}
		
    		public virtual bool NeedProcessEvent()
    		{
			// Reads the transaction's Input, not its Output.
			return object.Equals(Input.Message.MessageType, MessageTypeEnum.Clarifications);
		}

    }
}
