using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
	/// <summary>
	/// The concurrent update exception.
	/// <remarks>This exception must be treated in every route</remarks>
	/// </summary>
	public class ConcurrentUpdateException : FenlalioBaseException
	{
		/// <summary>
		/// Tokens searched for in a database error message. Each value runs from the end of its
		/// token to the next "||" separator. The tokens that start with a single "|" still match a
		/// "||"-separated segment, because they match its second pipe.
		/// </summary>
		private static string version_author_format = "|VersionAuthor:";
		/// <summary>
		/// Used to wrap the inner message with context. The result is the inner text followed by
		/// company, user, UTC time and transaction id, each part joined by "||".
		/// </summary>
		private static string message_format = "{0}||CurrentCompany:{1}||CurrentUser:{2}||CurrentDateTime:{3}||CurrentTransactionId:{4}";
		private static string table_name_format = "tipo ";
		/// <summary>
		/// Contains "ERROR234", the same code as ERROR_CODE below.
		/// </summary>
		private static string register_id_format = "ERROR234:RegisterId:";
		private static string last_update_date_format = "|DateTime:";
		private static string last_update_transaction_format = "|LatestVersionTransactionId:";
		private static string current_transaction_format = "|CurrentVersionTransactionId:";
		private static string separator = "||";
		/// <summary>
		/// This marker ends with the table_name_format token. The first lookup in GetTableName can
		/// therefore already match inside it; the marker itself is only used in the fallback.
		/// </summary>
		private static string table_name_cud_message = "***ERROR234 Não foi feito update a todos os registos do tipo ";

		/// <summary>
		///     The concurrent update error code.
		/// </summary>
		public const string ERROR_CODE = "234"; // maximum 4 chars because of BD length;

		/// <summary>
		///  The concurrent updated saving behaviour.
		/// </summary>
		private ConcurrentSavingBehaviour? _concurrentSavingBehaviour;

		/// <summary>
		/// The message
		/// </summary>
		private string _message = "";

		/// <summary>
		/// The stack trace.
		/// </summary>
		private string _stackTrace = "";

		/// <summary>
		/// Initializes a new instance of the <see cref="ConcurrentUpdateException" /> class.
		/// </summary>
		/// <param name="entityToMergeFrom">The entity the user made the update to.</param>
		/// <param name="entityToMergeTo">The entity that is on memory cache.</param>
		/// <param name="entityToMergeToIgnoringCache">The entity that is on database.</param>
		/// <param name="ex">The ex.</param>
		public ConcurrentUpdateException(BaseEntity entityToMergeFrom, BaseEntity entityToMergeTo,
			BaseEntity entityToMergeToIgnoringCache, Exception ex, ConcurrentSavingBehaviour concurrentSavingBehaviour)
			: base(ex.Message, ERROR_CODE, ex)
		{
			// Keeps the inner message unchanged. Both constructors read ex.Message, so ex must not
			// be null.
			_message = ex.Message;
			// This exception does not keep a trace of its own; StackTrace reports the inner
			// exception's trace.
			_stackTrace = ex.StackTrace;
			EntityToMergeFrom = entityToMergeFrom;
			EntityToMergeTo = entityToMergeTo;
			EntityToMergeToIgnoringCache = entityToMergeToIgnoringCache;
			_concurrentSavingBehaviour = concurrentSavingBehaviour;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConcurrentUpdateException" /> class.
		/// </summary>
		/// <param name="entityToMergeFrom">The entity the user made the update to.</param>
		/// <param name="entityToMergeTo">The entity that is on memory cache.</param>
		/// <param name="entityToMergeToIgnoringCache">The entity that is on database.</param>
		/// <param name="ex">The ex.</param>
		/// <param name="currentContext">The current context/transaction.</param>
		public ConcurrentUpdateException(BaseEntity entityToMergeFrom, BaseEntity entityToMergeTo,
			BaseEntity entityToMergeToIgnoringCache, Exception ex, BusinessTransaction currentContext, ConcurrentSavingBehaviour concurrentSavingBehaviour)
			: base(ex.Message, ERROR_CODE, ex)
		{
			// currentContext is dereferenced here, so it must not be null. Example:
			// "Inner||CurrentCompany:C1||CurrentUser:U1||CurrentDateTime:...||CurrentTransactionId:..."
			_message = String.Format(message_format, ex.Message, currentContext.GetCompanyCode(), currentContext.GetUserCode(), DateTime.UtcNow, currentContext.UniqueId);
			_stackTrace = ex.StackTrace;
			EntityToMergeFrom = entityToMergeFrom;
			EntityToMergeTo = entityToMergeTo;
			EntityToMergeToIgnoringCache = entityToMergeToIgnoringCache;
			CurrentContext = currentContext;
			_concurrentSavingBehaviour = concurrentSavingBehaviour;
		}

		/// <summary>
		///     Gets the string value of this exception.
		/// </summary>
		public override string Message
		{
			get { return _message; }
		}

		/// <summary>
		///     Stacktrace concat from both exceptions.
		/// </summary>
		public override string StackTrace
		{
			get { return _stackTrace; }
		}

		/// <summary>
		///     Configuration value for auto reload and retry or not.
		/// </summary>
		public ConcurrentSavingBehaviour ConcurrentSavingBehaviour
		{
			get
			{
				// Falls back to ThrowError if no behaviour is stored. The getter then saves that
				// fallback, so later reads return it directly.
				if (!_concurrentSavingBehaviour.HasValue)
				{
					_concurrentSavingBehaviour = ConcurrentSavingBehaviour.ThrowError;
				}

				return _concurrentSavingBehaviour.Value;
			}
			set
			{
				_concurrentSavingBehaviour = value;
			}
		}

		/// <summary>
		///     The entity that the user made the update to
		/// </summary>
		/// <value>The entity to be saved.</value>
		public BaseEntity EntityToMergeFrom { get; set; }

		/// <summary>
		///     The entity that is on memory cache
		/// </summary>
		/// <value>The entity to be saved.</value>
		public BaseEntity EntityToMergeTo { get; set; }

		/// <summary>
		///     The entity that is on database
		/// </summary>
		/// <value>Entity from external source</value>
		public BaseEntity EntityToMergeToIgnoringCache { get; set; }

		/// <summary>
		///     The current business transaction that it had the exception occurred.
		/// </summary>
		public BusinessTransaction CurrentContext { get; set; }

		/// <summary>
		/// To be called within the business logic, determines if the handler should be called.
		/// </summary>
		/// <param name="errorMessage">The error message.</param>
		/// <param name="ctx">Current IRequestCaller's Context.</param>
		/// <returns>true to treat the error, false otherwise.</returns>
		public static Boolean ShouldTreatError(string errorMessage, IRequestCaller ctx)
		{
			// Returns true for every message and context, so callers always run the handler.
			return true;
		}

		private static string GetString(string errorMessage, string formatStr)
		{
			// Only the first occurrence of formatStr is used.
			int indexOfExpected = errorMessage.IndexOf(formatStr);
			int sizeExpected = indexOfExpected + formatStr.Length;

			int separatorIndex = errorMessage.IndexOf(separator, sizeExpected);

			// Returns empty in three cases: the token is missing, no "||" follows the token, or
			// the separator comes right after the token. Example: in
			// "ERROR234:RegisterId:42||...", the RegisterId token yields "42".
			if (indexOfExpected == -1 || separatorIndex <= sizeExpected)           
			{
				return string.Empty;
			}

			return errorMessage.Substring(sizeExpected, separatorIndex - sizeExpected);
		}

		/// <summary>
		/// The value after "|VersionAuthor:" and before the next "||". It is empty if there is
		/// none.
		/// </summary>
		public static string GetLastUpdateUserCode(string errorMessage)
		{
			return GetString(errorMessage, version_author_format);
		}

		/// <summary>
		/// The value after "tipo " and before "||". If that value is empty, the table name is read
		/// instead from after the CUD marker up to the next line break.
		/// </summary>
		public static string GetTableName(string errorMessage)
		{
			var result = GetString(errorMessage, table_name_format);
			if (string.IsNullOrEmpty(result))
			{
				// Reads the table name after the marker up to CRLF; it is empty if either is missing.
				int markerIndex = errorMessage.IndexOf(table_name_cud_message);
				int indexOfExpected = markerIndex + table_name_cud_message.Length;
				int separatorIndex = markerIndex == -1 ? -1 : errorMessage.IndexOf("\r\n", indexOfExpected);
				result = separatorIndex == -1 ? string.Empty : errorMessage.Substring(indexOfExpected, separatorIndex - indexOfExpected);
			}

			return result;
		}

		/// <summary>
		/// The value after "ERROR234:RegisterId:" and before the next "||". It is empty if there is
		/// none.
		/// </summary>
		public static string GetRegisterId(string errorMessage)
		{
			return GetString(errorMessage, register_id_format);
		}

		/// <summary>
		/// Returned as raw text from the message. It is not parsed as a date.
		/// </summary>
		public static string GetLastUpdateDate(string errorMessage)
		{
			return GetString(errorMessage, last_update_date_format);
		}

		/// <summary>
		/// The transaction id of the version stored last, as reported in the message. It is empty
		/// if absent.
		/// </summary>
		public static string GetLastUpdateTransactionId(string errorMessage)
		{
			return GetString(errorMessage, last_update_transaction_format);
		}

		/// <summary>
		/// The transaction id of the version being saved, as reported in the message. It is empty
		/// if absent.
		/// </summary>
		public static string GetCurrentUpdateTransactionId(string errorMessage)
		{
			return GetString(errorMessage, current_transaction_format);
		}
	}
}
