/*
 * Copies results from business-transaction output objects into the matching service response
 * messages, one pair of types per operation. Each Transform overload takes an output, returns null
 * when that output is null, and otherwise creates an empty response message and hands both objects
 * to the Fill overload for the same pair. Fill reads each property through the Generated base type
 * of the output and writes it through the Generated base type of the message. Nested entities and
 * lists are converted by calling whichever Transform overload matches their type. Most properties
 * are copied only when non-null, so a missing value leaves the message's own value in place.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps the alternate-upload model output into dc property by property. Both arguments must
        /// be non-null, since every step casts and dereferences them. Properties holding entities
        /// or entity lists go through a Transform overload picked by the property's type, and plain
        /// values are assigned as they are. The two owner string lists are wrapped in new
        /// CustomListDataContract&lt;string&gt; instances. The order of the steps does not change
        /// the result, because each one writes a different property of dc.
        /// </summary>
        public static void Fill(InitDocumentAlternateUploadModelResponseMessage dc, InitDocumentAlternateUploadModelBusinessTransactionOuput btOutput)
        {
            // The casts to the Generated types reach the properties declared there. A null
            // Documents skips the assignment, so dc.Documents keeps whatever it held before; for a
            // message just built by a Transform overload, that is whatever its constructor left.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).Documents != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).Documents = Transform(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).Documents);
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).DocumentsToProcess != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).DocumentsToProcess = Transform(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).DocumentsToProcess);
            }
            // From here the non-list properties are assigned directly with no conversion. Where a
            // property is a reference type, dc and the output then refer to the same instance.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).StorageType != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).StorageType = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).StorageType;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SignatureType != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).SignatureType = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SignatureType;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).OverrideFile != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).OverrideFile = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).OverrideFile;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SignedFile != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).SignedFile = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SignedFile;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).NewFileName != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).NewFileName = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).NewFileName;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).MasterFileName != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).MasterFileName = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).MasterFileName;
            }
            // BlackList and WhiteList pass through Transform like the document collections,
            // whereas WhiteListIds below is assigned without conversion. A change to how either
            // list is mapped therefore belongs in the matching Transform overload rather than
            // here.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).BlackList != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).BlackList = Transform(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).BlackList);
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).WhiteList != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).WhiteList = Transform(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).WhiteList);
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).WhiteListIds != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).WhiteListIds = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).WhiteListIds;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ProcessCodeBuyer != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).ProcessCodeBuyer = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ProcessCodeBuyer;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ProcessCodeSupplier != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).ProcessCodeSupplier = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ProcessCodeSupplier;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SaveToCompanyDocs != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).SaveToCompanyDocs = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SaveToCompanyDocs;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SaveToCompanyDocsCheckBox != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).SaveToCompanyDocsCheckBox = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SaveToCompanyDocsCheckBox;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SaveToCompanyDocsCheckBoxDisable != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).SaveToCompanyDocsCheckBoxDisable = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).SaveToCompanyDocsCheckBoxDisable;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FileTypesToFilter != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).FileTypesToFilter = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FileTypesToFilter;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).HideXML != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).HideXML = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).HideXML;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).IsAsync != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).IsAsync = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).IsAsync;
            }
            // The owner code and owner type lists are not converted by a Transform overload.
            // Instead they are passed to the CustomListDataContract<string> constructor, producing
            // a new wrapper object for dc each time Fill runs.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).CustomOwnerCodes != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).CustomOwnerCodes = new CustomListDataContract<string>(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).CustomOwnerCodes);
            }
            // After this guard, CallbackUseOpenerWindowProxy is copied with no null check, so the
            // output's value, whatever it is, always replaces the one already in dc.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).CustomOwnerTypes != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).CustomOwnerTypes = new CustomListDataContract<string>(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).CustomOwnerTypes);
            }
            ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).CallbackUseOpenerWindowProxy = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).CallbackUseOpenerWindowProxy;
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FileUploading != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).FileUploading = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FileUploading;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FileId != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).FileId = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FileId;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).OriginalPerspective != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).OriginalPerspective = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).OriginalPerspective;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ClientHasOldIE != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).ClientHasOldIE = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ClientHasOldIE;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).StayHere != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).StayHere = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).StayHere;
            }
            // FromJava, the line after this block, is likewise copied with no guard and always
            // overwrites dc's value.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).DisableAlternateUpload != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).DisableAlternateUpload = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).DisableAlternateUpload;
            }
            ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).FromJava = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FromJava;
            // CheckTimestampBalance is a nullable value, so HasValue plays the role of the null
            // check used elsewhere. An output with no value leaves dc.CheckTimestampBalance as it
            // was, while any present value is copied, even one equal to the type's default.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).CheckTimestampBalance.HasValue)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).CheckTimestampBalance = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).CheckTimestampBalance;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ParentUniqueIdentifier != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).ParentUniqueIdentifier = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).ParentUniqueIdentifier;
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).Market != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).Market = ((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).Market;
            }
            // The last three lists, two of classification entries and AllowedList, are converted
            // like the others. Each is checked on its own, so any one may be set in dc while the
            // others stay at their previous values.
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).DocClassificationEntries != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).DocClassificationEntries = Transform(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).DocClassificationEntries);
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FilteredDocClassificationEntries != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).FilteredDocClassificationEntries = Transform(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).FilteredDocClassificationEntries);
            }
            if (((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).AllowedList != null)
            {
                ((InitDocumentAlternateUploadModelResponseMessageGenerated)dc).AllowedList = Transform(((InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated)btOutput).AllowedList);
            }
        }
        /// <summary>
        /// Returns null for a null output, so a missing result passes straight through to the
        /// caller. Otherwise it builds a new message and fills it; for example, an output whose
        /// properties are all null yields a message holding only what its constructor sets.
        /// </summary>
        public static InitSelectDocClassificationModelResponseMessage Transform(InitSelectDocClassificationModelBusinessTransactionOuput btOutput)
        {
            // dc stays null unless btOutput is present, and that null is what the method returns
            // for a missing output.
            InitSelectDocClassificationModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitSelectDocClassificationModelResponseMessage();
                // Fill is only reached here with two non-null objects, which is the precondition
                // its casts and property reads depend on.
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Copies the classification picker state: the entry list through Transform, then the
        /// selected id, description and unique identifier, the paging values and the search
        /// filters, each only when non-null.
        /// </summary>
        public static void Fill(InitSelectDocClassificationModelResponseMessage dc, InitSelectDocClassificationModelBusinessTransactionOuput btOutput)
        {
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).DocClassificationEntries != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).DocClassificationEntries = Transform(((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).DocClassificationEntries);
            }
            // The three selected-classification values are checked one by one, so a response can
            // carry an id without a description or unique identifier if the output supplies only
            // some of them.
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SelectedDocClassificationId != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).SelectedDocClassificationId = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SelectedDocClassificationId;
            }
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SelectedDocClassificationDesc != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).SelectedDocClassificationDesc = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SelectedDocClassificationDesc;
            }
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SelectedDocClassificationUniqueIdentifier != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).SelectedDocClassificationUniqueIdentifier = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SelectedDocClassificationUniqueIdentifier;
            }
            // StartIndex, EndIndex and PageNumber are copied independently. Nothing checks that
            // they agree with each other or with the entry list, so whatever range the output
            // carries reaches the response unchanged.
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).StartIndex != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).StartIndex = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).StartIndex;
            }
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).EndIndex != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).EndIndex = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).EndIndex;
            }
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).PageNumber != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).PageNumber = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).PageNumber;
            }
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).ShowOnlyActive != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).ShowOnlyActive = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).ShowOnlyActive;
            }
            // A null SearchText leaves dc.SearchText unchanged rather than setting it to null,
            // which matters only when dc already held a value.
            if (((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SearchText != null)
            {
                ((InitSelectDocClassificationModelResponseMessageGenerated)dc).SearchText = ((InitSelectDocClassificationModelBusinessTransactionOuputGenerated)btOutput).SearchText;
            }
        }
        /// <summary>
        /// Follows the same null-in, null-out pattern; the result of the existence query lives
        /// entirely in QueryResult.
        /// </summary>
        public static ExistsFileByIdResponseMessage Transform(ExistsFileByIdBusinessTransactionOuput btOutput)
        {
            ExistsFileByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ExistsFileByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        public static void Fill(ExistsFileByIdResponseMessage dc, ExistsFileByIdBusinessTransactionOuput btOutput)
        {
            // QueryResult is converted by the Transform overload matching its type. When it is
            // null, the response's QueryResult is left untouched, so the caller receives a message
            // with no result rather than a null message.
            if (((ExistsFileByIdBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((ExistsFileByIdResponseMessageGenerated)dc).QueryResult = Transform(((ExistsFileByIdBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }
        /// <summary>
        /// Same shape as the other query wrappers: a non-null output gives a new message whose only
        /// mapped property is QueryResult.
        /// </summary>
        public static FileExtensionSearchResponseMessage Transform(FileExtensionSearchBusinessTransactionOuput btOutput)
        {
            FileExtensionSearchResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new FileExtensionSearchResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        public static void Fill(FileExtensionSearchResponseMessage dc, FileExtensionSearchBusinessTransactionOuput btOutput)
        {
            if (((FileExtensionSearchBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((FileExtensionSearchResponseMessageGenerated)dc).QueryResult = Transform(((FileExtensionSearchBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }
        /// <summary>
        /// Wraps the lookup-by-hash-name result the same way. Transform(null) returns null, while
        /// an output with a null QueryResult still produces a non-null message.
        /// </summary>
        public static GetDocumentByFileHashNameResponseMessage Transform(GetDocumentByFileHashNameBusinessTransactionOuput btOutput)
        {
            GetDocumentByFileHashNameResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetDocumentByFileHashNameResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        public static void Fill(GetDocumentByFileHashNameResponseMessage dc, GetDocumentByFileHashNameBusinessTransactionOuput btOutput)
        {
            // As in the other single-result Fill methods, only QueryResult is mapped, so any other
            // data the output may carry does not reach the response.
            if (((GetDocumentByFileHashNameBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((GetDocumentByFileHashNameResponseMessageGenerated)dc).QueryResult = Transform(((GetDocumentByFileHashNameBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }
        public static GetFileExtensionByCodeInMarketplaceResponseMessage Transform(GetFileExtensionByCodeInMarketplaceBusinessTransactionOuput btOutput)
        {
            GetFileExtensionByCodeInMarketplaceResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetFileExtensionByCodeInMarketplaceResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Like the other single-result Fill methods, this one casts both arguments before reading
        /// them, so calling it directly with a null dc or btOutput throws instead of returning.
        /// </summary>
        public static void Fill(GetFileExtensionByCodeInMarketplaceResponseMessage dc, GetFileExtensionByCodeInMarketplaceBusinessTransactionOuput btOutput)
        {
            if (((GetFileExtensionByCodeInMarketplaceBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((GetFileExtensionByCodeInMarketplaceResponseMessageGenerated)dc).QueryResult = Transform(((GetFileExtensionByCodeInMarketplaceBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }
    }
}
