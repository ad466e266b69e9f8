/*
 * Holds one const string and a set of nested enums that name operations and modes for several
 * external communication channels. The class has no methods or state. Most enums take implicit
 * values from 0 in declaration order, while the two Mode enums start at 1. Callers reach the enums
 * as nested types, for example CommunicationsHelper.POTOperationEnum.StoreTimestamp.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Acts only as a container: the constant and nested types are reached through the class name,
    /// never through an instance.
    /// </summary>
    public class CommunicationsHelper
    {
        /// <summary>
        /// Because it is const, its value is copied into calling assemblies at compile time. Those
        /// assemblies keep the old text after a change until they are rebuilt.
        /// </summary>
        public const string TSYSTEMS_RFQ_CONTENT_CLASS_NAME = "TSystemsRequestForQuotation";

        #region "CommunicationsHelper Enums"
		/// <summary>
		/// Values run from 0 to 8 in declaration order, so StoreFileAndEncrypt is 8. Inserting a
		/// member shifts every later number.
		/// </summary>
		public enum ArchiveOperationEnum
		{
			StoreFile,
			StoreTempFile,
			StorePublicFile,
			CopyToLocation,
			MoveCorruptFile,
			StoreBackup,
			StoreBackupCreateTimestamp,
			StoreBackupStoreTimestamp,
			StoreFileAndEncrypt,
		}
		/// <summary>
		/// The explicit values 1 to 3 leave 0 unnamed, so default(BASEModeEnum) or an unset field
		/// matches none of the listed modes.
		/// </summary>
		public enum BASEModeEnum
		{
			Create = 1,
			Update = 2,
			Delete = 3,
		}
		/// <summary>
		/// This enum shares member names with BASEOperationTypeEnum but not numbers.
		/// CriarProcedimento is 1 here and 18 there, so convert between the two by name, not by
		/// integer cast.
		/// </summary>
		public enum BASEOperationEnum
		{
			ObterIdProcedimento,
			CriarProcedimento,
			ActualizarProcedimento,
			AnularProcedimento,
			CriarFichaEnvioConvites,
			ActualizarFichaEnvioConvites,
			AnularFichaEnvioConvites,
			CriarFichaAberturaCandidaturas,
			AnularFichaAberturaCandidaturas,
			CriarFichaAberturaPropostas,
			ActualizarFichaAberturaPropostas,
			AnularFichaAberturaPropostas,
			CriarFichaHabilitacaoAdjudicatario,
			ActualizarFichaHabilitacaoAdjudicatario,
			AnularFichaHabilitacaoAdjudicatario,
			CriarConvitesProcedimento,
			AnularConvitesProcedimento,
			CriarFAC,
			AnularFAC,
			CriarFAP,
			ActualizarFAP,
			AnularFAP,
			CriarFHA,
			ActualizarFHA,
			ActualizarFAH,
		}
		/// <summary>
		/// GET_BASE_ID through CANCEL_HABILITACAO take 0 to 15, and the mixed-case members that
		/// follow continue from 16.
		/// </summary>
		public enum BASEOperationTypeEnum
		{
			GET_BASE_ID,
			GET_BASE_ID_AQ,
			CREATE_PROCEDURE,
			CREATE_PROCEDURE_AD,
			UPDATE_PROCEDURE,
			CANCEL_PROCEDURE,
			CREATE_INVITATIONS,
			CANCEL_INVITATIONS,
			CREATE_OPEN_CANDIDACIES,
			CANCEL_OPEN_CANDIDACIES,
			CREATE_OPEN_PROPOSALS,
			UPDATE_OPEN_PROPOSALS,
			CANCEL_OPEN_PROPOSALS,
			CREATE_HABILITACAO,
			UPDATE_HABILITACAO,
			CANCEL_HABILITACAO,
			ObterIdProcedimentoQuadro,
			ObterIdProcedimentoNormal,
			CriarProcedimento,
			ActualizarProcedimento,
			AnularProcedimento,
			CriarFichaEnvioConvites,
			AnularFichaEnvioConvites,
			CriarFichaAberturaCandidaturas,
			AnularFichaAberturaCandidaturas,
			CriarFichaAberturaPropostas,
			ActualizarFichaAberturaPropostas,
			AnularFichaAberturaPropostas,
			CriarFAH,
			CriarFAHFromMultiProposals,
			AnularFHAFromOnlyOneProposal,
			CriarAnuncioPreenchidoBASE,
			AlterarProcedimentoNacional,
			IniciarProcedimentoPreenchidoBASE,
			ExportToBASEIDAQ,
			InformarAdjudicacao,
			EnviarFAP,
		}
		public enum CopyProcedureRequestOperationEnum
		{
			CopyProcedureRequest,
		}
		public enum CounterProposalOperationEnum
		{
			CreateNew,
			UpdateExisting,
		}
		public enum EAuctionOperationEnum
		{
			CreateAuction,
			GetAuction,
			GetAuctionResult,
			AddSupplierToAuction,
			UpdateAuction,
			FinishAuction,
			FinishNotification,
			PublishEAuctionToCommunity,
			UpdateEAuctionToCommunity,
			CancelEauction,
			CreateStartingBids,
		}
		/// <summary>
		/// ToString and the default Enum.Parse use the exact spelling, which differs in case
		/// between members. For example, "UpdateState" does not parse unless ignoreCase is set.
		/// </summary>
		public enum EAuctionUpdateEnum
		{
			Updateexternalid,
			updateState,
		}
		public enum ElectronicBillingOperationEnum
		{
			Login,
			LogOut,
			IsSessionAlive,
		}
		public enum INCMOperationEnum
		{
			GetAnuncio,
			NovoActo,
			RectificacaoActo,
			ContinuarActo,
		}
		public enum PLACEOperationEnum
		{
			publishContractNotice,
		}
		public enum POTOperationEnum
		{
			StoreTimestamp,
			ImportBackup,
			ExportBackup,
		}
		public enum RelatedPPIDispatcherOperationEnum
		{
			CopyOutboxItem,
			SendBusinessEvent,
			SendAnnouncementMessage,
		}
		/// <summary>
		/// Login and LogOut also appear in ElectronicBillingOperationEnum. As separate types they
		/// do not clash, but their values cannot be compared without a cast.
		/// </summary>
		public enum ScanMarketOperationEnum
		{
			Login,
			LogOut,
			IsLoggedOn,
		}
		/// <summary>
		/// Its only member is 1, so the default value 0 names no mode.
		/// </summary>
		public enum TELEMATICModeEnum
		{
			Publication = 1,
		}
		public enum TELEMATICOperationEnum
		{
			PublishReply,
		}
		/// <summary>
		/// Has thirteen members numbered 0 to 12, with cancelPublication last at 12. Names start
		/// lowercase, so ToString yields text such as pushContract.
		/// </summary>
		public enum XVergabeOperationEnum
		{
			pushContract,
			pushContractCommon,
			pushContractAward,
			pushPriorInformationNotice,
			pullContract,
			pullContractCommon,
			pullContractAward,
			pullPriorInformationNotice,
			pullContractList,
			pullContractCommonList,
			pullContractAwardList,
			pullPriorInformationNoticeList,
			cancelPublication,
		}
        #endregion
    } //class
} //ns
