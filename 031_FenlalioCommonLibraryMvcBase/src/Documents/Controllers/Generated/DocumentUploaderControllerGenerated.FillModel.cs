/*
 * Copies the data of an InitDocumentUploaderModelResponseMessage into the controller's
 * DocumentUploaderModel, one model node per response field, and then records each copied value as
 * that node's OriginalValue. Simple fields are assigned directly. Nested objects and non-empty
 * lists go through the Transform methods of DocumentsModelsAdapter, CommonModelsAdapter or
 * CertificatekbModelsAdapter. Lists of ids and strings are rebuilt as new NodeBase trees of value
 * nodes. A response field that is null, has no value or is an empty list leaves its model node as
 * it was, with CallbackUseOpenerWindowProxy as the one unconditional assignment, and the
 * OnAfterFillModel hook runs once every field has been handled.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using MvcLib = Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
	{
		/// <summary>
		/// resp must not be null, because the first check already reads its SignMessage. Subclasses
		/// can override this method, and OnAfterFillModel is called only at its very end.
		/// </summary>
		protected virtual void FillModel(InitDocumentUploaderModelResponseMessage resp)
		{
			// A null response field means the value was not supplied, so the model keeps whatever
			// it held before. For example, if resp.SignMessage is null, Model.SignMessage is left
			// untouched.
			if (resp.SignMessage != null)
			{
				Model.SignMessage.Value = resp.SignMessage;
				// OriginalValue is taken from the value that was just assigned, so after filling,
				// Value and OriginalValue of the node are equal.
				Model.SignMessage.OriginalValue = Model.SignMessage.Value;
			}
			if (resp.UploadOnly != null)
			{
				Model.UploadOnly.Value = resp.UploadOnly;
				Model.UploadOnly.OriginalValue = Model.UploadOnly.Value;
			}
			if (resp.HideXML != null)
			{
				Model.HideXML.Value = resp.HideXML;
				Model.HideXML.OriginalValue = Model.HideXML.Value;
			}
			if (resp.StorageType != null)
			{
				Model.StorageType.Value = resp.StorageType;
				Model.StorageType.OriginalValue = Model.StorageType.Value;
			}
			if (resp.CalculateHashes != null)
			{
				Model.CalculateHashes.Value = resp.CalculateHashes;
				Model.CalculateHashes.OriginalValue = Model.CalculateHashes.Value;
			}
			if (resp.SignatureType != null)
			{
				Model.SignatureType.Value = resp.SignatureType;
				Model.SignatureType.OriginalValue = Model.SignatureType.Value;
			}
			if (resp.IsAsync != null)
			{
				Model.IsAsync.Value = resp.IsAsync;
				Model.IsAsync.OriginalValue = Model.IsAsync.Value;
			}
			if (resp.AppletInitData != null)
			{
				Model.AppletInitData.Value = resp.AppletInitData;
				Model.AppletInitData.OriginalValue = Model.AppletInitData.Value;
			}
			if (resp.AppletBlackList != null)
			{
				Model.AppletBlackList.Value = resp.AppletBlackList;
				Model.AppletBlackList.OriginalValue = Model.AppletBlackList.Value;
			}
			if (resp.AppletTranslations != null)
			{
				Model.AppletTranslations.Value = resp.AppletTranslations;
				Model.AppletTranslations.OriginalValue = Model.AppletTranslations.Value;
			}
			// An empty list is treated the same as a null one. If resp.BlackList has Count 0, the
			// existing Model.BlackList stays as it was instead of being cleared.
			if (resp.BlackList != null && resp.BlackList.Count > 0)
			{
				// Transform receives the current node value as its first argument, and its result
				// replaces Model.BlackList.Value. The same shape is used for every adapter call
				// below.
				Model.BlackList.Value = DocumentsModelsAdapter.Transform(Model.BlackList.Value, resp.BlackList);
				Model.BlackList.OriginalValue = Model.BlackList.Value;
			}
			if (resp.SingleFilePath != null)
			{
				Model.SingleFilePath.Value = resp.SingleFilePath;
				Model.SingleFilePath.OriginalValue = Model.SingleFilePath.Value;
			}
			if (resp.SingleDocument != null)
			{
				// SingleDocument is a single object rather than a list, so only null is checked
				// before Transform is called.
				Model.SingleDocument.Value = DocumentsModelsAdapter.Transform(Model.SingleDocument.Value, resp.SingleDocument);
				Model.SingleDocument.OriginalValue = Model.SingleDocument.Value;
			}
			if (resp.DocumentList != null && resp.DocumentList.Count > 0)
			{
				Model.DocumentList.Value = DocumentsModelsAdapter.Transform(Model.DocumentList.Value, resp.DocumentList);
				Model.DocumentList.OriginalValue = Model.DocumentList.Value;
			}
			if (resp.DocumentListView != null && resp.DocumentListView.Count > 0)
			{
				Model.DocumentListView.Value = DocumentsModelsAdapter.Transform(Model.DocumentListView.Value, resp.DocumentListView);
				Model.DocumentListView.OriginalValue = Model.DocumentListView.Value;
			}
			if (resp.DocumentsSelected != null && resp.DocumentsSelected.Count > 0)
			{
				// A fresh node replaces any previous selection, so ids are never merged with older
				// ones. OriginalValue is set to this new node before the loop rather than after
				// it.
				Model.DocumentsSelected.Value = new NodeBase<Int64ValueNode>();
				Model.DocumentsSelected.OriginalValue = Model.DocumentsSelected.Value;
				// Each id becomes one Int64ValueNode child, in the order Items yields them. For
				// example, Items {5, 9} gives two children, 5 then 9. Nothing here removes
				// duplicates, so {5, 5} gives two children.
				foreach (var elem in resp.DocumentsSelected.Items)
				{
					Model.DocumentsSelected.Value.AddChildNode(new Int64ValueNode(elem));
				}
			}
			if (resp.DocumentsWithError != null && resp.DocumentsWithError.Count > 0)
			{
				// DocumentsWithError is converted by CommonModelsAdapter instead of
				// DocumentsModelsAdapter, under the same rule of non-null and non-empty.
				Model.DocumentsWithError.Value = CommonModelsAdapter.Transform(Model.DocumentsWithError.Value, resp.DocumentsWithError);
				Model.DocumentsWithError.OriginalValue = Model.DocumentsWithError.Value;
			}
			if (resp.SignaturesList != null && resp.SignaturesList.Count > 0)
			{
				Model.SignaturesList.Value = DocumentsModelsAdapter.Transform(Model.SignaturesList.Value, resp.SignaturesList);
				Model.SignaturesList.OriginalValue = Model.SignaturesList.Value;
			}
			if (resp.SignaturesSelected != null && resp.SignaturesSelected.Count > 0)
			{
				// Uses the same pattern as DocumentsSelected: a new node, OriginalValue set first,
				// then one Int64ValueNode child per item.
				Model.SignaturesSelected.Value = new NodeBase<Int64ValueNode>();
				Model.SignaturesSelected.OriginalValue = Model.SignaturesSelected.Value;
				foreach (var elem in resp.SignaturesSelected.Items)
				{
					Model.SignaturesSelected.Value.AddChildNode(new Int64ValueNode(elem));
				}
			}
			if (resp.TotalFilesValue != null)
			{
				Model.TotalFilesValue.Value = resp.TotalFilesValue;
				Model.TotalFilesValue.OriginalValue = Model.TotalFilesValue.Value;
			}
			if (resp.TotalSizeValue != null)
			{
				Model.TotalSizeValue.Value = resp.TotalSizeValue;
				Model.TotalSizeValue.OriginalValue = Model.TotalSizeValue.Value;
			}
			if (resp.AllowMultipleFiles != null)
			{
				Model.AllowMultipleFiles.Value = resp.AllowMultipleFiles;
				Model.AllowMultipleFiles.OriginalValue = Model.AllowMultipleFiles.Value;
			}
			if (resp.FileList != null)
			{
				Model.FileList.Value = resp.FileList;
				Model.FileList.OriginalValue = Model.FileList.Value;
			}
			if (resp.FileUploading != null)
			{
				Model.FileUploading.Value = resp.FileUploading;
				Model.FileUploading.OriginalValue = Model.FileUploading.Value;
			}
			if (resp.ChunkNumber != null)
			{
				Model.ChunkNumber.Value = resp.ChunkNumber;
				Model.ChunkNumber.OriginalValue = Model.ChunkNumber.Value;
			}
			if (resp.Base64Data != null)
			{
				Model.Base64Data.Value = resp.Base64Data;
				Model.Base64Data.OriginalValue = Model.Base64Data.Value;
			}
			if (resp.FileHash != null)
			{
				Model.FileHash.Value = resp.FileHash;
				Model.FileHash.OriginalValue = Model.FileHash.Value;
			}
			if (resp.FileId != null)
			{
				Model.FileId.Value = resp.FileId;
				Model.FileId.OriginalValue = Model.FileId.Value;
			}
			// FileSize is a nullable value, so HasValue plays the role of the null check. A
			// response without a size keeps the previous Model.FileSize.
			if (resp.FileSize.HasValue)
			{
				Model.FileSize.Value = resp.FileSize;
				Model.FileSize.OriginalValue = Model.FileSize.Value;
			}
			if (resp.SignatureDate != null)
			{
				Model.SignatureDate.Value = resp.SignatureDate;
				Model.SignatureDate.OriginalValue = Model.SignatureDate.Value;
			}
			if (resp.SignatureInput != null)
			{
				Model.SignatureInput.Value = resp.SignatureInput;
				Model.SignatureInput.OriginalValue = Model.SignatureInput.Value;
			}
			if (resp.OCSPRequest != null)
			{
				Model.OCSPRequest.Value = resp.OCSPRequest;
				Model.OCSPRequest.OriginalValue = Model.OCSPRequest.Value;
			}
			if (resp.BusinessCertificate != null)
			{
				// BusinessCertificate is handled by CertificatekbModelsAdapter, and only null is
				// checked because it is a single object.
				Model.BusinessCertificate.Value = CertificatekbModelsAdapter.Transform(Model.BusinessCertificate.Value, resp.BusinessCertificate);
				Model.BusinessCertificate.OriginalValue = Model.BusinessCertificate.Value;
			}
			if (resp.Owners != null && resp.Owners.Count > 0)
			{
				// Owners goes through CommonModelsAdapter and is skipped when the list is empty.
				Model.Owners.Value = CommonModelsAdapter.Transform(Model.Owners.Value, resp.Owners);
				Model.Owners.OriginalValue = Model.Owners.Value;
			}
			// DocumentIndex follows the HasValue rule used for FileSize.
			if (resp.DocumentIndex.HasValue)
			{
				Model.DocumentIndex.Value = resp.DocumentIndex;
				Model.DocumentIndex.OriginalValue = Model.DocumentIndex.Value;
			}
			// This is the only field with no null or HasValue guard. Every call overwrites the
			// model with the response's value, including its default when the response did not set
			// it.
			Model.CallbackUseOpenerWindowProxy.Value = resp.CallbackUseOpenerWindowProxy;
			Model.CallbackUseOpenerWindowProxy.OriginalValue = Model.CallbackUseOpenerWindowProxy.Value;
			if (resp.SignatureHash != null)
			{
				Model.SignatureHash.Value = resp.SignatureHash;
				Model.SignatureHash.OriginalValue = Model.SignatureHash.Value;
			}
			if (resp.SignerThreadId != null)
			{
				Model.SignerThreadId.Value = resp.SignerThreadId;
				Model.SignerThreadId.OriginalValue = Model.SignerThreadId.Value;
			}
			if (resp.BadCertificateError != null)
			{
				Model.BadCertificateError.Value = resp.BadCertificateError;
				Model.BadCertificateError.OriginalValue = Model.BadCertificateError.Value;
			}
			if (resp.ProcessCodeBuyer != null)
			{
				Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
				Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
			}
			if (resp.ProcessCodeSupplier != null)
			{
				Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
				Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
			}
			if (resp.CatalogName != null)
			{
				Model.CatalogName.Value = resp.CatalogName;
				Model.CatalogName.OriginalValue = Model.CatalogName.Value;
			}
			if (resp.Market != null)
			{
				Model.Market.Value = resp.Market;
				Model.Market.OriginalValue = Model.Market.Value;
			}
			if (resp.FileTypesToFilter != null)
			{
				Model.FileTypesToFilter.Value = resp.FileTypesToFilter;
				Model.FileTypesToFilter.OriginalValue = Model.FileTypesToFilter.Value;
			}
			if (resp.AreAllDocumentsSigned != null)
			{
				Model.AreAllDocumentsSigned.Value = resp.AreAllDocumentsSigned;
				Model.AreAllDocumentsSigned.OriginalValue = Model.AreAllDocumentsSigned.Value;
			}
			if (resp.SaveToCompanyDocs != null)
			{
				Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
				Model.SaveToCompanyDocs.OriginalValue = Model.SaveToCompanyDocs.Value;
			}
			if (resp.SaveToCompanyDocsCheckBox != null)
			{
				Model.SaveToCompanyDocsCheckBox.Value = resp.SaveToCompanyDocsCheckBox;
				Model.SaveToCompanyDocsCheckBox.OriginalValue = Model.SaveToCompanyDocsCheckBox.Value;
			}
			if (resp.FileMaxSize != null)
			{
				Model.FileMaxSize.Value = resp.FileMaxSize;
				Model.FileMaxSize.OriginalValue = Model.FileMaxSize.Value;
			}
			if (resp.CustomOwnerCodes != null && resp.CustomOwnerCodes.Count > 0)
			{
				// Custom owner codes are rebuilt as a new NodeBase of StringValueNode. Each string
				// in Items becomes one child, in order, and the new node replaces the old list.
				Model.CustomOwnerCodes.Value = new NodeBase<StringValueNode>();
				Model.CustomOwnerCodes.OriginalValue = Model.CustomOwnerCodes.Value;
				foreach (var elem in resp.CustomOwnerCodes.Items)
				{
					Model.CustomOwnerCodes.Value.AddChildNode(new StringValueNode(elem));
				}
			}
			if (resp.CustomOwnerTypes != null && resp.CustomOwnerTypes.Count > 0)
			{
				// CustomOwnerTypes uses the same rebuild as CustomOwnerCodes: a fresh node,
				// OriginalValue set before the loop, then one StringValueNode per item.
				Model.CustomOwnerTypes.Value = new NodeBase<StringValueNode>();
				Model.CustomOwnerTypes.OriginalValue = Model.CustomOwnerTypes.Value;
				foreach (var elem in resp.CustomOwnerTypes.Items)
				{
					Model.CustomOwnerTypes.Value.AddChildNode(new StringValueNode(elem));
				}
			}
			if (resp.CheckTimestampBalance != null)
			{
				Model.CheckTimestampBalance.Value = resp.CheckTimestampBalance;
				Model.CheckTimestampBalance.OriginalValue = Model.CheckTimestampBalance.Value;
			}
			if (resp.TimestampBalanceMessage != null)
			{
				Model.TimestampBalanceMessage.Value = resp.TimestampBalanceMessage;
				Model.TimestampBalanceMessage.OriginalValue = Model.TimestampBalanceMessage.Value;
			}
			if (resp.ProviderName != null)
			{
				Model.ProviderName.Value = resp.ProviderName;
				Model.ProviderName.OriginalValue = Model.ProviderName.Value;
			}
			if (resp.ParentUniqueIdentifier != null)
			{
				Model.ParentUniqueIdentifier.Value = resp.ParentUniqueIdentifier;
				Model.ParentUniqueIdentifier.OriginalValue = Model.ParentUniqueIdentifier.Value;
			}
			// The classification entry lists are converted by DocumentsModelsAdapter only when
			// they are non-null and hold at least one entry.
			if (resp.DocClassificationEntries != null && resp.DocClassificationEntries.Count > 0)
			{
				Model.DocClassificationEntries.Value = DocumentsModelsAdapter.Transform(Model.DocClassificationEntries.Value, resp.DocClassificationEntries);
				Model.DocClassificationEntries.OriginalValue = Model.DocClassificationEntries.Value;
			}
			if (resp.FilteredDocClassificationEntries != null && resp.FilteredDocClassificationEntries.Count > 0)
			{
				// The filtered entries are converted independently of the unfiltered ones. One
				// list can be updated while the other keeps its earlier value.
				Model.FilteredDocClassificationEntries.Value = DocumentsModelsAdapter.Transform(Model.FilteredDocClassificationEntries.Value, resp.FilteredDocClassificationEntries);
				Model.FilteredDocClassificationEntries.OriginalValue = Model.FilteredDocClassificationEntries.Value;
			}
			// Working is nullable, so only a response that has a value overwrites the model.
			if (resp.Working.HasValue)
			{
				Model.Working.Value = resp.Working;
				Model.Working.OriginalValue = Model.Working.Value;
			}
			// AllowedList goes through the adapter under the non-empty rule.
			if (resp.AllowedList != null && resp.AllowedList.Count > 0)
			{
				Model.AllowedList.Value = DocumentsModelsAdapter.Transform(Model.AllowedList.Value, resp.AllowedList);
				Model.AllowedList.OriginalValue = Model.AllowedList.Value;
			}
			// AppletAllowedList, unlike AllowedList, is copied as is under a plain null check.
			if (resp.AppletAllowedList != null)
			{
				Model.AppletAllowedList.Value = resp.AppletAllowedList;
				Model.AppletAllowedList.OriginalValue = Model.AppletAllowedList.Value;
			}
			// Runs only after every field has been copied, so an override sees the fully filled
			// model. If any earlier step throws, this hook is not reached.
			OnAfterFillModel();
		}
	}

}
