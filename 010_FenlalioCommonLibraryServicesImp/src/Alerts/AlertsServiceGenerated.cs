using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates AlertsService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class AlertsServiceGenerated : ServiceImplementationBase
	{
		#region CUDAlertGroup

		public virtual CUDAlertGroupResponseMessage CUDAlertGroup(CUDAlertGroupRequestMessage request)
		{
			return Execute<CUDAlertGroupRequestMessage, CUDAlertGroupResponseMessage>(
				request,
				CUDAlertGroupImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual CUDAlertGroupResponseMessage CUDAlertGroupImplementation(CUDAlertGroupRequestMessage request)
		{
			CUDAlertGroupResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDAlertGroupBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = AlertsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = AlertsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDAlertGroup

		#region CUDHomePageAlertDismiss

		public virtual CUDHomePageAlertDismissResponseMessage CUDHomePageAlertDismiss(CUDHomePageAlertDismissRequestMessage request)
		{
			return Execute<CUDHomePageAlertDismissRequestMessage, CUDHomePageAlertDismissResponseMessage>(
				request,
				CUDHomePageAlertDismissImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual CUDHomePageAlertDismissResponseMessage CUDHomePageAlertDismissImplementation(CUDHomePageAlertDismissRequestMessage request)
		{
			CUDHomePageAlertDismissResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDHomePageAlertDismissBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = AlertsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = AlertsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDHomePageAlertDismiss

		#region InitPasswordAlertModel

		public virtual InitPasswordAlertModelResponseMessage InitPasswordAlertModel(InitPasswordAlertModelRequestMessage request)
		{
			return Execute<InitPasswordAlertModelRequestMessage, InitPasswordAlertModelResponseMessage>(
				request,
				InitPasswordAlertModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitPasswordAlertModelResponseMessage InitPasswordAlertModelImplementation(InitPasswordAlertModelRequestMessage request)
		{
			InitPasswordAlertModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitPasswordAlertModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = AlertsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = AlertsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitPasswordAlertModel

		#region InitChangePasswordModel

		public virtual InitChangePasswordModelResponseMessage InitChangePasswordModel(InitChangePasswordModelRequestMessage request)
		{
			return Execute<InitChangePasswordModelRequestMessage, InitChangePasswordModelResponseMessage>(
				request,
				InitChangePasswordModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitChangePasswordModelResponseMessage InitChangePasswordModelImplementation(InitChangePasswordModelRequestMessage request)
		{
			InitChangePasswordModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitChangePasswordModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = AlertsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = AlertsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitChangePasswordModel

		#region AlertGroupSearch

		public virtual AlertGroupSearchResponseMessage AlertGroupSearch(AlertGroupSearchRequestMessage request)
		{
			return Execute<AlertGroupSearchRequestMessage, AlertGroupSearchResponseMessage>(
				request,
				AlertGroupSearchImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual AlertGroupSearchResponseMessage AlertGroupSearchImplementation(AlertGroupSearchRequestMessage request)
		{
			AlertGroupSearchResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.AlertGroupSearchBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = AlertsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = AlertsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion AlertGroupSearch

		#region CUDHomePageAlert

		public virtual CUDHomePageAlertResponseMessage CUDHomePageAlert(CUDHomePageAlertRequestMessage request)
		{
			return Execute<CUDHomePageAlertRequestMessage, CUDHomePageAlertResponseMessage>(
				request,
				CUDHomePageAlertImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual CUDHomePageAlertResponseMessage CUDHomePageAlertImplementation(CUDHomePageAlertRequestMessage request)
		{
			CUDHomePageAlertResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDHomePageAlertBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = AlertsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = AlertsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDHomePageAlert
	}
}
