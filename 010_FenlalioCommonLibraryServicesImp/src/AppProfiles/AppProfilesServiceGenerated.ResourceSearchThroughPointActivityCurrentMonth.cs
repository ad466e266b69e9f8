/*
 * Exposes AppProfiles operations as service entry points that each pass the request through a
 * shared base execution routine and then run a matching business transaction. Each public
 * operation gives base.Execute a lambda, and that lambda calls the protected Implementation method
 * with the same operation name. Every Implementation method opens a RepositoryContext and builds a
 * business transaction from three info objects, each constructed from request.Info. It then maps
 * the request into the transaction input through AppProfilesServiceAdapter.Transform, executes the
 * transaction, and maps the transaction output back into the response message. Nothing is shared
 * between calls, because each call creates and disposes its own context and transaction.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles {
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Entities;
	
	public abstract partial class AppProfilesServiceGenerated : ServiceImplementationBase  {
		/// <summary>
		/// Runs the company platform resource search transaction and turns its output into the
		/// response message. The steps must stay in this order: Input is assigned before Execute,
		/// and Output is read after Execute but still inside the using block, before the
		/// transaction is disposed.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceSearchResponseMessage CompanyPlatformResourceSearchImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceSearchRequestMessage request) {
			// Starts as null and is assigned only after Execute returns. If construction,
			// Transform or Execute throws, the exception leaves the method and this value is never
			// returned.
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceSearchResponseMessage responseMessage = null;
						// The context opens before the transaction and closes after it, because
						// the using blocks are nested and the inner one is disposed first. With a
						// null request the context is still created. Reading request.Info in the
						// next statement then throws NullReferenceException, and this block
						// disposes the context on the way out.
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				// The application, session and process info objects are each constructed
				// separately from the same request.Info. The transaction therefore receives all
				// three kinds of call data from one source object.
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceSearchBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceSearchBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					// Transform is overloaded on its parameter type. Passing the request message
					// selects the overload that produces this transaction's input type.
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					// Execute works on the Input assigned just above. Swapping these two lines
					// would run the transaction before the mapped request is in place.
					businessTransaction.Execute();
					// Passing the Output type selects the adapter overload that returns this
					// operation's response message type, so no cast is needed.
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			// By this point both the transaction and the context have been disposed. The caller
			// receives only what Transform placed in the response object.
			return responseMessage;
		}
		/// <summary>
		/// Public entry for the user profile search. The work happens only when base.Execute
		/// invokes the lambda. Overriding this method replaces that base.Execute wrapping, while
		/// overriding the Implementation method keeps it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchResponseMessage ApplicationUserProfileSearch(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchRequestMessage request) {
			// incomingRequest is whatever base.Execute passes back to the lambda. The
			// Implementation method uses that argument, not the outer request variable.
			return base.Execute(request, (incomingRequest) => { return this.ApplicationUserProfileSearchImplementation(incomingRequest); });
		}
		/// <summary>
		/// Follows the same sequence as the company resource search: open the context, build the
		/// transaction from request.Info, map the input, execute, then map the output.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchResponseMessage ApplicationUserProfileSearchImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				// From one Implementation method to the next, only the transaction and message
				// types change. The three constructor arguments are built the same way in each.
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileSearchBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileSearchBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					// The response is produced only from the transaction's Output. The request
					// message is not read again after the input mapping.
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for looking up a credit queue by name. It returns the result of
		/// base.Execute directly, without inspecting it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameResponseMessage GetCreditQueueByName(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.GetCreditQueueByNameImplementation(incomingRequest); });
		}
		/// <summary>
		/// Converts a by-name credit queue request into its business transaction and back. The name
		/// reaches the transaction only inside the adapter-converted input, so this method never
		/// reads it directly.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameResponseMessage GetCreditQueueByNameImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				// The GetCreditQueueByName transaction is disposed at the end of this block, after
				// its Output has already been mapped into the response.
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCreditQueueByNameBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCreditQueueByNameBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for fetching all page configurations. It delegates through base.Execute in
		/// the same way as the other operations.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationAllResponseMessage GetPageConfigurationAll(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationAllRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.GetPageConfigurationAllImplementation(incomingRequest); });
		}
		/// <summary>
		/// Even for an operation that fetches everything, request.Info is still read three times to
		/// build the transaction's info objects. A request whose Info cannot be read fails before
		/// Execute runs.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationAllResponseMessage GetPageConfigurationAllImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationAllRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationAllResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				// The constructor receives fresh ApplicationInfo, SessionInfo and ProcessInfo
				// instances on every call, so nothing from an earlier request carries over.
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationAllBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationAllBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for activating a dynamic page area. Because it is virtual, a derived
		/// service can intercept activation before base.Execute is reached.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageAreaActivateResponseMessage DynamicPageAreaActivate(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageAreaActivateRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.DynamicPageAreaActivateImplementation(incomingRequest); });
		}
		/// <summary>
		/// Within this method, the transaction's Execute is the only step that acts on the data.
		/// The surrounding lines only create, map and dispose.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageAreaActivateResponseMessage DynamicPageAreaActivateImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageAreaActivateRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageAreaActivateResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageAreaActivateBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageAreaActivateBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for listing application user profiles by owner. It returns the response
		/// type produced by the matching Implementation method.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesByOwnerResponseMessage GetApplicationUserProfilesByOwner(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesByOwnerRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.GetApplicationUserProfilesByOwnerImplementation(incomingRequest); });
		}
		/// <summary>
		/// Retrieves profiles by owner through its own business transaction. The owner criteria
		/// reach the transaction only through the adapter's request mapping.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesByOwnerResponseMessage GetApplicationUserProfilesByOwnerImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesByOwnerRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesByOwnerResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetApplicationUserProfilesByOwnerBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetApplicationUserProfilesByOwnerBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for the balance point lookup by default configuration. It goes through the
		/// same base.Execute path as the other operations.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationResponseMessage GetBalancePointByDefaultConfiguration(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.GetBalancePointByDefaultConfigurationImplementation(incomingRequest); });
		}
		/// <summary>
		/// Builds and runs the balance point transaction. The result exists only in the
		/// transaction's Output until the adapter maps it into the response message.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationResponseMessage GetBalancePointByDefaultConfigurationImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointByDefaultConfigurationBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointByDefaultConfigurationBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for fetching one page configuration by id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdResponseMessage GetPageConfigurationById(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.GetPageConfigurationByIdImplementation(incomingRequest); });
		}
		/// <summary>
		/// Looks up a single page configuration through its transaction. If Execute throws, both
		/// using blocks dispose their objects and the exception propagates instead of a response
		/// being returned.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdResponseMessage GetPageConfigurationByIdImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for deactivating a dynamic page. It pairs with the area activation
		/// operation but uses its own request and response types.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateResponseMessage DynamicPageDeactivate(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.DynamicPageDeactivateImplementation(incomingRequest); });
		}
		/// <summary>
		/// Runs the deactivation transaction. The response is built from its Output only after
		/// Execute has completed without throwing.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateResponseMessage DynamicPageDeactivateImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageDeactivateBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageDeactivateBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for reading platform resource meta actions by company code.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeResponseMessage PlatformResourceMetaActionGetByCompanyCode(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeRequestMessage request) {
			return base.Execute(request, (incomingRequest) => { return this.PlatformResourceMetaActionGetByCompanyCodeImplementation(incomingRequest); });
		}
		/// <summary>
		/// Maps the company-code request into its transaction input, executes it, and maps the
		/// output back. The context stays open for the whole of this sequence.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeResponseMessage PlatformResourceMetaActionGetByCompanyCodeImplementation(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeRequestMessage request) {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeResponseMessage responseMessage = null;
						using (Fenlalio.CommonLibrary.Entities.RepositoryContext context = new Fenlalio.CommonLibrary.Entities.RepositoryContext()) {
				using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PlatformResourceMetaActionGetByCompanyCodeBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PlatformResourceMetaActionGetByCompanyCodeBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
					businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(request);
					businessTransaction.Execute();
					responseMessage = global::Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}
		/// <summary>
		/// Public entry for the current-month point activity detail search. Like the others, it
		/// hands the request to its Implementation method through base.Execute.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthResponseMessage PointActivityDetailSearchCurrentMonth(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthRequestMessage request) {
			// The lambda calls the method through this, so virtual dispatch applies. If a derived
			// class overrides PointActivityDetailSearchCurrentMonthImplementation, that override
			// is what base.Execute ends up running.
			return base.Execute(request, (incomingRequest) => { return this.PointActivityDetailSearchCurrentMonthImplementation(incomingRequest); });
		}
	}
}
