#pragma warning disable 1591 // Disable warning CS1591: Missing XML comment for publicly visible type or member



using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	#region SentenceGroupImportBusinessTransaction

	#region Input
	/// <summary>
	/// SentenceGroupImportBusinessTransaction Input.
	/// </summary>
	public class SentenceGroupImportBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// URI.
		/// </summary>
		public string URI { get; set; }
		
		/// <summary>
		/// Format.
		/// </summary>
		public string Format { get; set; }
	}

	/// <summary>
	/// SentenceGroupImportBusinessTransaction Input.
	/// </summary>
	public class SentenceGroupImportBusinessTransactionInput : SentenceGroupImportBusinessTransactionInputGenerated
	{
	}

	#endregion

	#region Output
	/// <summary>
	/// SentenceGroupImportBusinessTransaction Output.
	/// </summary>
	public class SentenceGroupImportBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// ErrorMessage.
		/// </summary>
		public string ErrorMessage { get; set; }
		
		/// <summary>
		/// InfoMessage.
		/// </summary>
		public string InfoMessage { get; set; }
		
		/// <summary>
		/// DocId.
		/// </summary>
		public long DocId { get; set; }
	}

	/// <summary>
	/// SentenceGroupImportBusinessTransaction Output.
	/// </summary>
	public class SentenceGroupImportBusinessTransactionOuput : SentenceGroupImportBusinessTransactionOuputGenerated
	{
	}
	#endregion
	#endregion
	#region SentenceGroupIndexedSearchBusinessTransaction

	/// <summary>
	/// SentenceGroupIndexedSearchBusinessTransaction class.
	/// </summary>
	public abstract class SentenceGroupIndexedSearchBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Constructor of SentenceGroupIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceGroupIndexedSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("Translator.Core.SentenceGroupIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			// With this constructor the name is fixed and the transaction is not billable. The
			// overload that takes btName and isBillable lets a caller change both.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceGroupIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceGroupIndexedSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input of business transaction.
		/// </summary>
		public SentenceGroupIndexedSearchBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of business transaction.
		/// </summary>
		public SentenceGroupIndexedSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execution of the business transaction logic.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new Output is created on every run, so a transaction object that is executed again
			// never returns results from an earlier run. Input and Input.QueryParameters must
			// already be set, because Input is dereferenced here with no null check.
			Output = new SentenceGroupIndexedSearchBusinessTransactionOuput();
			Output.QueryResult = SentenceGroup.Repository.SentenceGroupIndexedSearch(Input.QueryParameters);
		}

		/// <summary>
		/// Credits the event action if credit is activated.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// Credit is recorded under the event name Name + "Event". The detail is
			// CreditInfoDetail when it has visible text; if it is null, empty or only whitespace,
			// UniqueId is used instead. For example, a blank detail on a run with UniqueId u is
			// credited with u.ToString().
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
	/// SentenceGroupIndexedSearchBusinessTransaction class.
	/// </summary>
	public class SentenceGroupIndexedSearchBusinessTransaction : SentenceGroupIndexedSearchBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Constructor of SentenceGroupIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceGroupIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			// SetEventInfo also runs in the base constructor, so building this class calls it
			// twice. Whatever it sets must give the same result when it is repeated.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceGroupIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="parent">The parent business transaction.</param>
		public SentenceGroupIndexedSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// Only the parent's application, session and process info are copied. The new
			// transaction keeps the default name and is not billable, whatever the parent's own
			// settings are.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceGroupIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceGroupIndexedSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
	

	#region Input
	/// <summary>
	/// SentenceGroupIndexedSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceGroupIndexedSearchBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// QueryParameters.
		/// </summary>
		public SentenceGroupIndexedSearchQueryParameters QueryParameters { get; set; }
	}

	/// <summary>
	/// SentenceGroupIndexedSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceGroupIndexedSearchBusinessTransactionInput : SentenceGroupIndexedSearchBusinessTransactionInputGenerated
	{
	}

	#endregion

	#region Output
	/// <summary>
	/// SentenceGroupIndexedSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceGroupIndexedSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// QueryResult.
		/// </summary>
		public CustomList<SentenceGroupIndexedSearchQueryResultSet> QueryResult { get; set; }
	}

	/// <summary>
	/// SentenceGroupIndexedSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceGroupIndexedSearchBusinessTransactionOuput : SentenceGroupIndexedSearchBusinessTransactionOuputGenerated
	{
	}
	#endregion


	#endregion

	#region SentenceGroupSearchBusinessTransaction

	/// <summary>
	/// SentenceGroupSearchBusinessTransaction class.
	/// </summary>
	public abstract class SentenceGroupSearchBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Constructor of SentenceGroupSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceGroupSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("Translator.Core.SentenceGroupSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceGroupSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceGroupSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input of business transaction.
		/// </summary>
		public SentenceGroupSearchBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of business transaction.
		/// </summary>
		public SentenceGroupSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execution of the business transaction logic.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new Output is created on every run, so results from an earlier execution are never
			// kept. Input must be set before Execute; a null Input throws here.
			Output = new SentenceGroupSearchBusinessTransactionOuput();
			Output.QueryResult = SentenceGroup.Repository.SentenceGroupSearch(Input.QueryParameters);
		}

		/// <summary>
		/// Credits the event action if credit is activated.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
	/// SentenceGroupSearchBusinessTransaction class.
	/// </summary>
	public class SentenceGroupSearchBusinessTransaction : SentenceGroupSearchBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Constructor of SentenceGroupSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceGroupSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceGroupSearchBusinessTransaction.
		/// </summary>
		/// <param name="parent">The parent business transaction.</param>
		public SentenceGroupSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceGroupSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceGroupSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
	

	#region Input
	/// <summary>
	/// SentenceGroupSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceGroupSearchBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// QueryParameters.
		/// </summary>
		public SentenceGroupSearchQueryParameters QueryParameters { get; set; }
	}

	/// <summary>
	/// SentenceGroupSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceGroupSearchBusinessTransactionInput : SentenceGroupSearchBusinessTransactionInputGenerated
	{
	}

	#endregion

	#region Output
	/// <summary>
	/// SentenceGroupSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceGroupSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// QueryResult.
		/// </summary>
		public CustomList<SentenceGroupSearchQueryResultSet> QueryResult { get; set; }
	}

	/// <summary>
	/// SentenceGroupSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceGroupSearchBusinessTransactionOuput : SentenceGroupSearchBusinessTransactionOuputGenerated
	{
	}
	#endregion


	#endregion

	#region SentenceIndexedSearchBusinessTransaction

	/// <summary>
	/// SentenceIndexedSearchBusinessTransaction class.
	/// </summary>
	public abstract class SentenceIndexedSearchBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Constructor of SentenceIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceIndexedSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("Translator.Core.SentenceIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceIndexedSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input of business transaction.
		/// </summary>
		public SentenceIndexedSearchBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of business transaction.
		/// </summary>
		public SentenceIndexedSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execution of the business transaction logic.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// This base only fills QueryResult. AvailableTranslations is added by the derived
			// ExecuteInternal after this one returns.
			Output = new SentenceIndexedSearchBusinessTransactionOuput();
			Output.QueryResult = Sentence.Repository.SentenceIndexedSearch(Input.QueryParameters);
		}

		/// <summary>
		/// Credits the event action if credit is activated.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
	/// SentenceIndexedSearchBusinessTransaction class.
	/// </summary>
	public class SentenceIndexedSearchBusinessTransaction : SentenceIndexedSearchBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Constructor of SentenceIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="parent">The parent business transaction.</param>
		public SentenceIndexedSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceIndexedSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceIndexedSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <inheritdoc />
		protected override void ExecuteInternal()
		{
			// The base search must run first, because it creates Output and fills QueryResult,
			// which the following step reads.
			base.ExecuteInternal();

			// Available translations are fetched only when the search returned at least one
			// sentence. On a null or empty result, AvailableTranslations stays unset (null), so
			// callers must handle that and not expect an empty list.
			if (Output != null && Output.QueryResult != null && Output.QueryResult.Count > 0)
			{
				// The child transaction is built from BusinessTransaction.CurrentContext and not
				// from this instance's own info objects. It is disposed as soon as its result has
				// been copied out.
				using (SentenceGetAvailableTranslationsBusinessTransaction bt = new SentenceGetAvailableTranslationsBusinessTransaction(
					BusinessTransaction.CurrentContext))
				{
					bt.Input = new SentenceGetAvailableTranslationsBusinessTransactionInput();
					bt.Input.QueryParameters = new SentenceGetAvailableTranslationsQueryParameters();
					// The id list is created as an EntityIdListDataRecord and then cast to
					// CustomList<long> to add ids. The cast succeeds only while that type derives
					// from CustomList<long>; otherwise it throws InvalidCastException at run time.
					bt.Input.QueryParameters.SentenceIds = new EntityIdListDataRecord();
					// One id is added per result row, in result order. Duplicate rows give
					// duplicate ids, because nothing here removes repeats.
					foreach (var item in Output.QueryResult)
						((CustomList<long>)bt.Input.QueryParameters.SentenceIds).Add(item.Id);

					// The child must run before its Output is read on the next line. Before
					// Execute, bt.Output has not been assigned by its ExecuteInternal.
					bt.Execute();

					// The returned list is kept as it is and is not matched to QueryResult row by
					// row. Callers pair translations with sentences by sentence id, not by
					// position.
					Output.AvailableTranslations = bt.Output.QueryResult;
				}
			}
		}
	}
	

	#region Input
	/// <summary>
	/// SentenceIndexedSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceIndexedSearchBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// QueryParameters.
		/// </summary>
		public SentenceIndexedSearchQueryParameters QueryParameters { get; set; }
	}

	/// <summary>
	/// SentenceIndexedSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceIndexedSearchBusinessTransactionInput : SentenceIndexedSearchBusinessTransactionInputGenerated
	{
	}

	#endregion

	#region Output
	/// <summary>
	/// SentenceIndexedSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceIndexedSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// QueryResult.
		/// </summary>
		public CustomList<SentenceIndexedSearchQueryResultSet> QueryResult { get; set; }
	}

	/// <summary>
	/// SentenceIndexedSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceIndexedSearchBusinessTransactionOuput : SentenceIndexedSearchBusinessTransactionOuputGenerated
	{
		/// <summary>
		/// Results of the Available Translations query.
		/// </summary>
		public CustomList<SentenceGetAvailableTranslationsQueryResultSet> AvailableTranslations { get; set; }
	}
	#endregion


	#endregion

	#region SentenceSearchBusinessTransaction

	/// <summary>
	/// SentenceSearchBusinessTransaction class.
	/// </summary>
	public abstract class SentenceSearchBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Constructor of SentenceSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("Translator.Core.SentenceSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input of business transaction.
		/// </summary>
		public SentenceSearchBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of business transaction.
		/// </summary>
		public SentenceSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execution of the business transaction logic.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new Output is created on every run. Input must be set before Execute, because it
			// is dereferenced with no null check.
			Output = new SentenceSearchBusinessTransactionOuput();
			Output.QueryResult = Sentence.Repository.SentenceSearch(Input.QueryParameters);
		}

		/// <summary>
		/// Credits the event action if credit is activated.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
	/// SentenceSearchBusinessTransaction class.
	/// </summary>
	public class SentenceSearchBusinessTransaction : SentenceSearchBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Constructor of SentenceSearchBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceSearchBusinessTransaction.
		/// </summary>
		/// <param name="parent">The parent business transaction.</param>
		public SentenceSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceSearchBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
	

	#region Input
	/// <summary>
	/// SentenceSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceSearchBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// QueryParameters.
		/// </summary>
		public SentenceSearchQueryParameters QueryParameters { get; set; }
	}

	/// <summary>
	/// SentenceSearchBusinessTransaction Input.
	/// </summary>
	public class SentenceSearchBusinessTransactionInput : SentenceSearchBusinessTransactionInputGenerated
	{
	}

	#endregion

	#region Output
	/// <summary>
	/// SentenceSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// QueryResult.
		/// </summary>
		public CustomList<SentenceSearchQueryResultSet> QueryResult { get; set; }
	}

	/// <summary>
	/// SentenceSearchBusinessTransaction Output.
	/// </summary>
	public class SentenceSearchBusinessTransactionOuput : SentenceSearchBusinessTransactionOuputGenerated
	{
	}
	#endregion


	#endregion

	#region SentenceValueGetAllBusinessTransaction

	/// <summary>
	/// SentenceValueGetAllBusinessTransaction class.
	/// </summary>
	public abstract class SentenceValueGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Constructor of SentenceValueGetAllBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceValueGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("Translator.Core.SentenceValueGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValueGetAllBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceValueGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input of business transaction.
		/// </summary>
		public SentenceValueGetAllBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of business transaction.
		/// </summary>
		public SentenceValueGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execution of the business transaction logic.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A null GetAuditFields is passed on unchanged. This base does not choose a default
			// for it; the repository decides.
			Output = new SentenceValueGetAllBusinessTransactionOuput();
			Output.QueryResult = SentenceValue.Repository.GetAll(Input.GetAuditFields);
		}

		/// <summary>
		/// Credits the event action if credit is activated.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
	/// SentenceValueGetAllBusinessTransaction class.
	/// </summary>
	public class SentenceValueGetAllBusinessTransaction : SentenceValueGetAllBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Constructor of SentenceValueGetAllBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceValueGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValueGetAllBusinessTransaction.
		/// </summary>
		/// <param name="parent">The parent business transaction.</param>
		public SentenceValueGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValueGetAllBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceValueGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
	

	#region Input
	/// <summary>
	/// SentenceValueGetAllBusinessTransaction Input.
	/// </summary>
	public class SentenceValueGetAllBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// GetAuditFields.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}

	/// <summary>
	/// SentenceValueGetAllBusinessTransaction Input.
	/// </summary>
	public class SentenceValueGetAllBusinessTransactionInput : SentenceValueGetAllBusinessTransactionInputGenerated
	{
	}

	#endregion

	#region Output
	/// <summary>
	/// SentenceValueGetAllBusinessTransaction Output.
	/// </summary>
	public class SentenceValueGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// QueryResult.
		/// </summary>
		public CustomList<SentenceValue> QueryResult { get; set; }
	}

	/// <summary>
	/// SentenceValueGetAllBusinessTransaction Output.
	/// </summary>
	public class SentenceValueGetAllBusinessTransactionOuput : SentenceValueGetAllBusinessTransactionOuputGenerated
	{
	}
	#endregion


	#endregion

	#region SentenceValueGetByIdBusinessTransaction

	/// <summary>
	/// SentenceValueGetByIdBusinessTransaction class.
	/// </summary>
	public abstract class SentenceValueGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Constructor of SentenceValueGetByIdBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceValueGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("Translator.Core.SentenceValueGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValueGetByIdBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceValueGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input of business transaction.
		/// </summary>
		public SentenceValueGetByIdBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of business transaction.
		/// </summary>
		public SentenceValueGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execution of the business transaction logic.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Input.Id is a non-nullable long, so an Input that never set it asks for id 0, not
			// for "no id".
			Output = new SentenceValueGetByIdBusinessTransactionOuput();
			Output.QueryResult = SentenceValue.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		/// <summary>
		/// Credits the event action if credit is activated.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
	/// SentenceValueGetByIdBusinessTransaction class.
	/// </summary>
	public class SentenceValueGetByIdBusinessTransaction : SentenceValueGetByIdBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Constructor of SentenceValueGetByIdBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceValueGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValueGetByIdBusinessTransaction.
		/// </summary>
		/// <param name="parent">The parent business transaction.</param>
		public SentenceValueGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValueGetByIdBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceValueGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
	

	#region Input
	/// <summary>
	/// SentenceValueGetByIdBusinessTransaction Input.
	/// </summary>
	public class SentenceValueGetByIdBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// Id.
		/// </summary>
		public long Id { get; set; }
		
		/// <summary>
		/// GetAuditFields.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}

	/// <summary>
	/// SentenceValueGetByIdBusinessTransaction Input.
	/// </summary>
	public class SentenceValueGetByIdBusinessTransactionInput : SentenceValueGetByIdBusinessTransactionInputGenerated
	{
	}

	#endregion

	#region Output
	/// <summary>
	/// SentenceValueGetByIdBusinessTransaction Output.
	/// </summary>
	public class SentenceValueGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// QueryResult.
		/// </summary>
		public SentenceValue QueryResult { get; set; }
	}

	/// <summary>
	/// SentenceValueGetByIdBusinessTransaction Output.
	/// </summary>
	public class SentenceValueGetByIdBusinessTransactionOuput : SentenceValueGetByIdBusinessTransactionOuputGenerated
	{
	}
	#endregion


	#endregion

	#region SentenceValuesUpdateBusinessTransaction

	/// <summary>
	/// SentenceValuesUpdateBusinessTransaction class.
	/// </summary>
	public abstract class SentenceValuesUpdateBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Constructor of SentenceValuesUpdateBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceValuesUpdateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("Translator.Core.SentenceValuesUpdate", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValuesUpdateBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceValuesUpdateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input of business transaction.
		/// </summary>
		public SentenceValuesUpdateBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of business transaction.
		/// </summary>
		public SentenceValuesUpdateBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Credits the event action if credit is activated.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// This class declares no ExecuteInternal of its own. The work is done only by the
			// derived SentenceValuesUpdateBusinessTransaction.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
	/// SentenceValuesUpdateBusinessTransaction class.
	/// </summary>
	public class SentenceValuesUpdateBusinessTransaction : SentenceValuesUpdateBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Constructor of SentenceValuesUpdateBusinessTransaction.
		/// </summary>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		public SentenceValuesUpdateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValuesUpdateBusinessTransaction.
		/// </summary>
		/// <param name="parent">The parent business transaction.</param>
		public SentenceValuesUpdateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor of SentenceValuesUpdateBusinessTransaction.
		/// </summary>
		/// <param name="btName">The name of the business transaction.</param>
		/// <param name="applicationInfo">The application info that abstracts hardware and environment configurations.</param>
		/// <param name="sessionInfo">The session info that abstracts user, user pk, language and language pk.</param>
		/// <param name="processInfo">The processinfo that abstracts graphical interface and module info.</param>
		/// <param name="isBillable">Sets if the business transaction is billable.</param>
		public SentenceValuesUpdateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <inheritdoc />
		protected override void ExecuteInternal()
		{
			// Output is created before any list is processed, so a caller reading it after an
			// exception partway through still finds an instance and not null. The create, update
			// and delete steps run one after another, so a failure in any item stops the rest of
			// the batch. Nothing here undoes the values already persisted before that item.
			Output = new SentenceValuesUpdateBusinessTransactionOuput();

			// Each of the three lists is optional. A null list is skipped, and so is an empty one,
			// since the loop over it never runs. This lets a caller send only the changes it has,
			// for example only deletions.
			if (Input.SentenceValuesToCreate != null)
			{
				// Every new value takes its language from Input.LanguageId and not from the item.
				// So one call writes translations for exactly one language, whatever language the
				// items came from.
				foreach (SentenceGetAllByLanguageAndGroupQueryResultSet item in Input.SentenceValuesToCreate)
				{
					// Only LanguageId, SentenceId and Value are set here, so the item's
					// SentenceValueId is not used when creating. The new record's identity comes
					// from Persist.
					var sentenceValueToCreate = new SentenceValue()
					{
						LanguageId = Input.LanguageId,
						SentenceId = item.SentenceId,
						Value = item.SentenceValueText
					};
					sentenceValueToCreate.Persist();
				}
			}

            // Updates run after creates. A value created earlier in this same call is therefore
            // already stored when the update list is processed.
            if (Input.SentenceValuesToUpdate != null)
            {
				foreach (SentenceGetAllByLanguageAndGroupQueryResultSet item in Input.SentenceValuesToUpdate)
				{
					// The stored value is loaded first so that only Value changes and its other
					// fields keep their stored contents. If item.SentenceValueId matches no
					// record, the next line dereferences whatever GetById returned.
					SentenceValue sentenceValueToUpdate = SentenceValue.Repository.GetById(item.SentenceValueId);
					// Only the text is replaced. The loaded record keeps its stored LanguageId, so
					// Input.LanguageId is not applied to updated values.
					sentenceValueToUpdate.Value = item.SentenceValueText;
					sentenceValueToUpdate.Persist();
				}
			}

            // Deletes run last, after creates and updates. An id that appears in both the update
            // list and the delete list is therefore updated and then removed.
            if (Input.SentenceValuesToDelete != null)
			{
				foreach (SentenceGetAllByLanguageAndGroupQueryResultSet item in Input.SentenceValuesToDelete)
				{
					// For a delete, a bare entity carrying only the id is built instead of loading
					// the stored record, so each deletion needs no extra read. The text and
					// language sent with the item are ignored.
					SentenceValue sentenceValueToUpdate = new SentenceValue()
					{
						Id = item.SentenceValueId
					};
					sentenceValueToUpdate.Delete();
				}
			}
		}
	}
	

	#region Input
	/// <summary>
	/// SentenceValuesUpdateBusinessTransaction Input.
	/// </summary>
	public class SentenceValuesUpdateBusinessTransactionInputGenerated
	{
		
		/// <summary>
		/// LanguageId.
		/// </summary>
		public long LanguageId { get; set; }

		/// <summary>
		/// SentenceValuesToCreate.
		/// </summary>
		public CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> SentenceValuesToCreate { get; set; }

		/// <summary>
		/// SentenceValuesToUpdate.
		/// </summary>
		public CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> SentenceValuesToUpdate { get; set; }

        /// <summary>
        /// SentenceValuesToDelete.
        /// </summary>
		public CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> SentenceValuesToDelete { get; set; }
	}
	#endregion
	#endregion

}
