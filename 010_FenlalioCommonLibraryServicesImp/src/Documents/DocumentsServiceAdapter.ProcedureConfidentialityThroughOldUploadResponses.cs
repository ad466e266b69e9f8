using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Generated = Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents {
	public partial class DocumentsServiceAdapter: ServiceAdapterBase {
		/// <summary>
		/// Fills data contract properties with values from the business transaction output object
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="btOutput"></param>
		public static void Fill(Services.Contracts.Documents.InitContractDocumentsConfidentialityManagementModelResponseMessage dc, CommonLibrary.Entities.Documents.BusinessTransactions.InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuput btOutput) {
			// Fill expects both dc and btOutput to be non-null, because it reads btOutput members
			// directly. Each value is copied only when it is set, so a null output member leaves
			// whatever dc already holds instead of clearing it.
			if (btOutput.AdministrativeModeSelectUserAlso != null) {
                dc.AdministrativeModeSelectUserAlso = btOutput.AdministrativeModeSelectUserAlso;
			}
			if (btOutput.AdministrativeModeSelectedCompanyCode != null) {
                dc.AdministrativeModeSelectedCompanyCode = btOutput.AdministrativeModeSelectedCompanyCode;
			}
			if (btOutput.AdministrativeModeSubmitActionScreenCode != null) {
                dc.AdministrativeModeSubmitActionScreenCode = btOutput.AdministrativeModeSubmitActionScreenCode;
			}
			if (btOutput.AdministrativeModeSubmitActionName != null) {
                dc.AdministrativeModeSubmitActionName = btOutput.AdministrativeModeSubmitActionName;
			}
			if (btOutput.ContractReference != null) {
                dc.ContractReference = btOutput.ContractReference;
			}
			if (btOutput.SelectedCompanyName != null) {
                dc.SelectedCompanyName = btOutput.SelectedCompanyName;
			}
            // The documents are wrapped in a new CustomListDataContract for the response. Tags
            // below go through the matching Transform overload instead.
            if (btOutput.ContractDocuments != null) {
                dc.ContractDocuments = new CustomListDataContract<CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract>(btOutput.ContractDocuments);
			}
			if (btOutput.ContractDocumentsTags != null) {
                dc.ContractDocumentsTags = Transform(btOutput.ContractDocumentsTags);
			}
			// The three paging values are nullable. An unset value leaves dc's own value
			// untouched, so a partly filled page (say StartIndex 0 and EndIndex 19 with no
			// PageNumber) keeps dc's existing PageNumber.
			if (btOutput.BiddersGridListStartIndex.HasValue) {
                dc.BiddersGridListStartIndex = btOutput.BiddersGridListStartIndex;
			}
			if (btOutput.BiddersGridListEndIndex.HasValue) {
                dc.BiddersGridListEndIndex = btOutput.BiddersGridListEndIndex;
			}
			if (btOutput.BiddersGridListPageNumber.HasValue) {
                dc.BiddersGridListPageNumber = btOutput.BiddersGridListPageNumber;
			}
		}
		/// <summary>
		/// Transforms business transaction output object to a response message data contract
		/// </summary>
		/// <param name="btOutput"></param>
		/// <returns></returns>
		public static Services.Contracts.Documents.GetProcedureDocumentsConfidentialityResponseMessage Transform(CommonLibrary.Entities.Documents.BusinessTransactions.GetProcedureDocumentsConfidentialityBusinessTransactionOuput btOutput) {
			// Returns null when btOutput is null, so callers must handle a null response message.
			// The same rule holds for every Transform overload in this class.
			Services.Contracts.Documents.GetProcedureDocumentsConfidentialityResponseMessage dc = null;
			if (btOutput != null) {
				dc = new CommonLibrary.Services.Contracts.Documents.GetProcedureDocumentsConfidentialityResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}
		
		/// <summary>
		/// Fills data contract properties with values from the business transaction output object
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="btOutput"></param>
		public static void Fill(Services.Contracts.Documents.GetProcedureDocumentsConfidentialityResponseMessage dc, CommonLibrary.Entities.Documents.BusinessTransactions.GetProcedureDocumentsConfidentialityBusinessTransactionOuput btOutput) {
            // Unlike the other Fill methods, both members are copied without a null check.
            // Whatever the list constructor and the tag Transform overload yield for a null input
            // is what ends up on the message.
            dc.ProcedureDocuments = new CustomListDataContract<CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract>(btOutput.ProcedureDocuments);
            dc.ListTags = Transform(btOutput.ListTags);
		}
		/// <summary>
		/// Transforms business transaction output object to a response message data contract
		/// </summary>
		/// <param name="btOutput"></param>
		/// <returns></returns>
		public static Services.Contracts.Documents.InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage Transform(CommonLibrary.Entities.Documents.BusinessTransactions.InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuput btOutput) {
			Services.Contracts.Documents.InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage dc = null;
			if (btOutput != null) {
				dc = new CommonLibrary.Services.Contracts.Documents.InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}
		
		/// <summary>
		/// Fills data contract properties with values from the business transaction output object
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="btOutput"></param>
		public static void Fill(Services.Contracts.Documents.InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage dc, CommonLibrary.Entities.Documents.BusinessTransactions.InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuput btOutput) {
			// User, group and business unit entries are converted by their own Transform
			// overloads. The code and ID lists below are assigned as they are, with no conversion.
			if (btOutput.UserEntries != null) {
                dc.UserEntries = Transform(btOutput.UserEntries);
			}
			if (btOutput.UsersGroupEntries != null) {
                dc.UsersGroupEntries = Transform(btOutput.UsersGroupEntries);
			}
			if (btOutput.BusinessUnitEntries != null) {
                dc.BusinessUnitEntries = Transform(btOutput.BusinessUnitEntries);
			}
			// The "to exclude" lists are kept separate from the selected codes and IDs. Both kinds
			// are passed through independently, and neither is checked against the other here.
			if (btOutput.UserEntriesCodesToExclude != null) {
                dc.UserEntriesCodesToExclude = btOutput.UserEntriesCodesToExclude;
			}
			if (btOutput.UsersGroupEntriesUniqueIDsToExclude != null) {
                dc.UsersGroupEntriesUniqueIDsToExclude = btOutput.UsersGroupEntriesUniqueIDsToExclude;
			}
			if (btOutput.BusinessUnitEntriesUniqueIDsToExclude != null) {
                dc.BusinessUnitEntriesUniqueIDsToExclude = btOutput.BusinessUnitEntriesUniqueIDsToExclude;
			}
			if (btOutput.UserEntriesCodes != null) {
                dc.UserEntriesCodes = btOutput.UserEntriesCodes;
			}
			if (btOutput.UsersGroupEntriesUniqueIDs != null) {
                dc.UsersGroupEntriesUniqueIDs = btOutput.UsersGroupEntriesUniqueIDs;
			}
			if (btOutput.BusinessUnitEntriesUniqueIDs != null) {
                dc.BusinessUnitEntriesUniqueIDs = btOutput.BusinessUnitEntriesUniqueIDs;
			}
		}
		/// <summary>
		/// Transforms business transaction output object to a response message data contract
		/// </summary>
		/// <param name="btOutput"></param>
		/// <returns></returns>
		public static Services.Contracts.Documents.GetDocumentByIdResponseMessage Transform(CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByIdBusinessTransactionOuput btOutput) {
			Services.Contracts.Documents.GetDocumentByIdResponseMessage dc = null;
			if (btOutput != null) {
				dc = new CommonLibrary.Services.Contracts.Documents.GetDocumentByIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}
		
		/// <summary>
		/// Fills data contract properties with values from the business transaction output object
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="btOutput"></param>
		public static void Fill(Services.Contracts.Documents.GetDocumentByIdResponseMessage dc, CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByIdBusinessTransactionOuput btOutput) {
            // A missing document leaves dc.Doc at its existing value, so a lookup with no match
            // still produces a message, just one with no Doc.
            if (btOutput.Doc != null) {
                dc.Doc = Transform(btOutput.Doc);
            }
		}
		/// <summary>
		/// Transforms business transaction output object to a response message data contract
		/// </summary>
		/// <param name="btOutput"></param>
		/// <returns></returns>
		public static Services.Contracts.Documents.PersistDocumentListResponseMessage Transform(CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionOuput btOutput) {
			Services.Contracts.Documents.PersistDocumentListResponseMessage dc = null;
			if (btOutput != null) {
				dc = new CommonLibrary.Services.Contracts.Documents.PersistDocumentListResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}
		
		/// <summary>
		/// Fills data contract properties with values from the business transaction output object
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="btOutput"></param>
		public static void Fill(Services.Contracts.Documents.PersistDocumentListResponseMessage dc, CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionOuput btOutput) {
            // DocumentsPersisted and CreatedDocuments are always assigned, with no null check, so
            // the response always reflects the output's values.
            dc.DocumentsPersisted = btOutput.DocumentsPersisted;
            dc.CreatedDocuments = Transform(btOutput.CreatedDocuments);
		}
		/// <summary>
		/// Transforms business transaction output object to a response message data contract
		/// </summary>
		/// <param name="btOutput"></param>
		/// <returns></returns>
		public static Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage Transform(CommonLibrary.Entities.Documents.BusinessTransactions.InitAddBusinessUnitsModelBusinessTransactionOuput btOutput) {
			Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage dc = null;
			if (btOutput != null) {
				dc = new CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}
		
		/// <summary>
		/// Fills data contract properties with values from the business transaction output object
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="btOutput"></param>
		public static void Fill(Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage dc, CommonLibrary.Entities.Documents.BusinessTransactions.InitAddBusinessUnitsModelBusinessTransactionOuput btOutput) {
			// The searched entries and the selected entries each go through their own Transform
			// call. Null lists are skipped, so dc keeps its current value for either one.
			if (btOutput.SearchedEntries != null) {
                dc.SearchedEntries = Transform(btOutput.SearchedEntries);
			}
			if (btOutput.SelectedEntries != null) {
                dc.SelectedEntries = Transform(btOutput.SelectedEntries);
			}
            // The selected IDs are wrapped in a CustomListDataContract of Int64, while
            // UniqueIDsToExclude below is assigned directly.
            if (btOutput.SelectedIds != null) {
                dc.SelectedIds = new CustomListDataContract<System.Int64>(btOutput.SelectedIds);
			}
			if (btOutput.UniqueIDsToExclude != null) {
                dc.UniqueIDsToExclude = btOutput.UniqueIDsToExclude;
			}
			// Paging values are copied only when present, as in the confidentiality model. An
			// unset StartIndex, EndIndex or PageNumber keeps dc's own value.
			if (btOutput.StartIndex.HasValue) {
                dc.StartIndex = btOutput.StartIndex;
			}
			if (btOutput.EndIndex.HasValue) {
                dc.EndIndex = btOutput.EndIndex;
			}
			if (btOutput.PageNumber.HasValue) {
                dc.PageNumber = btOutput.PageNumber;
			}
			// A null search text is skipped. An empty string is not null, so it is still copied.
			if (btOutput.SearchText != null) {
                dc.SearchText = btOutput.SearchText;
			}
		}
		/// <summary>
		/// Transforms business transaction output object to a response message data contract
		/// </summary>
		/// <param name="btOutput"></param>
		/// <returns></returns>
		public static Services.Contracts.Documents.DocumentSearchResponseMessage Transform(CommonLibrary.Entities.Documents.BusinessTransactions.DocumentSearchBusinessTransactionOuput btOutput) {
			Services.Contracts.Documents.DocumentSearchResponseMessage dc = null;
			if (btOutput != null) {
				dc = new CommonLibrary.Services.Contracts.Documents.DocumentSearchResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}
		
		/// <summary>
		/// Fills data contract properties with values from the business transaction output object
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="btOutput"></param>
		public static void Fill(Services.Contracts.Documents.DocumentSearchResponseMessage dc, CommonLibrary.Entities.Documents.BusinessTransactions.DocumentSearchBusinessTransactionOuput btOutput) {
            // The query result is converted only when present. Otherwise dc.QueryResult keeps its
            // current value.
            if (btOutput.QueryResult != null) {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}
		
		/// <summary>
		/// This overload follows the same null-in, null-out rule as the other Transform overloads.
		/// A non-null output is passed to the matching Fill overload.
		/// </summary>
		public static Services.Contracts.Documents.InitDocumentOldAlternateUploadModelResponseMessage Transform(CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentOldAlternateUploadModelBusinessTransactionOuput btOutput) {
            Services.Contracts.Documents.InitDocumentOldAlternateUploadModelResponseMessage dc = null;
			if (btOutput != null) {
                dc = new Services.Contracts.Documents.InitDocumentOldAlternateUploadModelResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
		}
	}
}
