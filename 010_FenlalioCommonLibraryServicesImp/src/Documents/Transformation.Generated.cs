/*
 * Maps document business-transaction outputs onto the response messages that the documents service
 * returns. Each message type has a Transform and a Fill. Transform returns null for a null output;
 * otherwise it builds an empty message and passes it to the matching Fill, which copies the fields
 * across. Most Fill methods copy a field only when its source is non-null, so the message keeps
 * its own value when the source has none. Nested entities and ID lists go through further
 * Transform overloads, chosen by argument type, or through a CustomListDataContract wrapper. All
 * methods are static and share no state.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    ///  DocumentsServiceAdapter
    /// </summary>
    public partial class DocumentsServiceAdapter:ServiceAdapterBase
    {
        #region TransformationMethods

        /// <summary>
        /// Populates the select-company-documents response from the transaction output. Callers
        /// must pass a non-null btOutput, because its properties are read without a check. A null
        /// source property is skipped: a null PageNumber, for example, leaves dc.PageNumber as it
        /// was instead of overwriting it.
        /// </summary>
        public static void Fill(InitSelectCompanyDocsModelResponseMessage dc, InitSelectCompanyDocsModelBusinessTransactionOuput btOutput)
        {
            // The selected document IDs are wrapped in a CustomListDataContract of Int64 instead
            // of being assigned directly.
            if (btOutput.SelectedDocs != null) dc.SelectedDocs = new CustomListDataContract<Int64>(btOutput.SelectedDocs);
            // Company documents are converted through TransformToSimpleViewAttributeGroup, not
            // through the Transform overloads used for the classification lists below.
            if (btOutput.CompanyDocuments != null) dc.CompanyDocuments = TransformToSimpleViewAttributeGroup(btOutput.CompanyDocuments);
            if(btOutput.StartIdx != null) dc.StartIdx = btOutput.StartIdx;
            if(btOutput.EndIdx != null) dc.EndIdx = btOutput.EndIdx;
            if(btOutput.PageNumber != null) dc.PageNumber = btOutput.PageNumber;
            if(btOutput.DocsIds != null) dc.DocsIds = btOutput.DocsIds;
            if(btOutput.ProcessCodeBuyer != null) dc.ProcessCodeBuyer = btOutput.ProcessCodeBuyer;
            if(btOutput.ProcessCodeSupplier != null) dc.ProcessCodeSupplier = btOutput.ProcessCodeSupplier;
            // The full and the filtered classification lists each go through the Transform
            // overload that matches their type.
            if (btOutput.DocClassificationEntries != null) dc.DocClassificationEntries = Transform(btOutput.DocClassificationEntries);
            if (btOutput.FilteredDocClassificationEntries != null) dc.FilteredDocClassificationEntries = Transform(btOutput.FilteredDocClassificationEntries);
            if(btOutput.SelectedDocClassificationDesc != null) dc.SelectedDocClassificationDesc = btOutput.SelectedDocClassificationDesc;
            if(btOutput.SelectedDocClassificationUI != null) dc.SelectedDocClassificationUI = btOutput.SelectedDocClassificationUI;
            if(btOutput.SearchInputText != null) dc.SearchInputText = btOutput.SearchInputText;
            if(btOutput.SearchDocClassifDesc != null) dc.SearchDocClassifDesc = btOutput.SearchDocClassifDesc;
        }

        /// <summary>
        /// Returns null when btOutput is null, so callers get no message rather than an empty one;
        /// otherwise Fill does the copying.
        /// </summary>
        public static InitAddUsersModelResponseMessage Transform(InitAddUsersModelBusinessTransactionOuput btOutput)
            {
                InitAddUsersModelResponseMessage dc = null;
                if (btOutput != null)
                {
                    dc = new InitAddUsersModelResponseMessage();
                    Fill(dc, btOutput);
                }
                return dc;
            }


        /// <summary>
        /// Follows the same null-skipping rule as the other Fill methods. Searched and selected
        /// entries go through Transform overloads, selected IDs are wrapped as an Int64 list
        /// contract, and the paging and search values are copied as they are.
        /// </summary>
        public static void Fill(InitAddUsersModelResponseMessage dc, InitAddUsersModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.SearchedEntries != null) dc.SearchedEntries = Transform(btOutput.SearchedEntries);
            if (btOutput.SelectedEntries != null) dc.SelectedEntries = Transform(btOutput.SelectedEntries);
            if (btOutput.SelectedIds != null) dc.SelectedIds = new CustomListDataContract<Int64>(btOutput.SelectedIds);
            if(btOutput.CodesToExclude != null) dc.CodesToExclude = btOutput.CodesToExclude;
            if(btOutput.StartIndex != null) dc.StartIndex = btOutput.StartIndex;
            if(btOutput.EndIndex != null) dc.EndIndex = btOutput.EndIndex;
            if(btOutput.PageNumber != null) dc.PageNumber = btOutput.PageNumber;
            if(btOutput.SearchText != null) dc.SearchText = btOutput.SearchText;
        }

        public static SetDocumentStateWithFileIdResponseMessage Transform(SetDocumentStateWithFileIdBusinessTransactionOuput btOutput)
            {
                SetDocumentStateWithFileIdResponseMessage dc = null;
                if (btOutput != null)
                {
                    dc = new SetDocumentStateWithFileIdResponseMessage();
                    Fill(dc, btOutput);
                }
                return dc;
            }


        /// <summary>
        /// Only QueryResult is carried over; when it is null, the message keeps its default
        /// QueryResult.
        /// </summary>
        public static void Fill(SetDocumentStateWithFileIdResponseMessage dc, SetDocumentStateWithFileIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null) dc.QueryResult = Transform(btOutput.QueryResult);
        }

        public static PersistTagListResponseMessage Transform(PersistTagListBusinessTransactionOuput btOutput)
            {
                PersistTagListResponseMessage dc = null;
                if (btOutput != null)
                {
                    dc = new PersistTagListResponseMessage();
                    Fill(dc, btOutput);
                }
                return dc;
            }


        /// <summary>
        /// Unlike the other Fill methods, both fields are assigned without a null check.
        /// dc.TagsPersisted always takes the output's value, and CreatedTags is always passed to
        /// its Transform overload, whether it is null or not.
        /// </summary>
        public static void Fill(PersistTagListResponseMessage dc, PersistTagListBusinessTransactionOuput btOutput)
        {
            dc.TagsPersisted = btOutput.TagsPersisted;
            dc.CreatedTags = Transform(btOutput.CreatedTags);
        }

        public static SignatureGetByIdResponseMessage Transform(SignatureGetByIdBusinessTransactionOuput btOutput)
            {
                SignatureGetByIdResponseMessage dc = null;
                if (btOutput != null)
                {
                    dc = new SignatureGetByIdResponseMessage();
                    Fill(dc, btOutput);
                }
                return dc;
            }


        /// <summary>
        /// Carries over only the query result, through the Transform overload for its type, and
        /// only when one is present.
        /// </summary>
        public static void Fill(SignatureGetByIdResponseMessage dc, SignatureGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null) dc.QueryResult = Transform(btOutput.QueryResult);
        }

        public static CUDFileExtensionResponseMessage Transform(CUDFileExtensionBusinessTransactionOuput btOutput)
            {
                CUDFileExtensionResponseMessage dc = null;
                if (btOutput != null)
                {
                    dc = new CUDFileExtensionResponseMessage();
                    Fill(dc, btOutput);
                }
                return dc;
            }


        /// <summary>
        /// Created and updated file extensions are converted separately. A null list leaves that
        /// field of the message untouched, so an output with only created entities yields a message
        /// whose UpdatedEntities keeps its default.
        /// </summary>
        public static void Fill(CUDFileExtensionResponseMessage dc, CUDFileExtensionBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null) dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            if (btOutput.UpdatedEntities != null) dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
        }

        public static CUDFileResponseMessage Transform(CUDFileBusinessTransactionOuput btOutput)
            {
                CUDFileResponseMessage dc = null;
                if (btOutput != null)
                {
                    dc = new CUDFileResponseMessage();
                    Fill(dc, btOutput);
                }
                return dc;
            }


        /// <summary>
        /// Mirrors the file-extension Fill: created and updated files are each converted only when
        /// present.
        /// </summary>
        public static void Fill(CUDFileResponseMessage dc, CUDFileBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null) dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            if (btOutput.UpdatedEntities != null) dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
        }

        /// <summary>
        /// Follows the same null-in, null-out pattern and hands the copying to the Fill overload
        /// for the document display output.
        /// </summary>
        public static InitDocumentDisplayModelResponseMessage Transform(InitDocumentDisplayModelBusinessTransactionOuput btOutput)
            {
                InitDocumentDisplayModelResponseMessage dc = null;
                if (btOutput != null)
                {
                    dc = new InitDocumentDisplayModelResponseMessage();
                    Fill(dc, btOutput);
                }
                return dc;
            }

        #endregion
    }            
}
