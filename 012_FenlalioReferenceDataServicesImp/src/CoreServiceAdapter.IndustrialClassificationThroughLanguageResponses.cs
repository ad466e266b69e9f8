/*
 * Converts business-transaction outputs into service response messages, with one pair of static
 * methods per operation. The pairs differ only in their parameter types, so the compiler picks the
 * overload for each operation. Each Transform maps a null output to a null response; otherwise it
 * creates an empty response and passes both objects to the matching Fill. Fill reads the payload
 * through the output's generated base type and writes it through the response's generated base
 * type, usually by calling the Transform overload that matches the payload's static type. These
 * methods read and write only their arguments, so calls share no state and need no particular
 * order.
 */
namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    using Fenlalio.CommonLibrary.SOA;

    // Service Contracts
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
    using Fenlalio.ReferenceData.Services.Implementation.Core;

    // Business Entities Lightweight
    using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
    using Fenlalio.ReferenceData.Entities.Core;

    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region IndustrialClassificationRefDataGetAllVersioned

                 /// <summary>
                 /// A null output gives a null response, not an empty one, so callers must check
                 /// the result. Example: Transform(null) returns null without ever reaching Fill.
                 /// For a non-null output the response is created first and then filled in place.
                 /// </summary>
                 public static IndustrialClassificationRefDataGetAllVersionedResponseMessage Transform(IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuput btOutput)
        {
    // dc is the only return value and stays null unless btOutput exists.
    IndustrialClassificationRefDataGetAllVersionedResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new IndustrialClassificationRefDataGetAllVersionedResponseMessage();
                // Fill is reached only with a non-null btOutput, which Fill needs because it
                // dereferences btOutput without checking.
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Both arguments must be non-null. A direct call with a null btOutput throws
        /// NullReferenceException when QueryResult is read, and a null dc throws once a property is
        /// assigned to it. Fill writes into an existing response instead of creating one, so it can
        /// also populate a response built by other code.
        /// </summary>
        public static void Fill (IndustrialClassificationRefDataGetAllVersionedResponseMessage dc, IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuput btOutput)
        {
    // The casts to the generated types give access to QueryResult. If QueryResult is null, the
    // assignment is skipped and dc.QueryResult keeps the value it already had.
    if (((IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((IndustrialClassificationRefDataGetAllVersionedResponseMessageGenerated)dc).QueryResult = Transform(((IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CategoryRefDataGetById

                 /// <summary>
                 /// Follows the same null-in, null-out pattern. Overload resolution on the output
                 /// type routes a by-id category result here rather than to any other Transform
                 /// overload.
                 /// </summary>
                 public static CategoryRefDataGetByIdResponseMessage Transform(CategoryRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    CategoryRefDataGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CategoryRefDataGetByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Copies one property, and only after checking it for null; like every Fill here, it
        /// assumes Transform has already ruled out a null btOutput.
        /// </summary>
        public static void Fill (CategoryRefDataGetByIdResponseMessage dc, CategoryRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    // The nested Transform for the query result runs only for a non-null value, so a null
    // QueryResult leaves the response's QueryResult untouched.
    if (((CategoryRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CategoryRefDataGetByIdResponseMessageGenerated)dc).QueryResult = Transform(((CategoryRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region LanguageRefDataGetAll

                 /// <summary>
                 /// Returns null for a null output; otherwise it returns a response filled by the
                 /// Fill overload below that takes the same pair of types.
                 /// </summary>
                 public static LanguageRefDataGetAllResponseMessage Transform(LanguageRefDataGetAllBusinessTransactionOuput btOutput)
        {
    LanguageRefDataGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new LanguageRefDataGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (LanguageRefDataGetAllResponseMessage dc, LanguageRefDataGetAllBusinessTransactionOuput btOutput)
        {
    // QueryResult is converted by the Transform overload matching its static type, and only when
    // it is present.
    if (((LanguageRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((LanguageRefDataGetAllResponseMessageGenerated)dc).QueryResult = Transform(((LanguageRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region ReferenceDataVersionGetAll

                 /// <summary>
                 /// Same factory shape as the other Transform overloads: it allocates a response
                 /// only for a real output, then delegates all copying to Fill.
                 /// </summary>
                 public static ReferenceDataVersionGetAllResponseMessage Transform(ReferenceDataVersionGetAllBusinessTransactionOuput btOutput)
        {
    ReferenceDataVersionGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ReferenceDataVersionGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (ReferenceDataVersionGetAllResponseMessage dc, ReferenceDataVersionGetAllBusinessTransactionOuput btOutput)
        {
    // A missing QueryResult is not converted; the response's default for that property is kept.
    if (((ReferenceDataVersionGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((ReferenceDataVersionGetAllResponseMessageGenerated)dc).QueryResult = Transform(((ReferenceDataVersionGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CUDCommercialTermRefData

                 /// <summary>
                 /// The create/update/delete variant: its response can carry two payloads, both
                 /// filled by the matching Fill.
                 /// </summary>
                 public static CUDCommercialTermRefDataResponseMessage Transform(CUDCommercialTermRefDataBusinessTransactionOuput btOutput)
        {
    CUDCommercialTermRefDataResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDCommercialTermRefDataResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CUDCommercialTermRefDataResponseMessage dc, CUDCommercialTermRefDataBusinessTransactionOuput btOutput)
        {
    // CreatedEntities and UpdatedEntities are checked and copied independently, so a response may
    // carry either, both or neither. Example: CreatedEntities set and UpdatedEntities null means
    // only CreatedEntities is assigned.
    if (((CUDCommercialTermRefDataBusinessTransactionOuputGenerated)btOutput).CreatedEntities != null)
            {
                ((CUDCommercialTermRefDataResponseMessageGenerated)dc).CreatedEntities = Transform(((CUDCommercialTermRefDataBusinessTransactionOuputGenerated)btOutput).CreatedEntities);
            }
            // This check does not depend on the one above; the two blocks write different
            // properties, so swapping them would not change the result.
            if (((CUDCommercialTermRefDataBusinessTransactionOuputGenerated)btOutput).UpdatedEntities != null)
            {
                ((CUDCommercialTermRefDataResponseMessageGenerated)dc).UpdatedEntities = Transform(((CUDCommercialTermRefDataBusinessTransactionOuputGenerated)btOutput).UpdatedEntities);
            }
        }

        #endregion

        #region GetReferenceDataItems

                 /// <summary>
                 /// Null-guarded like the others, but its Fill copies the payload without checking
                 /// it.
                 /// </summary>
                 public static GetReferenceDataItemsResponseMessage Transform(GetReferenceDataItemsBusinessTransactionOuput btOutput)
        {
    GetReferenceDataItemsResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetReferenceDataItemsResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Unlike the QueryResult regions, Result is assigned unconditionally. A null source Result
        /// is passed into the nested Transform, and dc.Result is overwritten with whatever that
        /// overload returns.
        /// </summary>
        public static void Fill (GetReferenceDataItemsResponseMessage dc, GetReferenceDataItemsBusinessTransactionOuput btOutput)
        {
            ((GetReferenceDataItemsResponseMessageGenerated)dc).Result = Transform(((GetReferenceDataItemsBusinessTransactionOuputGenerated)btOutput).Result);
        }

        #endregion

        #region SaveReferenceDataCommercialTermItem

                 /// <summary>
                 /// Creates the save response only when there is an output to describe.
                 /// </summary>
                 public static SaveReferenceDataCommercialTermItemResponseMessage Transform(SaveReferenceDataCommercialTermItemBusinessTransactionOuput btOutput)
        {
    SaveReferenceDataCommercialTermItemResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new SaveReferenceDataCommercialTermItemResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// SavedItem is converted and assigned without a null check, so the response's SavedItem
        /// always becomes the nested Transform's return value, even for a null source item.
        /// </summary>
        public static void Fill (SaveReferenceDataCommercialTermItemResponseMessage dc, SaveReferenceDataCommercialTermItemBusinessTransactionOuput btOutput)
        {
            ((SaveReferenceDataCommercialTermItemResponseMessageGenerated)dc).SavedItem = Transform(((SaveReferenceDataCommercialTermItemBusinessTransactionOuputGenerated)btOutput).SavedItem);
        }

        #endregion

        #region CommercialTermRefDataGetById

                 /// <summary>
                 /// Maps the by-id commercial-term output; a null output yields a null response.
                 /// </summary>
                 public static CommercialTermRefDataGetByIdResponseMessage Transform(CommercialTermRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    CommercialTermRefDataGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CommercialTermRefDataGetByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CommercialTermRefDataGetByIdResponseMessage dc, CommercialTermRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    // The query result is converted only when present; when it is absent, dc.QueryResult is left
    // as constructed.
    if (((CommercialTermRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CommercialTermRefDataGetByIdResponseMessageGenerated)dc).QueryResult = Transform(((CommercialTermRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region TimeZoneRefDataGetAll

                 /// <summary>
                 /// Wraps the time-zone listing output in a new response, or returns null if there
                 /// is no output.
                 /// </summary>
                 public static TimeZoneRefDataGetAllResponseMessage Transform(TimeZoneRefDataGetAllBusinessTransactionOuput btOutput)
        {
    TimeZoneRefDataGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new TimeZoneRefDataGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (TimeZoneRefDataGetAllResponseMessage dc, TimeZoneRefDataGetAllBusinessTransactionOuput btOutput)
        {
    // Guards the nested conversion so that a null QueryResult is never passed to the Transform
    // overload for the result type.
    if (((TimeZoneRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((TimeZoneRefDataGetAllResponseMessageGenerated)dc).QueryResult = Transform(((TimeZoneRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CultureRefDataGetById

                 /// <summary>
                 /// Same null-in, null-out contract; the culture-by-id output is copied by the Fill
                 /// below.
                 /// </summary>
                 public static CultureRefDataGetByIdResponseMessage Transform(CultureRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    CultureRefDataGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CultureRefDataGetByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CultureRefDataGetByIdResponseMessage dc, CultureRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    // Copies the converted query result only when the source has one.
    if (((CultureRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CultureRefDataGetByIdResponseMessageGenerated)dc).QueryResult = Transform(((CultureRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CultureRefDataGetAll

                 /// <summary>
                 /// Builds the all-cultures response from a non-null output only.
                 /// </summary>
                 public static CultureRefDataGetAllResponseMessage Transform(CultureRefDataGetAllBusinessTransactionOuput btOutput)
        {
    CultureRefDataGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CultureRefDataGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CultureRefDataGetAllResponseMessage dc, CultureRefDataGetAllBusinessTransactionOuput btOutput)
        {
    // A null QueryResult skips the conversion and leaves the response's property as it was.
    if (((CultureRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CultureRefDataGetAllResponseMessageGenerated)dc).QueryResult = Transform(((CultureRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region SaveReferenceDataCultureItem

                 /// <summary>
                 /// Allocates the culture save response and lets Fill copy the saved item into it.
                 /// </summary>
                 public static SaveReferenceDataCultureItemResponseMessage Transform(SaveReferenceDataCultureItemBusinessTransactionOuput btOutput)
        {
    SaveReferenceDataCultureItemResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new SaveReferenceDataCultureItemResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// SavedItem is transformed and assigned even when null, matching the commercial-term save
        /// region and unlike the guarded QueryResult copies.
        /// </summary>
        public static void Fill (SaveReferenceDataCultureItemResponseMessage dc, SaveReferenceDataCultureItemBusinessTransactionOuput btOutput)
        {
            ((SaveReferenceDataCultureItemResponseMessageGenerated)dc).SavedItem = Transform(((SaveReferenceDataCultureItemBusinessTransactionOuputGenerated)btOutput).SavedItem);
        }

        #endregion

        #region ActiveReferenceDataCurrencyByIdList

                 /// <summary>
                 /// A null output gives a null response, so a caller cannot tell "no output" from a
                 /// response whose Success was set.
                 /// </summary>
                 public static ActiveReferenceDataCurrencyByIdListResponseMessage Transform(ActiveReferenceDataCurrencyByIdListBusinessTransactionOuput btOutput)
        {
    ActiveReferenceDataCurrencyByIdListResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ActiveReferenceDataCurrencyByIdListResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Success is copied as is, with no nested Transform and no null check, so the response
        /// always reflects the source's Success.
        /// </summary>
        public static void Fill (ActiveReferenceDataCurrencyByIdListResponseMessage dc, ActiveReferenceDataCurrencyByIdListBusinessTransactionOuput btOutput)
        {
    ((ActiveReferenceDataCurrencyByIdListResponseMessageGenerated)dc).Success = ((ActiveReferenceDataCurrencyByIdListBusinessTransactionOuputGenerated)btOutput).Success;
        }

        #endregion

        #region GetCommercialTermsByIdList

                 /// <summary>
                 /// Maps the commercial-terms-by-id-list output through the Fill below when the
                 /// output exists.
                 /// </summary>
                 public static GetCommercialTermsByIdListResponseMessage Transform(GetCommercialTermsByIdListBusinessTransactionOuput btOutput)
        {
    GetCommercialTermsByIdListResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetCommercialTermsByIdListResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (GetCommercialTermsByIdListResponseMessage dc, GetCommercialTermsByIdListBusinessTransactionOuput btOutput)
        {
    // Only a present QueryResult is converted; the nested overload is chosen by its static type.
    if (((GetCommercialTermsByIdListBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((GetCommercialTermsByIdListResponseMessageGenerated)dc).QueryResult = Transform(((GetCommercialTermsByIdListBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CommercialTermRefDataGetAllVersioned

                 /// <summary>
                 /// Same factory pattern for the versioned commercial-term listing.
                 /// </summary>
                 public static CommercialTermRefDataGetAllVersionedResponseMessage Transform(CommercialTermRefDataGetAllVersionedBusinessTransactionOuput btOutput)
        {
    CommercialTermRefDataGetAllVersionedResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CommercialTermRefDataGetAllVersionedResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CommercialTermRefDataGetAllVersionedResponseMessage dc, CommercialTermRefDataGetAllVersionedBusinessTransactionOuput btOutput)
        {
    // Skips the conversion when QueryResult is null, so dc.QueryResult keeps its prior value.
    if (((CommercialTermRefDataGetAllVersionedBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CommercialTermRefDataGetAllVersionedResponseMessageGenerated)dc).QueryResult = Transform(((CommercialTermRefDataGetAllVersionedBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region TimeZoneRefDataGetById

                 /// <summary>
                 /// Returns null for a missing time-zone-by-id output and a filled response
                 /// otherwise.
                 /// </summary>
                 public static TimeZoneRefDataGetByIdResponseMessage Transform(TimeZoneRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    TimeZoneRefDataGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new TimeZoneRefDataGetByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (TimeZoneRefDataGetByIdResponseMessage dc, TimeZoneRefDataGetByIdBusinessTransactionOuput btOutput)
        {
    // The nested Transform is reached only with a non-null query result.
    if (((TimeZoneRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((TimeZoneRefDataGetByIdResponseMessageGenerated)dc).QueryResult = Transform(((TimeZoneRefDataGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CUDCategoryRefData

                 /// <summary>
                 /// Create/update/delete variant for categories; its Fill copies two independent
                 /// payloads.
                 /// </summary>
                 public static CUDCategoryRefDataResponseMessage Transform(CUDCategoryRefDataBusinessTransactionOuput btOutput)
        {
    CUDCategoryRefDataResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDCategoryRefDataResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CUDCategoryRefDataResponseMessage dc, CUDCategoryRefDataBusinessTransactionOuput btOutput)
        {
    // Example: UpdatedEntities set and CreatedEntities null means this block is skipped and only
    // the block below assigns.
    if (((CUDCategoryRefDataBusinessTransactionOuputGenerated)btOutput).CreatedEntities != null)
            {
                ((CUDCategoryRefDataResponseMessageGenerated)dc).CreatedEntities = Transform(((CUDCategoryRefDataBusinessTransactionOuputGenerated)btOutput).CreatedEntities);
            }
            // Checked separately from CreatedEntities, so either list can be absent without
            // affecting the other.
            if (((CUDCategoryRefDataBusinessTransactionOuputGenerated)btOutput).UpdatedEntities != null)
            {
                ((CUDCategoryRefDataResponseMessageGenerated)dc).UpdatedEntities = Transform(((CUDCategoryRefDataBusinessTransactionOuputGenerated)btOutput).UpdatedEntities);
            }
        }

        #endregion

        #region GetCulturesByIdList

                 /// <summary>
                 /// Creates the cultures-by-id-list response only for a non-null output.
                 /// </summary>
                 public static GetCulturesByIdListResponseMessage Transform(GetCulturesByIdListBusinessTransactionOuput btOutput)
        {
    GetCulturesByIdListResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetCulturesByIdListResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (GetCulturesByIdListResponseMessage dc, GetCulturesByIdListBusinessTransactionOuput btOutput)
        {
    // A null QueryResult leaves the response's property untouched instead of assigning a converted
    // null.
    if (((GetCulturesByIdListBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((GetCulturesByIdListResponseMessageGenerated)dc).QueryResult = Transform(((GetCulturesByIdListBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CommercialTermRefDataGetAll

                 /// <summary>
                 /// Follows the same null-guarded factory contract as the other overloads.
                 /// </summary>
                 public static CommercialTermRefDataGetAllResponseMessage Transform(CommercialTermRefDataGetAllBusinessTransactionOuput btOutput)
        {
    CommercialTermRefDataGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CommercialTermRefDataGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CommercialTermRefDataGetAllResponseMessage dc, CommercialTermRefDataGetAllBusinessTransactionOuput btOutput)
        {
    // The result is converted only when present; a null result is never passed down.
    if (((CommercialTermRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CommercialTermRefDataGetAllResponseMessageGenerated)dc).QueryResult = Transform(((CommercialTermRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CUDCultureRefData

                 /// <summary>
                 /// Create/update/delete variant for cultures, filled by the two-payload Fill
                 /// below.
                 /// </summary>
                 public static CUDCultureRefDataResponseMessage Transform(CUDCultureRefDataBusinessTransactionOuput btOutput)
        {
    CUDCultureRefDataResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDCultureRefDataResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CUDCultureRefDataResponseMessage dc, CUDCultureRefDataBusinessTransactionOuput btOutput)
        {
    // The created and updated payloads are handled separately; a null in one does not stop the
    // other from being copied.
    if (((CUDCultureRefDataBusinessTransactionOuputGenerated)btOutput).CreatedEntities != null)
            {
                ((CUDCultureRefDataResponseMessageGenerated)dc).CreatedEntities = Transform(((CUDCultureRefDataBusinessTransactionOuputGenerated)btOutput).CreatedEntities);
            }
            // Copies the updated entities only when present; the created entities above were
            // already handled on their own.
            if (((CUDCultureRefDataBusinessTransactionOuputGenerated)btOutput).UpdatedEntities != null)
            {
                ((CUDCultureRefDataResponseMessageGenerated)dc).UpdatedEntities = Transform(((CUDCultureRefDataBusinessTransactionOuputGenerated)btOutput).UpdatedEntities);
            }
        }

        #endregion

        #region CategoryTypeRefDataGetAll

                 /// <summary>
                 /// Wraps the category-type listing output, or returns null when there is none.
                 /// </summary>
                 public static CategoryTypeRefDataGetAllResponseMessage Transform(CategoryTypeRefDataGetAllBusinessTransactionOuput btOutput)
        {
    CategoryTypeRefDataGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CategoryTypeRefDataGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CategoryTypeRefDataGetAllResponseMessage dc, CategoryTypeRefDataGetAllBusinessTransactionOuput btOutput)
        {
    // Converts and copies QueryResult only when it is non-null.
    if (((CategoryTypeRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CategoryTypeRefDataGetAllResponseMessageGenerated)dc).QueryResult = Transform(((CategoryTypeRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region CurrencyRefDataGetAll

                 /// <summary>
                 /// Returns a filled currency-listing response for a real output and null
                 /// otherwise.
                 /// </summary>
                 public static CurrencyRefDataGetAllResponseMessage Transform(CurrencyRefDataGetAllBusinessTransactionOuput btOutput)
        {
    CurrencyRefDataGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CurrencyRefDataGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        
        public static void Fill (CurrencyRefDataGetAllResponseMessage dc, CurrencyRefDataGetAllBusinessTransactionOuput btOutput)
        {
    // A missing QueryResult is skipped, so the response keeps the value it was constructed with.
    if (((CurrencyRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((CurrencyRefDataGetAllResponseMessageGenerated)dc).QueryResult = Transform(((CurrencyRefDataGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        #endregion

        #region LanguageRefDataGetAllVersioned

                 /// <summary>
                 /// Versioned language listing: it uses the same null-in, null-out contract, and
                 /// Fill does the copying.
                 /// </summary>
                 public static LanguageRefDataGetAllVersionedResponseMessage Transform(LanguageRefDataGetAllVersionedBusinessTransactionOuput btOutput)
        {
    LanguageRefDataGetAllVersionedResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new LanguageRefDataGetAllVersionedResponseMessage();
                // Overload resolution binds this call to the Fill taking the versioned language
                // response and output types; it runs only for a non-null output.
                Fill(dc, btOutput);
            }
            return dc;
        }
        #endregion


    }
}
