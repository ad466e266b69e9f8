/*
 * Exposes application-profile operations as a WCF service by running each request through a
 * matching business transaction. Each public operation passes its request and a protected
 * implementation method to the inherited Execute. The implementation opens a RepositoryContext and
 * builds the transaction from the request's Info. It then converts the request into transaction
 * input with AppProfilesServiceAdapter, runs it, and converts the output back into the contract
 * response. One service instance serves every call and calls may run in parallel, so all per-call
 * state here lives in locals.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;


    using Entities = Fenlalio.CommonLibrary.Entities.AppProfiles;
    using BusinessTransactions = Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
    using Contracts = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class AppProfilesServiceGenerated : ServiceImplementationBase
    {

        #region WCF

		/// <summary>
		/// Virtual so a subclass can override it, but the default sends every call through the
		/// inherited Execute, so whatever Execute does around the call applies to this operation.
		/// </summary>
		public virtual Contracts.GetPointActivityDetailByCompanyCodeResponseMessage GetPointActivityDetailByCompanyCode(Contracts.GetPointActivityDetailByCompanyCodeRequestMessage request)
		{
			// Both generic arguments are given explicitly, so the method group passed as the
			// second argument binds to a delegate with exactly this request and response type.
			return this.Execute<Contracts.GetPointActivityDetailByCompanyCodeRequestMessage, Contracts.GetPointActivityDetailByCompanyCodeResponseMessage>(
				request,
				this.GetPointActivityDetailByCompanyCodeImplementation);
		}

		/// <summary>
		/// Overriding this method rather than the public one keeps the Execute path around the
		/// replacement logic.
		/// </summary>
		protected virtual Contracts.GetPointActivityDetailByCompanyCodeResponseMessage GetPointActivityDetailByCompanyCodeImplementation(Contracts.GetPointActivityDetailByCompanyCodeRequestMessage request)
		{
			// Stays null until the output has been transformed; if the transaction or adapter
			// throws, the method exits by exception instead of returning this null.
			Contracts.GetPointActivityDetailByCompanyCodeResponseMessage response = null;

			// The nested using blocks dispose the transaction first and the context second, and
			// both are disposed even when Execute throws.
			using (var context = new RepositoryContext())
			{
				// ApplicationInfo, SessionInfo and ProcessInfo are all built from the same
				// request.Info. A null request therefore throws NullReferenceException here,
				// before any other work, unless the inherited Execute stopped it earlier.
				using (var transaction = new BusinessTransactions.GetPointActivityDetailByCompanyCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// Input must be set before Execute runs. The Transform overload is chosen by
					// the static type of the argument, so each request contract needs its own
					// adapter overload.
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					// Output is read after Execute returns but before the using block disposes the
					// transaction.
					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			// By the time this returns, both the transaction and the repository context have been
			// disposed.
			return response;
		}

		/// <summary>
		/// Same shape as the operation above; only the contract and transaction types differ.
		/// </summary>
		public virtual Contracts.ExportExcelApplicationProfilesResponseMessage ExportExcelApplicationProfiles(Contracts.ExportExcelApplicationProfilesRequestMessage request)
		{
			// Adding an operation means adding a request/response pair, a business transaction,
			// and two adapter Transform overloads, one in each direction.
			return this.Execute<Contracts.ExportExcelApplicationProfilesRequestMessage, Contracts.ExportExcelApplicationProfilesResponseMessage>(
				request,
				this.ExportExcelApplicationProfilesImplementation);
		}

		/// <summary>
		/// The caller sees only the fields that the response Transform copies from this
		/// transaction's output.
		/// </summary>
		protected virtual Contracts.ExportExcelApplicationProfilesResponseMessage ExportExcelApplicationProfilesImplementation(Contracts.ExportExcelApplicationProfilesRequestMessage request)
		{
			Contracts.ExportExcelApplicationProfilesResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// Each implementation creates a fresh transaction per call, so concurrent calls on
				// the single service instance never share one.
				using (var transaction = new BusinessTransactions.ExportExcelApplicationProfilesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// The delegate pattern here matches the other operations, so behaviour common to all of
		/// them belongs in the inherited Execute and not in this method.
		/// </summary>
		public virtual Contracts.DynamicItemActivateResponseMessage DynamicItemActivate(Contracts.DynamicItemActivateRequestMessage request)
		{
			return this.Execute<Contracts.DynamicItemActivateRequestMessage, Contracts.DynamicItemActivateResponseMessage>(
				request,
				this.DynamicItemActivateImplementation);
		}

		protected virtual Contracts.DynamicItemActivateResponseMessage DynamicItemActivateImplementation(Contracts.DynamicItemActivateRequestMessage request)
		{
			Contracts.DynamicItemActivateResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// The transaction is built before Input is set, so its constructor sees only the
				// three info objects and not the request data.
				using (var transaction = new BusinessTransactions.DynamicItemActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// Entry point for the DynamicItemParameterActivate contract; it follows the same Execute
		/// path as DynamicItemActivate but uses its own transaction type.
		/// </summary>
		public virtual Contracts.DynamicItemParameterActivateResponseMessage DynamicItemParameterActivate(Contracts.DynamicItemParameterActivateRequestMessage request)
		{
			return this.Execute<Contracts.DynamicItemParameterActivateRequestMessage, Contracts.DynamicItemParameterActivateResponseMessage>(
				request,
				this.DynamicItemParameterActivateImplementation);
		}

		protected virtual Contracts.DynamicItemParameterActivateResponseMessage DynamicItemParameterActivateImplementation(Contracts.DynamicItemParameterActivateRequestMessage request)
		{
			Contracts.DynamicItemParameterActivateResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// The three info objects are rebuilt from request.Info on every call; nothing is
				// cached between requests.
				using (var transaction = new BusinessTransactions.DynamicItemParameterActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					// If the output transform throws, the response stays null and the exception
					// leaves after the transaction and context are disposed.
					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// A single request can carry several company codes; how they are processed is decided
		/// inside the transaction, not here.
		/// </summary>
		public virtual Contracts.DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage DeleteServiceDirectInvitationConfigurationByCompanyCodes(Contracts.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage request)
		{
			return this.Execute<Contracts.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage, Contracts.DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage>(
				request,
				this.DeleteServiceDirectInvitationConfigurationByCompanyCodesImplementation);
		}

		protected virtual Contracts.DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage DeleteServiceDirectInvitationConfigurationByCompanyCodesImplementation(Contracts.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage request)
		{
			Contracts.DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// The delete work runs inside Execute; this method only wires input and output
				// around it.
				using (var transaction = new BusinessTransactions.DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// Read operations such as this one use the same RepositoryContext and transaction lifetime
		/// as the write operations.
		/// </summary>
		public virtual Contracts.GetAppProfileByCompanyCodeResponseMessage GetAppProfileByCompanyCode(Contracts.GetAppProfileByCompanyCodeRequestMessage request)
		{
			return this.Execute<Contracts.GetAppProfileByCompanyCodeRequestMessage, Contracts.GetAppProfileByCompanyCodeResponseMessage>(
				request,
				this.GetAppProfileByCompanyCodeImplementation);
		}

		protected virtual Contracts.GetAppProfileByCompanyCodeResponseMessage GetAppProfileByCompanyCodeImplementation(Contracts.GetAppProfileByCompanyCodeRequestMessage request)
		{
			Contracts.GetAppProfileByCompanyCodeResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// Input is assigned once, right after construction, and the transaction is
				// executed once before its output is read.
				using (var transaction = new BusinessTransactions.GetAppProfileByCompanyCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// Entry point for PageConfigurationElementDeactivate, sent through Execute like every
		/// other operation in this class.
		/// </summary>
		public virtual Contracts.PageConfigurationElementDeactivateResponseMessage PageConfigurationElementDeactivate(Contracts.PageConfigurationElementDeactivateRequestMessage request)
		{
			return this.Execute<Contracts.PageConfigurationElementDeactivateRequestMessage, Contracts.PageConfigurationElementDeactivateResponseMessage>(
				request,
				this.PageConfigurationElementDeactivateImplementation);
		}

		protected virtual Contracts.PageConfigurationElementDeactivateResponseMessage PageConfigurationElementDeactivateImplementation(Contracts.PageConfigurationElementDeactivateRequestMessage request)
		{
			Contracts.PageConfigurationElementDeactivateResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// The deactivation runs inside the transaction's Execute; the response is whatever
				// the adapter produces from its output.
				using (var transaction = new BusinessTransactions.PageConfigurationElementDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// The CUD operations follow the same Execute pattern as the read operations.
		/// </summary>
		public virtual Contracts.CUDApplicationUserProfileEditModeResponseMessage CUDApplicationUserProfileEditMode(Contracts.CUDApplicationUserProfileEditModeRequestMessage request)
		{
			return this.Execute<Contracts.CUDApplicationUserProfileEditModeRequestMessage, Contracts.CUDApplicationUserProfileEditModeResponseMessage>(
				request,
				this.CUDApplicationUserProfileEditModeImplementation);
		}

		protected virtual Contracts.CUDApplicationUserProfileEditModeResponseMessage CUDApplicationUserProfileEditModeImplementation(Contracts.CUDApplicationUserProfileEditModeRequestMessage request)
		{
			Contracts.CUDApplicationUserProfileEditModeResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// The adapter builds the transaction input from the request, and the transaction's
				// output is mapped back into the response.
				using (var transaction = new BusinessTransactions.CUDApplicationUserProfileEditModeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// Entry point for CUDMenuConfiguration, sent through Execute like the other operations.
		/// </summary>
		public virtual Contracts.CUDMenuConfigurationResponseMessage CUDMenuConfiguration(Contracts.CUDMenuConfigurationRequestMessage request)
		{
			return this.Execute<Contracts.CUDMenuConfigurationRequestMessage, Contracts.CUDMenuConfigurationResponseMessage>(
				request,
				this.CUDMenuConfigurationImplementation);
		}

		protected virtual Contracts.CUDMenuConfigurationResponseMessage CUDMenuConfigurationImplementation(Contracts.CUDMenuConfigurationRequestMessage request)
		{
			Contracts.CUDMenuConfigurationResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// The context is opened before the transaction is built, so it already exists
				// while the transaction's Execute runs.
				using (var transaction = new BusinessTransactions.CUDMenuConfigurationBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			return response;
		}

		/// <summary>
		/// Entry point for ApplicationUserProfileResetDefault, sent through Execute like the other
		/// operations.
		/// </summary>
		public virtual Contracts.ApplicationUserProfileResetDefaultResponseMessage ApplicationUserProfileResetDefault(Contracts.ApplicationUserProfileResetDefaultRequestMessage request)
		{
			return this.Execute<Contracts.ApplicationUserProfileResetDefaultRequestMessage, Contracts.ApplicationUserProfileResetDefaultResponseMessage>(
				request,
				this.ApplicationUserProfileResetDefaultImplementation);
		}

		protected virtual Contracts.ApplicationUserProfileResetDefaultResponseMessage ApplicationUserProfileResetDefaultImplementation(Contracts.ApplicationUserProfileResetDefaultRequestMessage request)
		{
			Contracts.ApplicationUserProfileResetDefaultResponseMessage response = null;

			using (var context = new RepositoryContext())
			{
				// The reset runs only once transaction.Execute is called; building the transaction
				// and assigning its input do not trigger it.
				using (var transaction = new BusinessTransactions.ApplicationUserProfileResetDefaultBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = AppProfilesServiceAdapter.Transform(request);

					transaction.Execute();

					response = AppProfilesServiceAdapter.Transform(transaction.Output);
				}
			}

			// Returns the adapter's response after the transaction and context have been disposed.
			return response;
		}

        #endregion

    }
}
