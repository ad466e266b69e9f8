/*
 * Converts documents-layer business-transaction outputs into service response messages, and
 * converts query result sets between their entity and data-contract forms. Each output-level
 * Transform returns null for a null input; otherwise it creates an empty message and passes it to
 * the matching Fill overload, which copies the fields. Fill copies nullable or reference fields
 * only when they are set, so the message keeps its own defaults for anything missing. Nested lists
 * and result sets go through further Transform overloads, including CertificatekbServiceAdapter's
 * for certificate data. Every method is static, and no state is kept between calls.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Certificatekb;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// No matching Transform appears in this file, so callers create dc themselves and pass a
        /// non-null btOutput, since btOutput is dereferenced without a check. Each field is copied
        /// only when the source holds a value, so unset source fields leave whatever dc already
        /// holds rather than clearing it.
        /// </summary>
        public static void Fill(InitProcedureDocumentsConfidentialityManagementModelResponseMessage dc, Entities.Documents.BusinessTransactions.InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionOuput btOutput)
        {
            // HasValue is checked instead of a null comparison because this source field is a
            // nullable value type.
            if(btOutput.AdministrativeModeSelectUserAlso.HasValue){
                dc.AdministrativeModeSelectUserAlso = btOutput.AdministrativeModeSelectUserAlso;
            }
            if(btOutput.AdministrativeModeSelectedCompanyCode != null){
                dc.AdministrativeModeSelectedCompanyCode = btOutput.AdministrativeModeSelectedCompanyCode;
            }
            if(btOutput.AdministrativeModeSubmitActionScreenCode != null){
                dc.AdministrativeModeSubmitActionScreenCode = btOutput.AdministrativeModeSubmitActionScreenCode;
            }
            if(btOutput.AdministrativeModeSubmitActionName != null){
                dc.AdministrativeModeSubmitActionName = btOutput.AdministrativeModeSubmitActionName;
            }
            if(btOutput.ProcedureDocuments != null){
                // The document list is wrapped in a CustomListDataContract through its constructor
                // and is not converted item by item here.
                dc.ProcedureDocuments = new CustomListDataContract<DocumentSimpleViewDataContract>(btOutput.ProcedureDocuments);
            }
            if(btOutput.ProcedureReference != null){
                dc.ProcedureReference = btOutput.ProcedureReference;
            }
            if(btOutput.SelectedCompanyName != null){
                dc.SelectedCompanyName = btOutput.SelectedCompanyName;
            }
            if(btOutput.ProcedureDocumentsTags != null){
                // Tags are converted by the Transform overload that matches their type, so the
                // list shape follows that overload's rules.
                dc.ProcedureDocumentsTags = Transform(btOutput.ProcedureDocumentsTags);
            }
            // The three bidders-grid paging values are copied independently. A page number can
            // reach dc without its start or end index if only some of them were set.
            if(btOutput.BiddersGridListStartIndex != null){
                dc.BiddersGridListStartIndex = btOutput.BiddersGridListStartIndex;
            }
            if(btOutput.BiddersGridListEndIndex != null){
                dc.BiddersGridListEndIndex = btOutput.BiddersGridListEndIndex;
            }
            if(btOutput.BiddersGridListPageNumber != null){
                dc.BiddersGridListPageNumber = btOutput.BiddersGridListPageNumber;
            }
        }

      /// <summary>
      /// If btOutput is null, no message is created and null is returned, so the caller must handle
      /// a null response. Otherwise Fill sets the fields on a new message.
      /// </summary>
      public static InitFileExtensionEditModelResponseMessage Transform(Entities.Documents.BusinessTransactions.InitFileExtensionEditModelBusinessTransactionOuput btOutput)
      {
           InitFileExtensionEditModelResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new InitFileExtensionEditModelResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      public static void Fill(InitFileExtensionEditModelResponseMessage dc, Entities.Documents.BusinessTransactions.InitFileExtensionEditModelBusinessTransactionOuput btOutput)
      {
         // The nested edit model is converted by another Transform overload and is left unset on
         // dc when the source has none.
         if(btOutput.FileExtensionToEdit != null)
         {
            dc.FileExtensionToEdit = Transform(btOutput.FileExtensionToEdit);
         }
      }

       
      public static GetOwnersByFileHashNameResponseMessage Transform(Entities.Documents.BusinessTransactions.GetOwnersByFileHashNameBusinessTransactionOuput btOutput)
      {
           GetOwnersByFileHashNameResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new GetOwnersByFileHashNameResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      public static void Fill(GetOwnersByFileHashNameResponseMessage dc, Entities.Documents.BusinessTransactions.GetOwnersByFileHashNameBusinessTransactionOuput btOutput)
      {
         if(btOutput.QueryResult != null)
         {
            // The query result is converted by the overload that matches its type, and stays unset
            // when absent.
            dc.QueryResult = Transform(btOutput.QueryResult);
         }
      }

   /// <summary>
   /// The same null-in, null-out pattern: Fill runs only on a non-null output.
   /// </summary>
   public static EnqueueDocumentsAsynchronousZipCreationResponseMessage Transform(Entities.Documents.BusinessTransactions.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionOuput btOutput)
      {
           EnqueueDocumentsAsynchronousZipCreationResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new EnqueueDocumentsAsynchronousZipCreationResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      public static void Fill(EnqueueDocumentsAsynchronousZipCreationResponseMessage dc, Entities.Documents.BusinessTransactions.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionOuput btOutput)
      {
         // Success is copied without a null check, so the message always reflects the output's
         // value, including its default.
         dc.Success = btOutput.Success;
      }

   public static GetSignatureDetailResponseMessage Transform(Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransactionOuput btOutput)
      {
           GetSignatureDetailResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new GetSignatureDetailResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      /// <summary>
      /// Certificate validity is the only field here that gets a conversion, and it is done by
      /// CertificatekbServiceAdapter.Transform. The other fields are copied as they are, so null
      /// source values overwrite dc's values with null.
      /// </summary>
      public static void Fill(GetSignatureDetailResponseMessage dc, Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransactionOuput btOutput)
      {
         dc.SignedBy = btOutput.SignedBy;
         dc.SignedOn = btOutput.SignedOn;
         dc.SignedUsing = btOutput.SignedUsing;
         if(btOutput.CertificateValidity != null)
         {
            // The certificate conversion runs only when validity data exists, which keeps the
            // other adapter from receiving null.
            dc.CertificateValidity = CertificatekbServiceAdapter.Transform(btOutput.CertificateValidity);
         }
         dc.FileId = btOutput.FileId;
         dc.UserHasAccessToRelatedDocument = btOutput.UserHasAccessToRelatedDocument;
      }

   public static DocumentGetByIdResponseMessage Transform(Entities.Documents.BusinessTransactions.DocumentGetByIdBusinessTransactionOuput btOutput)
      {
           DocumentGetByIdResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new DocumentGetByIdResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      public static void Fill(DocumentGetByIdResponseMessage dc, Entities.Documents.BusinessTransactions.DocumentGetByIdBusinessTransactionOuput btOutput)
      {
         if(btOutput.QueryResult != null)
         {
            dc.QueryResult = Transform(btOutput.QueryResult);
         }
      }

   public static GetDocumentResponseMessage Transform(Entities.Documents.BusinessTransactions.GetDocumentBusinessTransactionOuput btOutput)
      {
           GetDocumentResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new GetDocumentResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      /// <summary>
      /// Every field is copied unconditionally, unlike the guarded copies in the first Fill. A null
      /// FileName or ValidationError in the output becomes null on the message.
      /// </summary>
      public static void Fill(GetDocumentResponseMessage dc, Entities.Documents.BusinessTransactions.GetDocumentBusinessTransactionOuput btOutput)
      {
         dc.FileURIParameters = btOutput.FileURIParameters;
         dc.ContentType = btOutput.ContentType;
         dc.FileName = btOutput.FileName;
         dc.IsMaster = btOutput.IsMaster;
         dc.DocumentDescription = btOutput.DocumentDescription;
         dc.DocumentName = btOutput.DocumentName;
         // Two separate master hash fields, MasterFileHash and MasterFileHashSha1, are carried
         // side by side, and neither is derived from the other.
         dc.MasterFileHash = btOutput.MasterFileHash;
         dc.MasterFileHashSha1 = btOutput.MasterFileHashSha1;
         dc.IsValid = btOutput.IsValid;
         dc.ValidationError = btOutput.ValidationError;
         dc.LastValidation = btOutput.LastValidation;
         dc.FileId = btOutput.FileId;
      }

   public static SignDocumentResponseMessage Transform(Entities.Documents.BusinessTransactions.SignDocumentBusinessTransactionOuput btOutput)
      {
           SignDocumentResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new SignDocumentResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      public static void Fill(SignDocumentResponseMessage dc, Entities.Documents.BusinessTransactions.SignDocumentBusinessTransactionOuput btOutput)
      {
         dc.DocumentSigned = btOutput.DocumentSigned;
      }

   /// <summary>
   /// The return type is written fully qualified, while the body uses the short name. Both refer to
   /// the same contract type through the using directive.
   /// </summary>
   public static Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsPaginatedByIdsResponseMessage Transform(Entities.Documents.BusinessTransactions.GetDocumentsPaginatedByIdsBusinessTransactionOuput btOutput)
      {
           GetDocumentsPaginatedByIdsResponseMessage dc = null;
           if (btOutput != null)
           {
               dc = new GetDocumentsPaginatedByIdsResponseMessage();
               Fill(dc, btOutput);
           }
           return dc;
      }

      public static void Fill(GetDocumentsPaginatedByIdsResponseMessage dc, Entities.Documents.BusinessTransactions.GetDocumentsPaginatedByIdsBusinessTransactionOuput btOutput)
      {
         if(btOutput.QueryResult != null)
         {
            // Paginated results pass through the QueryResult overload, and when the source result
            // is null, QueryResult is not set.
            dc.QueryResult = Transform(btOutput.QueryResult);
         }
      }

       #region Nested Tables

      
      /// <summary>
      /// Turns a data contract into its entity result set, and a null input gives null. Only
      /// DocumentId and ProcessingFinished exist on this shape, so both are copied.
      /// </summary>
      public static GetAsynchronousDocumentByMessageIdQueryResultSet Transform(GetAsynchronousDocumentByMessageIdQueryResultSetDataContract dc)
      {
           GetAsynchronousDocumentByMessageIdQueryResultSet customResultSet = null;
           if (dc != null)
           {
               customResultSet = new GetAsynchronousDocumentByMessageIdQueryResultSet();
               customResultSet.DocumentId = dc.DocumentId;
               customResultSet.ProcessingFinished = dc.ProcessingFinished;
           }
           return customResultSet;
      }

      public static CustomList<GetAsynchronousDocumentByMessageIdQueryResultSet> Transform(CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract> dcs)
      {
          // List conversion is handed to TransformDataContractListToCustomList. The method group
          // Transform resolves to the data-contract-to-entity overload just above, which is
          // applied to each item.
          return TransformDataContractListToCustomList(dcs, Transform);
      }
      
       /// <summary>
       /// The reverse of the previous conversion: it builds the data contract from the entity
       /// result set and copies the same two fields.
       /// </summary>
       public static GetAsynchronousDocumentByMessageIdQueryResultSetDataContract Transform(GetAsynchronousDocumentByMessageIdQueryResultSet customResultSet)
      {
           GetAsynchronousDocumentByMessageIdQueryResultSetDataContract dc = null;
           if (customResultSet != null)
           {
               dc = new GetAsynchronousDocumentByMessageIdQueryResultSetDataContract();
               dc.DocumentId = customResultSet.DocumentId;
               dc.ProcessingFinished = customResultSet.ProcessingFinished;
           }
           return dc;
      }

      public static CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract> Transform(CustomList<GetAsynchronousDocumentByMessageIdQueryResultSet> customResultSets)
     {
           CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract> dcs = null;
            // An empty list is treated like a null list, and both give null rather than an empty
            // contract. For example, a list of 0 items returns null, while a list of 3 returns a
            // contract with 3 items.
            if (customResultSets != null && customResultSets.Count > 0)
            {     
                    dcs = new CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract>();
                    dcs.Items = new CustomList<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract>();
                    // HasMoreEntities is carried over so the caller can tell that more pages exist
                    // beyond these items. For example, 3 items with HasMoreEntities true produce a
                    // contract holding 3 items with HasMoreEntities true.
                    dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                    foreach (GetAsynchronousDocumentByMessageIdQueryResultSet customResultSet in customResultSets)
                    {
                        // Each item goes through the single-item overload, so a null entry in the
                        // source list becomes a null entry in Items, and order is kept.
                        dcs.Items.Add(Transform(customResultSet));
                    }
            }
            return dcs;
     }

       
      /// <summary>
      /// Only the data-contract-to-entity direction of the indexed search result is defined here. A
      /// null input returns null, and otherwise the twelve fields are copied one to one with no
      /// conversion.
      /// </summary>
      public static DocumentIndexedSearchQueryResultSet Transform(DocumentIndexedSearchQueryResultSetDataContract dc)
      {
           DocumentIndexedSearchQueryResultSet customResultSet = null;
           if (dc != null)
           {
               customResultSet = new DocumentIndexedSearchQueryResultSet();
               customResultSet.Id = dc.Id;
               customResultSet.Description = dc.Description;
               customResultSet.FileId = dc.FileId;
               customResultSet.Name = dc.Name;
               customResultSet.UserCode = dc.UserCode;
               customResultSet.UploadedDateTime = dc.UploadedDateTime;
               // IsSigned and CountSignature are copied separately, and nothing here checks that
               // they agree.
               customResultSet.IsSigned = dc.IsSigned;
               customResultSet.CountSignature = dc.CountSignature;
               customResultSet.ImageType = dc.ImageType;
               customResultSet.Type = dc.Type;
               // Both the classification UI value and its description are copied, so consumers get
               // both forms as the contract supplied them.
               customResultSet.DocClassificationUI = dc.DocClassificationUI;
               customResultSet.DocClassificationDesc = dc.DocClassificationDesc;
           }
           return customResultSet;
      }
      #endregion
    }
}
