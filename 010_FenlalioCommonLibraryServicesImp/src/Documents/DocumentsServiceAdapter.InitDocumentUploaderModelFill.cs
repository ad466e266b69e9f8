/*
 * Copies a business transaction output for the document uploader into its API response contract,
 * field by field. Each optional value is copied only when the source holds one, so a field that is
 * null in the output keeps whatever the response already carried. Plain values are assigned
 * directly. Nested entities and lists go through Transform overloads of this adapter, of
 * CommonServiceAdapter or of CertificatekbServiceAdapter, and id and string lists are wrapped in
 * CustomListDataContract. The assignments do not depend on each other, so their order does not
 * change the result.
 */
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Certificatekb;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
	/// <summary>
	/// Class represents a container for translating of interface message contracts of type InitDocumentUploaderModelResponseMessage
	/// from its business transaction output representation to API contract representation
	/// </summary>
	public partial class DocumentsServiceAdapter : ServiceAdapterBase
	{
		#region GEP

		/// <summary>
		/// Fills data from business transaction output message to response message contract for InitDocumentUploaderModelResponseMessage
		/// </summary>
		/// <param name="dc">response message container</param>
		/// <param name="btOutput">business transaction output container</param>
		public static void Fill( InitDocumentUploaderModelResponseMessage dc, InitDocumentUploaderModelBusinessTransactionOuput btOutput )
		{
			// Nullable flags are guarded with HasValue. If SignMessage is null and dc.SignMessage
			// is already true, the assignment is skipped and dc keeps true. A null btOutput throws
			// NullReferenceException here, before anything is written.
			if ( btOutput.SignMessage.HasValue )
				dc.SignMessage = btOutput.SignMessage;
			if ( btOutput.UploadOnly.HasValue )
				dc.UploadOnly = btOutput.UploadOnly;
			if ( btOutput.HideXML.HasValue )
				dc.HideXML = btOutput.HideXML;
			// Reference fields are guarded by null checks instead, so an empty but non-null value
			// still overwrites the response.
			if ( btOutput.StorageType != null )
				dc.StorageType = btOutput.StorageType;
			if ( btOutput.CalculateHashes.HasValue )
				dc.CalculateHashes = btOutput.CalculateHashes;
			if ( btOutput.SignatureType != null )
				dc.SignatureType = btOutput.SignatureType;
			if ( btOutput.IsAsync.HasValue )
				dc.IsAsync = btOutput.IsAsync;
			if ( btOutput.AppletInitData != null )
				dc.AppletInitData = btOutput.AppletInitData;
			if ( btOutput.AppletBlackList != null )
				dc.AppletBlackList = btOutput.AppletBlackList;
			if ( btOutput.AppletTranslations != null )
				dc.AppletTranslations = btOutput.AppletTranslations;
			// BlackList goes through this adapter's Transform overload to reach its contract form
			// rather than being assigned as is.
			if ( btOutput.BlackList != null )
				dc.BlackList = Transform( btOutput.BlackList );
			if ( btOutput.SingleFilePath != null )
				dc.SingleFilePath = btOutput.SingleFilePath;
			if ( btOutput.SingleDocument != null )
				dc.SingleDocument = Transform( btOutput.SingleDocument );
			if ( btOutput.DocumentList != null )
				dc.DocumentList = Transform( btOutput.DocumentList );
			if ( btOutput.DocumentListView != null )
				dc.DocumentListView = Transform( btOutput.DocumentListView );
			// Selected document ids are placed in a new CustomListDataContract<long> built from
			// the source list.
			if ( btOutput.DocumentsSelected != null )
				dc.DocumentsSelected = new CustomListDataContract<long>( btOutput.DocumentsSelected );
			// DocumentsWithError, and Owners further down, use CommonServiceAdapter's Transform
			// rather than an overload of this adapter.
			if ( btOutput.DocumentsWithError != null )
				dc.DocumentsWithError = CommonServiceAdapter.Transform( btOutput.DocumentsWithError );
			if ( btOutput.SignaturesList != null )
				dc.SignaturesList = Transform( btOutput.SignaturesList );
			if ( btOutput.SignaturesSelected != null )
				dc.SignaturesSelected = new CustomListDataContract<long>( btOutput.SignaturesSelected );
			if ( btOutput.TotalFilesValue != null )
				dc.TotalFilesValue = btOutput.TotalFilesValue;
			if ( btOutput.TotalSizeValue != null )
				dc.TotalSizeValue = btOutput.TotalSizeValue;
			if ( btOutput.AllowMultipleFiles.HasValue )
				dc.AllowMultipleFiles = btOutput.AllowMultipleFiles;
			if ( btOutput.FileList != null )
				dc.FileList = btOutput.FileList;
			if ( btOutput.FileUploading != null )
				dc.FileUploading = btOutput.FileUploading;
			// Chunk fields (ChunkNumber, Base64Data, FileHash, FileId) are each checked on their
			// own, so an output with only some of them set gives a response with only those set.
			if ( btOutput.ChunkNumber != null )
				dc.ChunkNumber = btOutput.ChunkNumber;
			if ( btOutput.Base64Data != null )
				dc.Base64Data = btOutput.Base64Data;
			if ( btOutput.FileHash != null )
				dc.FileHash = btOutput.FileHash;
			if ( btOutput.FileId != null )
				dc.FileId = btOutput.FileId;
			if ( btOutput.FileSize.HasValue )
				dc.FileSize = btOutput.FileSize;
			if ( btOutput.SignatureDate != null )
				dc.SignatureDate = btOutput.SignatureDate;
			if ( btOutput.SignatureInput != null )
				dc.SignatureInput = btOutput.SignatureInput;
			if ( btOutput.OCSPRequest != null )
				dc.OCSPRequest = btOutput.OCSPRequest;
			if ( btOutput.BusinessCertificate != null )
				dc.BusinessCertificate = CertificatekbServiceAdapter.Transform( btOutput.BusinessCertificate );
			if ( btOutput.Owners != null )
				dc.Owners = CommonServiceAdapter.Transform( btOutput.Owners );
			if ( btOutput.DocumentIndex.HasValue )
				dc.DocumentIndex = btOutput.DocumentIndex;

			// This is the only unguarded assignment. CallbackUseOpenerWindowProxy always
			// overwrites the response, so a value placed on dc beforehand is lost even when the
			// output carries the default. A null dc throws here at the latest, even if no earlier
			// field was set.
			dc.CallbackUseOpenerWindowProxy = btOutput.CallbackUseOpenerWindowProxy;
			if ( btOutput.SignatureHash != null )
				dc.SignatureHash = btOutput.SignatureHash;
			if ( btOutput.SignerThreadId != null )
				dc.SignerThreadId = btOutput.SignerThreadId;
			if ( btOutput.BadCertificateError.HasValue )
				dc.BadCertificateError = btOutput.BadCertificateError;
			if ( btOutput.ProcessCodeBuyer != null )
				dc.ProcessCodeBuyer = btOutput.ProcessCodeBuyer;
			if ( btOutput.ProcessCodeSupplier != null )
				dc.ProcessCodeSupplier = btOutput.ProcessCodeSupplier;
			if ( btOutput.CatalogName != null )
				dc.CatalogName = btOutput.CatalogName;
			if ( btOutput.Market != null )
				dc.Market = btOutput.Market;
			if ( btOutput.FileTypesToFilter != null )
				dc.FileTypesToFilter = btOutput.FileTypesToFilter;
			if ( btOutput.AreAllDocumentsSigned.HasValue )
				dc.AreAllDocumentsSigned = btOutput.AreAllDocumentsSigned;
			if ( btOutput.SaveToCompanyDocs.HasValue )
				dc.SaveToCompanyDocs = btOutput.SaveToCompanyDocs;
			if ( btOutput.SaveToCompanyDocsCheckBox.HasValue )
				dc.SaveToCompanyDocsCheckBox = btOutput.SaveToCompanyDocsCheckBox;
			if ( btOutput.FileMaxSize != null )
				dc.FileMaxSize = btOutput.FileMaxSize;
			// Owner codes and owner types each get their own CustomListDataContract<string> built
			// from the matching source list.
			if ( btOutput.CustomOwnerCodes != null )
				dc.CustomOwnerCodes = new CustomListDataContract<string>( btOutput.CustomOwnerCodes );
			if ( btOutput.CustomOwnerTypes != null )
				dc.CustomOwnerTypes = new CustomListDataContract<string>( btOutput.CustomOwnerTypes );
			if ( btOutput.CheckTimestampBalance.HasValue )
				dc.CheckTimestampBalance = btOutput.CheckTimestampBalance;
			if ( btOutput.TimestampBalanceMessage != null )
				dc.TimestampBalanceMessage = btOutput.TimestampBalanceMessage;
			if ( btOutput.ProviderName != null )
				dc.ProviderName = btOutput.ProviderName;
			if ( btOutput.ParentUniqueIdentifier != null )
				dc.ParentUniqueIdentifier = btOutput.ParentUniqueIdentifier;
			// The full and filtered classification entries each go through this adapter's
			// Transform. Neither depends on the other, so either one can be present without the
			// other.
			if ( btOutput.DocClassificationEntries != null )
				dc.DocClassificationEntries = Transform( btOutput.DocClassificationEntries );
			if ( btOutput.FilteredDocClassificationEntries != null )
				dc.FilteredDocClassificationEntries = Transform( btOutput.FilteredDocClassificationEntries );
			if ( btOutput.Working.HasValue )
				dc.Working = btOutput.Working;
			if ( btOutput.AllowedList != null )
				dc.AllowedList = Transform( btOutput.AllowedList );
			// AppletAllowedList is assigned directly, while AllowedList above goes through
			// Transform, so the two reach the response in different forms.
			if ( btOutput.AppletAllowedList != null )
				dc.AppletAllowedList = btOutput.AppletAllowedList;
		}

		#endregion
	}
}
