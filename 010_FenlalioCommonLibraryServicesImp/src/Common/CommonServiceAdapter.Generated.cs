/*
 * Converts between the service's wire messages and the business-transaction objects. Inbound, each
 * Transform turns a request message into a new business-transaction input, and outbound, each
 * Transform turns a business-transaction output into a new response message. Transform returns
 * null for a null argument; otherwise it constructs the target and delegates to the matching Fill
 * overload, chosen by parameter types. Fill reads and writes through explicit casts to the
 * ...Generated types, copying one property at a time. Nested results go through other Transform
 * overloads picked by their compile-time type.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common {
    using System.Linq;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class to implement conversion to and from DataContracts and BusinessTransactions for service dll</summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase {
        
        /// <summary>
        /// Fills an existing input rather than creating one, so a caller can populate an object it
        /// already holds. Both arguments must be non-null: a null in either makes the
        /// cast-then-member access throw NullReferenceException. Id is copied unconditionally, so
        /// any value already on btInput is overwritten.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdRequestMessage dc) {
            ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionInputGenerated)(btInput)).Id = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CompanyCounterGetByIdRequestMessageGenerated)(dc)).Id;
            // GetAuditFields is nullable and copied only when the request set it. If the request
            // leaves it unset, btInput keeps its own current value (for a freshly constructed
            // input, whatever its constructor left). A request value of true or false always
            // replaces it.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CompanyCounterGetByIdRequestMessageGenerated)(dc)).GetAuditFields.HasValue) {
                ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionInputGenerated)(btInput)).GetAuditFields = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CompanyCounterGetByIdRequestMessageGenerated)(dc)).GetAuditFields;
            }
        }
        
        /// <summary>
        /// Entry point for the inbound direction. The caller gets either null or a fully filled
        /// input, never a half-built one, because construction and Fill happen together before
        /// anything is returned.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBPINContractInformationResultsModelBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage dc) {
            Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBPINContractInformationResultsModelBusinessTransactionInput returnVal = null;
            // A null request maps to a null input instead of throwing, so callers must null-check
            // the result before using it.
            if ((dc != null)) {
                returnVal = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBPINContractInformationResultsModelBusinessTransactionInput();
                // Fill runs on the new instance only, so its guarded copies fall back to the input
                // type's constructor defaults.
                Fill(returnVal, dc);
            }
            // Holds null unless the request was non-null; see the check above.
            return returnVal;
        }

        /// <summary>
        /// Copies the one field of this request. Because the copy is guarded, calling Fill on an
        /// already populated input with a null name leaves the old name in place rather than
        /// clearing it.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBPINContractInformationResultsModelBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage dc) {
            // Only a non-null name is written. For example, a request with
            // ControllerInitActionName = null produces an input whose name is whatever the input's
            // constructor set.
            if ((((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitBPINContractInformationResultsModelRequestMessageGenerated)(dc)).ControllerInitActionName != null)) {
                ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBPINContractInformationResultsModelBusinessTransactionInputGenerated)(btInput)).ControllerInitActionName = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitBPINContractInformationResultsModelRequestMessageGenerated)(dc)).ControllerInitActionName;
            }
        }

        /// <summary>
        /// Same null-in, null-out shape as the other inbound Transform methods; the work happens in
        /// the GetUserCounters Fill overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersRequestMessage dc) {
            Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInput returnVal = null;
            if ((dc != null)) {
                returnVal = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInput();
                Fill(returnVal, dc);
            }
            return returnVal;
        }

        /// <summary>
        /// UserCode, CompanyCode and CounterTypes are assigned without null checks, unlike the
        /// guarded copies elsewhere. A null in the request therefore overwrites the input's value
        /// with null. CounterTypes is assigned, not rebuilt, so if it is a reference type the input
        /// and request hold the same instance, and later changes through one are visible through
        /// the other.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersRequestMessage dc) {
            ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInputGenerated)(btInput)).UserCode = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCountersRequestMessageGenerated)(dc)).UserCode;
            ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInputGenerated)(btInput)).CompanyCode = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCountersRequestMessageGenerated)(dc)).CompanyCode;
            ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInputGenerated)(btInput)).CounterTypes = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCountersRequestMessageGenerated)(dc)).CounterTypes;
            // Same rule as for the counter lookup above: an unset GetAuditFields leaves the
            // input's value untouched, while true or false from the request always wins.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCountersRequestMessageGenerated)(dc)).GetAuditFields.HasValue) {
                ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionInputGenerated)(btInput)).GetAuditFields = ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCountersRequestMessageGenerated)(dc)).GetAuditFields;
            }
        }
        
        /// <summary>
        /// First of the outbound conversions. The argument is the business-transaction output and
        /// the result is the response message sent back to the caller; a null output yields a null
        /// response.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByIdResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionOuput btOutput) {
            // Starts as null so the single return covers both the null and non-null paths.
            Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByIdResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByIdResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// In the outbound Fill overloads the response message comes first and the source output
        /// second, the reverse of the inbound order. Swapping arguments would not compile, since
        /// overloads are resolved by these exact types.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByIdResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionOuput btOutput) {
            // QueryResult is converted through another Transform overload chosen by its type, not
            // copied by reference. The null guard means a missing result leaves the response's
            // QueryResult at its default instead of calling the nested conversion.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.AsyncRequestGetByIdResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Builds the reCAPTCHA-related response; a null output gives a null response and Fill is
        /// skipped.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitGoogleReCaptchaModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitGoogleReCaptchaModelResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitGoogleReCaptchaModelResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Copies two string-typed fields with separate guards, so each is handled on its own: a
        /// null PreviousUrl does not stop responseKey from being copied.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitGoogleReCaptchaModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionOuput btOutput) {
            // PreviousUrl is assigned directly when present; no conversion is applied.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionOuputGenerated)(btOutput)).PreviousUrl != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitGoogleReCaptchaModelResponseMessageGenerated)(dc)).PreviousUrl = ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionOuputGenerated)(btOutput)).PreviousUrl;
            }
            // responseKey keeps its lowercase spelling on both sides, so renaming it on only one
            // type breaks this copy.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionOuputGenerated)(btOutput)).responseKey != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitGoogleReCaptchaModelResponseMessageGenerated)(dc)).responseKey = ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionOuputGenerated)(btOutput)).responseKey;
            }
        }

        /// <summary>
        /// Null output maps to null response; otherwise the nested QueryResult is converted in
        /// Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetByIdResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetByIdBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetByIdResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetByIdResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Precondition is that both arguments are non-null, as with every Fill. Transform
        /// guarantees this, but direct callers must check.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetByIdResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetByIdBusinessTransactionOuput btOutput) {
            // A present QueryResult is passed to the Transform overload for its own type. For
            // example, an output with QueryResult = null produces a response whose QueryResult
            // keeps its default.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetByIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ValidationMessageObjectGetByIdResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetByIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Wraps the matching Fill. For a non-null output the caller still receives a new response
        /// instance even though Fill copies nothing.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitRefreshContextModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitRefreshContextModelBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitRefreshContextModelResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitRefreshContextModelResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// The body copies no properties, so the response from Transform holds only what its
        /// constructor sets, whatever the output contained.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitRefreshContextModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitRefreshContextModelBusinessTransactionOuput btOutput) {
        }

        /// <summary>
        /// Null output yields null response; otherwise ReturnPage is carried across by Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitAccessErrorPageModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitAccessErrorPageModelBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitAccessErrorPageModelResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitAccessErrorPageModelResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Moves the single ReturnPage value from the output to the response.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitAccessErrorPageModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitAccessErrorPageModelBusinessTransactionOuput btOutput) {
            // A null ReturnPage is skipped, leaving the response's own value; a non-null one is
            // assigned directly.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitAccessErrorPageModelBusinessTransactionOuputGenerated)(btOutput)).ReturnPage != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitAccessErrorPageModelResponseMessageGenerated)(dc)).ReturnPage = ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitAccessErrorPageModelBusinessTransactionOuputGenerated)(btOutput)).ReturnPage;
            }
        }

        /// <summary>
        /// The response is created for any non-null output; its content comes only from the
        /// constructor, because Fill copies nothing.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.CacheInvalidationResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheInvalidationBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CacheInvalidationResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.CacheInvalidationResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Has no body, so no field of the output reaches the response.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.CacheInvalidationResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheInvalidationBusinessTransactionOuput btOutput) {
        }

        /// <summary>
        /// Null-in, null-out wrapper; the nested result is converted inside Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Converts the query result through its own Transform overload rather than sharing the
        /// object.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuput btOutput) {
            // The nested Transform runs only for a non-null QueryResult; otherwise the response's
            // QueryResult is left unset.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaObjectContextByCompanyCodeAndClassNameResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Null output gives null response; the two entity lists are converted in Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.CUDFolderResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDFolderResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDFolderResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Handles created and updated entities independently. An output with created entities and
        /// a null UpdatedEntities fills only CreatedEntities, and the reverse case fills only
        /// UpdatedEntities.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.CUDFolderResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionOuput btOutput) {
            // Created entities are converted through the Transform overload for their collection
            // type, only when present.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CUDFolderResponseMessageGenerated)(dc)).CreatedEntities = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities);
            }
            // Same rule for updated entities: skipped when null, converted otherwise, with no
            // dependence on the created-entities branch.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CUDFolderResponseMessageGenerated)(dc)).UpdatedEntities = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities);
            }
        }

        /// <summary>
        /// Null output maps to null response; otherwise Fill converts the nested query result.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetOwnersByOwnerCodeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetOwnersByOwnerCodeBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetOwnersByOwnerCodeResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetOwnersByOwnerCodeResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Carries one nested value, converted rather than copied by reference.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetOwnersByOwnerCodeResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetOwnersByOwnerCodeBusinessTransactionOuput btOutput) {
            // A null QueryResult leaves the response's QueryResult at its default.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetOwnersByOwnerCodeBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetOwnersByOwnerCodeResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetOwnersByOwnerCodeBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Conversion for a single-counter lookup; Fill converts its QueryResult when present.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCounterResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCounterResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCounterResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Requires both arguments non-null, because the casts are followed directly by member
        /// access.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCounterResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionOuput btOutput) {
            // Non-null QueryResult goes through the Transform overload for its type; null is
            // skipped.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCounterResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Outbound counterpart of the GetUserCounters request conversion above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Converts the counters result only when the output carries one.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionOuput btOutput) {
            // The nested result's type picks the Transform overload at compile time, so changing
            // that property's type redirects this call to a different overload.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetUserCountersResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Null output gives null response; Fill copies Result without conversion.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Unlike the QueryResult copies, Result is not passed through a nested Transform.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionOuput btOutput) {
            // Result is assigned as is when non-null. If it is a reference type, the output and
            // the response then share the same instance.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionOuputGenerated)(btOutput)).Result != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CacheDetailResponseMessageGenerated)(dc)).Result = ((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionOuputGenerated)(btOutput)).Result;
            }
        }

        /// <summary>
        /// Null-in, null-out wrapper around the counter-type mapping Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.CUDCounterTypeMappingResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDCounterTypeMappingBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDCounterTypeMappingResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDCounterTypeMappingResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Created and updated entity sets are handled separately, so either, both or neither may
        /// appear on the response.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.CUDCounterTypeMappingResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDCounterTypeMappingBusinessTransactionOuput btOutput) {
            // Created entities are converted via their type's Transform overload when present.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDCounterTypeMappingBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CUDCounterTypeMappingResponseMessageGenerated)(dc)).CreatedEntities = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDCounterTypeMappingBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities);
            }
            // Updated entities are converted on their own; a null here does not affect the
            // created-entities copy above.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDCounterTypeMappingBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CUDCounterTypeMappingResponseMessageGenerated)(dc)).UpdatedEntities = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDCounterTypeMappingBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities);
            }
        }

        /// <summary>
        /// Null output yields null response; the search result is converted in Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextSearchBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Moves the search result from the output to the response.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextSearchBusinessTransactionOuput btOutput) {
            // Only a present QueryResult is converted; an absent one leaves the response's
            // QueryResult at its default.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Same null-in, null-out shape; Fill converts the nested result.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.StarredObjectSearchResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.StarredObjectSearchBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.StarredObjectSearchResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.StarredObjectSearchResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Copies one nested search result and requires both arguments to be non-null.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.StarredObjectSearchResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.StarredObjectSearchBusinessTransactionOuput btOutput) {
            // The QueryResult conversion runs only when the output has one.
            if ((((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.StarredObjectSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null)) {
                ((Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.StarredObjectSearchResponseMessageGenerated)(dc)).QueryResult = Transform(((Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.StarredObjectSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// For a non-null output the response is created but gets no fields from it, since Fill
        /// copies nothing.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CounterTypeMappingDeactivateBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingDeactivateResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingDeactivateResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Empty body, so the response keeps only its constructor's values.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CounterTypeMappingDeactivateBusinessTransactionOuput btOutput) {
        }

        /// <summary>
        /// Returns a new response for any non-null output; the output's content is not carried
        /// over, because Fill has no body.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitLogOutModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitLogOutModelBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitLogOutModelResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitLogOutModelResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }

        /// <summary>
        /// Copies no properties from the output.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Common.InitLogOutModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitLogOutModelBusinessTransactionOuput btOutput) {
        }

        /// <summary>
        /// Last outbound conversion in this part of the class. It follows the same rule: null
        /// output gives null response; otherwise a new response is built and handed to its Fill
        /// overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemManagementModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitContentItemManagementModelBusinessTransactionOuput btOutput) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemManagementModelResponseMessage returnValue = null;
            if ((btOutput != null)) {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemManagementModelResponseMessage();
                Fill(returnValue, btOutput);
            }
            return returnValue;
        }
    }
}
