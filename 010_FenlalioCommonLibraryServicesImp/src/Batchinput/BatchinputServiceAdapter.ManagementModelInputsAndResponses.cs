#region Directives
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;


using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions;

using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;

using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

using Fenlalio.CommonLibrary.Services.Implementation.Common;

using Fenlalio.CommonLibrary.Services.Implementation.Documents;

using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;


#endregion //Directives


namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
    /// <summary>
    /// class BatchinputServiceAdapter
    /// </summary>
    public partial class BatchinputServiceAdapter : ServiceAdapterBase
    {
        #region CUDBatchInputProcess
        /// <summary>
        /// From the contract type to business transaction type.
        /// Fill(btInput, dc);
        /// </summary>
        /// <param name="btInput">btInput; the BT type to fill in</param>
        /// <param name="dc">dc</param>
        public static void Fill(CUDBatchInputProcessBusinessTransactionInput btInput, CUDBatchInputProcessRequestMessage dc)
        {
            // Each collection is converted only when the request carries it. A null collection
            // leaves the matching business input property as it was, so the business layer sees
            // "nothing to create" rather than an empty list.
            if (dc.EntitiesToCreate != null)
            {
                // Request entities go through Transform into business entities. This one call
                // converts the whole collection.
                btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
            }
	
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
            }
	
            // A null delete list is skipped for the same reason as the create and update lists.
            if (dc.EntitiesToDelete != null)
            {
                // Deletes take the request's Items as they stand, with no Transform. The business
                // layer gets the same values the caller sent, not converted entities.
                btInput.EntitiesToDelete = dc.EntitiesToDelete.Items;
            }
	
	  }
        #endregion //CUDBatchInputProcess

        #region InitBatchInputProcessManagementModel
        /// <summary>
        /// From the contract type to business transaction type.
        ///  Fill(btInput, dc)
        /// </summary>
        /// <param name="dc">dc</param>
        /// <returns>A business transaction type.</returns>
        public static InitBatchInputProcessManagementModelBusinessTransactionInput Transform(InitBatchInputProcessManagementModelRequestMessage dc)
        {
            // The result stays null for a null request, so callers must handle a null input
            // instead of an exception.
            InitBatchInputProcessManagementModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                // The business input is created first and then filled. Fill never allocates and
                // requires both arguments to be non-null.
                btInput = new InitBatchInputProcessManagementModelBusinessTransactionInput();
                Fill(btInput, dc);
            }
	
            return btInput;
        }

        /// <summary>
        /// From the contract type to business transaction type.
        /// Fill(btInput, dc);
        /// </summary>
        /// <param name="btInput">btInput; the BT type to fill in</param>
        /// <param name="dc">dc</param>
        public static void Fill(InitBatchInputProcessManagementModelBusinessTransactionInput btInput, InitBatchInputProcessManagementModelRequestMessage dc)
        {
	      // InitialSearchParameters is passed to Transform even when the request leaves it null.
	      // Whatever that overload returns for null overwrites the business value.
	      btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
	      // These three values are copied unconditionally, so a null in the request replaces any
	      // value the business input had.
	      btInput.PerpectiveName = dc.PerpectiveName;
	      btInput.LoggedUserCode = dc.LoggedUserCode;
	      btInput.ControllerScreenCode = dc.ControllerScreenCode;
	      // ControllerInitActionName is copied only when the request sets it. A null keeps the
	      // business input's own value.
	      if(dc.ControllerInitActionName != null)
	      {
	      btInput.ControllerInitActionName = dc.ControllerInitActionName;
	      }
	
	  }
        #endregion //InitBatchInputProcessManagementModel

        #region InitBatchInputProcessParameterInputModel
        /// <summary>
        /// From the contract type to business transaction type.
        ///  Fill(btInput, dc)
        /// </summary>
        /// <param name="dc">dc</param>
        /// <returns>A business transaction type.</returns>
        public static InitBatchInputProcessParameterInputModelBusinessTransactionInput Transform(InitBatchInputProcessParameterInputModelRequestMessage dc)
        {
            // A null request yields a null business input, not an empty one.
            InitBatchInputProcessParameterInputModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitBatchInputProcessParameterInputModelBusinessTransactionInput();
                Fill(btInput, dc);
            }
	
            return btInput;
        }

        /// <summary>
        /// From the contract type to business transaction type.
        /// Fill(btInput, dc);
        /// </summary>
        /// <param name="btInput">btInput; the BT type to fill in</param>
        /// <param name="dc">dc</param>
        public static void Fill(InitBatchInputProcessParameterInputModelBusinessTransactionInput btInput, InitBatchInputProcessParameterInputModelRequestMessage dc)
        {
	      // BatchInputId is copied unconditionally. Only the action name below is guarded against
	      // null.
	      btInput.BatchInputId = dc.BatchInputId;
	      // Only a non-null action name replaces the business input's value, matching the
	      // management model.
	      if(dc.ControllerInitActionName != null)
	      {
	      btInput.ControllerInitActionName = dc.ControllerInitActionName;
	      }
	
	  }
        #endregion //InitBatchInputProcessParameterInputModel

        #region InitBatchInputProcessManagementBulkActionModel
        /// <summary>
        /// From the contract type to business transaction type.
        ///  Fill(btInput, dc)
        /// </summary>
        /// <param name="dc">dc</param>
        /// <returns>A business transaction type.</returns>
        public static InitBatchInputProcessManagementBulkActionModelBusinessTransactionInput Transform(InitBatchInputProcessManagementBulkActionModelRequestMessage dc)
        {
            // A null request yields a null business input.
            InitBatchInputProcessManagementBulkActionModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitBatchInputProcessManagementBulkActionModelBusinessTransactionInput();
                Fill(btInput, dc);
            }
	
            return btInput;
        }

        /// <summary>
        /// From the contract type to business transaction type.
        /// Fill(btInput, dc);
        /// </summary>
        /// <param name="btInput">btInput; the BT type to fill in</param>
        /// <param name="dc">dc</param>
        public static void Fill(InitBatchInputProcessManagementBulkActionModelBusinessTransactionInput btInput, InitBatchInputProcessManagementBulkActionModelRequestMessage dc)
        {
	      // The bulk-action model takes the same inputs as the management model. Keep both Fill
	      // methods in step when either changes.
	      btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
	      btInput.PerpectiveName = dc.PerpectiveName;
	      btInput.LoggedUserCode = dc.LoggedUserCode;
	      btInput.ControllerScreenCode = dc.ControllerScreenCode;
	      // A null action name leaves the business input's value unchanged.
	      if(dc.ControllerInitActionName != null)
	      {
	      btInput.ControllerInitActionName = dc.ControllerInitActionName;
	      }
	
	  }
        #endregion //InitBatchInputProcessManagementBulkActionModel

        #region BatchInputProcessGetByUniqueIdentifier
        /// <summary>
        /// From the contract type to business transaction type.
        ///  Fill(btInput, dc)
        /// </summary>
        /// <param name="dc">dc</param>
        /// <returns>A business transaction type.</returns>
        public static BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput Transform(BatchInputProcessGetByUniqueIdentifierRequestMessage dc)
        {
            // A null request yields a null business input.
            BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput();
                Fill(btInput, dc);
            }
	
            return btInput;
        }

        /// <summary>
        /// From the contract type to business transaction type.
        /// Fill(btInput, dc);
        /// </summary>
        /// <param name="btInput">btInput; the BT type to fill in</param>
        /// <param name="dc">dc</param>
        public static void Fill(BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput btInput, BatchInputProcessGetByUniqueIdentifierRequestMessage dc)
        {
	      // UniqueIdentifier is copied even if empty. Any check on it belongs to the business
	      // layer.
	      btInput.UniqueIdentifier = dc.UniqueIdentifier;
	      // GetAuditFields is nullable. When the caller omits it, the business input keeps its own
	      // setting instead of being forced to null.
	      if(dc.GetAuditFields.HasValue)
	      {
	      btInput.GetAuditFields = dc.GetAuditFields;
	      }
	
	  }
        #endregion //BatchInputProcessGetByUniqueIdentifier

        #region BatchInputProcessIndexedSearch
        /// <summary>
        /// From the contract type to business transaction type.
        ///  Fill(btInput, dc)
        /// </summary>
        /// <param name="dc">dc</param>
        /// <returns>A business transaction type.</returns>
        public static BatchInputProcessIndexedSearchBusinessTransactionInput Transform(BatchInputProcessIndexedSearchRequestMessage dc)
        {
            // A null request yields a null business input.
            BatchInputProcessIndexedSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BatchInputProcessIndexedSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }
	
            return btInput;
        }

        /// <summary>
        /// From the contract type to business transaction type.
        /// Fill(btInput, dc);
        /// </summary>
        /// <param name="btInput">btInput; the BT type to fill in</param>
        /// <param name="dc">dc</param>
        public static void Fill(BatchInputProcessIndexedSearchBusinessTransactionInput btInput, BatchInputProcessIndexedSearchRequestMessage dc)
        {
	      // The only input of an indexed search is its query parameters, converted through
	      // Transform.
	      btInput.QueryParameters = Transform(dc.QueryParameters);
	
	  }
        #endregion //BatchInputProcessIndexedSearch

        #region BatchInputProcessIndexedSearch
        /// <summary>
        /// From the business transaction type to contract type.
        ///  Fill(dc, btOutput)
        /// </summary>
        /// <param name="btOutput">btOutput</param>
        /// <returns>A BatchInputProcessIndexedSearchResponseMessage.</returns>
        public static BatchInputProcessIndexedSearchResponseMessage Transform(BatchInputProcessIndexedSearchBusinessTransactionOuput btOutput)
        {
            // The response stays null when the business layer returns no output, and callers must
            // allow for it.
            BatchInputProcessIndexedSearchResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new BatchInputProcessIndexedSearchResponseMessage();
                Fill(dc, btOutput);
            }
	
            return dc;
        }

        /// <summary>
        /// Transform from the business transaction type to the data contract type.
        /// Fill(dc, btOutput);
        /// </summary>
        /// <param name="dc">dc; the data contract type to fill in</param>
        /// <param name="btOutput">btOutput</param>
        public static void Fill(BatchInputProcessIndexedSearchResponseMessage dc, BatchInputProcessIndexedSearchBusinessTransactionOuput btOutput)
        {
	      // A null query result leaves the response's QueryResult at its default rather than
	      // converting null.
	      if(btOutput.QueryResult != null)
	      {
                dc.QueryResult = Transform(btOutput.QueryResult);
	      }
	
	
	  }
        #endregion //BatchInputProcessIndexedSearch

        #region CUDBatchInputProcess
        /// <summary>
        /// From the business transaction type to contract type.
        ///  Fill(dc, btOutput)
        /// </summary>
        /// <param name="btOutput">btOutput</param>
        /// <returns>A CUDBatchInputProcessResponseMessage.</returns>
        public static CUDBatchInputProcessResponseMessage Transform(CUDBatchInputProcessBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response.
            CUDBatchInputProcessResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDBatchInputProcessResponseMessage();
                Fill(dc, btOutput);
            }
	
            return dc;
        }

        /// <summary>
        /// Transform from the business transaction type to the data contract type.
        /// Fill(dc, btOutput);
        /// </summary>
        /// <param name="dc">dc; the data contract type to fill in</param>
        /// <param name="btOutput">btOutput</param>
        public static void Fill(CUDBatchInputProcessResponseMessage dc, CUDBatchInputProcessBusinessTransactionOuput btOutput)
        {
	      // Created and updated entities are mapped back separately. Deleted entities have no
	      // counterpart in the response.
	      if(btOutput.CreatedEntities != null)
	      {
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
	      }
	
	      // A null updated list leaves the response property at its default.
	      if(btOutput.UpdatedEntities != null)
	      {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
	      }
	
	
	  }
        #endregion //CUDBatchInputProcess

        #region BatchInputProcessSearch
        /// <summary>
        /// From the business transaction type to contract type.
        ///  Fill(dc, btOutput)
        /// </summary>
        /// <param name="btOutput">btOutput</param>
        /// <returns>A BatchInputProcessSearchResponseMessage.</returns>
        public static BatchInputProcessSearchResponseMessage Transform(BatchInputProcessSearchBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response.
            BatchInputProcessSearchResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new BatchInputProcessSearchResponseMessage();
                Fill(dc, btOutput);
            }
	
            return dc;
        }

        /// <summary>
        /// Transform from the business transaction type to the data contract type.
        /// Fill(dc, btOutput);
        /// </summary>
        /// <param name="dc">dc; the data contract type to fill in</param>
        /// <param name="btOutput">btOutput</param>
        public static void Fill(BatchInputProcessSearchResponseMessage dc, BatchInputProcessSearchBusinessTransactionOuput btOutput)
        {
	      // Only a non-null query result is converted. Otherwise the response keeps its default.
	      if(btOutput.QueryResult != null)
	      {
                dc.QueryResult = Transform(btOutput.QueryResult);
	      }
	
	
	  }
        #endregion //BatchInputProcessSearch

        #region InitBatchInputProcessDisplayModel
        /// <summary>
        /// From the business transaction type to contract type.
        ///  Fill(dc, btOutput)
        /// </summary>
        /// <param name="btOutput">btOutput</param>
        /// <returns>A InitBatchInputProcessDisplayModelResponseMessage.</returns>
        public static InitBatchInputProcessDisplayModelResponseMessage Transform(InitBatchInputProcessDisplayModelBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response.
            InitBatchInputProcessDisplayModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitBatchInputProcessDisplayModelResponseMessage();
                Fill(dc, btOutput);
            }
	
            return dc;
        }

        /// <summary>
        /// Transform from the business transaction type to the data contract type.
        /// Fill(dc, btOutput);
        /// </summary>
        /// <param name="dc">dc; the data contract type to fill in</param>
        /// <param name="btOutput">btOutput</param>
        public static void Fill(InitBatchInputProcessDisplayModelResponseMessage dc, InitBatchInputProcessDisplayModelBusinessTransactionOuput btOutput)
        {
	      // The process and its file are converted independently. Either may be absent without
	      // affecting the other.
	      if(btOutput.BatchInputProcess != null)
	      {
                dc.BatchInputProcess = Transform(btOutput.BatchInputProcess);
	      }
	
	      if(btOutput.BatchInputFile != null)
	      {
                // The file is a documents entity, so it goes through the documents adapter's
                // overload rather than one in this class.
                dc.BatchInputFile = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.BatchInputFile);
	      }
	
	
	  }
        #endregion //InitBatchInputProcessDisplayModel

        #region InitBatchInputProcessManagementBulkActionModel
        /// <summary>
        /// From the business transaction type to contract type.
        ///  Fill(dc, btOutput)
        /// </summary>
        /// <param name="btOutput">btOutput</param>
        /// <returns>A InitBatchInputProcessManagementBulkActionModelResponseMessage.</returns>
        public static InitBatchInputProcessManagementBulkActionModelResponseMessage Transform(InitBatchInputProcessManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response.
            InitBatchInputProcessManagementBulkActionModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitBatchInputProcessManagementBulkActionModelResponseMessage();
                Fill(dc, btOutput);
            }
	
            return dc;
        }

        /// <summary>
        /// Transform from the business transaction type to the data contract type.
        /// Fill(dc, btOutput);
        /// </summary>
        /// <param name="dc">dc; the data contract type to fill in</param>
        /// <param name="btOutput">btOutput</param>
        public static void Fill(InitBatchInputProcessManagementBulkActionModelResponseMessage dc, InitBatchInputProcessManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
	      // Every member is copied only when present. An absent value leaves the response's
	      // default in place, so the screen can tell "not set" from a real value.
	      if(btOutput.MatchingResult != null)
	      {
                dc.MatchingResult = Transform(btOutput.MatchingResult);
	      }
	
	      if(btOutput.SearchCriteria != null)
	      {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
	      }
	
	      // Nullable flags and paging values keep null on the response when the business output
	      // leaves them unset.
	      if(btOutput.DisplayAdvancedParams.HasValue)
	      {
	      dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
	      }
	      if(btOutput.SearchExecuted.HasValue)
	      {
	      dc.SearchExecuted = btOutput.SearchExecuted;
	      }
	      // Page number and the start and end indexes are copied one by one. Each may be set
	      // without the others.
	      if(btOutput.PageNumber.HasValue)
	      {
	      dc.PageNumber = btOutput.PageNumber;
	      }
	      if(btOutput.StartIndex.HasValue)
	      {
	      dc.StartIndex = btOutput.StartIndex;
	      }
	      if(btOutput.EndIndex.HasValue)
	      {
	      dc.EndIndex = btOutput.EndIndex;
	      }
	
	      // The paging style and search mode are nullable and copied only when set.
	      if(btOutput.CurrentPagingStyle.HasValue)
	      {
	      dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
	      }
	
	      if(btOutput.CustomSearchMode.HasValue)
	      {
	      dc.CustomSearchMode = btOutput.CustomSearchMode;
	      }
	
	      // Folders are common entities and are converted by the common adapter.
	      if(btOutput.SelectedFolder != null)
	      {
                dc.SelectedFolder = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
	      }
	
	      if(btOutput.ExtraFolders != null)
	      {
                dc.ExtraFolders = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
	      }
	
	      // Custom query results and columns belong to the query builder and use its adapter.
	      if(btOutput.CustomQueryResult != null)
	      {
                dc.CustomQueryResult = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
	      }
	
	      if(btOutput.CustomQueryColumns != null)
	      {
                dc.CustomQueryColumns = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
	      }
	
	      // The selected identifiers are wrapped in a new CustomListDataContract<long> for the
	      // wire. A null selection stays null on the response.
	      if(btOutput.BatchInputProcesssSelected != null)
	      {
	      dc.BatchInputProcesssSelected = new CustomListDataContract<long>(btOutput.BatchInputProcesssSelected);
	      }
	
	
	  }
        #endregion //InitBatchInputProcessManagementBulkActionModel

        #region BatchInputProcessGetByUniqueIdentifier
        /// <summary>
        /// From the business transaction type to contract type.
        ///  Fill(dc, btOutput)
        /// </summary>
        /// <param name="btOutput">btOutput</param>
        /// <returns>A BatchInputProcessGetByUniqueIdentifierResponseMessage.</returns>
        public static BatchInputProcessGetByUniqueIdentifierResponseMessage Transform(BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response. Otherwise the matching Fill overload
            // maps the single process found.
            BatchInputProcessGetByUniqueIdentifierResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new BatchInputProcessGetByUniqueIdentifierResponseMessage();
                Fill(dc, btOutput);
            }
	
            return dc;
        }
        #endregion //BatchInputProcessGetByUniqueIdentifier

    }
}
