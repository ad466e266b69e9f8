/*
 * Exposes the core translator operations as service methods built on a single repeated shape. Each
 * public method passes its request and its matching protected implementation to the inherited
 * Execute. Each implementation opens a RepositoryContext and builds a business transaction from
 * three context objects taken from request.Info. It then maps the request into the transaction's
 * Input with CoreServiceAdapter.Transform, runs Execute, and maps the Output back into a response
 * message. Every method is virtual, so a derived class can replace either the public entry point
 * or only the implementation step.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
	public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService, IService
	{
		/// <summary>
		/// Returns the mapped output of a fresh transaction. If construction, execution or mapping
		/// throws, the exception leaves both using blocks after they dispose, and no response is
		/// returned.
		/// </summary>
		protected virtual GetSentenceListByFallbackSentenceIdResponseMessage GetSentenceListByFallbackSentenceIdImplementation(GetSentenceListByFallbackSentenceIdRequestMessage request)
		{
			// The null start value is never returned on a normal path, because the inner block
			// always assigns it before the method ends.
			GetSentenceListByFallbackSentenceIdResponseMessage responseMessage = null;
			// The unnamed context exists only for its scope. The nested using makes it open before
			// the transaction and dispose after it, including when Execute throws.
			using (new RepositoryContext())
			{
				// ApplicationInfo, SessionInfo and ProcessInfo are all built from the same
				// request.Info, so the transaction sees the caller's context from one source. A
				// null request throws a NullReferenceException here, before any transaction work
				// begins.
				using (GetSentenceListByFallbackSentenceIdBusinessTransaction businessTransaction = new GetSentenceListByFallbackSentenceIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// Input must be assigned before Execute runs. The compiler picks the Transform
					// overload from the request's static type, so each request type needs its own
					// overload.
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					// Execute is the only step that does the operation's work. Any result it
					// produces is read from Output afterwards rather than returned.
					businessTransaction.Execute();

                    // Output is mapped while the transaction is still undisposed. Moving this line
                    // below the inner block would read from an object whose Dispose has already
                    // run.
                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			// The response is returned after both scopes have closed, so it must not depend on the
			// transaction or the repository context still being open.
			return responseMessage;
		}

		/// <summary>
		/// The implementation is passed as a method-group delegate, so an override of
		/// SentenceGetByCodeImplementation takes effect here without changing this entry point.
		/// </summary>
		public virtual SentenceGetByCodeResponseMessage SentenceGetByCode(SentenceGetByCodeRequestMessage request)
		{
			return Execute(request, SentenceGetByCodeImplementation);
		}
		/// <summary>
		/// Follows the same scope, input, execute and output order as the method above. Only the
		/// transaction and message types differ.
		/// </summary>
		protected virtual SentenceGetByCodeResponseMessage SentenceGetByCodeImplementation(SentenceGetByCodeRequestMessage request)
		{
			SentenceGetByCodeResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (SentenceGetByCodeBusinessTransaction businessTransaction = new SentenceGetByCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    // This Transform call takes the transaction's output type, so a different
                    // overload runs here than the one used for the request two lines above.
                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual GetActiveLanguagesResponseMessage GetActiveLanguages(GetActiveLanguagesRequestMessage request)
		{
			// Anything Execute adds around the call, such as handling for exceptions from the
			// implementation, applies to this operation exactly as it does to the others.
			return Execute(request, GetActiveLanguagesImplementation);
		}
		protected virtual GetActiveLanguagesResponseMessage GetActiveLanguagesImplementation(GetActiveLanguagesRequestMessage request)
		{
			GetActiveLanguagesResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				// A new transaction is created on every call, so no transaction state carries over
				// between requests.
				using (GetActiveLanguagesBusinessTransaction businessTransaction = new GetActiveLanguagesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual LanguageSearchQueryResponseMessage LanguageSearchQuery(LanguageSearchQueryRequestMessage request)
		{
			// Search criteria reach the transaction only through the adapter mapping of the
			// request. A field the adapter does not copy never reaches the query.
			return Execute(request, LanguageSearchQueryImplementation);
		}
		protected virtual LanguageSearchQueryResponseMessage LanguageSearchQueryImplementation(LanguageSearchQueryRequestMessage request)
		{
			LanguageSearchQueryResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (LanguageSearchQueryBusinessTransaction businessTransaction = new LanguageSearchQueryBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    // The search result is only as complete as the adapter's mapping from the
                    // transaction output to the response.
                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual InitStatisticsModelResponseMessage InitStatisticsModel(InitStatisticsModelRequestMessage request)
		{
			// Like every public method here, this one adds no logic of its own beyond the Execute
			// call, so custom pre-processing belongs in an override.
			return Execute(request, InitStatisticsModelImplementation);
		}
		protected virtual InitStatisticsModelResponseMessage InitStatisticsModelImplementation(InitStatisticsModelRequestMessage request)
		{
			InitStatisticsModelResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				// The transaction builds its model inside the repository scope opened just above.
				using (InitStatisticsModelBusinessTransaction businessTransaction = new InitStatisticsModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual GetHorizontalLanguageByCodeResponseMessage GetHorizontalLanguageByCode(GetHorizontalLanguageByCodeRequestMessage request)
		{
			// Entry point for the lookup by code; the lookup itself runs in
			// GetHorizontalLanguageByCodeImplementation.
			return Execute(request, GetHorizontalLanguageByCodeImplementation);
		}
		protected virtual GetHorizontalLanguageByCodeResponseMessage GetHorizontalLanguageByCodeImplementation(GetHorizontalLanguageByCodeRequestMessage request)
		{
			GetHorizontalLanguageByCodeResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (GetHorizontalLanguageByCodeBusinessTransaction businessTransaction = new GetHorizontalLanguageByCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The code the caller looks up travels inside the request and reaches the
					// transaction only through this mapping.
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual SentenceValueGetAllResponseMessage SentenceValueGetAll(SentenceValueGetAllRequestMessage request)
		{
			// Delegates in the same way as the other operations, so the shared Execute behaviour
			// applies.
			return Execute(request, SentenceValueGetAllImplementation);
		}
		protected virtual SentenceValueGetAllResponseMessage SentenceValueGetAllImplementation(SentenceValueGetAllRequestMessage request)
		{
			SentenceValueGetAllResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (SentenceValueGetAllBusinessTransaction businessTransaction = new SentenceValueGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					// The transaction loads all sentence values while the repository context is
					// open, before they are mapped into the response.
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual InitSentenceEditModelResponseMessage InitSentenceEditModel(InitSentenceEditModelRequestMessage request)
		{
			// Overriding InitSentenceEditModelImplementation changes only this operation. The
			// other operations keep the default pattern.
			return Execute(request, InitSentenceEditModelImplementation);
		}
		protected virtual InitSentenceEditModelResponseMessage InitSentenceEditModelImplementation(InitSentenceEditModelRequestMessage request)
		{
			InitSentenceEditModelResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (InitSentenceEditModelBusinessTransaction businessTransaction = new InitSentenceEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The request is mapped to the edit-model input before Execute, following the
					// same order as every other operation.
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual InitLanguageSearchViewModelResponseMessage InitLanguageSearchViewModel(InitLanguageSearchViewModelRequestMessage request)
		{
			// This method is reached through the service contract, and the work runs in the
			// protected implementation it names.
			return Execute(request, InitLanguageSearchViewModelImplementation);
		}
		protected virtual InitLanguageSearchViewModelResponseMessage InitLanguageSearchViewModelImplementation(InitLanguageSearchViewModelRequestMessage request)
		{
			InitLanguageSearchViewModelResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (InitLanguageSearchViewModelBusinessTransaction businessTransaction = new InitLanguageSearchViewModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The view-model input is set from the mapped request before the transaction
					// runs.
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual HorizontalLanguageGetByIdResponseMessage HorizontalLanguageGetById(HorizontalLanguageGetByIdRequestMessage request)
		{
			// Retrieval by identifier is routed through Execute like the other lookups.
			return Execute(request, HorizontalLanguageGetByIdImplementation);
		}
		protected virtual HorizontalLanguageGetByIdResponseMessage HorizontalLanguageGetByIdImplementation(HorizontalLanguageGetByIdRequestMessage request)
		{
			HorizontalLanguageGetByIdResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (HorizontalLanguageGetByIdBusinessTransaction businessTransaction = new HorizontalLanguageGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The identifier reaches the business transaction only through the adapter's
					// request mapping.
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual SentenceGroupExportResponseMessage SentenceGroupExport(SentenceGroupExportRequestMessage request)
		{
			// The export runs as one business transaction inside a single repository context.
			return Execute(request, SentenceGroupExportImplementation);
		}
		protected virtual SentenceGroupExportResponseMessage SentenceGroupExportImplementation(SentenceGroupExportRequestMessage request)
		{
			SentenceGroupExportResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (SentenceGroupExportBusinessTransaction businessTransaction = new SentenceGroupExportBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					// The export work happens inside this Execute call, while the repository
					// context is still open.
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual GetValuesByGroupResponseMessage GetValuesByGroup(GetValuesByGroupRequestMessage request)
		{
			// Group-based retrieval uses the same delegation as every other public method.
			return Execute(request, GetValuesByGroupImplementation);
		}
		protected virtual GetValuesByGroupResponseMessage GetValuesByGroupImplementation(GetValuesByGroupRequestMessage request)
		{
			GetValuesByGroupResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (GetValuesByGroupBusinessTransaction businessTransaction = new GetValuesByGroupBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    // The values for the group are mapped into the response before the transaction
                    // is disposed.
                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual SentenceValueGetByIdResponseMessage SentenceValueGetById(SentenceValueGetByIdRequestMessage request)
		{
			// A lookup by identifier that shares its structure with the others, so a change to the
			// pattern should be applied to every operation alike.
			return Execute(request, SentenceValueGetByIdImplementation);
		}
		protected virtual SentenceValueGetByIdResponseMessage SentenceValueGetByIdImplementation(SentenceValueGetByIdRequestMessage request)
		{
			SentenceValueGetByIdResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (SentenceValueGetByIdBusinessTransaction businessTransaction = new SentenceValueGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		public virtual FindDuplicatesResponseMessage FindDuplicates(FindDuplicatesRequestMessage request)
		{
			// Duplicate detection is passed to Execute with its own implementation method.
			return Execute(request, FindDuplicatesImplementation);
		}
		protected virtual FindDuplicatesResponseMessage FindDuplicatesImplementation(FindDuplicatesRequestMessage request)
		{
			FindDuplicatesResponseMessage responseMessage = null;
			using (new RepositoryContext())
			{
				using (FindDuplicatesBusinessTransaction businessTransaction = new FindDuplicatesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CoreServiceAdapter.Transform(request);
					// Any duplicates found are exposed through Output, which the next step maps,
					// and are not returned by Execute.
					businessTransaction.Execute();

                    responseMessage = CoreServiceAdapter.Transform(businessTransaction.Output);
				}
			}
			return responseMessage;
		}

		/// <summary>
		/// Passes InsertSentenceImplementation to Execute in the same way as the read operations
		/// above, so the insert follows the same delegation path.
		/// </summary>
		public virtual InsertSentenceResponseMessage InsertSentence(InsertSentenceRequestMessage request)
		{
			return Execute(request, InsertSentenceImplementation);
		}
	}
}
