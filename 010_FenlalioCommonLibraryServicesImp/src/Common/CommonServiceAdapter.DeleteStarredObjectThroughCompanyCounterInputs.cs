/*
 * Converts service contract request messages into business transaction input objects, one pair of
 * static methods per request type. Each Transform returns null for a null message; otherwise it
 * creates an empty input and hands both to the Fill overload whose parameter types match, which C#
 * overload resolution picks at compile time. Fill copies the message's fields onto the input.
 * Optional values (nullable flags, and many references) are copied only when present, so the input
 * keeps its own default otherwise. The methods keep no state, so they can be called in any order
 * and from any thread.
 */
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    // adapter class: CommonServiceAdapter
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {


        /// <summary>
        /// Copies the delete request's identifying fields onto an existing input. Fill reads dc
        /// without a null check, so it expects a non-null message; the Transform overloads make
        /// sure of that. ClassName, Code, CompanyCode and UserCode are copied as they are, nulls
        /// included.
        /// </summary>
        public static void Fill(   Entities.Common.BusinessTransactions.DeleteStarredObjectBusinessTransactionInput btInput, Services.Contracts.Common.DeleteStarredObjectRequestMessage dc)
        {

            btInput.ClassName = dc.ClassName;     
            btInput.Code = dc.Code;     
            btInput.CompanyCode = dc.CompanyCode;     
            btInput.UserCode = dc.UserCode;     
            // GetAuditFields is nullable on the message. When it is null, the input keeps the
            // value it already had. For example, null leaves the default in place, while true is
            // written as true.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }
        }
        /// <summary>
        /// Null in gives null out, so callers must be ready for a null input. Any non-null message
        /// yields a new instance whose fields are set by the matching Fill.
        /// </summary>
        public static Entities.Common.BusinessTransactions.CounterNextValueBusinessTransactionInput Transform(Services.Contracts.Common.CounterNextValueRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.CounterNextValueBusinessTransactionInput result = null;
            // This guard is what keeps the Fill call below from getting a null dc. Fill would
            // throw a NullReferenceException on its first property read.
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.CounterNextValueBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Only CounterName is carried over, including when it is null.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.CounterNextValueBusinessTransactionInput btInput, Services.Contracts.Common.CounterNextValueRequestMessage dc)
        {

            btInput.CounterName = dc.CounterName;     
        }
        /// <summary>
        /// Follows the same null-in, null-out rule. A non-null message always produces a new input,
        /// even though the matching Fill copies nothing.
        /// </summary>
        public static Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionInput Transform(Services.Contracts.Common.InitGoogleReCaptchaModelRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// The body is empty, so the returned input holds only the values its constructor sets.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.InitGoogleReCaptchaModelBusinessTransactionInput btInput, Services.Contracts.Common.InitGoogleReCaptchaModelRequestMessage dc)
        {
        }
        /// <summary>
        /// A non-null message is turned into a new edit-model input through the Fill below.
        /// </summary>
        public static Entities.Common.BusinessTransactions.InitContentItemEditModelBusinessTransactionInput Transform(Services.Contracts.Common.InitContentItemEditModelRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.InitContentItemEditModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.InitContentItemEditModelBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Both fields are optional. Each one is copied only when the message supplies it, so an
        /// absent value never overwrites the input's default.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.InitContentItemEditModelBusinessTransactionInput btInput, Services.Contracts.Common.InitContentItemEditModelRequestMessage dc)
        {

            // Id is nullable on the message but is assigned through .Value. A missing Id therefore
            // leaves the input's Id at its prior value and is never turned into null.
            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id.Value;
            }
            // A null action name is skipped rather than assigned, so any name already on the input
            // survives.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;     
            }
        }
        /// <summary>
        /// Returns null for a null message. Otherwise it returns a new input filled with whichever
        /// cache fields the message carries.
        /// </summary>
        public static Entities.Common.BusinessTransactions.CacheInvalidationBusinessTransactionInput Transform(Services.Contracts.Common.CacheInvalidationRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.CacheInvalidationBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.CacheInvalidationBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Either field may be absent. Each one is written only when it is non-null, so a message
        /// with only CacheClassName set leaves CacheKey at its default.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.CacheInvalidationBusinessTransactionInput btInput, Services.Contracts.Common.CacheInvalidationRequestMessage dc)
        {

            // The null checks matter when Fill is applied to an input that already has values,
            // because null message fields do not clear them.
            if (dc.CacheClassName != null)
            {
                btInput.CacheClassName = dc.CacheClassName;     
            }
            if (dc.CacheKey != null)
            {
                btInput.CacheKey = dc.CacheKey;     
            }
        }
        /// <summary>
        /// Same shape as the other Transform methods. The collection conversion happens inside the
        /// Fill below.
        /// </summary>
        public static Entities.Common.BusinessTransactions.CUDMetaObjectContextBusinessTransactionInput Transform(Services.Contracts.Common.CUDMetaObjectContextRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.CUDMetaObjectContextBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.CUDMetaObjectContextBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Fills the three change sets independently. Any of them may be missing, and a missing one
        /// leaves the matching input property untouched.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.CUDMetaObjectContextBusinessTransactionInput btInput, Services.Contracts.Common.CUDMetaObjectContextRequestMessage dc)
        {

            // Create and update lists go through another Transform overload chosen by argument
            // type. Its result is then cast to CustomList of MetaObjectContext.
            if (dc.EntitiesToCreate != null)
            {
                // The explicit cast throws InvalidCastException if the converted list is not that
                // CustomList type. A null result passes through the cast as null.
                btInput.EntitiesToCreate = (CustomList<MetaObjectContext>)Transform(dc.EntitiesToCreate);     
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<MetaObjectContext>)Transform(dc.EntitiesToUpdate);     
            }
            // Deletions are not converted. The input receives the Items property of the message's
            // delete wrapper directly.
            if (dc.EntitiesToDelete != null)
            {
                // Because the outer check has already passed, this expression always takes the
                // Items branch.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        /// <summary>
        /// Returns null for a null message, and a new certificate error page input otherwise.
        /// </summary>
        public static Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransactionInput Transform(Services.Contracts.Common.InitCertificateErrorPageModelRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Only the action name is carried, and only when it is non-null.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransactionInput btInput, Services.Contracts.Common.InitCertificateErrorPageModelRequestMessage dc)
        {

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;     
            }
        }
        /// <summary>
        /// Wraps a content item change request. Null gives null, and anything else is filled by the
        /// Fill below.
        /// </summary>
        public static Entities.Common.BusinessTransactions.CUDContentItemBusinessTransactionInput Transform(Services.Contracts.Common.CUDContentItemRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.CUDContentItemBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.CUDContentItemBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Mirrors the meta object context Fill, but converts into CustomList of ContentItem for
        /// create and update.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.CUDContentItemBusinessTransactionInput btInput, Services.Contracts.Common.CUDContentItemRequestMessage dc)
        {

            // The cast to CustomList of ContentItem throws if the converted collection has another
            // runtime type.
            if (dc.EntitiesToCreate != null)
            {
                btInput.EntitiesToCreate = (CustomList<ContentItem>)Transform(dc.EntitiesToCreate);     
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<ContentItem>)Transform(dc.EntitiesToUpdate);     
            }
            // Deletions skip conversion and take the wrapper's Items as they are.
            if (dc.EntitiesToDelete != null)
            {
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        /// <summary>
        /// Null gives null. Otherwise it returns a new counters query input filled from the
        /// message.
        /// </summary>
        public static Entities.Common.BusinessTransactions.GetCompanyCountersBusinessTransactionInput Transform(Services.Contracts.Common.GetCompanyCountersRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.GetCompanyCountersBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.GetCompanyCountersBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// CompanyCode and CounterTypes are copied unconditionally, so a null on the message
        /// becomes a null on the input.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.GetCompanyCountersBusinessTransactionInput btInput, Services.Contracts.Common.GetCompanyCountersRequestMessage dc)
        {

            btInput.CompanyCode = dc.CompanyCode;     
            // CounterTypes is assigned by reference without conversion, so both sides share the
            // same object.
            btInput.CounterTypes = dc.CounterTypes;     
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }
        }
        /// <summary>
        /// Follows the same null-in, null-out pattern for lookups by entity identifier.
        /// </summary>
        public static Entities.Common.BusinessTransactions.GetAsyncRequestByEntityIdentifierBusinessTransactionInput Transform(Services.Contracts.Common.GetAsyncRequestByEntityIdentifierRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.GetAsyncRequestByEntityIdentifierBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.GetAsyncRequestByEntityIdentifierBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// EntityIdentifier is always copied. GetAuditFields is copied only when it has a value.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.GetAsyncRequestByEntityIdentifierBusinessTransactionInput btInput, Services.Contracts.Common.GetAsyncRequestByEntityIdentifierRequestMessage dc)
        {

            btInput.EntityIdentifier = dc.EntityIdentifier;     
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }
        }
        /// <summary>
        /// Returns null for a null message. Otherwise it returns a new input naming another
        /// business transaction method to run.
        /// </summary>
        public static Entities.Common.BusinessTransactions.ExecuteOtherBtmBusinessTransactionInput Transform(Services.Contracts.Common.ExecuteOtherBtmRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.ExecuteOtherBtmBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.ExecuteOtherBtmBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// The name and the arguments are each copied only when non-null, so either can keep the
        /// input's default.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.ExecuteOtherBtmBusinessTransactionInput btInput, Services.Contracts.Common.ExecuteOtherBtmRequestMessage dc)
        {

            if (dc.BtmName != null)
            {
                btInput.BtmName = dc.BtmName;     
            }
            // BtmArguments is passed by reference, so the input sees the same object the message
            // holds.
            if (dc.BtmArguments != null)
            {
                btInput.BtmArguments = dc.BtmArguments;     
            }
        }
        /// <summary>
        /// Same pattern as the edit-model Transform, here for the view model.
        /// </summary>
        public static Entities.Common.BusinessTransactions.InitContentItemViewModelBusinessTransactionInput Transform(Services.Contracts.Common.InitContentItemViewModelRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.InitContentItemViewModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.InitContentItemViewModelBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Id is unwrapped only when present, and the action name is copied only when non-null. The
        /// input's defaults stand in for missing values.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.InitContentItemViewModelBusinessTransactionInput btInput, Services.Contracts.Common.InitContentItemViewModelRequestMessage dc)
        {

            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id.Value;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;     
            }
        }
        /// <summary>
        /// Null gives null. Otherwise it returns a new lookup-by-id input.
        /// </summary>
        public static Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionInput Transform(Services.Contracts.Common.AsyncRequestGetByIdRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Id is copied as is. Because it is assigned straight across, the two properties must have
        /// compatible types.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransactionInput btInput, Services.Contracts.Common.AsyncRequestGetByIdRequestMessage dc)
        {

            btInput.Id = dc.Id;     
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }
        }
        /// <summary>
        /// Returns null for a null message. Otherwise it returns a new management-model input
        /// filled by the Fill below.
        /// </summary>
        public static Entities.Common.BusinessTransactions.InitContentItemManagementModelBusinessTransactionInput Transform(Services.Contracts.Common.InitContentItemManagementModelRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.InitContentItemManagementModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.InitContentItemManagementModelBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Unlike the view and edit models, most fields here are copied without null checks. Only
        /// the action name is guarded.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.InitContentItemManagementModelBusinessTransactionInput btInput, Services.Contracts.Common.InitContentItemManagementModelRequestMessage dc)
        {

            // InitialSearchParameters is converted through another Transform overload. This call
            // happens even when the parameters are null on the message.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);     
            // PerpectiveName, LoggedUserCode and ControllerScreenCode are copied straight across,
            // nulls included.
            btInput.PerpectiveName = dc.PerpectiveName;     
            btInput.LoggedUserCode = dc.LoggedUserCode;     
            btInput.ControllerScreenCode = dc.ControllerScreenCode;     
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;     
            }
        }
        /// <summary>
        /// Null gives null. Otherwise it returns a new single-cache detail input.
        /// </summary>
        public static Entities.Common.BusinessTransactions.SingleCacheFullDetailBusinessTransactionInput Transform(Services.Contracts.Common.SingleCacheFullDetailRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.SingleCacheFullDetailBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.SingleCacheFullDetailBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Only CacheClassName is copied, and it is copied without a null check.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.SingleCacheFullDetailBusinessTransactionInput btInput, Services.Contracts.Common.SingleCacheFullDetailRequestMessage dc)
        {

            btInput.CacheClassName = dc.CacheClassName;     
        }
        /// <summary>
        /// A non-null message always gives a new input, although its Fill copies nothing.
        /// </summary>
        public static Entities.Common.BusinessTransactions.InitBubbleChartPageModelBusinessTransactionInput Transform(Services.Contracts.Common.InitBubbleChartPageModelRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.InitBubbleChartPageModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.InitBubbleChartPageModelBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// The body is empty, so the result holds only constructor defaults.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.InitBubbleChartPageModelBusinessTransactionInput btInput, Services.Contracts.Common.InitBubbleChartPageModelRequestMessage dc)
        {
        }
        /// <summary>
        /// Returns null for a null message, and a new logout input otherwise.
        /// </summary>
        public static Entities.Common.BusinessTransactions.InitLogOutModelBusinessTransactionInput Transform(Services.Contracts.Common.InitLogOutModelRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.InitLogOutModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.InitLogOutModelBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// Copies the action name only when it is non-null.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.InitLogOutModelBusinessTransactionInput btInput, Services.Contracts.Common.InitLogOutModelRequestMessage dc)
        {

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;     
            }
        }
        /// <summary>
        /// Null gives null. Otherwise it returns a new input for the most recent starred objects.
        /// </summary>
        public static Entities.Common.BusinessTransactions.LastStarredObjectsBusinessTransactionInput Transform(Services.Contracts.Common.LastStarredObjectsRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.LastStarredObjectsBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.LastStarredObjectsBusinessTransactionInput();
                Fill(   result, dc);
            };
            return result;
        }
        /// <summary>
        /// QueryParameters is always sent through its own Transform overload, whatever its value.
        /// </summary>
        public static void Fill( Entities.Common.BusinessTransactions.LastStarredObjectsBusinessTransactionInput btInput, Services.Contracts.Common.LastStarredObjectsRequestMessage dc)
        {

            // The input receives the converted object rather than the message's own instance.
            btInput.QueryParameters = Transform(dc.QueryParameters);     
        }
        /// <summary>
        /// Follows the same pattern as the others: a null message returns null, and a non-null one
        /// returns a new input for a company counter lookup by id.
        /// </summary>
        public static Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionInput Transform(Services.Contracts.Common.CompanyCounterGetByIdRequestMessage dc)
        {
            Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionInput();
                // The Fill overload that runs is the one whose parameters match this input and
                // message type.
                Fill(   result, dc);
            };
            return result;
        }

    }










}
