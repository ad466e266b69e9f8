/*
 * Converts the business-transaction outputs of document operations into the matching service
 * response messages. Each operation has a pair of static methods: Transform returns null for a
 * null output; otherwise it creates an empty response and hands both objects to the Fill overload
 * for that response type, which copies the fields across. Several Fill methods pass nested values,
 * such as QueryResult, TagAdded or the entity collections, to further Transform overloads that the
 * compiler picks by argument type. Fill never checks its own arguments for null; it relies on
 * Transform having done so.
 */
using System.Security;

using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;


namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
	public partial class DocumentsServiceAdapter : ServiceAdapterBase
	{
		#region service to BT CALLER

		#region GetDocumentType
		/// <summary>
		/// A null btOutput yields a null response rather than an empty message, so callers must
		/// handle null. Otherwise the new message is filled in place and returned.
		/// </summary>
		public static GetDocumentTypeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentTypeBusinessTransactionOuput btOutput)
		{
			GetDocumentTypeResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetDocumentTypeResponseMessage();
				// The compiler picks this Fill overload from the static type of result. It may
				// dereference btOutput freely because the enclosing check has already excluded
				// null.
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// Only QueryResult is carried over. When it is null, dc.QueryResult keeps whatever the
		/// freshly constructed message set. Calling Fill directly with a null btOutput throws,
		/// because only Transform guards against null.
		/// </summary>
		public new static void Fill(GetDocumentTypeResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentTypeBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}

		}
		#endregion GetDocumentType
		#region CreateDocumentTag
		/// <summary>
		/// Same rule as the other Transform methods: a null output gives a null response, and any
		/// other output gives a new, filled message.
		/// </summary>
		public static CreateDocumentTagResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CreateDocumentTagBusinessTransactionOuput btOutput)
		{
			CreateDocumentTagResponseMessage result = null;

			if (btOutput != null)
			{
				result = new CreateDocumentTagResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// Unlike the QueryResult-based Fill methods, this one copies Success and passes TagAdded
		/// to its Transform overload without a null check. What dc.TagAdded becomes for a null tag
		/// therefore depends on that overload.
		/// </summary>
		public new static void Fill(CreateDocumentTagResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CreateDocumentTagBusinessTransactionOuput btOutput)
		{
			dc.Success = btOutput.Success;
			dc.TagAdded = Transform(btOutput.TagAdded);

		}
		#endregion CreateDocumentTag
		#region SearchDocuments
		public static SearchDocumentsResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SearchDocumentsBusinessTransactionOuput btOutput)
		{
			SearchDocumentsResponseMessage result = null;

			if (btOutput != null)
			{
				result = new SearchDocumentsResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// Follows the same copy-if-present rule as GetDocumentType. A search with a null
		/// QueryResult leaves the response's QueryResult at its constructed value.
		/// </summary>
		public new static void Fill(SearchDocumentsResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SearchDocumentsBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}

		}
		#endregion SearchDocuments
		#region DocumentIndexedSearch
		public static DocumentIndexedSearchResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.DocumentIndexedSearchBusinessTransactionOuput btOutput)
		{
			DocumentIndexedSearchResponseMessage result = null;

			if (btOutput != null)
			{
				result = new DocumentIndexedSearchResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// Only QueryResult is copied, and only when present, as in the plain search response
		/// above.
		/// </summary>
		public new static void Fill(DocumentIndexedSearchResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.DocumentIndexedSearchBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}

		}
		#endregion DocumentIndexedSearch
		#region GetCompanyRegistryFieldDocsByCompanyRegistryConfig
		public static GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionOuput btOutput)
		{
			GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// Copies the nested result through another Transform overload, and only when the business
		/// transaction produced one.
		/// </summary>
		public new static void Fill(GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}

		}
		#endregion GetCompanyRegistryFieldDocsByCompanyRegistryConfig
		#region InitAddSingleDocumentModel
		public static InitAddSingleDocumentModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransactionOuput btOutput)
		{
			InitAddSingleDocumentModelResponseMessage result = null;

			if (btOutput != null)
			{
				result = new InitAddSingleDocumentModelResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// Every property is guarded separately, so a null in the output leaves that property of dc
		/// at its constructed value instead of overwriting it. For example, an output with
		/// PageNumber null but StartIndex set fills only StartIndex of the two. The guards run in
		/// no dependent order, so reordering them changes nothing.
		/// </summary>
		public new static void Fill(InitAddSingleDocumentModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransactionOuput btOutput)
		{
			if(btOutput.OwnerCode != null)
			{
			    dc.OwnerCode = btOutput.OwnerCode;
			}
			if(btOutput.SearchCriteria != null)
			{
			    dc.SearchCriteria = btOutput.SearchCriteria;
			}
			if(btOutput.TinyMCEMode != null)
			{
			    dc.TinyMCEMode = btOutput.TinyMCEMode;
			}
			if(btOutput.OnlyImages != null)
			{
			    dc.OnlyImages = btOutput.OnlyImages;
			}
			if(btOutput.SignatureType != null)
			{
			    dc.SignatureType = btOutput.SignatureType;
			}
			if(btOutput.StorageType != null)
			{
			    dc.StorageType = btOutput.StorageType;
			}
			if(btOutput.SaveToCompanyDocs != null)
			{
			    dc.SaveToCompanyDocs = btOutput.SaveToCompanyDocs;
			}
			if(btOutput.CustomOwnerCodes != null)
			{
			    dc.CustomOwnerCodes = btOutput.CustomOwnerCodes;
			}
			if(btOutput.CustomOwnerTypes != null)
			{
			    dc.CustomOwnerTypes = btOutput.CustomOwnerTypes;
			}
			// DocumentsToAdd is the only member here that goes through another Transform overload.
			// The other properties are assigned as they are.
			if (btOutput.DocumentsToAdd != null)
			{
			    dc.DocumentsToAdd = Transform(btOutput.DocumentsToAdd);
			}
			if(btOutput.PageNumber != null)
			{
			    dc.PageNumber = btOutput.PageNumber;
			}
			if(btOutput.StartIndex != null)
			{
			    dc.StartIndex = btOutput.StartIndex;
			}
			if(btOutput.EndIndex != null)
			{
			    dc.EndIndex = btOutput.EndIndex;
			}
			if(btOutput.DocumentSelectedId != null)
			{
			    dc.DocumentSelectedId = btOutput.DocumentSelectedId;
			}
			if(btOutput.DocumentSelectedName != null)
			{
			    dc.DocumentSelectedName = btOutput.DocumentSelectedName;
			}
			if(btOutput.DocumentSelectedDescription != null)
			{
			    dc.DocumentSelectedDescription = btOutput.DocumentSelectedDescription;
			}
			if(btOutput.DocumentFileId != null)
			{
			    dc.DocumentFileId = btOutput.DocumentFileId;
			}
		}
		#endregion InitAddSingleDocumentModel
		#region GetSignatureFilePathExternalIntegration
		public static GetSignatureFilePathExternalIntegrationResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureFilePathExternalIntegrationBusinessTransactionOuput btOutput)
		{
			GetSignatureFilePathExternalIntegrationResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetSignatureFilePathExternalIntegrationResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// All five values are copied with no null checks. A result that denies access still
		/// carries its ErrorMessage and HasAccess flag to the caller alongside whatever file data
		/// was set.
		/// </summary>
		public new static void Fill(GetSignatureFilePathExternalIntegrationResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureFilePathExternalIntegrationBusinessTransactionOuput btOutput)
		{
			dc.ErrorMessage = btOutput.ErrorMessage;
			dc.HasAccess = btOutput.HasAccess;
			dc.FileName = btOutput.FileName;
			dc.FilePath = btOutput.FilePath;
			dc.FileLength = btOutput.FileLength;

		}
		#endregion GetSignatureFilePathExternalIntegration
		#region GetDocumentByOwnerCode
		public static GetDocumentByOwnerCodeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByOwnerCodeBusinessTransactionOuput btOutput)
		{
			GetDocumentByOwnerCodeResponseMessage result = null;

			if (btOutput != null)
			{
				result = new GetDocumentByOwnerCodeResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		public new static void Fill(GetDocumentByOwnerCodeResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByOwnerCodeBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}

		}
		#endregion GetDocumentByOwnerCode
		#region CUDDocument
		/// <summary>
		/// Null input gives a null response. Otherwise the created and updated entity collections
		/// are mapped by Fill below.
		/// </summary>
		public static CUDDocumentResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDDocumentBusinessTransactionOuput btOutput)
		{
			CUDDocumentResponseMessage result = null;

			if (btOutput != null)
			{
				result = new CUDDocumentResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}


		/// <summary>
		/// The created and updated collections are transformed independently. Either may be null
		/// and is then left unset in dc. Only these two collections are copied into the response.
		/// </summary>
		public new static void Fill(CUDDocumentResponseMessage dc, Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDDocumentBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
			}
			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
			}

		}
		#endregion CUDDocument
		#region InitDocumentAlternateUploadModel
		/// <summary>
		/// Uses the same null-in, null-out rule. The Fill overload is chosen by the compiler from
		/// the InitDocumentAlternateUploadModelResponseMessage argument type among this class's
		/// members.
		/// </summary>
		public static InitDocumentAlternateUploadModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentAlternateUploadModelBusinessTransactionOuput btOutput)
		{
			InitDocumentAlternateUploadModelResponseMessage result = null;

			if (btOutput != null)
			{
				result = new InitDocumentAlternateUploadModelResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}
		#endregion InitDocumentAlternateUploadModel
		#endregion service to BT CALLER
	}
}
