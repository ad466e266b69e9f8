namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Logging;
    using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    /// <summary>
    /// This class use be used as a service adapter to serve Fenlalio.CommonLibrary.Services.Implementation.Logging project. 
    /// </summary>
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        #region InitSendReportModelResponseMessage

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(InitSendReportModelResponseMessage dc, InitSendReportModelBusinessTransactionOuput btOutput)
        {
            // string. Title
            if (btOutput.Title != null)
            {
                // Each string is copied only when it is non-null, so a null business value leaves
                // whatever the response message already holds, not a cleared field.
                dc.Title = btOutput.Title;
            }

            // string. Detail
            if (btOutput.Detail != null)
            {
                dc.Detail = btOutput.Detail;
            }

            // string. StackTrace
            if (btOutput.StackTrace != null)
            {
                dc.StackTrace = btOutput.StackTrace;
            }

            // string. PageId
            if (btOutput.PageId != null)
            {
                dc.PageId = btOutput.PageId;
            }

            // string. CurrentUrl
            if (btOutput.CurrentUrl != null)
            {
                dc.CurrentUrl = btOutput.CurrentUrl;
            }
        }

        #endregion InitSendReportModelResponseMessage

        #region StoredProcedureLogGetByIdResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static StoredProcedureLogGetByIdResponseMessage Transform(StoredProcedureLogGetByIdBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            StoredProcedureLogGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new StoredProcedureLogGetByIdResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(StoredProcedureLogGetByIdResponseMessage dc, StoredProcedureLogGetByIdBusinessTransactionOuput btOutput)
        {
            // StoredProcedureLogGetByIdQueryResultSetDataContract. QueryResult
            if (btOutput.QueryResult != null)
            {
                // Unlike the Transform wrappers, Fill does not check btOutput for null and needs
                // both arguments to be non-null.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        #endregion StoredProcedureLogGetByIdResponseMessage

        #region CUDMVCRequestLogResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static CUDMVCRequestLogResponseMessage Transform(CUDMVCRequestLogBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            CUDMVCRequestLogResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDMVCRequestLogResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(CUDMVCRequestLogResponseMessage dc, CUDMVCRequestLogBusinessTransactionOuput btOutput)
        {
            // CustomListDataContract<System.String>. CreatedEntities
            if (btOutput.CreatedEntities != null)
            {
                // The string lists are converted only when present, so a null list on the business
                // side leaves the message's list as it was.
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }

            // CustomListDataContract<System.String>. UpdatedEntities
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }

        #endregion CUDMVCRequestLogResponseMessage

        #region ServiceOperationExecutionLogGetAllResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static ServiceOperationExecutionLogGetAllResponseMessage Transform(ServiceOperationExecutionLogGetAllBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            ServiceOperationExecutionLogGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ServiceOperationExecutionLogGetAllResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(ServiceOperationExecutionLogGetAllResponseMessage dc, ServiceOperationExecutionLogGetAllBusinessTransactionOuput btOutput)
        {
            // ServiceOperationExecutionLogGetAllQueryResultSetDataContract. QueryResult
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        #endregion ServiceOperationExecutionLogGetAllResponseMessage

        #region InitPOTWarningPageModelResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static InitPOTWarningPageModelResponseMessage Transform(InitPOTWarningPageModelBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            InitPOTWarningPageModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitPOTWarningPageModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(InitPOTWarningPageModelResponseMessage dc, InitPOTWarningPageModelBusinessTransactionOuput btOutput)
        {
            // Nullable<System.Int32>. MaxResults
            if (btOutput.MaxResults.HasValue)
            {
                // Copied only when it has a value, so a business output without MaxResults leaves
                // the message's existing value unchanged.
                dc.MaxResults = btOutput.MaxResults;
            }
        }

        #endregion InitPOTWarningPageModelResponseMessage

        #region ObjectTypesFromNIELogResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static ObjectTypesFromNIELogResponseMessage Transform(ObjectTypesFromNIELogBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            ObjectTypesFromNIELogResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ObjectTypesFromNIELogResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(ObjectTypesFromNIELogResponseMessage dc, ObjectTypesFromNIELogBusinessTransactionOuput btOutput)
        {
            // ObjectTypesFromNIELogQueryResultSetDataContract. QueryResult
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        #endregion ObjectTypesFromNIELogResponseMessage

        #region MVCRequestLogGetByIdResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static MVCRequestLogGetByIdResponseMessage Transform(MVCRequestLogGetByIdBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            MVCRequestLogGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new MVCRequestLogGetByIdResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(MVCRequestLogGetByIdResponseMessage dc, MVCRequestLogGetByIdBusinessTransactionOuput btOutput)
        {
            // MVCRequestLogGetByIdQueryResultSetDataContract. QueryResult
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        #endregion MVCRequestLogGetByIdResponseMessage

        #region RaiseBTLogEventResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static RaiseBTLogEventResponseMessage Transform(RaiseBTLogEventBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            RaiseBTLogEventResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new RaiseBTLogEventResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(RaiseBTLogEventResponseMessage dc, RaiseBTLogEventBusinessTransactionOuput btOutput)
        {
            // CustomListDataContract<System.String>. ErrorList
            dc.ErrorList = new CustomListDataContract<System.String>(btOutput.ErrorList);
        }

        #endregion RaiseBTLogEventResponseMessage

        #region CUDServiceOperationExecutionLogResponseMessage

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="btOutput">The bt output.</param>
        /// <returns></returns>
        public static CUDServiceOperationExecutionLogResponseMessage Transform(CUDServiceOperationExecutionLogBusinessTransactionOuput btOutput)
        {
            // A null business output gives a null response message instead of an empty one, and
            // Fill runs only on a non-null instance.
            CUDServiceOperationExecutionLogResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDServiceOperationExecutionLogResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills from business.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="btOutput">The bt output.</param>
        public static void Fill(CUDServiceOperationExecutionLogResponseMessage dc, CUDServiceOperationExecutionLogBusinessTransactionOuput btOutput)
        {
            // CustomListDataContract<System.String>. CreatedEntities
            if (btOutput.CreatedEntities != null)
            {
                // The string lists are converted only when present, so a null list on the business
                // side leaves the message's list as it was.
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }

            // CustomListDataContract<System.String>. UpdatedEntities
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }

        #endregion CUDServiceOperationExecutionLogResponseMessage

        #region EventTypesFromBTLogQueryResultSet

        /// <summary>
        /// Transforms from contract.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static EventTypesFromBTLogQueryResultSet Transform(EventTypesFromBTLogQueryResultSetDataContract dc)
        {
            // A null contract gives a null result, and only Name is carried across.
            EventTypesFromBTLogQueryResultSet customResultSet = null;
            if (dc != null)
            {
                customResultSet = new EventTypesFromBTLogQueryResultSet();
                customResultSet.Name = dc.Name;
            }

            return customResultSet;
        }

        /// <summary>
        /// Transforms from contract data contract list to custom list.
        /// </summary>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static CustomList<EventTypesFromBTLogQueryResultSet> Transform(CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract> dcs)
        {
            // Overload resolution picks the single-item contract-to-business Transform as the
            // per-element converter, so changing that overload's signature changes which method is
            // bound here.
            return TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="customResultSet">The custom result set.</param>
        /// <returns></returns>
        public static EventTypesFromBTLogQueryResultSetDataContract Transform(EventTypesFromBTLogQueryResultSet customResultSet)
        {
            // A null business row gives a null contract, which the list overload adds as a null
            // item.
            EventTypesFromBTLogQueryResultSetDataContract dc = null;
            if (customResultSet != null)
            {
                dc = new EventTypesFromBTLogQueryResultSetDataContract();
                dc.Name = customResultSet.Name;
            }

            return dc;
        }

        /// <summary>
        /// Transforms from business custom list to data contract list.
        /// </summary>
        /// <param name="customResultSets">The custom result sets.</param>
        /// <returns></returns>
        public static CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract> Transform(CustomList<EventTypesFromBTLogQueryResultSet> customResultSets)
        {
            // Returns null rather than an empty list both when the input is null and when it has
            // zero items, so callers and the serialized response cannot tell an empty result from
            // a missing one.
            CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract> dc = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dc = new CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract>();
                // Items is created here because the parameterless constructor is used, and the
                // loop below adds to it directly.
                dc.Items = new CustomList<EventTypesFromBTLogQueryResultSetDataContract>();

                // We must set this before adding the items. Do not forget that CustomListDataContract has several
                // constructors, causing this class have different behavior!
                // Let's see if in this case we have to load more entities depending on total that is located in
                // customResultSets.RowsCounter and PageInfoInputOutput 
                dc.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (var customResultSet in customResultSets)
                {
                    // Each element goes through the single-item Transform, which maps a null
                    // element to a null entry, so the output keeps the same count and order as the
                    // input.
                    dc.Items.Add(Transform(customResultSet));
                }
            }

            return dc;
        }

        #endregion EventTypesFromBTLogQueryResultSet

        #region ObjectTypesFromNIELogQueryResultSet

        /// <summary>
        /// Transforms from contract.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static ObjectTypesFromNIELogQueryResultSet Transform(ObjectTypesFromNIELogQueryResultSetDataContract dc)
        {
            // A null contract gives a null result, and only Name is carried across.
            ObjectTypesFromNIELogQueryResultSet customResultSet = null;
            if (dc != null)
            {
                customResultSet = new ObjectTypesFromNIELogQueryResultSet();
                customResultSet.Name = dc.Name;
            }

            return customResultSet;
        }

        /// <summary>
        /// Transforms from contract data contract list to custom list.
        /// </summary>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static CustomList<ObjectTypesFromNIELogQueryResultSet> Transform(CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> dcs)
        {
            // Overload resolution picks the single-item contract-to-business Transform as the
            // per-element converter, so changing that overload's signature changes which method is
            // bound here.
            return TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Transforms from business.
        /// </summary>
        /// <param name="customResultSet">The custom result set.</param>
        /// <returns></returns>
        public static ObjectTypesFromNIELogQueryResultSetDataContract Transform(ObjectTypesFromNIELogQueryResultSet customResultSet)
        {
            // A null business row gives a null contract, which the list overload adds as a null
            // item.
            ObjectTypesFromNIELogQueryResultSetDataContract dc = null;
            if (customResultSet != null)
            {
                dc = new ObjectTypesFromNIELogQueryResultSetDataContract();
                dc.Name = customResultSet.Name;
            }

            return dc;
        }

        /// <summary>
        /// Transforms from business custom list to data contract list.
        /// </summary>
        /// <param name="customResultSets">The custom result sets.</param>
        /// <returns></returns>
        public static CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> Transform(CustomList<ObjectTypesFromNIELogQueryResultSet> customResultSets)
        {
            // Returns null rather than an empty list both when the input is null and when it has
            // zero items, so callers and the serialized response cannot tell an empty result from
            // a missing one.
            CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> dc = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dc = new CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract>();
                // Items is created here because the parameterless constructor is used, and the
                // loop below adds to it directly.
                dc.Items = new CustomList<ObjectTypesFromNIELogQueryResultSetDataContract>();

                // We must set this before adding the items. Do not forget that CustomListDataContract has several
                // constructors, causing this class have different behavior!
                // Let's see if in this case we have to load more entities depending on total that is located in
                // customResultSets.RowsCounter and PageInfoInputOutput 
                dc.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (var customResultSet in customResultSets)
                {
                    // Each element goes through the single-item Transform, which maps a null
                    // element to a null entry, so the output keeps the same count and order as the
                    // input.
                    dc.Items.Add(Transform(customResultSet));
                }
            }

            return dc;
        }

        #endregion ObjectTypesFromNIELogQueryResultSet

        #region POTSearchV2ForGridQueryResultSet

        /// <summary>
        /// Transforms from contract.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static POTSearchV2ForGridQueryResultSet Transform(POTSearchV2ForGridQueryResultSetDataContract dc)
        {
            POTSearchV2ForGridQueryResultSet customResultSet = null;
            if (dc != null)
            {
                customResultSet = new POTSearchV2ForGridQueryResultSet();
                customResultSet.EventId = dc.EventId;
                customResultSet.EventTypeCode = dc.EventTypeCode;
                customResultSet.EventTypeName = dc.EventTypeName;
                customResultSet.EventDate = dc.EventDate;
                customResultSet.EventDateLocal = dc.EventDateLocal;
                customResultSet.BuyerProcessCode = dc.BuyerProcessCode;
                customResultSet.SupplierProcessCode = dc.SupplierProcessCode;
                customResultSet.DocUID = dc.DocUID;
                customResultSet.DocType = dc.DocType;
                customResultSet.CompanyCode = dc.CompanyCode;
                customResultSet.CompanyName = dc.CompanyName;
                customResultSet.UserCode = dc.UserCode;
                customResultSet.UserName = dc.UserName;
                // ResultType is the only field converted through a nested Transform overload
                // rather than copied, so it takes whatever null handling that overload has.
                customResultSet.ResultType = Transform(dc.ResultType);
            }

            return customResultSet;
        }

        /// <summary>
        /// Transforms from contract data contract list to custom list.
        /// </summary>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static CustomList<POTSearchV2ForGridQueryResultSet> Transform(CustomListDataContract<POTSearchV2ForGridQueryResultSetDataContract> dcs)
        {
            // Overload resolution picks the single-item contract-to-business Transform as the
            // per-element converter, so changing that overload's signature changes which method is
            // bound here.
            return TransformDataContractListToCustomList(dcs, Transform);
        }

        #endregion POTSearchV2ForGridQueryResultSet
    }
}
