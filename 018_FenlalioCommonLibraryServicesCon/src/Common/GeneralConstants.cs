/*
 * String keys for user, session and external-service values, plus a message prefix for external
 * integration error codes.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
public sealed class GeneralConstants
	{
		public const string USER_GUID = "UserGuid";
		public const string SESSION_GUID = "SessionGuid";
		/// <summary>
		/// Unlike its neighbours this value starts lowercase, so case-sensitive lookups need this
		/// exact casing.
		/// </summary>
		public const string USER_STATE= "userState";
		public const string EXTERNAL_SERVICE_XML = "ExternalServiceXml";

		public const string EXTERNAL_INTEGRATION_ERROR_CODE_MESSAGE_PREFIX = "ExternalIntegration_ErrorCode";
	}
}
