/*
 * Converts business-transaction outputs into service response messages, with one Transform and
 * Fill pair per operation in this part of the CommonServiceAdapter class. Transform returns null
 * for a null output; otherwise it creates an empty response and passes it to the Fill overload for
 * that type. Fill copies a property only when the source holds a value, so absent source values
 * leave the response's own defaults in place. Nested values are converted by further Transform
 * calls, with the overload picked by the compile-time type of the argument.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{ 
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region " SingleCacheDetail"
        /// <summary>
        /// Only Result is copied. btOutput is read without a null check, so a null btOutput throws
        /// NullReferenceException, while dc is touched only when Result is non-null.
        /// </summary>
        public static void Fill(SingleCacheDetailResponseMessage dc, SingleCacheDetailBusinessTransactionOuput btOutput)
        {
             
            // A null Result leaves whatever dc.Result already held, so filling into a reused
            // message never clears an earlier value.
            if (btOutput.Result != null)
            {
                    dc.Result = btOutput.Result;
            }       
        }
        #endregion
        #region " SingleCacheFullDetail"
        /// <summary>
        /// Null in gives null out rather than an empty message. Callers must therefore null-check
        /// the response before using it, because a null btOutput never produces a message whose
        /// Result is null.
        /// </summary>
        public static SingleCacheFullDetailResponseMessage Transform(SingleCacheFullDetailBusinessTransactionOuput btOutput)
        {
            SingleCacheFullDetailResponseMessage dc = null;
            if (btOutput != null)
            {
                 dc = new SingleCacheFullDetailResponseMessage();
                 Fill(dc, btOutput);

            }
            return dc;
        }

        /// <summary>
        /// This has the same shape as the SingleCacheDetail Fill, but it takes the full-detail
        /// types, and overload resolution keeps the two apart.
        /// </summary>
        public static void Fill(SingleCacheFullDetailResponseMessage dc, SingleCacheFullDetailBusinessTransactionOuput btOutput)
        {
             
            if (btOutput.Result != null)
            {
                    dc.Result = btOutput.Result;
            }       
        }
        #endregion
        #region " InitErrorsImportViewAppProfileModel"
        public static InitErrorsImportViewAppProfileModelResponseMessage Transform(InitErrorsImportViewAppProfileModelBusinessTransactionOuput btOutput)
        {
            InitErrorsImportViewAppProfileModelResponseMessage dc = null;
            if (btOutput != null)
            {
                 dc = new InitErrorsImportViewAppProfileModelResponseMessage();
                 Fill(dc, btOutput);

            }
            return dc;
        }

        public static void Fill(InitErrorsImportViewAppProfileModelResponseMessage dc, InitErrorsImportViewAppProfileModelBusinessTransactionOuput btOutput)
        {

            // Errors is not assigned directly. It goes through the Transform overload chosen by
            // its static type, and that overload's result is stored on the response.
            if (btOutput.Errors != null)
            {
                dc.Errors = Transform(btOutput.Errors);
            }
            // ParentModelKey is copied as is whenever it is non-null.
            if (btOutput.ParentModelKey != null)
            {
                dc.ParentModelKey = btOutput.ParentModelKey;
            }
        }
        #endregion
        #region " InitSystemRequirementsValidatorCommonModel"
        public static InitSystemRequirementsValidatorCommonModelResponseMessage Transform(InitSystemRequirementsValidatorCommonModelBusinessTransactionOuput btOutput)
        {
            InitSystemRequirementsValidatorCommonModelResponseMessage dc = null;
            if (btOutput != null)
            {
                 dc = new InitSystemRequirementsValidatorCommonModelResponseMessage();
                 Fill(dc, btOutput);

            }
            return dc;
        }

        /// <summary>
        /// Each MoreInfo value is converted through Transform, and every other member is assigned
        /// directly. Each member is guarded on its own, so any mix of present and absent values is
        /// allowed, and a member that is absent in the output stays at the response's default.
        /// </summary>
        public static void Fill(InitSystemRequirementsValidatorCommonModelResponseMessage dc, InitSystemRequirementsValidatorCommonModelBusinessTransactionOuput btOutput)
        {

            if (btOutput.JavascriptMoreInfo != null)
            {
                dc.JavascriptMoreInfo = Transform(btOutput.JavascriptMoreInfo);
            }
            if (btOutput.OSMoreInfo != null)
            {
                dc.OSMoreInfo = Transform(btOutput.OSMoreInfo);
            }
            if (btOutput.BrowserMoreInfo != null)
            {
                dc.BrowserMoreInfo = Transform(btOutput.BrowserMoreInfo);
            }
            if (btOutput.CookiesMoreInfo != null)
            {
                dc.CookiesMoreInfo = Transform(btOutput.CookiesMoreInfo);
            }
            if (btOutput.PopupsMoreInfo != null)
            {
                dc.PopupsMoreInfo = Transform(btOutput.PopupsMoreInfo);
            }
            if (btOutput.JavaMoreInfo != null)
            {
                dc.JavaMoreInfo = Transform(btOutput.JavaMoreInfo);
            }
            if (btOutput.PDFMoreInfo != null)
            {
                dc.PDFMoreInfo = Transform(btOutput.PDFMoreInfo);
            }
            // Nullable flags are gated on HasValue. For example, an OSLoading of null leaves
            // dc.OSLoading unchanged, while an OSLoading of false is present and is copied as
            // false.
            if (btOutput.OSLoading.HasValue)
            {
                    dc.OSLoading = btOutput.OSLoading;
            }       
            if (btOutput.BrowserLoading.HasValue)
            {
                    dc.BrowserLoading = btOutput.BrowserLoading;
            }       
            if (btOutput.CookiesLoading.HasValue)
            {
                    dc.CookiesLoading = btOutput.CookiesLoading;
            }       
            if (btOutput.PopupsLoading.HasValue)
            {
                    dc.PopupsLoading = btOutput.PopupsLoading;
            }       
            if (btOutput.JavaLoading.HasValue)
            {
                    dc.JavaLoading = btOutput.JavaLoading;
            }       
            if (btOutput.PDFLoading.HasValue)
            {
                    dc.PDFLoading = btOutput.PDFLoading;
            }       
            // CookiesIsOK and CookiesIsNotOK are copied independently. Nothing here makes them
            // agree, so the response reflects whatever combination the transaction produced,
            // including both set or both absent.
            if (btOutput.CookiesIsOK.HasValue)
            {
                    dc.CookiesIsOK = btOutput.CookiesIsOK;
            }       
            if (btOutput.CookiesIsNotOK.HasValue)
            {
                    dc.CookiesIsNotOK = btOutput.CookiesIsNotOK;
            }       
            if (btOutput.PopupsIsOK.HasValue)
            {
                    dc.PopupsIsOK = btOutput.PopupsIsOK;
            }       
            if (btOutput.PopupsIsNotOK.HasValue)
            {
                    dc.PopupsIsNotOK = btOutput.PopupsIsNotOK;
            }       
            if (btOutput.PDFIsOK.HasValue)
            {
                    dc.PDFIsOK = btOutput.PDFIsOK;
            }       
            if (btOutput.PDFIsNotOK.HasValue)
            {
                    dc.PDFIsNotOK = btOutput.PDFIsNotOK;
            }       
            if (btOutput.JavaIsNotOK.HasValue)
            {
                    dc.JavaIsNotOK = btOutput.JavaIsNotOK;
            }       
            // OSResult, BrowserResult and JavaResult are compared with null instead of tested with
            // HasValue. The other Result members use HasValue. In both cases an absent value is
            // skipped.
            if (btOutput.OSResult != null)
            {
                    dc.OSResult = btOutput.OSResult;
            }       
            if (btOutput.BrowserResult != null)
            {
                    dc.BrowserResult = btOutput.BrowserResult;
            }       
            if (btOutput.CookiesResult.HasValue)
            {
                    dc.CookiesResult = btOutput.CookiesResult;
            }       
            if (btOutput.PopupsResult.HasValue)
            {
                    dc.PopupsResult = btOutput.PopupsResult;
            }       
            if (btOutput.JavaResult != null)
            {
                    dc.JavaResult = btOutput.JavaResult;
            }       
            if (btOutput.PDFResult.HasValue)
            {
                    dc.PDFResult = btOutput.PDFResult;
            }       
        }
        #endregion
        #region " GetCounterTypeMappingsByObjectType"
        /// <summary>
        /// This follows the same pattern as the other Transform methods. The response exists only
        /// when the transaction output exists.
        /// </summary>
        public static GetCounterTypeMappingsByObjectTypeResponseMessage Transform(GetCounterTypeMappingsByObjectTypeBusinessTransactionOuput btOutput)
        {
            GetCounterTypeMappingsByObjectTypeResponseMessage dc = null;
            if (btOutput != null)
            {
                 dc = new GetCounterTypeMappingsByObjectTypeResponseMessage();
                 Fill(dc, btOutput);

            }
            return dc;
        }

        public static void Fill(GetCounterTypeMappingsByObjectTypeResponseMessage dc, GetCounterTypeMappingsByObjectTypeBusinessTransactionOuput btOutput)
        {

            // QueryResult is converted by the Transform overload for its type, and the response's
            // QueryResult stays unset when the output has none.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion
        #region " CUDContentItem"
        public static CUDContentItemResponseMessage Transform(CUDContentItemBusinessTransactionOuput btOutput)
        {
            CUDContentItemResponseMessage dc = null;
            if (btOutput != null)
            {
                 dc = new CUDContentItemResponseMessage();
                 Fill(dc, btOutput);

            }
            return dc;
        }

        /// <summary>
        /// Created and updated entities are handled separately, so an output that only created
        /// items yields a response with UpdatedEntities left at its default, and the reverse holds
        /// too.
        /// </summary>
        public static void Fill(CUDContentItemResponseMessage dc, CUDContentItemBusinessTransactionOuput btOutput)
        {

            if (btOutput.CreatedEntities != null)
            {
                // The entity collections are converted through Transform, chosen by their static
                // type, rather than assigned directly.
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        #endregion
        #region " CUDAsyncRequest"
        public static CUDAsyncRequestResponseMessage Transform(CUDAsyncRequestBusinessTransactionOuput btOutput)
        {
            CUDAsyncRequestResponseMessage dc = null;
            if (btOutput != null)
            {
                 dc = new CUDAsyncRequestResponseMessage();
                 Fill(dc, btOutput);

            }
            return dc;
        }

        /// <summary>
        /// This is structurally identical to the CUDContentItem Fill. The two differ only in the
        /// message and output types that select the overloads.
        /// </summary>
        public static void Fill(CUDAsyncRequestResponseMessage dc, CUDAsyncRequestBusinessTransactionOuput btOutput)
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
        #endregion
        #region " InitContentItemManagementBulkActionModel"
        /// <summary>
        /// This builds the bulk-action response the same way as the others, and all property
        /// copying happens in the Fill overload for these two types.
        /// </summary>
        public static InitContentItemManagementBulkActionModelResponseMessage Transform(InitContentItemManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            InitContentItemManagementBulkActionModelResponseMessage dc = null;
            if (btOutput != null)
            {
                 dc = new InitContentItemManagementBulkActionModelResponseMessage();
                 Fill(dc, btOutput);

            }
            return dc;
        }
        #endregion
    }
}
