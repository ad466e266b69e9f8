/*
 * Maps one screen, named by its release, area and instance, to the ordered page element
 * identifiers that belong to it. One static method joins the three names into a dotted key, runs
 * that key through a single string switch, and lets the matching case append fixed strings to a
 * list built for that call only. Nothing is cached or shared, so calls can come in any order and
 * from any thread. A key with no case skips every append and comes back as an empty list. The
 * shape of a result, such as its length or where the form entry sits, is set only by the body of
 * its own case.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Holds no fields and no state, so concurrent requests calling it share nothing and need no
    /// locking.
    /// </summary>
    public static partial class PolicyRulesResolver
    {
        /// <summary>
        /// Returns the identifiers of page elements that policy rules may act on for one screen,
        /// named by release, area and instance. The result is never null. An unknown, partly null
        /// or differently cased combination gives an empty list. Entries come back in the order
        /// they are added below, spelled exactly as written here, including lower-case forms such
        /// as "mainForm" and "mainform".
        /// </summary>
        public static List<String> GetElementsByReleaseAreaInstance(string releaseName, string areaName, string instanceName)
        {
            // A new list is built on every call and handed to the caller. A caller that adds or
            // removes entries changes only its own copy, and later calls for the same key still
            // return the full set.
            List<string> elements = new List<string>();
            // The key is the three inputs joined by single dots. For example "Community", "Users"
            // and "UserEdit" become "Community.Users.UserEdit", which selects MainForm and
            // MainTable. Every case label below has exactly two dots, so a part that itself
            // contains a dot adds a third dot and the key matches nothing. String concatenation
            // turns a null part into an empty string, so a null areaName gives
            // "Community..UserEdit". That key matches no case and returns an empty list rather
            // than throwing.
            String releaseAreaInstance = releaseName + "." + areaName + "." + instanceName;

            // C# string switch matching is ordinal and case-sensitive, so
            // "community.users.useredit" finds nothing. Area segments are not capitalised the same
            // way in every release: "Referencedata" under CommonBusiness but "ReferenceData" under
            // Community, and likewise "Batchinput" and "Tsaproxy". A new entry must copy the exact
            // spelling the caller passes. The compiler rejects two identical case labels, so a
            // screen that already has a case must be extended in place. There is no default
            // section, so an unlisted key leaves the list empty.
            switch (releaseAreaInstance)
            {
                // Administration

                case "CommonLibrary.Administration.InAdminModeSelector":
                    // First key of the CommonLibrary release. Every label in this block starts
                    // with "CommonLibrary." and needs that exact release name from the caller.
                    elements.Add("MainForm");
                    // ActionModeManagementFieldSet lands at index 1, so this key gives Count 2. No
                    // other key in the switch lists that string. A caller searching another
                    // screen's result for it always comes up empty, and adding the fieldset to a
                    // second screen means editing that screen's own case body.
                    elements.Add("ActionModeManagementFieldSet");
                    break;

                // Alerts

                case "CommonLibrary.Alerts.ChangePassword":
                    // The two alert screens share only MainForm. ChangePassword adds MainTable and
                    // FieldSectionFieldSet, PasswordAlert adds Container, so a rule naming one
                    // screen's container has nothing to act on in the other.
                    elements.Add("MainForm");
                    // MainTable lands at index 1 and FieldSectionFieldSet at index 2, so Count is
                    // 3 here against 2 for PasswordAlert. Code that reads entries by position
                    // cannot assume the two alert screens have the same length. Only index 0 holds
                    // the same string in both.
                    elements.Add("MainTable");
                    elements.Add("FieldSectionFieldSet");
                    break;

                // PasswordAlert gives Count 2, with Container at index 1. That string is identical
                // to the second entry of ImpExpConfigEdit and several other edit keys, so a string
                // comparison cannot tell which screen it came from. Only the key passed in decides
                // that.
                case "CommonLibrary.Alerts.PasswordAlert":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                // AppProfiles

                case "CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction":
                    // The BulkAction screen and the plain management screen of an entity are
                    // separate keys. Both must be listed, even when they return the same MainForm
                    // and MainTable pair, as here.
                    elements.Add("MainForm");
                    // MainTable at index 1 completes the pair. The plain management key below
                    // returns an equal list, but each call builds a fresh List, so the two results
                    // never share storage and changing one does not change the other.
                    elements.Add("MainTable");
                    break;

                // This label comes after its BulkAction counterpart. C# matches switch labels by
                // value, not by position, so the order of cases has no effect on which one runs,
                // and a new case can be placed anywhere in the switch without changing existing
                // results.
                case "CommonLibrary.AppProfiles.ApplicationProfileManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Archive

                case "CommonLibrary.Archive.RetrieveFile":
                    // RetrieveFile lists only MainForm, so the result holds one identifier and no
                    // inner container.
                    elements.Add("MainForm");
                    break;

                // Batchinput

                case "CommonLibrary.Batchinput.BatchInputProcessManagement":
                    // Trace: "CommonLibrary", "Batchinput" and "BatchInputProcessManagement" join
                    // to exactly this label and return MainForm then MainTable. Passing
                    // "BatchInput" as the area builds
                    // "CommonLibrary.BatchInput.BatchInputProcessManagement", which matches no
                    // label, so the caller gets an empty list and no exception.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction":
                    // The BulkAction suffix is part of the instance segment, so this label and the
                    // management label above differ only in their last segment. Both return
                    // MainForm at index 0 and MainTable at index 1. Adding a third identifier to
                    // one leaves the other unchanged.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Batchinput.BatchInputProcessDisplay":
                    elements.Add("MainForm");
                    // The display and edit screens of this area return "Main", while the
                    // management and parameter screens return "MainTable". The two strings are
                    // distinct, and a rule written for one does not match the other.
                    elements.Add("Main");
                    break;

                // BatchInputProcessEdit matches BatchInputProcessDisplay entry for entry. Count is
                // 2, with "Main" at index 1. A rule that names "MainTable" for the edit screen
                // finds no such string in this result.
                case "CommonLibrary.Batchinput.BatchInputProcessEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                // The parameter input screen returns MainTable, not "Main". On this point it sits
                // with the management screens rather than with display and edit, so the area's
                // split follows the case bodies and not the screen names.
                case "CommonLibrary.Batchinput.BatchInputProcessParameterInput":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Businesscards

                case "CommonLibrary.Businesscards.CompanyBusinessCards":
                    // This list has no MainForm. "Main" and the three tables are the only
                    // identifiers this key yields.
                    elements.Add("Main");
                    // CardsTable, EvaluationTable and SupplierContactTable fill indexes 1 to 3
                    // after "Main", so Count is 4. Each table is its own entry, so a caller can
                    // target one table without touching the others.
                    elements.Add("CardsTable");
                    elements.Add("EvaluationTable");
                    elements.Add("SupplierContactTable");
                    break;

                // Common

                case "CommonLibrary.Common.FolderEdit":
                    // FolderEdit in the CommonLibrary Common area returns the plain pair even
                    // though it is an edit screen. The kind of screen does not decide the second
                    // identifier; only the body of the matching case does. Check the case itself
                    // before assuming a shape.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Common.ContentItemManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // ContentItemManagement and its BulkAction key above return equal two-entry lists.
                // Because each case holds its own Add calls, a change meant for both must be made
                // in both bodies.
                case "CommonLibrary.Common.ContentItemManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // ScreenNumber and Help close many of the longer lists below. Each screen adds
                // them itself; nothing in this method appends them for every key.
                case "CommonLibrary.Common.HelpRedirect":
                    // HelpRedirect returns three entries: MainForm at index 0, then ScreenNumber
                    // at 1 and Help at 2. There is no container between the form and the closing
                    // pair, so the list is as short as a list ending in ScreenNumber and Help can
                    // be.
                    elements.Add("MainForm");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "CommonLibrary.Common.ContentItemView":
                    // ContentTableContentItemDefinition follows MainForm directly, giving Count 2.
                    // The definition table is at index 1 here and at index 2 in the edit key,
                    // which adds a CSS entry between them.
                    elements.Add("MainForm");
                    elements.Add("ContentTableContentItemDefinition");
                    break;

                // Lower-case "mainDiv" is the only entry, and there is no MainForm. Identifiers
                // are returned exactly as spelled.
                case "CommonLibrary.Common.GoogleReCaptcha":
                    // Count is 1, and index 0 holds the lower-case string. Ordinal matching means
                    // a search of this result for "MainDiv" or "MainForm" finds nothing. Only the
                    // exact spelling written here is present.
                    elements.Add("mainDiv");
                    break;

                case "CommonLibrary.Common.ContentItemEdit":
                    elements.Add("MainForm");
                    // Adds CustomSkinCss between MainForm and ContentTableContentItemDefinition,
                    // so the definition table is third here but second for ContentItemView.
                    elements.Add("CustomSkinCss");
                    // ContentItemEdit ends with the definition table, so Count is 3: MainForm,
                    // CustomSkinCss, ContentTableContentItemDefinition.
                    elements.Add("ContentTableContentItemDefinition");
                    break;

                case "CommonLibrary.Common.Options":
                    // Options returns neither MainForm nor MainTable, only the admin-mode title
                    // and the more-options element.
                    elements.Add("PageTitleAdminMode");
                    // MoreOptionsId at index 1 gives Count 2. The same string appears alone in the
                    // Marketplace MoreOptions and ConfigurationManagement results and after
                    // PageTitle for SmartPageManagement, so its position varies from screen to
                    // screen.
                    elements.Add("MoreOptionsId");
                    break;

                case "CommonLibrary.Common.SystemRequirementsValidatorCommon":
                    // Eleven identifiers, from MainForm through bottomBar to
                    // SubmitJavascriptInitForm, in the order shown. Mixed casing such as "topBar"
                    // and "OS" is kept as written.
                    elements.Add("MainForm");
                    // topBar at index 1 and bottomBar at index 9 bracket the seven check entries
                    // from Javascript at index 2 to PDF at index 8. SubmitJavascriptInitForm
                    // closes the list at index 10, for Count 11.
                    elements.Add("topBar");
                    elements.Add("Javascript");
                    elements.Add("OS");
                    elements.Add("Browser");
                    elements.Add("Cookies");
                    elements.Add("Popups");
                    elements.Add("Java");
                    elements.Add("PDF");
                    elements.Add("bottomBar");
                    // SubmitJavascriptInitForm also appears in CommonBusiness CategoryTreeView,
                    // where it is second rather than last. The same string can sit at a different
                    // index in each key's result.
                    elements.Add("SubmitJavascriptInitForm");
                    break;

                case "CommonLibrary.Common.ErrorsImportViewAppProfile":
                    // Header, Content and Buttons with no form. The same three identifiers appear
                    // for the ErrorsImportView keys of Community, Marketplace and
                    // ContractsManagement. Each needs its own case because the release is part of
                    // the key.
                    elements.Add("Header");
                    // Content sits at index 1 between Header and Buttons. There is no MainForm in
                    // this result, so code that expects a form at index 0 gets Header here.
                    elements.Add("Content");
                    elements.Add("Buttons");
                    break;


                // Documents

                case "CommonLibrary.Documents.DocumentOldAlternateUpload":
                    // DocumentOldAlternateUpload and DocumentAlternateUpload are separate keys and
                    // share no identifier. The newer one has LoadingDiv and UploaderDiv and no
                    // MainForm.
                    elements.Add("MainForm");
                    // Blacklist at index 2 gives Count 3. It appears under no other key, so this
                    // older upload screen is the only place it can be addressed.
                    elements.Add("MainTable");
                    elements.Add("Blacklist");
                    break;

                case "CommonLibrary.Documents.DocumentAlternateUpload":
                    // LoadingDiv is at index 0, so code that treats the first entry as the form
                    // gets LoadingDiv for this key. UploaderDiv at index 1 ends the list.
                    elements.Add("LoadingDiv");
                    elements.Add("UploaderDiv");
                    break;

                case "CommonLibrary.Documents.DocumentManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // FileExtensionDisplay and FileExtensionEdit return identical two-entry lists, so
                // the display and edit screens for file extensions both expose the same MainTable
                // string.
                case "CommonLibrary.Documents.FileExtensionDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Documents.FileExtensionEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Documents.DocumentSearch":
                    // Sixteen identifiers, mostly single controls rather than containers. Rules on
                    // this screen can name individual fields such as CreateDateFrom and
                    // CreateDateTo, or buttons such as DeleteDocument.
                    elements.Add("MainForm");
                    // QuickSearchText and QuickSearch at indexes 1 and 2 come before
                    // ShowAdvancedSearch at 3. The search field is listed separately from the
                    // button that submits it.
                    elements.Add("QuickSearchText");
                    elements.Add("QuickSearch");
                    elements.Add("ShowAdvancedSearch");
                    // Description and Name here are spelled the same as fields in other keys, such
                    // as HorizontalLanguageEdit. A string taken from a result does not say which
                    // screen it came from; only the key passed in does.
                    elements.Add("Description");
                    elements.Add("Name");
                    elements.Add("UserCode");
                    // CreateDateFrom and CreateDateTo at indexes 7 and 8 are separate entries, so
                    // each end of the date range is its own identifier.
                    elements.Add("CreateDateFrom");
                    elements.Add("CreateDateTo");
                    elements.Add("AdvancedSearch");
                    // DocumentList at index 10 is the only list entry, and this result has no
                    // MainTable. A rule written for the plain pair would not find its table here.
                    elements.Add("DocumentList");
                    elements.Add("DeleteDocument");
                    elements.Add("NewDocument");
                    elements.Add("Done");
                    // ScreenNumber and Help take the last two indexes, 14 and 15, for Count 16.
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "CommonLibrary.Documents.SelectCompanyDocs":
                    // Screens that pick or add documents, units, users or groups return
                    // ContainerTable rather than MainTable as their second identifier.
                    elements.Add("MainForm");
                    // ContainerTable at index 1 and Buttons at index 2 make this the only
                    // Documents picker with three entries. AddUsers, AddUsersGroups,
                    // AddBusinessUnits and SelectDocClassification stop after ContainerTable.
                    elements.Add("ContainerTable");
                    elements.Add("Buttons");
                    break;

                case "CommonLibrary.Documents.AddBusinessUnits":
                    // AddBusinessUnits stops after ContainerTable, so Count is 2 and there is no
                    // Buttons entry, unlike SelectCompanyDocs above.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "CommonLibrary.Documents.ContractDocumentsConfidentialityManagement":
                    // Both confidentiality management screens, contract and procedure, return the
                    // same three identifiers in the same order.
                    elements.Add("MainForm");
                    // HeaderTable sits at index 1, before MainContent at index 2. Code reading the
                    // content area by position must use index 2 for this key.
                    elements.Add("HeaderTable");
                    elements.Add("MainContent");
                    break;

                case "CommonLibrary.Documents.AddUsers":
                    // AddUsers and AddUsersGroups return equal lists. Each case has its own Add
                    // calls, so adding a third identifier to one leaves the other at Count 2.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "CommonLibrary.Documents.AddUsersGroups":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "CommonLibrary.Documents.FileExtensionManagementBulkAction":
                    // FileExtensionManagementBulkAction returns the plain pair, like the file
                    // extension management, display and edit keys.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Documents.SelectDocClassification":
                    // SelectDocClassification uses ContainerTable, like the other Documents
                    // pickers. Marketplace.Companies.DocClassification returns the same two
                    // strings under its own key.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "CommonLibrary.Documents.DocumentDisplay":
                    // DocumentDisplay and DocumentEdit both return MainForm and MainTable, even
                    // though DocumentSearch lists sixteen entries for the same document screens.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Documents.DocumentUploader":
                    // Five identifiers. HiddenElements, signAndUploadApplet and openerWindow
                    // follow the usual pair, with the lower-camel-case spelling kept as written.
                    elements.Add("MainForm");
                    // MainTable at index 1 keeps the first two entries equal to the plain pair, so
                    // code that reads only indexes 0 and 1 sees the same as it does for
                    // DocumentEdit. The extra entries follow at 2 to 4.
                    elements.Add("MainTable");
                    // HiddenElements also appears in the CommonLibrary signature detail list,
                    // where it is the last of four entries rather than the third of five.
                    elements.Add("HiddenElements");
                    elements.Add("signAndUploadApplet");
                    elements.Add("openerWindow");
                    break;

                case "CommonLibrary.Documents.FileExtensionManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Documents.DocumentEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Documents.UserImageUploader":
                    // There is no MainForm. PhotoUserUploader comes first, followed by Content and
                    // BottomButtons. Community.Administration.SkinLogoUploader uses the same shape
                    // with its own first identifier.
                    elements.Add("PhotoUserUploader");
                    // Content at index 1 and BottomButtons at index 2 give Count 3. The same two
                    // strings hold the same indexes in SkinLogoUploader, so only index 0 differs.
                    elements.Add("Content");
                    elements.Add("BottomButtons");
                    break;

                case "CommonLibrary.Documents.DocumentManagement":
                    // DocumentManagement returns the plain pair. Its BulkAction key, listed
                    // further up, returns the same two strings.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement":
                    elements.Add("MainForm");
                    // HeaderTable at index 1 and MainContent at index 2 match the contract
                    // confidentiality key exactly, so a caller cannot tell the two screens apart
                    // from their results.
                    elements.Add("HeaderTable");
                    elements.Add("MainContent");
                    break;

                case "CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits":
                    // The combined editor for users, groups and business units returns the same
                    // pair as the separate AddUsers, AddUsersGroups and AddBusinessUnits pickers.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "CommonLibrary.Documents.AddSingleDocument":
                    // AddSingleDocument returns Container, not ContainerTable. Under ordinal
                    // comparison the two strings do not match, so a rule for the picker container
                    // does not cover this screen.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;


                // Globalsearch

                case "CommonLibrary.Globalsearch.GlobalSearch":
                    // The area segment is "Globalsearch" with a lower-case s, which is the
                    // spelling the caller must pass.
                    elements.Add("MainForm");
                    // GlobalSearch returns the plain pair. A call with "GlobalSearch" as the area
                    // builds a key that matches no label and gives an empty list.
                    elements.Add("MainTable");
                    break;


                // Importexport

                case "CommonLibrary.Importexport.ImpExpConfigManagement":
                    // In the Importexport area, management screens return MainTable, edit and
                    // display return Container, and execute returns MainContainer.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Importexport.ImpExpConfigEdit":
                    elements.Add("MainForm");
                    // ImpExpConfigEdit and ImpExpConfigDisplay both return MainForm and Container,
                    // so the edit and display screens share their second identifier.
                    elements.Add("Container");
                    break;

                case "CommonLibrary.Importexport.ImpExpExecute":
                    elements.Add("MainForm");
                    // MainContainer at index 1 also appears in a few other keys, such as
                    // Marketplace PrivateAreaUserCertificates. It is a different string from
                    // Container and from ContainerTable.
                    elements.Add("MainContainer");
                    break;

                case "CommonLibrary.Importexport.ImpExpConfigManagementBulkAction":
                    // The BulkAction key returns the same MainTable pair as
                    // ImpExpConfigManagement.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Importexport.ImpExpConfigDisplay":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;


                // Logging

                case "CommonLibrary.Logging.SendReport":
                    // SendReport returns TitleTable and Table rather than MainTable.
                    elements.Add("MainForm");
                    // TitleTable at index 1 and Table at index 2 give Count 3. Neither is
                    // MainTable, so code looking for the plain pair's table gets nothing here.
                    elements.Add("TitleTable");
                    elements.Add("Table");
                    break;


                // Messages

                case "CommonLibrary.Messages.MessageDisplay":
                    // Both Messages keys in this release return the plain pair. The Marketplace
                    // Messages area is a separate key space and has its own labels.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Messages.MessageEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Querybuilder

                case "CommonLibrary.Querybuilder.QueryFolderEdit":
                    // All three Querybuilder keys return the plain MainForm and MainTable pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Querybuilder.QueryBuilderSample":
                    // QueryBuilderSample returns the same two entries as the other Querybuilder
                    // keys.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonLibrary.Querybuilder.QueryBuilderColumnSelect":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Signaturedetail

                case "CommonLibrary.Signaturedetail.SignatureDetail":
                    // Uses DigitalSignatureDetailForm in place of MainForm.
                    // FenlalioReceiver.Signaturedetail.SignatureDetail has the same instance name
                    // but a separate, much longer list, because the release differs.
                    elements.Add("DigitalSignatureDetailForm");
                    // "Main" at index 1 follows the form. UserBusinessCard at index 2 appears
                    // under no other key. Count is 4, ending with HiddenElements.
                    elements.Add("Main");
                    elements.Add("UserBusinessCard");
                    elements.Add("HiddenElements");
                    break;

                // Business

                // Categories

                case "CommonBusiness.Categories.CategorizationEdit":
                    // First key whose release segment is "CommonBusiness". The heading above says
                    // Business, but callers must pass "CommonBusiness" for any of these cases to
                    // match.
                    elements.Add("MainForm");
                    // Container at index 1. CategorizationEdit is the only CommonBusiness
                    // Categories key with two entries; the tree view beside it returns seven.
                    elements.Add("Container");
                    break;

                case "CommonBusiness.Categories.CategoryTreeView":
                    // Seven identifiers. The secondary search and div pair belongs only to the
                    // category tree; the location and classification trees below have no secondary
                    // pair.
                    elements.Add("MainForm");
                    // SubmitJavascriptInitForm is second here, before the search and div entries,
                    // while the system requirements check lists it last.
                    elements.Add("SubmitJavascriptInitForm");
                    // Each search entry comes directly before its div: CategoryTreeViewSearch then
                    // CategoryTreeViewDiv at indexes 2 and 3, and the secondary pair in the same
                    // order at 4 and 5.
                    elements.Add("CategoryTreeViewSearch");
                    elements.Add("CategoryTreeViewDiv");
                    elements.Add("CategoryTreeViewSecondarySearch");
                    elements.Add("CategoryTreeViewSecondaryDiv");
                    // CategoryTreeViewButtonsDiv closes the list at index 6. The two Referencedata
                    // tree views also end with their own ButtonsDiv entry.
                    elements.Add("CategoryTreeViewButtonsDiv");
                    break;


                // Common

                case "CommonBusiness.Common.ObjectContextManagementBulkAction":
                    // The CommonBusiness "Common" area is a different key space from
                    // CommonLibrary's "Common" area. Identical instance names in the two would
                    // still need separate cases.
                    elements.Add("MainForm");
                    // The CommonBusiness "Common" key space starts with this BulkAction label; all
                    // five keys in it return MainForm and MainTable.
                    elements.Add("MainTable");
                    break;

                case "CommonBusiness.Common.ReportingParametersEdit":
                    // ReportingParametersEdit returns MainTable even as an edit screen, so in this
                    // area the second identifier does not change between edit and management
                    // screens.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "CommonBusiness.Common.ObjectContextDetail":
                    // ObjectContextDetail, ObjectContextManagement, ObjectContextEdit and the
                    // BulkAction key all return the same two entries, so these four screens cannot
                    // be told apart by their lists.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "CommonBusiness.Common.ObjectContextManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "CommonBusiness.Common.ObjectContextEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Events

                case "CommonBusiness.Events.EventSubscriptionManagement":
                    // Both CommonBusiness Events keys return the plain pair. The Community.Events
                    // subscription keys with similar names are separate labels, because the
                    // release is part of the key.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "CommonBusiness.Events.EventSubscriptionManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Referencedata

                case "CommonBusiness.Referencedata.LocationTreeView":
                    // Both tree views in this area follow the same four-part shape. Each
                    // identifier is prefixed with its own tree name, so none is shared between the
                    // two screens.
                    elements.Add("MainForm");
                    // LocationTreeViewSearch at index 1, LocationTreeViewDiv at 2 and
                    // LocationTreeViewButtonsDiv at 3 give Count 4. There is no
                    // SubmitJavascriptInitForm entry, unlike the category tree.
                    elements.Add("LocationTreeViewSearch");
                    elements.Add("LocationTreeViewDiv");
                    elements.Add("LocationTreeViewButtonsDiv");
                    break;

                // Trace: "CommonBusiness", "Referencedata" and "IndustrialClassificationTreeView"
                // select this label. Passing "ReferenceData" with a capital D builds a key no
                // label matches, and the result is empty.
                case "CommonBusiness.Referencedata.IndustrialClassificationTreeView":
                    elements.Add("MainForm");
                    elements.Add("IndustrialClassificationTreeViewSearch");
                    elements.Add("IndustrialClassificationTreeViewDiv");
                    elements.Add("IndustrialClassificationTreeViewButtonsDiv");
                    break;


                // Resources

                case "CommonBusiness.Resources.ResourceSearchView":
                    // This search view returns the search fieldset plus both the single-select and
                    // multiple-select result sections. A few search views further down omit one of
                    // these.
                    elements.Add("MainForm");
                    // SearchSectionFieldSet sits at index 1, then SingleSelectResultsSection and
                    // MultipleSelectResultsSection at 2 and 3. Other search views use these
                    // indexes for the same strings.
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;


                // Translator

                // Core

                case "Translator.Core.SentenceManagement":
                    // First key of the Translator release. Its area segment is "Core", which the
                    // PaymentGateway and FenlalioReceiver releases also use as separate keys.
                    elements.Add("MainForm");
                    // SentenceManagement returns the plain pair, like most management keys in
                    // Translator.Core.
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.LanguageSelect":
                    // LanguageSelect returns the plain pair, not the four-entry shape of
                    // LanguageSearchView, so selection screens in this area do not share one
                    // layout.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.HorizontalLanguageManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.GarbageManager":
                    // GarbageManager also returns MainForm and MainTable.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Same four identifiers as the CommonBusiness resource search view. Both keys are
                // needed because release and area are part of the key.
                case "Translator.Core.LanguageSearchView":
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Translator.Core.GroupLanguageManagement":
                    // GroupLanguageManagement returns the plain pair, as do the other language and
                    // sentence group management keys.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.SentenceValueDuplicates":
                    elements.Add("MainForm");
                    // SentenceValueDuplicates and Statistics return "Main", not "MainTable".
                    elements.Add("Main");
                    break;

                case "Translator.Core.Statistics":
                    // Statistics here is a Translator.Core key. Marketplace.Statistics.Statistics
                    // is a different label and returns "Table" instead of "Main" at index 1.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Translator.Core.SentenceGroupManagement":
                    // SentenceGroupManagement returns the same two entries as SentenceManagement.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.HorizontalLanguageEdit":
                    // Seventeen identifiers. Community.Administration.ScopeEdit has the same list
                    // in the same order minus LUCompany, which gives sixteen there.
                    elements.Add("MainForm");
                    // PageTitle and BackToManagement at indexes 1 and 2 come before the two top
                    // buttons at 3 and 4.
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    // TopSaveAndBack comes before TopSave. The bottom buttons later come in the
                    // order Save, Cancel, SaveAndBack at indexes 12 to 14, so top and bottom
                    // orders differ.
                    elements.Add("TopSaveAndBack");
                    elements.Add("TopSave");
                    // Name, Code, Description, Market, Portal and Company take indexes 5 to 10,
                    // the same indexes these fields hold in ScopeEdit.
                    elements.Add("Name");
                    elements.Add("Code");
                    elements.Add("Description");
                    elements.Add("Market");
                    elements.Add("Portal");
                    elements.Add("Company");
                    // LUCompany at index 11 is the entry ScopeEdit lacks. From here on, each
                    // identifier sits one index higher in this list than in ScopeEdit; for
                    // example, Save is 12 here and 11 there.
                    elements.Add("LUCompany");
                    elements.Add("Save");
                    elements.Add("Cancel");
                    elements.Add("SaveAndBack");
                    // ScreenNumber and Help end the list at indexes 15 and 16, for Count 17.
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Translator.Core.LanguageManagement":
                    // LanguageManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.LanguageEdit":
                    // LanguageEdit returns MainTable even as an edit screen, while
                    // HorizontalLanguageEdit above lists seventeen fields. Screens in the same
                    // area can differ widely.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.HorizontalLanguageManagementBulkAction":
                    // The horizontal language BulkAction key returns the plain pair, unlike the
                    // horizontal language edit and display keys.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.LocalizedSentenceGroupEdit":
                    // LocalizedSentenceGroupEdit returns "Main", while
                    // LocalizedSentenceGroupDisplay below lists fifteen entries, so edit and
                    // display of the same item have different shapes.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Translator.Core.LanguageManagementBulkAction":
                    // LanguageManagementBulkAction returns the same two entries as
                    // LanguageManagement.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.TranslationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.LanguageDisplay":
                    // LanguageDisplay returns the same pair as LanguageEdit, MainForm and
                    // MainTable.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Translator.Core.SentenceDisplay":
                    // Twenty-two identifiers, and MainForm comes fourth, after FallbackSentence,
                    // SentenceInformation and Translation. Code that takes the first entry as the
                    // form would pick FallbackSentence here.
                    elements.Add("FallbackSentence");
                    elements.Add("SentenceInformation");
                    elements.Add("Translation");
                    // MainForm is at index 3 here. Code that needs the form must look for it by
                    // value rather than read a fixed position.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    elements.Add("TopEdit");
                    elements.Add("TopEditGroup");
                    elements.Add("SentenceGroupCode");
                    elements.Add("SentenceGroupType");
                    elements.Add("Sentences");
                    elements.Add("LinkChangePagingStyle");
                    elements.Add("Code");
                    elements.Add("SentenceType");
                    // FallBackSentence, with a capital B, is a different string from
                    // FallbackSentence at index 0 under ordinal comparison, so this list holds
                    // both as separate entries.
                    elements.Add("FallBackSentence");
                    elements.Add("Scope");
                    elements.Add("SentenceValues");
                    // Edit and EditGroup at indexes 17 and 18 are the bottom counterparts of
                    // TopEdit and TopEditGroup at 6 and 7.
                    elements.Add("Edit");
                    elements.Add("EditGroup");
                    elements.Add("Cancel");
                    elements.Add("ScreenNumber");
                    // Help at index 21 ends the list, for Count 22.
                    elements.Add("Help");
                    break;

                case "Translator.Core.SentenceEdit":
                    // Twenty identifiers. It opens with the same three entries as SentenceDisplay,
                    // but has TopSaveAndBack and SaveAndBack in place of TopEdit, TopEditGroup,
                    // Edit and EditGroup.
                    elements.Add("FallbackSentence");
                    elements.Add("SentenceInformation");
                    elements.Add("Translation");
                    // MainForm is again at index 3, the same position as in SentenceDisplay,
                    // because both lists open with the same three entries.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    // TopSaveAndBack at index 6 is the only top button here, against two in
                    // SentenceDisplay. So each later entry up to SentenceValues sits one index
                    // lower: SentenceGroupCode is at 7 here and at 8 there.
                    elements.Add("TopSaveAndBack");
                    elements.Add("SentenceGroupCode");
                    elements.Add("SentenceGroupType");
                    elements.Add("Sentences");
                    elements.Add("LinkChangePagingStyle");
                    elements.Add("Code");
                    elements.Add("SentenceType");
                    elements.Add("FallBackSentence");
                    elements.Add("Scope");
                    elements.Add("SentenceValues");
                    elements.Add("Cancel");
                    // SaveAndBack at index 17 is the bottom counterpart of TopSaveAndBack.
                    // ScreenNumber and Help follow at 18 and 19.
                    elements.Add("SaveAndBack");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Translator.Core.LocalizedSentenceGroupDisplay":
                    // Fifteen identifiers, adding LanguageName and LanguageCode ahead of the group
                    // fields. There is no FallbackSentence or Translation entry.
                    elements.Add("MainForm");
                    // Unlike the sentence screens, MainForm is at index 0 here, so position-based
                    // code sees a different first entry for this key.
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    elements.Add("TopEdit");
                    // LanguageName and LanguageCode at indexes 4 and 5 come right after TopEdit
                    // and before the group code.
                    elements.Add("LanguageName");
                    elements.Add("LanguageCode");
                    elements.Add("SentenceGroupCode");
                    elements.Add("SentenceGroupType");
                    // Scope at index 8 comes before Sentences here. The sentence screens list
                    // Scope after FallBackSentence, so the same string sits in a different
                    // relative order.
                    elements.Add("Scope");
                    elements.Add("Sentences");
                    elements.Add("LinkChangePagingStyle");
                    elements.Add("Edit");
                    elements.Add("Cancel");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Translator.Core.HorizontalLanguageDisplay":
                    // Fourteen identifiers. Community.Administration.ScopeDisplay returns exactly
                    // the same fourteen in the same order.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    // TopEdit at index 3 takes the place of the two top save buttons of the edit
                    // screen. So Name starts at index 4 here but at 5 in HorizontalLanguageEdit.
                    elements.Add("TopEdit");
                    elements.Add("Name");
                    elements.Add("Code");
                    elements.Add("Description");
                    elements.Add("Market");
                    elements.Add("Portal");
                    elements.Add("Company");
                    // Edit and Cancel at indexes 10 and 11 replace Save, Cancel and SaveAndBack.
                    // LUCompany is absent, so the field block ends at Company, index 9.
                    elements.Add("Edit");
                    elements.Add("Cancel");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Community

                // Administration

                case "Community.Administration.MarketSearchView":
                    // First key of the Community release.
                    // Marketplace.Administration.MarketSearchView returns the same four
                    // identifiers under its own key.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Community.Administration.TermsOfUseVersionEdit":
                    // TermsOfUseVersionEdit returns the plain pair. TermsOfUseEdit below adds a
                    // third entry, so the version and main edit screens differ.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administration.SkinLogoUploader":
                    // There is no MainForm. SkinLogoUploader is both the instance name and the
                    // first identifier returned.
                    elements.Add("SkinLogoUploader");
                    // Content and BottomButtons follow at indexes 1 and 2, the same positions as
                    // in UserImageUploader.
                    elements.Add("Content");
                    elements.Add("BottomButtons");
                    break;

                case "Community.Administration.SkinManagementBulkAction":
                    // SkinManagementBulkAction returns the same two entries as SkinManagement.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administration.TermsOfUseDisplay":
                    // TermsOfUseDisplay returns only the pair, with no HiddenDiv.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // PortalLookup is not named as a search view, but it returns the four-entry search
                // view shape, with SearchSectionFieldSet at index 1.
                case "Community.Administration.PortalLookup":
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Community.Administration.SkinEditionContentItem":
                    elements.Add("MainForm");
                    // Underscore identifiers such as "SkinContentItemLanguage_Container" are
                    // returned as written.
                    elements.Add("SkinContentItemLanguage_Container");
                    // The HtmlCode container at index 2 follows the Language container at index 1,
                    // for Count 3.
                    elements.Add("SkinContentItemHtmlCode_Container");
                    break;

                case "Community.Administration.ScopeManagement":
                    // ScopeManagement returns the plain pair, while the scope display and edit
                    // keys list fourteen and sixteen entries.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administration.TermsOfUseManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administration.TermsOfUseEdit":
                    // Adds HiddenDiv after the usual pair. None of the other terms-of-use keys
                    // list it.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    // HiddenDiv at index 2 gives this key Count 3, against 2 for TermsOfUseDisplay
                    // and TermsOfUseManagement.
                    elements.Add("HiddenDiv");
                    break;

                case "Community.Administration.TermsOfUseVersionDisplay":
                    // TermsOfUseVersionDisplay returns the plain pair, like TermsOfUseVersionEdit.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administration.ScopeDisplay":
                    // Same fourteen identifiers as Translator.Core.HorizontalLanguageDisplay.
                    elements.Add("MainForm");
                    // PageTitle and BackToManagement at 1 and 2, then TopEdit at 3, the same
                    // indexes as in HorizontalLanguageDisplay.
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    elements.Add("TopEdit");
                    elements.Add("Name");
                    elements.Add("Code");
                    elements.Add("Description");
                    elements.Add("Market");
                    elements.Add("Portal");
                    elements.Add("Company");
                    elements.Add("Edit");
                    elements.Add("Cancel");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Administration.SkinManagement":
                    // SkinManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administration.ScopeEdit":
                    // Sixteen identifiers, equal to Translator.Core.HorizontalLanguageEdit without
                    // LUCompany.
                    elements.Add("MainForm");
                    // Indexes 0 to 10 hold the same strings as HorizontalLanguageEdit. From Save
                    // onward each entry is one index lower here, because LUCompany is missing.
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    elements.Add("TopSaveAndBack");
                    elements.Add("TopSave");
                    elements.Add("Name");
                    elements.Add("Code");
                    elements.Add("Description");
                    elements.Add("Market");
                    elements.Add("Portal");
                    // Company at index 10 is followed directly by Save at 11, where the Translator
                    // edit screen has LUCompany.
                    elements.Add("Company");
                    elements.Add("Save");
                    elements.Add("Cancel");
                    elements.Add("SaveAndBack");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Administrativedocuments

                case "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction":
                    // The area segment here is "Administrativedocuments" with a lower-case d.
                    // Marketplace uses the same spelling for its own documents area.
                    elements.Add("MainForm");
                    // All eight Community Administrativedocuments keys return MainForm and
                    // MainTable. The dossier template and document template screens cannot be told
                    // apart by their results.
                    elements.Add("MainTable");
                    break;

                case "Community.Administrativedocuments.AdministrativeDossierTemplateEdit":
                    // The dossier template edit key returns the same pair as its management key.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "Community.Administrativedocuments.AdministrativeDossierTemplateDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "Community.Administrativedocuments.AdministrativeDossierTemplateManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit":
                    // The document template keys match the dossier template keys one for one:
                    // edit, display, management and BulkAction all give the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Advertising

                case "Community.Advertising.AdZoneManagement":
                    // In Advertising, management and BulkAction keys return MainTable, while Edit,
                    // Display and Detail keys return Main.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdTypeManagementBulkAction":
                    // AdTypeManagementBulkAction returns the plain pair, as management and
                    // BulkAction keys do in this area.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdCampaignManagement":
                    // AdCampaignManagement returns MainTable. AdCampaignEdit and AdCampaignDisplay
                    // further down return "Main".
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.SmartyTipManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdInstanceEdit":
                    // AdInstanceEdit is the first key here that returns "Main". Main and MainTable
                    // cases are interleaved, so an area's split cannot be read from label order.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Advertising.AdTypeManagement":
                    // AdTypeManagement returns MainTable. AdTypeEdit and AdTypeDetail return
                    // "Main".
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdInstanceManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdInstanceManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdInstanceDisplay":
                    // AdInstanceDisplay returns the same "Main" pair as AdInstanceEdit.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Advertising.AdZoneDetail":
                    // AdZoneDetail and AdTypeDetail return "Main", like the display screens.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Advertising.AdZoneEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Advertising.AdCampaignEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Advertising.AdTypeEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Advertising.SmartyTipManagement":
                    // SmartyTipManagement has only its management and BulkAction labels in this
                    // switch, and both return MainTable. An edit or display key for it returns an
                    // empty list.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdCampaignDisplay":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Advertising.AdZoneManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdCampaignManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Advertising.AdTypeDetail":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                // App

                case "Community.App.AnnualPurchasingPlanManagementPublic":
                    // The "App" area of Community holds public variants. Their BusinessLine.App
                    // counterparts are separate keys.
                    elements.Add("MainForm");
                    // MainTable at index 1. BusinessLine.App.AnnualPurchasingPlanManagement
                    // returns an equal list under its own key.
                    elements.Add("MainTable");
                    break;

                case "Community.App.AcquisitionRelatedNoticesPublic":
                    // The only entry is RenderElement, with no form. The BusinessLine notices and
                    // procedures screens use the same single identifier.
                    elements.Add("RenderElement");
                    // Count is 1, with RenderElement at index 0.
                    break;



                // Categories

                case "Community.Categories.CategoriesGroupsManagement":
                    // Both Community Categories keys return the plain pair, unlike the
                    // CommonBusiness Categories keys with their Container and tree view lists.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Categories.CategoriesGroupsManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Certificatekb

                case "Community.Certificatekb.RecognizedCertificateDataRulesEdit":
                    // Twenty identifiers. Top and bottom variants of each action button are listed
                    // separately, for example UpdateButton and TopUpdateButton.
                    elements.Add("MainForm");
                    // ActionTitle at index 1 also appears in the generic data edit step and in
                    // Community edit screens such as CompanyTypeEdit, where it holds the same
                    // index.
                    elements.Add("ActionTitle");
                    // RulesText at index 2 comes before Rules at index 3, the same Text-then-field
                    // order the generic step uses for CertificateType.
                    elements.Add("RulesText");
                    elements.Add("Rules");
                    // AddFieldButton and RemoveFieldButton at indexes 4 and 5 sit between Rules
                    // and Thumbprints.
                    elements.Add("AddFieldButton");
                    elements.Add("RemoveFieldButton");
                    elements.Add("Thumbprints");
                    // The bottom buttons from PreviousButton to CancelButton fill indexes 7 to 12,
                    // and the four top variants follow at 13 to 16. SaveAsNewButton and
                    // CancelButton have no top variant in this list.
                    elements.Add("PreviousButton");
                    elements.Add("CreateButton");
                    elements.Add("UpdateAndBackButton");
                    elements.Add("UpdateButton");
                    elements.Add("SaveAsNewButton");
                    elements.Add("CancelButton");
                    elements.Add("TopPreviousButton");
                    elements.Add("TopCreateButton");
                    elements.Add("TopUpdateAndBackButton");
                    elements.Add("TopUpdateButton");
                    // Back at index 17 comes before ScreenNumber and Help at 18 and 19, for Count
                    // 20.
                    elements.Add("Back");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Certificatekb.RecognizedCertificateGenericDataEdit":
                    // Forty-four identifiers, the longest list in the Community release. It
                    // includes one entry per certificate usage flag, from SecureEmail to
                    // KeyEncipherment, and one per action from RegisterCompany to DataEncryption.
                    elements.Add("MainForm");
                    elements.Add("ActionTitle");
                    elements.Add("Reference");
                    elements.Add("Name");
                    // CertificateTypeText at index 4 precedes CertificateType at index 5, the same
                    // Text-then-field order as RulesText and Rules in the rules step.
                    elements.Add("CertificateTypeText");
                    elements.Add("CertificateType");
                    elements.Add("OCSPLocation");
                    elements.Add("PELDAVELAddress");
                    // Drivers and Issuers are each followed directly by an Add and a Remove
                    // button, filling indexes 8 to 13.
                    elements.Add("Drivers");
                    elements.Add("AddDriverButton");
                    elements.Add("RemoveDriverButton");
                    elements.Add("Issuers");
                    elements.Add("AddIssuerButton");
                    elements.Add("RemoveIssuerButton");
                    // The twelve usage entries run from SecureEmail at index 14 to KeyEncipherment
                    // at 25. The six action entries run from RegisterCompany at 26 to
                    // DataEncryption at 31.
                    elements.Add("SecureEmail");
                    elements.Add("ClientAuthentication");
                    elements.Add("ServerAuthentication");
                    elements.Add("CodeSigning");
                    elements.Add("CertificateSigning");
                    elements.Add("OffLinePELDAVELSigning");
                    elements.Add("PELDAVELSigning");
                    elements.Add("DigitalSignature");
                    elements.Add("KeyAgreement");
                    elements.Add("NonRepudiation");
                    elements.Add("DocumentSigning");
                    elements.Add("KeyEncipherment");
                    elements.Add("RegisterCompany");
                    elements.Add("RegisterUser");
                    elements.Add("AuthenticateUser");
                    elements.Add("SignDocuments");
                    elements.Add("SignDocumentsWithRepresentation");
                    elements.Add("DataEncryption");
                    // ActionsScopeIcon and ActionsScopeText at 32 and 33 precede Markets and
                    // Portals at 34 and 35.
                    elements.Add("ActionsScopeIcon");
                    elements.Add("ActionsScopeText");
                    elements.Add("Markets");
                    elements.Add("Portals");
                    // ImportButton, NextButton and CancelButton fill 36 to 38. Only the first two
                    // have top variants, at 39 and 40, before Back at 41.
                    elements.Add("ImportButton");
                    elements.Add("NextButton");
                    elements.Add("CancelButton");
                    elements.Add("TopImportButton");
                    elements.Add("TopNextButton");
                    elements.Add("Back");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Certificatekb.RecognizedCertificateManagement":
                    // The certificate management and BulkAction screens fall back to the plain
                    // pair, unlike the two edit steps above.
                    elements.Add("MainForm");
                    // RecognizedCertificateManagement gives Count 2, against 20 and 44 for the two
                    // edit steps.
                    elements.Add("MainTable");
                    break;

                case "Community.Certificatekb.RecognizedCertificateManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Certificatekb.FenlalioCAManagement":
                    // The third Certificatekb management key also returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Common

                case "Community.Common.Home":
                    // "homeAdminDefault" starts in lower case and is returned as spelled.
                    elements.Add("MainForm");
                    elements.Add("homeAdminDefault");
                    break;

                case "Community.Common.FileBaseConfigurationsEdit":
                    // FileBaseConfigurationsEdit returns the plain pair, unlike the longer Common
                    // screens around it.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Common.CreditManagement":
                    // Eleven identifiers. Four sections each appear as a Link1 and an Icon entry,
                    // followed by ScreenNumber and Help.
                    elements.Add("MainForm");
                    // The four Link1 entries fill indexes 1 to 4 and the four icons fill 5 to 8,
                    // in the same section order: CreditRules, PaymentMethods, CreditPacks,
                    // CreditTransactions. So link i and icon i+4 belong to the same section.
                    elements.Add("CreditRulesLink1");
                    elements.Add("PaymentMethodsLink1");
                    elements.Add("CreditPacksLink1");
                    elements.Add("CreditTransactionsLink1");
                    elements.Add("CreditRulesIcon");
                    elements.Add("PaymentMethodsIcon");
                    elements.Add("CreditPacksIcon");
                    elements.Add("CreditTransactionsIcon");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Common.AdminDashboard":
                    // AdminDashboard and AdminPODashboard both return only MoreOptionsGlobalTable.
                    elements.Add("MoreOptionsGlobalTable");
                    break;

                case "Community.Common.ConfigurationManagement":
                    // Sixty-seven identifiers: MainForm, forty-two links, twenty-two icons,
                    // ScreenNumber and Help. Most sections have Link1 and Link2. HelpManager and
                    // several others have one link, CertificateKnowledgeDatabase and
                    // VideoTutorials have three, and AdCampaign has four.
                    elements.Add("MainForm");
                    // Links are grouped by section, with Link1 before Link2. All forty-two links
                    // come before any icon, so indexes 1 to 42 hold links and 43 to 64 hold icons.
                    elements.Add("PortalsLink1");
                    elements.Add("PortalsLink2");
                    elements.Add("MarketsLink1");
                    elements.Add("MarketsLink2");
                    elements.Add("ServicesLink1");
                    elements.Add("ServicesLink2");
                    elements.Add("RoleTemplatesLink1");
                    elements.Add("RoleTemplatesLink2");
                    elements.Add("CategoriesLink1");
                    elements.Add("CategoriesLink2");
                    elements.Add("LanguagesLink1");
                    elements.Add("LanguagesLink2");
                    elements.Add("UsersManagerLink1");
                    elements.Add("UsersManagerLink2");
                    elements.Add("CompanyTypesManagerLink1");
                    elements.Add("CompanyTypesManagerLink2");
                    elements.Add("BusinessOperationTypesManagerLink1");
                    elements.Add("BusinessOperationTypesManagerLink2");
                    elements.Add("AdministrativeDocumentTemplatesLink1");
                    elements.Add("AdministrativeDocumentTemplatesLink2");
                    elements.Add("CompanyDocumentsLink1");
                    elements.Add("CompanyDocumentsLink2");
                    elements.Add("HelpManagerLink1");
                    // AdministrativeDocumentDossiersLink1 comes straight after HelpManagerLink1,
                    // because HelpManager has only one link. From here on, no link index follows a
                    // fixed two-per-section pattern.
                    elements.Add("AdministrativeDocumentDossiersLink1");
                    elements.Add("AdministrativeDocumentDossiersLink2");
                    elements.Add("CertificateKnowledgeDatabaseLink1");
                    elements.Add("CertificateKnowledgeDatabaseLink2");
                    elements.Add("CertificateKnowledgeDatabaseLink3");
                    elements.Add("CreditManagementLink1");
                    elements.Add("ContractNoticeManagementLink1");
                    elements.Add("DirectoryImportExportLink1");
                    elements.Add("FileRestrictionManagementLink1");
                    // The four AdCampaign links fill indexes 33 to 36, the largest group.
                    // VideoTutorials closes the link block with three entries at 40 to 42.
                    elements.Add("AdCampaignLink1");
                    elements.Add("AdCampaignLink2");
                    elements.Add("AdCampaignLink3");
                    elements.Add("AdCampaignLink4");
                    elements.Add("MembershipAdministrativeUserManagementLink1");
                    elements.Add("CertificateRequestManagementLink1");
                    elements.Add("BatchInputManagementLink1");
                    elements.Add("VideoTutorialsLink1");
                    elements.Add("VideoTutorialsLink2");
                    elements.Add("VideoTutorialsLink3");
                    // Icon order differs from link order. CertificateRequestManagerIcon comes
                    // first, though its link is near the end, so icons cannot be paired with links
                    // by position.
                    elements.Add("CertificateRequestManagerIcon");
                    elements.Add("MembershipAdministrativeUserManagerIcon");
                    elements.Add("UsersManagerIcon");
                    elements.Add("DirectoryIcon");
                    elements.Add("BusinessUnitManagerIcon");
                    elements.Add("BusinessOperationManagerIcon");
                    elements.Add("AdministrativeDocumentTemplateIcon");
                    elements.Add("VirtualCompanyDossierIcon");
                    elements.Add("CompanyDocumentsIcon");
                    elements.Add("MarketsIcon");
                    elements.Add("PortalsIcon");
                    elements.Add("LanguagesIcon");
                    elements.Add("CategoriesIcon");
                    elements.Add("ServicesIcon");
                    elements.Add("RolesIcon");
                    elements.Add("HelpManagerIcon");
                    elements.Add("AdministrativeDossiersIcon");
                    elements.Add("CertificateKnowledgeIcon");
                    // PaymentMethodsIcon is also in CreditManagement. The identical string appears
                    // in both results, while their link entries differ.
                    elements.Add("PaymentMethodsIcon");
                    elements.Add("ContractNoticeIcon");
                    elements.Add("FileExtensionIcon");
                    elements.Add("AdsManagementIcon");
                    // ScreenNumber and Help end the list at indexes 65 and 66.
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Common.Help":
                    // Community.Common.Help and Marketplace.Common.Help return the same five
                    // identifiers.
                    elements.Add("MainForm");
                    // PageTitle and PageId at indexes 1 and 2 sit between the form and the closing
                    // pair, for Count 5.
                    elements.Add("PageTitle");
                    elements.Add("PageId");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Common.LocationEdit":
                    // LocationEdit starts with "Main" while LocationSelectView starts with
                    // "MainForm". The Marketplace and ContractsManagement location screens follow
                    // the same split.
                    elements.Add("Main");
                    elements.Add("ContainerTable");
                    break;

                case "Community.Common.LocationSelectView":
                    // LocationSelectView returns the same ContainerTable at index 1 as
                    // LocationEdit; only the first entry differs, MainForm against "Main".
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Community.Common.ErrorsImportView":
                    // Header at index 0, with no form. The same list appears for CommonLibrary's
                    // ErrorsImportViewAppProfile.
                    elements.Add("Header");
                    elements.Add("Content");
                    elements.Add("Buttons");
                    break;

                case "Community.Common.AdminPODashboard":
                    // AdminPODashboard returns the same single entry as AdminDashboard.
                    elements.Add("MoreOptionsGlobalTable");
                    break;

                // Companies

                case "Community.Companies.CompanyTypeDisplay":
                    // Twenty identifiers. The display screen uses plain field names such as Name
                    // and Markets, and only AllowedCountriesCheckbox also appears in
                    // CompanyTypeEdit.
                    elements.Add("MainForm");
                    elements.Add("Reference");
                    elements.Add("Name");
                    elements.Add("Description");
                    // WantToDOs is matched exactly as written. The edit screen's counterpart is
                    // SelectWantToDo, and the two strings do not match each other.
                    elements.Add("WantToDOs");
                    elements.Add("Scopes");
                    elements.Add("Markets");
                    elements.Add("Portals");
                    elements.Add("AllowedCountriesCheckbox");
                    elements.Add("Countries");
                    // The bottom actions Delete, Cancel, Update, Copy and Back fill indexes 10 to
                    // 14. Three top buttons follow at 15 to 17.
                    elements.Add("Delete");
                    elements.Add("Cancel");
                    elements.Add("Update");
                    elements.Add("Copy");
                    elements.Add("Back");
                    elements.Add("TopDeleteButton");
                    elements.Add("TopUpdateButton");
                    elements.Add("TopCopyButton");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Companies.CompanyTypeEdit":
                    // Twenty-one identifiers. Edit fields carry CompanyType or Select prefixes,
                    // such as CompanyTypeName and SelectMarkets, so rules for the display screen's
                    // fields do not match them.
                    elements.Add("MainForm");
                    elements.Add("ActionTitle");
                    elements.Add("CompanyTypeReference");
                    elements.Add("CompanyTypeName");
                    elements.Add("CompanyTypeDescription");
                    // CompanyTypeProfile at index 5 has no counterpart in the display list.
                    elements.Add("CompanyTypeProfile");
                    elements.Add("SelectWantToDo");
                    elements.Add("SelectScope");
                    elements.Add("SelectMarkets");
                    elements.Add("SelectPortals");
                    // AllowedCountriesCheckbox is at index 10 here and at index 8 in the display
                    // list, so the same string shifts by two between the screens.
                    elements.Add("AllowedCountriesCheckbox");
                    elements.Add("SelectCountries");
                    elements.Add("Back");
                    elements.Add("Save");
                    elements.Add("UpdateAndReturn");
                    elements.Add("Copy");
                    elements.Add("Cancel");
                    // TopSaveButton and TopCopyButton sit at 17 and 18. The edit list has no top
                    // delete or update button.
                    elements.Add("TopSaveButton");
                    elements.Add("TopCopyButton");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Companies.CompanyRegistryConfigEdit":
                    // CompanyRegistryConfigEdit, its management key and its BulkAction key all
                    // return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyDisplay":
                    // Thirty-one identifiers covering company contact fields, user identity fields
                    // and the Activated and Disabled states.
                    elements.Add("MainForm");
                    // VAT, Name and WebAddress at indexes 1 to 3 are company fields. The
                    // CompanyContact entries follow at 4 to 10, and BusinessCategory at 11.
                    elements.Add("VAT");
                    elements.Add("Name");
                    elements.Add("WebAddress");
                    elements.Add("CompanyContactAddressStreetAddress");
                    elements.Add("CompanyContactAddressZipCode");
                    elements.Add("CompanyContactAddressState");
                    elements.Add("CompanyContactAddressCountry");
                    elements.Add("CompanyContactPhonePhone");
                    elements.Add("CompanyContactPhoneFax");
                    elements.Add("CompanyContactEmail");
                    elements.Add("BusinessCategory");
                    // DisplayName at index 12 starts the user fields, which run to UserIDCardIn at
                    // index 23.
                    elements.Add("DisplayName");
                    elements.Add("UserPhoneNumber");
                    elements.Add("UserMobilePhoneNumber");
                    elements.Add("UserFaxNumber");
                    elements.Add("UserEmail");
                    elements.Add("JobTitle");
                    elements.Add("UserTitle");
                    // The five UserIDCard entries fill indexes 19 to 23, each a separate
                    // identifier.
                    elements.Add("UserIDCardDocument");
                    elements.Add("UserIDCardNumber");
                    elements.Add("UserIDCardDate");
                    elements.Add("UserIDCardExpireDate");
                    elements.Add("UserIDCardIn");
                    elements.Add("Delete");
                    elements.Add("Update");
                    // The cancel entry here is CancelCompanyDisplay, at index 26. The list holds
                    // no plain "Cancel" entry.
                    elements.Add("CancelCompanyDisplay");
                    // Activated and Disabled sit at indexes 27 and 28, and both are always present
                    // in this result.
                    elements.Add("Activated");
                    elements.Add("Disabled");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Companies.CompanyDataSearchView":
                    // This search view has no SingleSelectResultsSection, and neither does
                    // CompanyVATSearchView. A rule aimed at that section has nothing to act on for
                    // these keys.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Community.Companies.CompanyRegistryConfigManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.ConnectUsersManagement":
                    // ConnectUsersManagement returns the plain pair.
                    // Community.Users.ConnectUsersEdit lists Table11 before MainForm.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyTypeProfileManagementBulkAction":
                    // CompanyTypeProfileManagementBulkAction returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyRegistryConfigManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyTypeManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyRegistrationConfirmationManagement":
                    // CompanyRegistrationConfirmationManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyTypeProfileManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyRegistrationConfirmationEdit":
                    // CompanyRegistrationConfirmationEdit returns MainTable, like its management
                    // keys.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyVATSearchView":
                    // CompanyVATSearchView returns three entries, with
                    // MultipleSelectResultsSection at index 2.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Community.Companies.CompaniesManagement":
                    // CompaniesManagement returns the plain pair, although CompanyDisplay lists
                    // thirty-one entries.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyTypeProfileEdit":
                    // CompanyTypeProfileEdit returns Container, while CompanyTypeEdit lists
                    // twenty-one entries.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Community.Companies.CompanySearchView":
                    // CompanySearchView has the full four-entry shape, including the
                    // SingleSelectResultsSection that the data and VAT search views lack.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Community.Companies.CompanyRegistrationConfirmationManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Companies.CompanyTypeManagement":
                    // CompanyTypeManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Credits

                case "Community.Credits.CreditsTransactionsRuleBulkAction":
                    // Twenty identifiers. CreditPackBulkAction returns the same list in the same
                    // order, except SearchCreditPacks in place of SearchCreditsTransactionsRule.
                    elements.Add("MainForm");
                    // ResetSearch at index 1, ahead of PageTitle, is the order both credit
                    // BulkAction keys use.
                    elements.Add("ResetSearch");
                    elements.Add("PageTitle");
                    elements.Add("AdvancedSearchTitle");
                    elements.Add("QuickSearchTitle");
                    elements.Add("GridTitleEnd");
                    // GridTitleEnd is listed before GridTitle, at indexes 5 and 6.
                    elements.Add("GridTitle");
                    elements.Add("FilteringOver");
                    // The four top actions at indexes 8 to 11 mirror the four bottom actions Back,
                    // Activate, Deactivate and Delete at 12 to 15.
                    elements.Add("TopBack");
                    elements.Add("TopActivate");
                    elements.Add("TopDeactivate");
                    elements.Add("TopDelete");
                    elements.Add("Back");
                    elements.Add("Activate");
                    elements.Add("Deactivate");
                    elements.Add("Delete");
                    elements.Add("MatchingResults");
                    // SearchCreditsTransactionsRule at index 17 is the one entry that differs from
                    // CreditPackBulkAction, which has SearchCreditPacks in the same slot.
                    elements.Add("SearchCreditsTransactionsRule");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Credits.CreditsTransactionsRuleEdit":
                    // Fourteen identifiers. The display screen below shares the field identifiers
                    // from ActionTitle to NotCharged and replaces the save buttons with Delete,
                    // Edit and top variants.
                    elements.Add("MainForm");
                    elements.Add("ActionTitle");
                    // Event, CreditType, NumberCredits, TransactionType and NotCharged fill
                    // indexes 2 to 6 in both this key and the display key.
                    elements.Add("Event");
                    elements.Add("CreditType");
                    elements.Add("NumberCredits");
                    elements.Add("TransactionType");
                    elements.Add("NotCharged");
                    // Save, UpdateAndReturn and Cancel fill 7 to 9, then TopSaveButton is at 10
                    // and Back at 11.
                    elements.Add("Save");
                    elements.Add("UpdateAndReturn");
                    elements.Add("Cancel");
                    elements.Add("TopSaveButton");
                    elements.Add("Back");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Credits.CreditPackManagement":
                    // Twenty-seven identifiers. The five Link filters and the three Box panels are
                    // listed individually.
                    elements.Add("MainForm");
                    // LinkAllItems and LinkLastModified open the five filter links at indexes 1
                    // and 2, and they open the link group of CreditsTransactionsRuleManagement the
                    // same way.
                    elements.Add("LinkAllItems");
                    elements.Add("LinkLastModified");
                    elements.Add("LinkTimestampPacks");
                    elements.Add("LinkFenlalioPacks");
                    elements.Add("LinkGenericPacks");
                    // ResetSearch at index 6 follows the links, so the block from ResetSearch to
                    // FilteringOver starts five places later than in the BulkAction key.
                    elements.Add("ResetSearch");
                    elements.Add("PageTitle");
                    elements.Add("AdvancedSearchTitle");
                    elements.Add("QuickSearchTitle");
                    elements.Add("GridTitleEnd");
                    elements.Add("GridTitle");
                    elements.Add("FilteringOver");
                    // TopBack, TopPrint and TopCreteNewButton at 13 to 15 pair with Back, Print
                    // and CreteNewButton at 16 to 18. Each top entry is its bottom entry with a
                    // Top prefix.
                    elements.Add("TopBack");
                    elements.Add("TopPrint");
                    elements.Add("TopCreteNewButton");
                    elements.Add("Back");
                    elements.Add("Print");
                    elements.Add("CreteNewButton");
                    // MatchingResults at 19 and LinkChangePagingStyle at 20 come before
                    // SearchCreditPacks at 21.
                    elements.Add("MatchingResults");
                    elements.Add("LinkChangePagingStyle");
                    elements.Add("SearchCreditPacks");
                    // BoxOptions, BoxFolders and BoxTools at 22 to 24 are the same three panels
                    // listed by the rule management and transactions management keys.
                    elements.Add("BoxOptions");
                    elements.Add("BoxFolders");
                    elements.Add("BoxTools");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Credits.CreditPackEdit":
                    // Twenty-two identifiers. CreditPackDisplay shares the field identifiers from
                    // Name to ExpirationPeriod but has twenty entries, with Delete and Edit in
                    // place of the save buttons.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    // TopCopyButton at index 3 comes before the two top save buttons. The display
                    // key keeps TopCopyButton at the same index.
                    elements.Add("TopCopyButton");
                    elements.Add("TopSaveAndBack");
                    elements.Add("TopSave");
                    // The ten pack fields run from Name at index 6 to ExpirationPeriod at index
                    // 15.
                    elements.Add("Name");
                    elements.Add("Description");
                    elements.Add("NumberCredits");
                    elements.Add("CreditType");
                    elements.Add("CurrencyType");
                    elements.Add("Price");
                    elements.Add("StartDate");
                    elements.Add("EndDate");
                    elements.Add("NumberDays");
                    elements.Add("ExpirationPeriod");
                    elements.Add("Save");
                    elements.Add("Cancel");
                    elements.Add("SaveAndBack");
                    // Copy at index 19 is the bottom counterpart of TopCopyButton.
                    elements.Add("Copy");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Credits.CreditPackDisplay":
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("BackToManagement");
                    elements.Add("TopCopyButton");
                    // With no top save buttons, Name starts at index 4 here against 6 in
                    // CreditPackEdit, so every pack field sits two places earlier.
                    elements.Add("Name");
                    elements.Add("Description");
                    elements.Add("NumberCredits");
                    elements.Add("CreditType");
                    elements.Add("CurrencyType");
                    elements.Add("Price");
                    elements.Add("StartDate");
                    elements.Add("EndDate");
                    elements.Add("NumberDays");
                    elements.Add("ExpirationPeriod");
                    // Delete and Edit at 14 and 15 take the place of Save and SaveAndBack. Cancel
                    // and Copy follow at 16 and 17.
                    elements.Add("Delete");
                    elements.Add("Edit");
                    elements.Add("Cancel");
                    elements.Add("Copy");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Credits.CreditPackBulkAction":
                    // CreditPackBulkAction matches CreditsTransactionsRuleBulkAction entry for
                    // entry through index 16.
                    elements.Add("MainForm");
                    elements.Add("ResetSearch");
                    elements.Add("PageTitle");
                    elements.Add("AdvancedSearchTitle");
                    elements.Add("QuickSearchTitle");
                    elements.Add("GridTitleEnd");
                    elements.Add("GridTitle");
                    elements.Add("FilteringOver");
                    elements.Add("TopBack");
                    elements.Add("TopActivate");
                    elements.Add("TopDeactivate");
                    elements.Add("TopDelete");
                    elements.Add("Back");
                    elements.Add("Activate");
                    elements.Add("Deactivate");
                    elements.Add("Delete");
                    elements.Add("MatchingResults");
                    // SearchCreditPacks at index 17 is the same string CreditPackManagement lists
                    // at index 21.
                    elements.Add("SearchCreditPacks");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Credits.CreditsTransactionsRuleManagement":
                    // Twenty-six identifiers. It uses the active and inactive rule links in place
                    // of the pack-type links of CreditPackManagement.
                    elements.Add("MainForm");
                    elements.Add("LinkAllItems");
                    elements.Add("LinkLastModified");
                    // Two rule links at indexes 3 and 4 replace the three pack-type links, so
                    // ResetSearch is at index 5 here and at 6 in CreditPackManagement.
                    elements.Add("LinkActiveCreditRules");
                    elements.Add("LinkInactiveCreditRules");
                    elements.Add("ResetSearch");
                    elements.Add("PageTitle");
                    elements.Add("AdvancedSearchTitle");
                    elements.Add("QuickSearchTitle");
                    elements.Add("GridTitleEnd");
                    elements.Add("GridTitle");
                    elements.Add("FilteringOver");
                    elements.Add("TopBack");
                    elements.Add("TopPrint");
                    elements.Add("TopCreteNewButton");
                    elements.Add("Back");
                    elements.Add("Print");
                    elements.Add("CreteNewButton");
                    elements.Add("MatchingResults");
                    elements.Add("LinkChangePagingStyle");
                    // SearchCreditsTransactionsRule sits at index 20 here, one place earlier than
                    // SearchCreditPacks in the pack management list.
                    elements.Add("SearchCreditsTransactionsRule");
                    elements.Add("BoxOptions");
                    elements.Add("BoxFolders");
                    elements.Add("BoxTools");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Credits.CreditsTransactionsRuleDisplay":
                    // Fifteen identifiers, including BackToManagement. CreditsTransactionsRuleEdit
                    // has Back instead.
                    elements.Add("MainForm");
                    elements.Add("ActionTitle");
                    elements.Add("Event");
                    elements.Add("CreditType");
                    elements.Add("NumberCredits");
                    elements.Add("TransactionType");
                    elements.Add("NotCharged");
                    // Delete, Edit and Cancel fill indexes 7 to 9, and TopDelete and TopUpdate
                    // fill 10 and 11.
                    elements.Add("Delete");
                    elements.Add("Edit");
                    elements.Add("Cancel");
                    elements.Add("TopDelete");
                    elements.Add("TopUpdate");
                    // BackToManagement at index 12 comes before ScreenNumber and Help at 13 and
                    // 14.
                    elements.Add("BackToManagement");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Directory

                case "Community.Directory.ImportExport":
                    // All three Directory keys of Community return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Directory.CompanyFeedbackReview":
                    // CompanyFeedbackReview and CompanyFeedbackManagement return equal lists.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Directory.CompanyFeedbackManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Events

                case "Community.Events.EmailContentDetail":
                    elements.Add("MainForm");
                    // The detail screens return ContentDivTemplateDefinition after MainForm.
                    // EmailTemplateEdit places EmailHelperCustomCss and CustomSkinCss between
                    // them.
                    elements.Add("ContentDivTemplateDefinition");
                    break;

                case "Community.Events.EventSubscriptionCommunityManagementBulkAction":
                    // EventSubscriptionCommunityManagementBulkAction returns the plain pair, like
                    // the CommonBusiness event subscription keys.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Events.EmailTemplateManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Events.EmailTemplateEdit":
                    elements.Add("MainForm");
                    // The two CSS entries at indexes 1 and 2 push ContentDivTemplateDefinition to
                    // index 3, against index 1 in the detail keys.
                    elements.Add("EmailHelperCustomCss");
                    elements.Add("CustomSkinCss");
                    elements.Add("ContentDivTemplateDefinition");
                    break;

                case "Community.Events.EmailContentManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Events.EmailTemplateDetail":
                    elements.Add("MainForm");
                    // EmailTemplateDetail returns the same two entries as EmailContentDetail.
                    elements.Add("ContentDivTemplateDefinition");
                    break;

                case "Community.Events.EventSubscriptionCommunityManagement":
                    // EventSubscriptionCommunityManagement returns the same pair as its BulkAction
                    // key.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Events.EmailTemplateManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Events.AlertManagement":
                    // AlertManagement returns MainDiv, as does
                    // Marketplace.Events.AlertManagementEdit.
                    elements.Add("MainForm");
                    // MainDiv with a capital M is a different string from the lower-case mainDiv
                    // returned by a CommonLibrary Common key.
                    elements.Add("MainDiv");
                    break;

                case "Community.Events.EmailContentManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Help

                case "Community.Help.HelpManagerManagementBulkAction":
                    elements.Add("MainForm");
                    // HelpManagerManagementBulkAction returns the plain pair.
                    elements.Add("MainTable");
                    break;

                case "Community.Help.HelpManagerEdit":
                    // HelpManagerEdit returns "Main". The management and BulkAction screens return
                    // "MainTable".
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Help.HelpManagerManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Help.HelpManagerQuickPreview":
                    // Five identifiers: MainForm, Close and three URL elements.
                    elements.Add("MainForm");
                    elements.Add("Close");
                    // The three URL entries fill indexes 2 to 4, after Close at index 1.
                    elements.Add("CustomerUrl");
                    elements.Add("SuppleirUrl");
                    elements.Add("PublicUrl");
                    break;


                // Operations

                case "Community.Operations.OperationTypeManagement":
                    // All three Community Operations keys return the plain pair, including
                    // PublicOperationEdit.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Operations.PublicOperationEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Operations.OperationTypeManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // ReferenceData

                case "Community.ReferenceData.ReferenceDataManagement":
                    // ReferenceDataManagement returns the pair, and ReferenceDataEdit returns
                    // Container.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.ReferenceData.ReferenceDataEdit":
                    // Trace: "Community", "ReferenceData" and "ReferenceDataEdit" join to this
                    // label. The area needs a capital D in this release.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                // SimpleQuestionnaire

                case "Community.SimpleQuestionnaire.CompanyEvaluationInstanceView":
                    // Six container identifiers.
                    // Marketplace.SimpleQuestionnaire.CompanyEvaluationInstanceEdit returns the
                    // same six in the same order.
                    elements.Add("MainForm");
                    // The toolbar containers bracket the list: TopToolbarContainer at index 1 and
                    // BottomToolbarContainer at index 5.
                    elements.Add("TopToolbarContainer");
                    elements.Add("CommonInfoContainer");
                    elements.Add("QuestionnairePreviewContainer");
                    elements.Add("QuestionnaireNotesContainer");
                    elements.Add("BottomToolbarContainer");
                    break;

                case "Community.SimpleQuestionnaire.QuestionnaireViewer":
                    // QuestManagerMainForm stands in for MainForm.
                    // Marketplace.SimpleQuestionnaire.QuestionnaireManager returns the same pair.
                    elements.Add("QuestManagerMainForm");
                    // Questionnaire at index 1 gives Count 2, with no MainForm entry.
                    elements.Add("Questionnaire");
                    break;


                // SupportData

                case "Community.SupportData.DocumentsTypeClassManagement":
                    // Edit screens in SupportData differ: SupportDataItemEdit returns
                    // ContainerTable and SupportDataEdit returns Container.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.SupportData.SupportDataItemEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Community.SupportData.SupportDataEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Community.SupportData.SupportDataManagement":
                    elements.Add("MainForm");
                    // SupportDataManagement returns the plain pair.
                    elements.Add("MainTable");
                    break;

                case "Community.SupportData.DocumentsTypeClassManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Tendering

                case "Community.Tendering.PageRedirectionManagementBulkAction":
                    elements.Add("MainForm");
                    // PageRedirectionManagementBulkAction returns the plain pair.
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.PublicityAmendmentManagement":
                    // PublicityAmendmentManagement and its BulkAction key return MainTable.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.ContractNoticeManagement":
                    // ContractNoticeManagement here and ContractNoticeManagementIFrame below
                    // return equal two-entry lists.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.RequestAmendmentView":
                    // RequestAmendmentView in Community returns the plain pair, as does the
                    // BusinessLine key with the same instance name.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.OpportunitiesWidgetConfiguration":
                    // Both widget screens, configuration and display, start with lower-case
                    // "mainForm". The widget management and BulkAction screens use "MainForm".
                    elements.Add("mainForm");
                    // tblMainForm at index 1 is the container entry, for Count 2.
                    elements.Add("tblMainForm");
                    break;

                case "Community.Tendering.PublicityAmendmentDisplay":
                    elements.Add("MainForm");
                    // Display, Edit and Detail screens for publicity amendments and page
                    // redirections return "Table" rather than "MainTable".
                    elements.Add("Table");
                    break;

                case "Community.Tendering.ContractNoticeManagementIFrame":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.ContractExecutionPlanEditByPercentage":
                    // Both contract execution plan edit keys return ContainerTable, as do their
                    // ContractsManagement counterparts.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Community.Tendering.HolidayManagement":
                    // HolidayManagement, its BulkAction key and HolidayEdit return MainTable. Only
                    // HolidayQuickPreview returns "Main".
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.PageRedirectionDetail":
                    elements.Add("MainForm");
                    elements.Add("Table");
                    break;

                case "Community.Tendering.PublicityAmendmentManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.HolidayQuickPreview":
                    // HolidayQuickPreview has no Close entry, unlike the Marketplace QuickPreview
                    // keys, so "Main" is at index 1.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Community.Tendering.ContractExecutionPlanEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Community.Tendering.PPCatalogsSearchView":
                    // PPCatalogsSearchView has the four-entry search view shape.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Community.Tendering.PublicityAmendmentEdit":
                    elements.Add("MainForm");
                    elements.Add("Table");
                    break;

                case "Community.Tendering.OpportunitiesWidgetManagement":
                    // OpportunitiesWidgetManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.HolidayManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.HolidayEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.OpportunitiesWidget":
                    // The widget lists lower-case mainForm, spnTitle and scollingDiv, for Count 3.
                    // It shares only mainForm with the configuration key.
                    elements.Add("mainForm");
                    elements.Add("spnTitle");
                    elements.Add("scollingDiv");
                    break;

                case "Community.Tendering.OpportunitiesWidgetManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.PageRedirectionManagement":
                    // PageRedirectionManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tendering.PageRedirectionEdit":
                    elements.Add("MainForm");
                    elements.Add("Table");
                    break;


                // Tsaproxy

                case "Community.Tsaproxy.TSAManagement":
                    // All nine Tsaproxy keys of Community return the plain MainForm and MainTable
                    // pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSARuleEdit":
                    // TSARuleEdit returns the same pair as the management screens.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSAProviderManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSARuleDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSARulesManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSARulesManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSAProviderEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSAProviderManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Tsaproxy.TSAProviderDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Users

                case "Community.Users.AdminIpsEdit":
                    elements.Add("MainForm");
                    // AdminIpsEdit returns Table11 instead of MainTable.
                    elements.Add("Table11");
                    break;

                case "Community.Users.PasswordSecuritySettingsEdit":
                    // PasswordSecuritySettingsEdit returns the plain pair. The password policy
                    // display and edit keys add Hidden.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.UserManagement":
                    // Trace: "Community", "Users" and "UserManagement" give this label.
                    // "Marketplace", "Users" and "UserManagement" select a separate label with an
                    // equal list.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.UserEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.PasswordPolicyDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    // Both password policy display and edit add "Hidden" after the usual pair.
                    elements.Add("Hidden");
                    break;

                case "Community.Users.AdminIpsManagement":
                    // AdminIpsManagement returns MainTable, while AdminIpsEdit returns Table11.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.LoginOrRegister":
                    // LoginOrRegisterTable at index 1. Marketplace.Users.LoginRegister returns the
                    // same pair under a different instance name.
                    elements.Add("MainForm");
                    elements.Add("LoginOrRegisterTable");
                    break;

                case "Community.Users.CertificateRequestManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.BlockingPolicyDisplay":
                    // BlockingPolicyDisplay and BlockingPolicyEdit return only the pair, with no
                    // Hidden entry.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.PasswordPolicyEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    // Hidden at index 2 gives Count 3, the same as PasswordPolicyDisplay.
                    elements.Add("Hidden");
                    break;

                case "Community.Users.AdminIpsManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.MembershipAdministrativeUserManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.ChooseOwners":
                    // ChooseOwners returns MainContent. Marketplace.Users.ChooseOwners returns the
                    // same pair.
                    elements.Add("MainForm");
                    elements.Add("MainContent");
                    break;

                case "Community.Users.MembershipAdministrativeUserEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.ConnectUsersEdit":
                    // Table11 is listed before MainForm here, so MainForm is the second entry.
                    elements.Add("Table11");
                    elements.Add("MainForm");
                    // ConnectUsersSection at index 2 follows MainForm.
                    elements.Add("ConnectUsersSection");
                    break;

                case "Community.Users.CertificateRequestManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.CertificateAssociate":
                    // Fourteen identifiers, one per certificate detail field plus Cancel, Save,
                    // ScreenNumber and Help.
                    elements.Add("MainForm");
                    // Every entry from index 1 to 11 carries the Certificate prefix, including the
                    // CertificateCancel and CertificateSave buttons.
                    elements.Add("CertificateUser");
                    elements.Add("CertificateUpload");
                    elements.Add("CertificateThumbPrint");
                    elements.Add("CertificateSubject");
                    elements.Add("CertificateIssuer");
                    elements.Add("CertificateSerialNumber");
                    elements.Add("CertificateValidFrom");
                    elements.Add("CertificateValidTo");
                    elements.Add("CertificateUsage");
                    elements.Add("CertificateCancel");
                    elements.Add("CertificateSave");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Community.Users.BlockingPolicyEdit":
                    // BlockingPolicyEdit returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.BlockingPolicyManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.BlockingPolicyManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.UserManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.PasswordPolicyManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Users.PasswordPolicyManagement":
                    // PasswordPolicyManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // Videotutorial

                case "Community.Videotutorial.VideoTutorialBatchCreation":
                    // Video tutorial batch creation and edit return Container; management and
                    // BulkAction return MainTable.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Community.Videotutorial.VideoTutorialEdit":
                    // VideoTutorialEdit returns Container.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Community.Videotutorial.VideoTutorialManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Community.Videotutorial.VideoTutorialManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Marketplace

                // Administration

                case "Marketplace.Administration.TermsOfUseVersionDisplay":
                    // First key of the Marketplace release.
                    elements.Add("MainForm");
                    // TermsOfUseVersionDisplay here returns the same pair as the Community key of
                    // that name.
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Administration.MarketSearchView":
                    // MarketSearchView returns the four-entry search view shape.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                // Administrativedocuments

                case "Marketplace.Administrativedocuments.AdministrativeDocumentEdit":
                    // All five Marketplace administrative document keys return the plain pair.
                    elements.Add("MainForm");
                    // AdministrativeDocumentEdit returns the plain pair.
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Administrativedocuments.AdministrativeDossierDocuments":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Administrativedocuments.AdministrativeDossierDocumentVersionsBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Administrativedocuments.AdministrativeDossierDocumentVersions":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Administrativedocuments.AdministrativeDossiers":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // AppProfiles

                case "Marketplace.AppProfiles.CreditsAccountDetail":
                    // Both Marketplace AppProfiles keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.AppProfiles.CreditsManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Businessunits

                case "Marketplace.Businessunits.BusinessUnitDisplay":
                    // BusinessUnitDisplay returns Container rather than MainTable.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Marketplace.Businessunits.BusinessUnitManagement":
                    // BusinessUnitManagement returns MainTable.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Businessunits.BusinessUnitSearchView":
                    // This search view lists no MainForm, unlike most search views, and neither
                    // does ProcedureTeams.UsersGroupSearchView.
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                // Catalogs
                case "Marketplace.Catalogs.PriceListDisplay":
                    // In Catalogs, management and BulkAction keys return MainTable, while Edit,
                    // Display, Detail and selection screens return Main.
                    elements.Add("MainForm");
                    // PriceListDisplay returns MainTable.
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingSessionEdit":
                    // TrainingSessionEdit returns "Main", following the Catalogs split.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.TrainingSessionQuickPreview":
                    elements.Add("MainForm");
                    // QuickPreview screens list Close between MainForm and their container, so the
                    // container is the third entry.
                    elements.Add("Close");
                    // "Main" at index 2 gives Count 3 for this QuickPreview key.
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.TrainingLocationEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.CatalogManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.CatalogDisplay":
                    // CatalogDisplay returns "Main".
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.TrainingLocationDisplay":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.OfferSearchView":
                    // OfferSearchView has the four-entry search view shape.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Marketplace.Catalogs.TrainingScopeManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingScopeManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.PriceListManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingSchedulerEdit":
                    // TrainingSchedulerEdit returns "Main", while TrainingSessionScheduler below
                    // returns MainTable.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.PriceListManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingScopeDisplay":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.OfferEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.TrainingSessionManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.OfferManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingSessionDisplay":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.OfferDetail":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.TrainingSessionSchedulerBulkAction":
                    // TrainingSessionSchedulerBulkAction returns MainTable, like the other
                    // BulkAction keys.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.CatalogEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.TrainingLocationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingScopeEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.OfferDisplay":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Catalogs.CatalogManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.OfferManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingSessionManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingLocationManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.TrainingSessionScheduler":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Catalogs.OfferSelectionView":
                    // OfferSelectionView returns "Main". The store's OfferSelection key returns
                    // MainTable.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                // Categories

                case "Marketplace.Categories.SelectCategoriesGroup":
                    // SelectCategoriesGroup returns Content as its container.
                    elements.Add("MainForm");
                    // Content at index 1 is the same string the SmartPage widgets use.
                    elements.Add("Content");
                    break;

                // Common

                case "Marketplace.Common.AskForARecommendation":
                    elements.Add("MainForm");
                    // AskForARecommendationNoItems and RecommendationsTable are both listed,
                    // whichever the page shows.
                    elements.Add("AskForARecommendationNoItems");
                    // RecommendationsTable at index 2 gives Count 3.
                    elements.Add("RecommendationsTable");
                    break;

                case "Marketplace.Common.RecentProcedures":
                    // The SmartPage and recent-items widgets in this area return MainForm and
                    // Content.
                    elements.Add("MainForm");
                    // Content at index 1.
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageRequestReplysMetrics":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageGovBuyersUsage":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPagePageControl":
                    // Adds ActionsContextMenuDiv between MainForm and Content, as do the spend
                    // analysis and SmartPageRENSATOUsage keys below.
                    elements.Add("MainForm");
                    // ActionsContextMenuDiv at index 1 moves Content to index 2.
                    elements.Add("ActionsContextMenuDiv");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageEconstroiBuyersBusiness":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.ContactEdit":
                    // Twenty-four identifiers. Most fields come as a Label entry followed by the
                    // field, except ShowToOtherCompanies, whose label follows the field.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    // The label and field pairs start at index 2, so each field sits at an odd
                    // index from 3 to 19, with its label just before it.
                    elements.Add("DescriptionLabel");
                    elements.Add("Description");
                    elements.Add("AddressLabel");
                    elements.Add("Address");
                    elements.Add("CountryLabel");
                    elements.Add("Country");
                    elements.Add("StateLabel");
                    elements.Add("State");
                    elements.Add("ProvinceLabel");
                    elements.Add("Province");
                    elements.Add("ZipCodeLabel");
                    elements.Add("ZipCode");
                    elements.Add("OfficePhoneLabel");
                    elements.Add("OfficePhone");
                    elements.Add("OfficeFaxLabel");
                    elements.Add("OfficeFax");
                    elements.Add("EmailLabel");
                    elements.Add("Email");
                    // ShowToOtherCompanies at index 20 and its label at 21 reverse the order used
                    // by the nine pairs above.
                    elements.Add("ShowToOtherCompanies");
                    elements.Add("ShowToOtherCompaniesLabel");
                    // Save and Cancel close the list, with no ScreenNumber or Help entries.
                    elements.Add("Save");
                    elements.Add("Cancel");
                    break;

                case "Marketplace.Common.HomePageAlertsManagement":
                    // HomePageAlertsManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Common.SmartPageManagement":
                    // SmartPageManagement and MyCompanyData return PageTitle and MoreOptionsId.
                    // Common.ConfigurationManagement and MoreOptions return MoreOptionsId alone.
                    elements.Add("PageTitle");
                    // MoreOptionsId at index 1 gives Count 2, with no MainForm.
                    elements.Add("MoreOptionsId");
                    break;

                case "Marketplace.Common.ReceivedMessages":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.WorkArea":
                    // WorkArea returns only MainForm.
                    elements.Add("MainForm");
                    break;

                case "Marketplace.Common.SmartPage":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageEconstroiBuyersBudgetingUsage":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.Calendar":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.CreditsQuickPreview":
                    // CreditsQuickPreview returns CreditsPointer. TasksQuickPreview returns the
                    // same string.
                    elements.Add("MainForm");
                    elements.Add("CreditsPointer");
                    break;

                case "Marketplace.Common.ErrorsImportView":
                    elements.Add("Header");
                    elements.Add("Content");
                    elements.Add("Buttons");
                    break;

                case "Marketplace.Common.Barometer":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.AsynchronousDownloadsManagement":
                    // AsynchronousDownloadsManagement returns the plain pair among the Common
                    // widgets that return Content.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Common.MyCompanyData":
                    elements.Add("PageTitle");
                    elements.Add("MoreOptionsId");
                    break;

                case "Marketplace.Common.ConfigurationManagement":
                    // Count 1, with MoreOptionsId at index 0.
                    elements.Add("MoreOptionsId");
                    break;

                case "Marketplace.Common.Help":
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("PageId");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Marketplace.Common.SmartPageSpendAnalysisUsageIndicatorsBuyer":
                    elements.Add("MainForm");
                    elements.Add("ActionsContextMenuDiv");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.RecentOpportunities":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.RefreshService":
                    // Lower-case "form" and "span" replace MainForm and a container, followed by
                    // ScreenNumber and Help.
                    elements.Add("form");
                    elements.Add("span");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Marketplace.Common.FeedbackLinksContainer":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.MoreOptions":
                    elements.Add("MoreOptionsId");
                    break;

                case "Marketplace.Common.RecentLeads":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.AlertGroupManagement":
                    // AlertGroupManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Common.HomePageAlerts":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    // MoreAlertsContent at index 2 follows Content, for Count 3.
                    elements.Add("MoreAlertsContent");
                    break;

                case "Marketplace.Common.SmartPageGovBuyersBusiness":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageCoupaSuppliersMostContracted":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.ContentZone":
                    elements.Add("MainForm");
                    // Header at index 1 and ContentZone1 at index 2, for Count 3.
                    elements.Add("Header");
                    // ContentZone1 is the only zone identifier listed.
                    elements.Add("ContentZone1");
                    break;

                case "Marketplace.Common.PendingActivities":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageEconstroiBuyersBuyingUsage":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.DayTips":
                    elements.Add("MainForm");
                    // ContentNoTips is listed before Content, and both are returned regardless of
                    // which one the page shows.
                    elements.Add("ContentNoTips");
                    // Content lands at index 2 because ContentNoTips comes before it.
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.LocationSelectViewInMarketplace":
                    // LocationSelectViewInMarketplace returns the same pair as
                    // Community.Common.LocationSelectView.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Marketplace.Common.SmartPageEconstroiRides":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.MessagesQuickPreview":
                    elements.Add("MainForm");
                    // MessagesPointer at index 1.
                    elements.Add("MessagesPointer");
                    break;

                case "Marketplace.Common.SmartPageCoupaTotalSales":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageSuppliersBusiness":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageSpendAnalysisUsageIndicatorsSupplier":
                    elements.Add("MainForm");
                    elements.Add("ActionsContextMenuDiv");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.NoAccessQuickPreview":
                    elements.Add("MainForm");
                    elements.Add("NoAccessPointer");
                    break;

                case "Marketplace.Common.AlertGroupEdit":
                    // AlertGroupEdit returns Container, while AlertGroupManagement returns
                    // MainTable.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Marketplace.Common.CompanySearchPopup":
                    // CompanySearchPopup returns ContainerTable.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Marketplace.Common.SmartPageCoupaGoodBestSelling":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.SmartPageRENSATOUsage":
                    elements.Add("MainForm");
                    elements.Add("ActionsContextMenuDiv");
                    elements.Add("Content");
                    break;

                case "Marketplace.Common.LocationEditInMarketplace":
                    // Starts with "Main", in line with the other location edit screens.
                    elements.Add("Main");
                    elements.Add("ContainerTable");
                    break;

                case "Marketplace.Common.TasksQuickPreview":
                    elements.Add("MainForm");
                    // CreditsPointer at index 1 makes this list identical to
                    // CreditsQuickPreview's.
                    elements.Add("CreditsPointer");
                    break;

                // Companies

                case "Marketplace.Companies.CompanyOrganogram":
                    elements.Add("MainForm");
                    // Eight identifiers. Both TopBack and Back are listed.
                    elements.Add("TopBack");
                    elements.Add("Back");
                    // OK and Cancel at indexes 3 and 4 come before CompanyName at 5.
                    elements.Add("OK");
                    elements.Add("Cancel");
                    elements.Add("CompanyName");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Marketplace.Companies.PartnerCompanyCreation":
                    elements.Add("MainForm");
                    // PartnerCreation at index 1. Directory.CompanyProfiles.PartnerCompanyCreation
                    // returns the same pair.
                    elements.Add("PartnerCreation");
                    break;

                case "Marketplace.Companies.CompanyUsersSelection":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Marketplace.Companies.CompanyPlatformResourceEditing":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CompanyPlatformResourceManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CompanyFeedbackInabilityManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CompanyEdit":
                    // CompanyEdit returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CompanyDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CountrySearchView":
                    // TableCountrySelection at index 1 appears under this key only.
                    elements.Add("MainForm");
                    elements.Add("TableCountrySelection");
                    break;

                case "Marketplace.Companies.ValidateCompany":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.InterestManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.InterestManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.RegisterNewCompany":
                    // MainFormRegisterNewCompany stands in for MainForm, followed by
                    // MainFormContainer.
                    elements.Add("MainFormRegisterNewCompany");
                    // MainFormContainer at index 1. No entry in this list is exactly MainForm.
                    elements.Add("MainFormContainer");
                    break;

                case "Marketplace.Companies.CompanyFeedbackInabilityManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CompanyPlatformResourceManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.DocClassificationList":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CompanyFeedbackEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.DocClassificationListBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.RecommendationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.DocClassification":
                    // DocClassification returns ContainerTable, while DocClassificationList and
                    // its BulkAction key return MainTable.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Marketplace.Companies.CompanySearchView":
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Marketplace.Companies.CompanyQuickPreview":
                    // Close at index 1 moves MainTable to index 2, for Count 3.
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.CompanySettings":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Companies.DynamicCompanyRegister":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    // Adds an underscore identifier, "Main_Form_Actions_Container", after the
                    // usual pair.
                    elements.Add("Main_Form_Actions_Container");
                    break;

                // Credits

                case "Marketplace.Credits.BuyCredits":
                    // BuyCredits returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Credits.CreditsTransactionsManagement":
                    // Twenty-six identifiers, including three lists (CurrentAccountList,
                    // ResultList, ActivePacksList) and the three Box panels.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("AdvancedSearchTitle");
                    elements.Add("QuickSearchTitle");
                    elements.Add("GridTitleEnd");
                    elements.Add("GridTitle");
                    elements.Add("FilteringOver");
                    // SearchResultText at index 7 stands where the Community credit screens have
                    // MatchingResults.
                    elements.Add("SearchResultText");
                    elements.Add("Back");
                    elements.Add("BuyCreditsButton");
                    elements.Add("LinkChangePagingStyle");
                    // LinkLastModified comes before LinkAllItems here, the reverse of the
                    // Community credit management keys.
                    elements.Add("LinkLastModified");
                    elements.Add("LinkAllItems");
                    elements.Add("LinkCreditTransactions");
                    elements.Add("LinkDebitTransactions");
                    elements.Add("CurrentAccountList");
                    elements.Add("ResultList");
                    elements.Add("ActivePacksList");
                    elements.Add("SearchCreditsTransactions");
                    // SaveSearch at index 19 has no counterpart in the Community credit lists.
                    // ResetSearch follows it at 20.
                    elements.Add("SaveSearch");
                    elements.Add("ResetSearch");
                    elements.Add("BoxOptions");
                    elements.Add("BoxFolders");
                    elements.Add("BoxTools");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Marketplace.Credits.CreditsTransactionsDisplay":
                    // Five identifiers, with CreditsTransactionsBilling as the only content
                    // element.
                    elements.Add("MainForm");
                    // ActionTitle at index 1 and CreditsTransactionsBilling at 2.
                    elements.Add("ActionTitle");
                    elements.Add("CreditsTransactionsBilling");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Crm

                case "Marketplace.Crm.TicketDetail":
                    elements.Add("MainForm");
                    // Eight identifiers. TicketEdit shares seven of them but has FieldSetActions
                    // instead of FieldSetRelatedTickets.
                    elements.Add("DivTop");
                    elements.Add("FieldSetGeneral");
                    elements.Add("FieldSetDynamicItems");
                    elements.Add("FieldSetAttachments");
                    // FieldSetRelatedTickets sits at index 5, where TicketEdit has
                    // FieldSetUserTasks.
                    elements.Add("FieldSetRelatedTickets");
                    elements.Add("FieldSetUserTasks");
                    elements.Add("DivBottom");
                    break;

                case "Marketplace.Crm.TicketEdit":
                    elements.Add("MainForm");
                    elements.Add("DivTop");
                    elements.Add("FieldSetGeneral");
                    elements.Add("FieldSetDynamicItems");
                    elements.Add("FieldSetAttachments");
                    elements.Add("FieldSetUserTasks");
                    // FieldSetActions at index 6 comes just before DivBottom.
                    elements.Add("FieldSetActions");
                    elements.Add("DivBottom");
                    break;

                case "Marketplace.Crm.LeadEdit":
                    elements.Add("MainForm");
                    // LeadEdit returns MainTableLeadGeneralInformation. LeadDetail returns
                    // MainTable.
                    elements.Add("MainTableLeadGeneralInformation");
                    break;

                case "Marketplace.Crm.AccountManagement":
                    // AccountManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Crm.AccountManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Crm.TicketManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Crm.LeadDetail":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Crm.LeadManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Crm.LeadManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Crm.LeadRequestCancelationPopup":
                    // LeadRequestCancelationPopup returns Content, like BusinessLine's
                    // cancellation popups.
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "Marketplace.Crm.TicketManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Eauctions

                case "Marketplace.Eauctions.EAuctionManagement":
                    elements.Add("MainForm");
                    // Both Eauctions keys return the plain pair.
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Eauctions.EAuctionInvitationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Events

                case "Marketplace.Events.AlertManagementEdit":
                    elements.Add("MainForm");
                    // MainDiv at index 1, for Count 2.
                    elements.Add("MainDiv");
                    break;

                // Getstarted

                case "Marketplace.Getstarted.HIW":
                    // HIW returns Header and Content after MainForm.
                    elements.Add("MainForm");
                    elements.Add("Header");
                    elements.Add("Content");
                    break;

                case "Marketplace.Getstarted.StartSelling":
                    elements.Add("MainForm");
                    // StartSelling and StartBuying each return only MainForm.
                    break;

                case "Marketplace.Getstarted.OpportunitiesSearch":
                    // ActiveRequestsHeader at index 1 comes before Content at 2.
                    elements.Add("MainForm");
                    elements.Add("ActiveRequestsHeader");
                    elements.Add("Content");
                    break;

                case "Marketplace.Getstarted.CompanyMembershipRequest":
                    elements.Add("MainForm");
                    // Both RequestedMemberships and NoMemberships are returned together.
                    elements.Add("RequestedMemberships");
                    elements.Add("NoMemberships");
                    break;

                case "Marketplace.Getstarted.StartBuying":
                    elements.Add("MainForm");
                    break;

                case "Marketplace.Getstarted.AssociateCompany":
                    // AssociateCompany returns Content.
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                // Messages

                case "Marketplace.Messages.MessageBoxManagementBulkAction":
                    // Seven of the eight Marketplace Messages keys, MessageTemplateEdit included,
                    // return the plain pair. Only MessageQuickPreview differs.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Messages.MessageBoxManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Messages.MessageTemplateManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Messages.MessageTemplateManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Messages.MessageQuickPreview":
                    // Close at index 1 and "Main" at index 2 form the QuickPreview shape.
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("Main");
                    break;

                case "Marketplace.Messages.MessageTemplateEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Messages.MessageManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Messages.MessageManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Office

                case "Marketplace.Office.PDocPrintTemplateManagement":
                    // PDocPrintTemplateManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Office.PDocPrintTemplateManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Operations

                case "Marketplace.Operations.PublicOperationEditInMarketplace":
                    // PublicOperationEditInMarketplace returns the same pair as Community's
                    // PublicOperationEdit.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Operations.OperationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Operations.OperationManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Operations.PublicOperationSelectView":
                    // PublicOperationSelectView returns ContainerTable, like the other select
                    // views.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "Marketplace.Operations.OperationEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // PlatformAlerts

                case "Marketplace.PlatformAlerts.PlatformAlertManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.PlatformAlerts.PlatformAlertUserNotification":
                    // PlatformAlertUserNotification returns Container, a third variant beside
                    // Table and MainTable in this area.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Marketplace.PlatformAlerts.PlatformAlertUserDetail":
                    // PlatformAlert user detail, detail and edit return "Table". Management and
                    // history return "MainTable".
                    elements.Add("MainForm");
                    elements.Add("Table");
                    break;

                case "Marketplace.PlatformAlerts.PlatformAlertDetail":
                    elements.Add("MainForm");
                    elements.Add("Table");
                    break;

                case "Marketplace.PlatformAlerts.PlatformAlertEdit":
                    elements.Add("MainForm");
                    elements.Add("Table");
                    break;

                case "Marketplace.PlatformAlerts.PlatformAlertManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.PlatformAlerts.PlatformAlertUserHistory":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // ProcedureTeams

                case "Marketplace.ProcedureTeams.UsersGroupManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.ProcedureTeams.UsersGroupSearchView":
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Marketplace.ProcedureTeams.UsersGroupManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // References

                case "Marketplace.References.CompanyRefSearch":
                    // Thirteen identifiers. This search screen has AllWords2Search and GoButton
                    // but no advanced search title.
                    elements.Add("MainForm");
                    // AllWords2Search at index 1 comes before PageTitle.
                    elements.Add("AllWords2Search");
                    elements.Add("PageTitle");
                    elements.Add("QuickSearchTitle");
                    elements.Add("GridTitleEnd");
                    elements.Add("GridTitle");
                    elements.Add("FilteringOver");
                    elements.Add("SearchResultText");
                    elements.Add("ResetSearch");
                    // ResultList at index 9 and GoButton at 10.
                    elements.Add("ResultList");
                    elements.Add("GoButton");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Marketplace.References.CompanyRefSearchView":
                    // CompanyRefSearchView has the four-entry search view shape and shares only
                    // MainForm with CompanyRefSearch.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                // Reporting

                case "Marketplace.Reporting.ReportBrandingManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Reporting.ReportCatalogEdit":
                    // ReportCatalogEdit and BasicReportingEdit return Container, while the
                    // management keys return MainTable.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Marketplace.Reporting.ReportCatalogManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Reporting.ReportCatalogManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Reporting.BasicReportingEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "Marketplace.Reporting.ReportBrandingManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Restapi

                case "Marketplace.Restapi.Restapi":
                    // The only container is "lit". BusinessLine.Tendering.Timeline returns the
                    // same three identifiers.
                    elements.Add("lit");
                    // ScreenNumber and Help at indexes 1 and 2.
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;


                // SimpleQuestionnaire
                case "Marketplace.SimpleQuestionnaire.BuyerEvaluationQuestionnaireManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.SimpleQuestionnaire.QuestionnaireManager":
                    // QuestManagerMainForm stands in for MainForm, as in Community's
                    // QuestionnaireViewer.
                    elements.Add("QuestManagerMainForm");
                    elements.Add("Questionnaire");
                    break;


                case "Marketplace.SimpleQuestionnaire.ReceivedEvaluationsManagement":
                    // The evaluation management keys and their BulkAction keys all return the
                    // plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.SimpleQuestionnaire.SupplierEvaluationQuestionnaireManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.SimpleQuestionnaire.BuyerEvaluationQuestionnaireManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.SimpleQuestionnaire.SupplierEvaluationQuestionnaireManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.SimpleQuestionnaire.CompanyEvaluationInstanceEdit":
                    elements.Add("MainForm");
                    elements.Add("TopToolbarContainer");
                    elements.Add("CommonInfoContainer");
                    elements.Add("QuestionnairePreviewContainer");
                    elements.Add("QuestionnaireNotesContainer");
                    elements.Add("BottomToolbarContainer");
                    break;

                case "Marketplace.SimpleQuestionnaire.CompanyEvaluationQuestionnaireEdit":
                    elements.Add("MainForm");
                    elements.Add("TopToolbarContainer");
                    elements.Add("CommonInfoContainer");
                    // Same shape as CompanyEvaluationInstanceEdit, but with SpecificInfoContainer
                    // in place of QuestionnaireNotesContainer.
                    elements.Add("SpecificInfoContainer");
                    // QuestionnairePreviewContainer is at index 4 here and at index 3 in
                    // CompanyEvaluationInstanceEdit.
                    elements.Add("QuestionnairePreviewContainer");
                    elements.Add("BottomToolbarContainer");
                    break;

                case "Marketplace.SimpleQuestionnaire.PerformedEvaluationsManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.SimpleQuestionnaire.QuestionnaireItem":
                    // QuestItemMainForm stands in for MainForm.
                    elements.Add("QuestItemMainForm");
                    // QuestionnaireItemEdit at index 1.
                    elements.Add("QuestionnaireItemEdit");
                    break;

                case "Marketplace.SimpleQuestionnaire.QuestionGroupEdit":
                    elements.Add("MainForm");
                    // QuestionGroupEdit is both the instance name and the second entry.
                    elements.Add("QuestionGroupEdit");
                    break;

                case "Marketplace.SimpleQuestionnaire.PerformedEvaluationsManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Statistics

                case "Marketplace.Statistics.Statistics":
                    // Table at index 1, for Count 2.
                    elements.Add("MainForm");
                    elements.Add("Table");
                    break;

                // TenderingSupport

                case "Marketplace.TenderingSupport.BusinessItemLibraryEdit":
                    elements.Add("MainForm");
                    // Returns LineTable, the same second identifier as
                    // BusinessLine.DataSheet.DataSheetLineEdit.
                    elements.Add("LineTable");

                    break;

                case "Marketplace.TenderingSupport.ApprovalWorkflowInstanceTreeView":
                    // MainContent at index 1, the same as Workflow.ApprovalWorkflowTreeView.
                    elements.Add("MainForm");
                    elements.Add("MainContent");
                    break;

                case "Marketplace.TenderingSupport.ApprovalTaskEdit":
                    // ApprovalForm stands in for MainForm.
                    elements.Add("ApprovalForm");
                    // MainTable at index 1, with no MainForm entry.
                    elements.Add("MainTable");
                    break;

                // Tendering

                case "Marketplace.Tendering.ReplyEnvelopeOptionsQuickPreview":
                    elements.Add("MainForm");
                    // Close at index 1 and MainTable at 2.
                    elements.Add("Close");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Tendering.UserTaskQuickPreview":
                    // UserTaskQuickPreview has no Close entry, so "Main" is at index 1.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Tendering.UserTaskFrequencyEdit":
                    elements.Add("MainForm");
                    // TaskFrequencyEditor is the only container for this screen.
                    elements.Add("TaskFrequencyEditor");
                    break;

                case "Marketplace.Tendering.ProcessManagement":
                    // Twenty-four identifiers, with one link filter, LinkMyProcesses, and the
                    // three Box panels.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    elements.Add("AdvancedSearchTitle");
                    elements.Add("QuickSearchTitle");
                    elements.Add("GridTitleEnd");
                    elements.Add("GridTitle");
                    elements.Add("FilteringOver");
                    elements.Add("SearchResultText");
                    // Back, Print and CreteNewButton at 8 to 10 have no top variants in this list.
                    elements.Add("Back");
                    elements.Add("Print");
                    elements.Add("CreteNewButton");
                    elements.Add("LinkChangePagingStyle");
                    // LinkAllItems comes before LinkLastModified here, unlike the Marketplace
                    // credit transactions list.
                    elements.Add("LinkAllItems");
                    elements.Add("LinkLastModified");
                    elements.Add("LinkMyProcesses");
                    elements.Add("ResultList");
                    // SearchProcess at 16 is followed by SaveSearch and ResetSearch at 17 and 18.
                    elements.Add("SearchProcess");
                    elements.Add("SaveSearch");
                    elements.Add("ResetSearch");
                    elements.Add("BoxOptions");
                    elements.Add("BoxFolders");
                    elements.Add("BoxTools");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Marketplace.Tendering.UserTaskEdit":
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "Marketplace.Tendering.UserTaskManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Tendering.OrderManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Tendering.UserTaskManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Users

                case "Marketplace.Users.UserManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.PrivateAreaRequestCertificate":
                    // PrivateAreaRequestCertificate returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.InvitationManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.UserQuickPreview":
                    // UserQuickPreview and PublicUserBusinessCard return the same three entries:
                    // MainForm, Close and MainTable.
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.PublicUserBusinessCard":
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.PrivateAreaUserMemberships":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.PrivateAreaUserCertificates":
                    elements.Add("MainForm");
                    // MainContainer at index 1 sets this private area key apart from the others,
                    // which return MainTable.
                    elements.Add("MainContainer");
                    break;

                case "Marketplace.Users.PrivateAreaUserDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.LoginRegister":
                    elements.Add("MainForm");
                    elements.Add("LoginOrRegisterTable");
                    break;

                case "Marketplace.Users.UserSearchView":
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Marketplace.Users.ChooseOwners":
                    elements.Add("MainForm");
                    elements.Add("MainContent");
                    break;

                case "Marketplace.Users.SendUserInvitation":
                    // SendUserInvitation returns TopDiv and BottomDiv with no form.
                    elements.Add("TopDiv");
                    // BottomDiv at index 1, for Count 2.
                    elements.Add("BottomDiv");
                    break;

                case "Marketplace.Users.InvitationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.UserManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.DownloadCertificate":
                    // Thirteen identifiers, one per field and button of the certificate download
                    // screen.
                    elements.Add("MainForm");
                    elements.Add("Username");
                    // Load at index 2 and DownLoad at index 8 are different strings.
                    elements.Add("Load");
                    elements.Add("Title");
                    elements.Add("Message");
                    elements.Add("Keystore");
                    elements.Add("Browse");
                    elements.Add("Password");
                    elements.Add("DownLoad");
                    elements.Add("Cancel");
                    // Certificate at index 10 is the last content entry before ScreenNumber and
                    // Help.
                    elements.Add("Certificate");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "Marketplace.Users.TermsOfUse":
                    // TermsOfUse here returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.PrivateAreaUserEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.UserFirstLogin":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Users.UserAccessManagement":
                    // Same three identifiers as the document confidentiality management screens in
                    // CommonLibrary.
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    elements.Add("MainContent");
                    break;

                // Workflow

                case "Marketplace.Workflow.ApprovalWorkflowTreeView":
                    // The workflow tree view returns MainContent. Its management screens return
                    // MainTable.
                    elements.Add("MainForm");
                    elements.Add("MainContent");
                    break;

                case "Marketplace.Workflow.ApprovalWorkflowManagement":
                    // ApprovalWorkflowManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Marketplace.Workflow.ApprovalWorkflowManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // PaymentGateway

                // Core

                case "PaymentGateway.Core.PaymentDetails":
                    // First key of the PaymentGateway release. PaymentDetails adds "Div" after the
                    // usual pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    elements.Add("Div");
                    break;

                case "PaymentGateway.Core.AccountManagement":
                    // AccountManagement here is a separate label from
                    // Marketplace.Crm.AccountManagement, although both return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PaymentGateway.Core.ReceivedPaymentNotesManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PaymentGateway.Core.AccountManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PaymentGateway.Core.UserSearchView":
                    // UserSearchView here repeats the Marketplace.Users.UserSearchView list under
                    // the PaymentGateway release.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;


                case "PaymentGateway.Core.PaymentNoteDetail":
                    elements.Add("MainForm");
                    // Five identifiers. TBdiv and HeaderTable come before MainTable, and Div comes
                    // last.
                    elements.Add("TBdiv");
                    elements.Add("HeaderTable");
                    elements.Add("MainTable");
                    // Div at index 4, for Count 5.
                    elements.Add("Div");
                    break;


                case "PaymentGateway.Core.AccountDetail":
                    // Eight identifiers. AccountEdit returns exactly the same eight in the same
                    // order.
                    elements.Add("MainForm");
                    // TBdiv at index 1 and HeaderTable at 2, the same opening as
                    // PaymentNoteDetail.
                    elements.Add("TBdiv");
                    elements.Add("HeaderTable");
                    elements.Add("GeneralInfoTable");
                    elements.Add("OwnershipTable");
                    // PayAccTable and ReceiveAccTable at indexes 5 and 6, and Div closes the list
                    // at 7.
                    elements.Add("PayAccTable");
                    elements.Add("ReceiveAccTable");
                    elements.Add("Div");
                    break;

                case "PaymentGateway.Core.SentPaymentNotesManagement":
                    // SentPaymentNotesManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PaymentGateway.Core.ChannelManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PaymentGateway.Core.CompanySearchView":
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;


                case "PaymentGateway.Core.ConfigurationManagement":
                    // Thirteen identifiers: seven links, three icons, MainForm, ScreenNumber and
                    // Help.
                    elements.Add("MainForm");
                    // The channel links take indexes 1 to 3, the account links 4 and 5, and the
                    // two payment note links 6 and 7.
                    elements.Add("ChannelsManagerLink1");
                    elements.Add("ChannelsManagerLink2");
                    elements.Add("ChannelsManagerLink3");
                    elements.Add("AccountManagerLink1");
                    elements.Add("AccountManagerLink2");
                    elements.Add("SendPaymentNoteManagerLink1");
                    elements.Add("ReceivedPaymentNoteManagerLink1");
                    // The three icons at 8 to 10 come after all the links, in the order
                    // AccountManager, ChannelManager, PaymentNoteManager.
                    elements.Add("AccountManagerIcon");
                    elements.Add("ChannelManagerIcon");
                    elements.Add("PaymentNoteManagerIcon");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;


                case "PaymentGateway.Core.ChannelManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PaymentGateway.Core.ReceivedPaymentNotesManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PaymentGateway.Core.AccountEdit":
                    // AccountEdit repeats AccountDetail's eight entries. A change to one case body
                    // does not carry over to the other.
                    elements.Add("MainForm");
                    elements.Add("TBdiv");
                    elements.Add("HeaderTable");
                    elements.Add("GeneralInfoTable");
                    elements.Add("OwnershipTable");
                    elements.Add("PayAccTable");
                    elements.Add("ReceiveAccTable");
                    elements.Add("Div");
                    break;

                case "PaymentGateway.Core.SentPaymentNotesManagementBulkAction":
                    // SentPaymentNotesManagementBulkAction returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // FenlalioERPIntegration

                // Financial

                case "FenlalioERPIntegration.Financial.SalesContractIntegrationBulkAction":
                    // The area segment here is "Financial", and both keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "FenlalioERPIntegration.Financial.SalesContractIntegration":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // POT

                // Pot

                case "POT.Pot.PETDisplay":
                    // The release segment is "POT" and the area segment is "Pot". They differ only
                    // in case, and both must be passed exactly.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "POT.Pot.SecurityManagement":
                    // SecurityManagement returns the plain pair, like every POT key.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "POT.Pot.POTDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "POT.Pot.POTManagementV2":
                    // POTManagementV2 is matched in full, suffix included. "POTManagement" alone
                    // matches no label.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "POT.Pot.PETManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                // PTExternalIntegration

                // TenderingSupport

                case "PTExternalIntegration.TenderingSupport.IObraIntegration":
                    // IObraIntegration, ElectronicBillingIntegration and AuctionsIntegration
                    // return MainTable alone, with no MainForm.
                    elements.Add("MainTable");
                    break;


                case "PTExternalIntegration.TenderingSupport.ElectronicBillingIntegration":
                    // Count 1, with MainTable at index 0.
                    elements.Add("MainTable");
                    break;


                case "PTExternalIntegration.TenderingSupport.AnnouncementCallBack":
                    // AnnouncementButtonsDiv also closes AnnouncementEdit's list.
                    elements.Add("MainForm");
                    // AnnouncementButtonsDiv is at index 1 here and at index 3 in
                    // AnnouncementEdit.
                    elements.Add("AnnouncementButtonsDiv");
                    break;


                case "PTExternalIntegration.TenderingSupport.AnnouncementManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "PTExternalIntegration.TenderingSupport.AnnouncementEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    // AnnouncementFieldSet at index 2 sits between MainTable and the buttons div,
                    // for Count 4.
                    elements.Add("AnnouncementFieldSet");
                    elements.Add("AnnouncementButtonsDiv");
                    break;


                case "PTExternalIntegration.TenderingSupport.AuctionsIntegration":
                    elements.Add("MainTable");
                    break;

                // FenlalioStore
                // Store

                case "FenlalioStore.Store.Home":
                    // PageTitle comes before MainForm here, so MainForm is the second entry.
                    elements.Add("PageTitle");
                    // MainForm at index 1 and HTMLContentZone at 2.
                    elements.Add("MainForm");
                    elements.Add("HTMLContentZone");
                    break;


                case "FenlalioStore.Store.StoreContentItemView":
                    // StoreContentItemView returns ContentTableContentItemDefinition directly
                    // after MainForm.
                    elements.Add("MainForm");
                    elements.Add("ContentTableContentItemDefinition");
                    break;


                case "FenlalioStore.Store.ShoppingCartCheckOut":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "FenlalioStore.Store.StoreContentItemEdit":
                    // StoreContentItemEdit returns the same pair as the view, with no CSS entry.
                    elements.Add("MainForm");
                    elements.Add("ContentTableContentItemDefinition");
                    break;


                case "FenlalioStore.Store.ShoppingCartDetail":
                    // Four identifiers. The separate DigitalSignForm and its "fieldDigitalSign"
                    // follow Main.
                    elements.Add("MainForm");
                    elements.Add("Main");
                    // DigitalSignForm at index 2 and fieldDigitalSign at 3.
                    elements.Add("DigitalSignForm");
                    elements.Add("fieldDigitalSign");
                    break;


                case "FenlalioStore.Store.ShoppingCartManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "FenlalioStore.Store.StoreContentItemManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "FenlalioStore.Store.TrainingSessionPurchase":
                    // TrainingSessionPurchase returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "FenlalioStore.Store.OfferSelection":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;


                case "FenlalioStore.Store.OfferDetail":
                    elements.Add("MainForm");
                    // OfferDetail is the only key in this area that returns "Main".
                    elements.Add("Main");
                    break;


                case "FenlalioStore.Store.PurchaseComplete":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // FenlalioReceiver

                // Core

                case "FenlalioReceiver.Core.FenlalioReceiverReceiptAttachmentsInformationDisplay":
                    // Six identifiers, with DocumentsGrid before Close and GeneralInfo.
                    elements.Add("MainForm");
                    // DocumentsGrid at index 1 and Close at 2. GeneralInfo at 3 comes before
                    // ScreenNumber and Help.
                    elements.Add("DocumentsGrid");
                    elements.Add("Close");
                    elements.Add("GeneralInfo");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "FenlalioReceiver.Core.FenlalioReceiverReceiptTimeStampInformationDisplay":
                    // Twelve identifiers describing the time stamp, with AttachmentsInformation
                    // and GeneralInfo among them.
                    elements.Add("MainForm");
                    // The time stamp details fill indexes 1 to 6, from TimeStampAuthority to
                    // DownloadTimeStamp.
                    elements.Add("TimeStampAuthority");
                    elements.Add("TimeStamp");
                    elements.Add("ValidationDate");
                    elements.Add("Hash");
                    elements.Add("TechnicalInformation");
                    elements.Add("DownloadTimeStamp");
                    // AttachmentsInformation and GeneralInfo at 7 and 8 come before Close at 9.
                    elements.Add("AttachmentsInformation");
                    elements.Add("GeneralInfo");
                    elements.Add("Close");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "FenlalioReceiver.Core.FenlalioReceiverReceiptGeneralInfoDisplay":
                    // GeneralMainForm stands in for MainForm, followed by TabsManager.
                    // FenlalioReceiver.Tsaproxy.Test_Tab returns TabsManager alone.
                    elements.Add("GeneralMainForm");
                    // TabsManager at index 1, for Count 2.
                    elements.Add("TabsManager");
                    break;

                case "FenlalioReceiver.Core.ProposalEdit":
                    // FilePreparationForm is first and MainForm is seventh.
                    elements.Add("FilePreparationForm");
                    // Country, VatNumber, Username and ProcedureReference at indexes 1 to 4 are
                    // also the first four fields after ProcedureDataForm in the document uploader
                    // list.
                    elements.Add("Country");
                    elements.Add("VatNumber");
                    elements.Add("Username");
                    elements.Add("ProcedureReference");
                    elements.Add("Next");
                    elements.Add("MainForm");
                    // Cancel at index 7 follows MainForm, for Count 10.
                    elements.Add("Cancel");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Documents

                case "FenlalioReceiver.Documents.DocumentUploader":
                    // Fifty-nine identifiers. Besides MainForm the list holds several forms:
                    // ProcedureDataForm, SignatureInfoForm, FilePreparationForm, FileChunkForm,
                    // FileConfirmationForm, DocumentSendForm and SignatureForm. Each is followed
                    // by its own fields and send control.
                    elements.Add("ProcedureDataForm");
                    // The procedure data block runs from index 0 to 7 and ends with
                    // SendFinalConfirmation.
                    elements.Add("Country");
                    elements.Add("VatNumber");
                    elements.Add("Username");
                    elements.Add("ProcedureReference");
                    elements.Add("Description");
                    elements.Add("ProposalReference");
                    elements.Add("SendFinalConfirmation");
                    // MainForm is at index 8, after the whole procedure data block.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    // The file and signature entries run from FileName at index 10 to Close at
                    // index 30.
                    elements.Add("FileName");
                    elements.Add("BrowseFile");
                    elements.Add("FileDescription");
                    elements.Add("FileRole");
                    elements.Add("SignedFile");
                    elements.Add("SignatureFile");
                    elements.Add("BrowseSignature");
                    elements.Add("AddSignature");
                    elements.Add("AddFile");
                    elements.Add("FileSize");
                    elements.Add("FileHash");
                    elements.Add("SignatureHash");
                    elements.Add("SignatureList");
                    elements.Add("FileList");
                    elements.Add("BigProgress");
                    elements.Add("SmallProgress");
                    elements.Add("Upload");
                    elements.Add("SignAndUpload");
                    elements.Add("Cancel");
                    elements.Add("Confirm");
                    elements.Add("Close");
                    // SignatureInfoForm opens the block of extra forms at index 31.
                    elements.Add("SignatureInfoForm");
                    elements.Add("CreatedSignatureName");
                    elements.Add("CreatedSignatureHash");
                    elements.Add("CreatedSignatureIdx");
                    elements.Add("SendSignatureInfoForm");
                    elements.Add("FilePreparationForm");
                    // Hash1, Hash2 and Hash3 sit at indexes 37, 40 and 45.
                    elements.Add("Hash1");
                    elements.Add("SendPreparationForm");
                    elements.Add("FileChunkForm");
                    elements.Add("Hash2");
                    elements.Add("ChunkNumber");
                    elements.Add("DataBase64");
                    elements.Add("SendChunkForm");
                    elements.Add("FileConfirmationForm");
                    elements.Add("Hash3");
                    elements.Add("FileNameHidden");
                    elements.Add("SendConfirmationForm");
                    // DocumentSendForm at index 48 has DocumentInfo, Role and SendDocumentForm
                    // after it.
                    elements.Add("DocumentSendForm");
                    elements.Add("DocumentInfo");
                    elements.Add("Role");
                    elements.Add("SendDocumentForm");
                    // SignatureForm at index 52 is followed by four fields. ScreenNumber and Help
                    // close the list at 57 and 58.
                    elements.Add("SignatureForm");
                    elements.Add("SignatureInput");
                    elements.Add("SignatureOutput");
                    elements.Add("SignatureFileName");
                    elements.Add("SelectCertificate");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Signaturedetail

                case "FenlalioReceiver.Signaturedetail.SignatureDetail":
                    // Thirty-eight identifiers. Most information items come as a label entry
                    // followed by one with a Value suffix.
                    elements.Add("DigitalSignatureDetailForm");
                    elements.Add("DigitalSignatureDetailTitle");
                    elements.Add("DigitalSignatureDetailHelpID");
                    // The document information entries run from index 3 to 10.
                    elements.Add("DocumentInformationDescription");
                    elements.Add("DocumentInformationDescriptionValue");
                    elements.Add("DocumentInformationName");
                    elements.Add("DocumentInformationNameValue");
                    // The two hash labels at 7 and 8 come before both values at 9 and 10.
                    elements.Add("DocumentInformationHash");
                    elements.Add("DocumentInformationHashSha1");
                    elements.Add("DocumentInformationHashValue");
                    elements.Add("DocumentInformationHashSha1Value");
                    // The signature information pairs run from index 11 to 18, followed by
                    // SignatureInformationDetail and DownloadSignature at 19 and 20.
                    elements.Add("SignatureInformationType");
                    elements.Add("SignatureInformationTypeValue");
                    elements.Add("SignatureInformationDate");
                    elements.Add("SignatureInformationDateValue");
                    elements.Add("SignatureInformationDocumentHash");
                    elements.Add("SignatureInformationDocumentHashValue");
                    elements.Add("SignatureInformationValidation");
                    elements.Add("SignatureInformationValidationValue");
                    elements.Add("SignatureInformationDetail");
                    elements.Add("DownloadSignature");
                    // The certificate information pairs run from index 21 to 32.
                    elements.Add("CertificateInformationSerialNumber");
                    elements.Add("CertificateInformationSerialNumberValue");
                    elements.Add("CertificateInformationIssuedTo");
                    elements.Add("CertificateInformationIssuedToValue");
                    elements.Add("CertificateInfomationIssuer");
                    elements.Add("CertificateInformationIssuerValue");
                    elements.Add("CertificateInformationValidFrom");
                    elements.Add("CertificateInformationValidFromValue");
                    elements.Add("CertificateInformationValidUntil");
                    elements.Add("CertificateInformationValidUntilValue");
                    elements.Add("CertificateInformationState");
                    elements.Add("CertificateInformationStateValue");
                    // DownloadCertificateIcon and DownloadCertificateLink at 33 and 34 come before
                    // the cancel entry at 35.
                    elements.Add("DownloadCertificateIcon");
                    elements.Add("DownloadCertificateLink");
                    elements.Add("DigitalSignatureDetailCancel");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Tsaproxy

                case "FenlalioReceiver.Tsaproxy.TsaProviderTest":
                    // Ten identifiers: MainForm, two result fields, six test controls,
                    // ScreenNumber and Help.
                    elements.Add("MainForm");
                    // The two result entries at indexes 1 and 2 come before the test controls.
                    elements.Add("ResultTsaProvider");
                    elements.Add("ResultTsaProviderDateTime");
                    elements.Add("TestZip");
                    elements.Add("TestTsaProvider");
                    elements.Add("Serialize");
                    elements.Add("TestGenerateReceipt");
                    elements.Add("TestSerealizarRules");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "FenlalioReceiver.Tsaproxy.Test_Tab":
                    // Underscore instance name; the key must be passed as "Test_Tab".
                    elements.Add("TabsManager");
                    break;

                // MDAUnitTests

                // ActionsTests

                case "MDAUnitTests.ActionsTests.ActionsTests":
                    // First key of the MDAUnitTests release.
                    elements.Add("MainForm");
                    // PostElementsFieldSet at index 1 is shared with PostActionTests.
                    // ViewModelElementsFieldSet at 2 appears here only.
                    elements.Add("PostElementsFieldSet");
                    elements.Add("ViewModelElementsFieldSet");
                    break;

                case "MDAUnitTests.ActionsTests.PostActionTests":
                    elements.Add("MainForm");
                    elements.Add("PostElementsFieldSet");
                    break;

                // LoadTests

                case "MDAUnitTests.LoadTests.LoadTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                // ModelTests

                case "MDAUnitTests.ModelTests.SimpleGen2EntityTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                // Test

                case "MDAUnitTests.Test.IncludeInRepeaterTest":
                    // IncludeInRepeaterTest returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "MDAUnitTests.Test.ViewModelTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                case "MDAUnitTests.Test.RadioButtonGroupTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                case "MDAUnitTests.Test.TextBox":
                    // ModelBindedTextBox at index 1.
                    elements.Add("MainForm");
                    elements.Add("ModelBindedTextBox");
                    break;

                case "MDAUnitTests.Test.AutoRefreshSample":
                    // Form at index 0 rather than MainForm, then SetActive and Widgets, for Count
                    // 3.
                    elements.Add("Form");
                    elements.Add("SetActive");
                    elements.Add("Widgets");
                    break;

                case "MDAUnitTests.Test.ActionsSample":
                    // Elements at 1 and Buttons at 2.
                    elements.Add("MainForm");
                    elements.Add("Elements");
                    elements.Add("Buttons");
                    break;

                case "MDAUnitTests.Test.SingleIncludeNonPrimitiveValueBindTest":
                    // Include2 sits between MainForm and MainTable. SingleIncludeTest has Include1
                    // in the same slot.
                    elements.Add("MainForm");
                    elements.Add("Include2");
                    elements.Add("MainTable");
                    break;

                case "MDAUnitTests.Test.ElementsTriggersTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                case "MDAUnitTests.Test.ScriptsAndCssSpecificationTests":
                    // AddTestScript and AddTestCSS at indexes 1 and 2.
                    elements.Add("MainForm");
                    elements.Add("AddTestScript");
                    elements.Add("AddTestCSS");
                    break;

                case "MDAUnitTests.Test.ServiceTests":
                    // Single and the three Merge entries follow MainForm, for Count 5.
                    elements.Add("MainForm");
                    elements.Add("Single");
                    elements.Add("MergeViews");
                    elements.Add("MergeCredits");
                    elements.Add("MergeAssembly");
                    break;

                case "MDAUnitTests.Test.IncludedMvc2":
                    // IncludedMvc2 and IncludedMvc1 return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "MDAUnitTests.Test.SingleIncludeTest":
                    elements.Add("MainForm");
                    elements.Add("Include1");
                    elements.Add("MainTable");
                    break;

                case "MDAUnitTests.Test.IncludedMvc1":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "MDAUnitTests.Test.BlockUISample":
                    // FieldSetToBlock at 1 and WholeScreenBlock at 2.
                    elements.Add("MainForm");
                    elements.Add("FieldSetToBlock");
                    elements.Add("WholeScreenBlock");
                    break;

                // ViewElements

                case "MDAUnitTests.ViewElements.TextAreaTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                case "MDAUnitTests.ViewElements.MVCViewSpanTests":
                    // BindedSpanArea at 1 and PartialBindedSpanArea at 2.
                    elements.Add("MainForm");
                    elements.Add("BindedSpanArea");
                    elements.Add("PartialBindedSpanArea");
                    break;

                case "MDAUnitTests.ViewElements.FlatTreeInfiniteScrollTests":
                    // TreeAreaActions comes before TreeArea.
                    elements.Add("MainForm");
                    elements.Add("TreeAreaActions");
                    elements.Add("TreeArea");
                    break;

                case "MDAUnitTests.ViewElements.DataSheetWidgetTests":
                    // Three area entries follow MainForm, and ButtonsArea closes the list at index
                    // 3.
                    elements.Add("MainForm");
                    elements.Add("ChapterWidgetArea");
                    elements.Add("CommentWidgetArea");
                    elements.Add("ButtonsArea");
                    break;

                case "MDAUnitTests.ViewElements.ViewElementsPerformanceTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                case "MDAUnitTests.ViewElements.NumericBoxTests":
                    // Four number areas fill indexes 1 to 4, then ButtonsRow at 5.
                    elements.Add("MainForm");
                    elements.Add("IntNumbersArea");
                    elements.Add("FloatNumbersArea");
                    elements.Add("MinMaxNumbersArea");
                    elements.Add("EnabledReadonlyArea");
                    elements.Add("ButtonsRow");
                    break;

                case "MDAUnitTests.ViewElements.DateTimeBoxTests":
                    // BEFormatArea and ReadonlyArea come before ButtonsRow, for Count 4.
                    elements.Add("MainForm");
                    elements.Add("BEFormatArea");
                    elements.Add("ReadonlyArea");
                    elements.Add("ButtonsRow");
                    break;

                case "MDAUnitTests.ViewElements.MvcViewCurrencyBoxTests":
                    // SettingsArea, FENumbersArea, ButtonsRow. DecimalNumbersTests adds
                    // OperationsArea before ButtonsRow.
                    elements.Add("MainForm");
                    elements.Add("SettingsArea");
                    elements.Add("FENumbersArea");
                    elements.Add("ButtonsRow");
                    break;

                case "MDAUnitTests.ViewElements.ModalDialogBoxTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    elements.Add("DialogsDiv");
                    break;

                case "MDAUnitTests.ViewElements.FlatTreeTests":
                    elements.Add("MainForm");
                    elements.Add("MainForm");
                    break;

                case "MDAUnitTests.ViewElements.DecimalNumbersTests":
                    elements.Add("MainForm");
                    elements.Add("SettingsArea");
                    elements.Add("FENumbersArea");
                    elements.Add("OperationsArea");
                    elements.Add("ButtonsRow");
                    break;

                case "MDAUnitTests.ViewElements.TextBoxPlaceHolderTests":
                    // Three box areas fill 1 to 3, and ButtonsArea is at 4.
                    elements.Add("MainForm");
                    elements.Add("BindedTextBoxesArea");
                    elements.Add("ViewModelBoxesArea");
                    elements.Add("BindedReadOnlyBoxesArea");
                    elements.Add("ButtonsArea");
                    break;

                case "MDAUnitTests.ViewElements.MVCViewWallTests":
                    // WallArea at index 1.
                    elements.Add("MainForm");
                    elements.Add("WallArea");
                    break;

                case "MDAUnitTests.ViewElements.HomePage":
                    // ViewElementsPackageArea at index 1.
                    elements.Add("MainForm");
                    elements.Add("ViewElementsPackageArea");
                    break;

                // Vortaltests

                case "MDAUnitTests.Vortaltests.EmployeeManagement":
                    // The Vortaltests keys need the lower-case t in the area segment.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "MDAUnitTests.Vortaltests.EmployeeCreate":
                    // Lower-case "mainform" is the first entry, followed by three fieldsets.
                    elements.Add("mainform");
                    // FsUserInfo, FsEmp and FsTasks at indexes 1 to 3.
                    elements.Add("FsUserInfo");
                    elements.Add("FsEmp");
                    elements.Add("FsTasks");
                    break;

                // BusinessLine

                // App

                case "BusinessLine.App.AcquisitionRelatedNotices":
                    // First key of the BusinessLine release. RenderElement is the only entry, as
                    // for AcquisitionRelatedProcedures and Community's public notices screen.
                    elements.Add("RenderElement");
                    break;

                case "BusinessLine.App.AcquisitionRelatedProcedures":
                    // Count 1, with RenderElement at index 0.
                    elements.Add("RenderElement");
                    break;

                case "BusinessLine.App.AnnualPurchasingPlanManagementBulkAction":
                    // The annual purchasing plan keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.App.AnnualPurchasingPlanManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.App.ViewPlannedAcquisition":
                    // "Form" stands in for MainForm, followed by two fieldsets and the buttons.
                    elements.Add("Form");
                    // AcquisitionsGeneralInfoFieldSet at 1 and AcquisitionsContactsFieldSet at 2
                    // come before AcquisitionButtons at 3.
                    elements.Add("AcquisitionsGeneralInfoFieldSet");
                    elements.Add("AcquisitionsContactsFieldSet");
                    elements.Add("AcquisitionButtons");
                    break;

                case "BusinessLine.App.SupplierAnnualPurchasingPlanManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.App.AccessDeniedView":
                    // There is no form. AccessErrorDialogContentTable and Buttons are the only
                    // entries.
                    elements.Add("AccessErrorDialogContentTable");
                    // Buttons at index 1, for Count 2.
                    elements.Add("Buttons");
                    break;

                // DataSheet

                case "BusinessLine.DataSheet.DataSheetManagerItemsBox":
                    // Most DataSheet screens return ContainerTable after MainForm. Exceptions
                    // include DataSheetItemsBoxContainer here, Main,
                    // DataSheetQuestionEditContainer, Comments, DataSheet and LineTable.
                    elements.Add("MainForm");
                    elements.Add("DataSheetItemsBoxContainer");
                    break;

                case "BusinessLine.DataSheet.DataSheetOfferSelection":
                    // DataSheetOfferSelection returns "Main".
                    elements.Add("MainForm");
                    elements.Add("Main");
                    break;

                case "BusinessLine.DataSheet.DataSheetContractExecutionPlanEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetSectionEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetDivisionQuestionsInformationView":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetEditBiddersMinimumBid":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetQuestionEdit":
                    // DataSheetQuestionEditContainer at 1 and Buttons at 2, for Count 3.
                    elements.Add("MainForm");
                    elements.Add("DataSheetQuestionEditContainer");
                    elements.Add("Buttons");
                    break;

                case "BusinessLine.DataSheet.DataSheetLineCommentsAndAttachs":
                    // Comments at index 1.
                    elements.Add("MainForm");
                    elements.Add("Comments");
                    break;

                case "BusinessLine.DataSheet.DataSheetTemplateManagement":
                    // The two template management keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetSaveAsTemplate":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetManager":
                    // DataSheet at index 1. BusinessLine.Tendering.DataSheetTest returns the same
                    // pair.
                    elements.Add("MainForm");
                    elements.Add("DataSheet");
                    break;

                case "BusinessLine.DataSheet.DataSheetSumary":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetDivisionEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetLineEdit":
                    elements.Add("MainForm");
                    elements.Add("LineTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetDivisionInformationView":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetAddTemplateItem":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.DataSheet.DataSheetContractExecutionItemEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                // Eauctions

                case "BusinessLine.Eauctions.CancelEauctionRequestBeforePublish":
                    elements.Add("MainForm");
                    // CancelEauctionRequestBeforePublish returns Container.
                    elements.Add("Container");
                    break;

                // ProcedureProfile

                case "BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit":
                    elements.Add("MainForm");
                    // ProcedureTypeSelection at index 1.
                    elements.Add("ProcedureTypeSelection");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement":
                    // The ProcedureProfile management and BulkAction keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileOptions":
                    // ProcedureProfileOptions has no MainForm. ToolBarDiv, Container and
                    // ModalScriptDiv are returned.
                    elements.Add("ToolBarDiv");
                    // Container at index 1 sits between ToolBarDiv and ModalScriptDiv.
                    elements.Add("Container");
                    elements.Add("ModalScriptDiv");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // TenderingSupport

                case "BusinessLine.TenderingSupport.BidderIdentificationQuestionSupplier":
                    // TenderingSupport question screens split by side. Supplier keys return
                    // MainForm and Container, and buyer keys return MainForm and HeaderTable. The
                    // exceptions are the matrix and multiple-choice screens and the two supplier
                    // screens that add ContainerBuyerSide.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleNumberQuestionBuyer":
                    // Trace: "BusinessLine", "TenderingSupport" and "SingleNumberQuestionBuyer"
                    // return MainForm and HeaderTable. The Supplier label returns MainForm and
                    // Container.
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.BidValueByBidderQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.BidTermQuestionSupplier":
                    // Adds ContainerBuyerSide after Container, as does
                    // AcknowledgeQuestionSupplier.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    // ContainerBuyerSide at index 2 gives Count 3.
                    elements.Add("ContainerBuyerSide");
                    break;

                case "BusinessLine.TenderingSupport.PaymentModeQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleDateTimeQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SelectQuestionType":
                    // SelectQuestionType returns Container, although it has neither suffix.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.MultipleChoiceQuestionBuyerEdit":
                    elements.Add("MainForm");
                    // MultipleChoiceQuestionBuyerEdit returns Table1 rather than HeaderTable.
                    elements.Add("Table1");
                    break;

                case "BusinessLine.TenderingSupport.AcknowledgeQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SingleLogicalQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SinglePriceQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.CompanySearchViewFull":
                    // Seven identifiers for the full company search, including lower-case "break1"
                    // and ResultsSection in place of the single and multiple result sections.
                    elements.Add("MainForm");
                    // SearchSectionFieldSet at 1 and ContainerTable at 2 come before break1 at 3.
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("ContainerTable");
                    elements.Add("break1");
                    elements.Add("ResultsSection");
                    // CreateCompanySection at 5 and Buttons at 6.
                    elements.Add("CreateCompanySection");
                    elements.Add("Buttons");
                    break;

                case "BusinessLine.TenderingSupport.BidCodeQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleOpenQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit":
                    // ComparativeAnalysisConfigEdit returns the plain pair, outside the
                    // question-screen split.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.TenderingSupport.SinglePriceQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleAttachmentQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.DeliveryExecutionQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.PaymentModeQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SingleEmailQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleTimeDurationQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleUrlQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.MultipleChoiceQuestionSupplierEdit":
                    // MultipleChoiceQuestionSupplierEdit keeps the supplier Container shape.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleEmailQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.AcknowledgeQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    elements.Add("ContainerBuyerSide");
                    break;

                case "BusinessLine.TenderingSupport.SingleDateTimeQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.BidderIdentificationQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.BidCodeQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.PriceListQuestionBuyer":
                    // PriceListQuestionBuyer has no supplier label in this switch.
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SingleNumberQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.ReplyNotesQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.PaymentTermQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.ReplyNotesQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.DeliveryConditionsQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleTimeDurationQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SingleUrlQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SingleAttachmentQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.BidValueQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.MatrixChoiceQuestionBuyer":
                    elements.Add("MainForm");
                    // MatrixChoiceQuestionBuyer returns "Form" after MainForm instead of
                    // HeaderTable.
                    elements.Add("Form");
                    break;

                case "BusinessLine.TenderingSupport.BidValueByBidderQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SingleDateQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.CompanyDataSearchBLView":
                    // No SingleSelectResultsSection, matching Community's CompanyDataSearchView.
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "BusinessLine.TenderingSupport.DeliveryExecutionQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.BidTermQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.BidValueQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleOpenQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleLogicalQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.DeliveryConditionsQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.SingleAddressQuestionBuyer":
                    elements.Add("MainForm");
                    elements.Add("HeaderTable");
                    break;

                case "BusinessLine.TenderingSupport.MatrixChoiceQuestionSupplier":
                    elements.Add("MainForm");
                    // MatrixChoiceQuestionSupplier returns TableContent and TableContentBuyerSide
                    // instead of Container.
                    elements.Add("TableContent");
                    // TableContentBuyerSide at index 2 completes a three-entry list.
                    elements.Add("TableContentBuyerSide");
                    break;

                case "BusinessLine.TenderingSupport.PaymentTermQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleDateQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.TenderingSupport.SingleAddressQuestionSupplier":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                // Tendering

                case "BusinessLine.Tendering.ReceiptManagement":
                    // In Tendering, management and BulkAction keys return the plain pair. Widget
                    // keys return a single Container identifier with no form.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.ReplyAnalysisManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.FullTimeline":
                    // Count 1, with FullTimelineContainer at index 0.
                    elements.Add("FullTimelineContainer");
                    break;

                case "BusinessLine.Tendering.SupplierEvaluationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.ProcedureRequestEnvelopeConfig":
                    // ProcedureRequestEnvelopeConfig returns Container.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.FolderFilters":
                    // FolderFilters returns RenderElement alone.
                    elements.Add("RenderElement");
                    break;

                case "BusinessLine.Tendering.CopyProcedureRequest":
                    // MainFormCopyProcReq stands in for MainForm.
                    elements.Add("MainFormCopyProcReq");
                    // Container at index 1.
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.ReceiptDisplay":
                    // AttachmentsInformationForm stands in for MainForm.
                    elements.Add("AttachmentsInformationForm");
                    // MainTable at index 1, for Count 2.
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.WidgetAuction":
                    // Most Widget keys return one container built from the instance name plus
                    // Container. WidgetRepliesForSupplier and WidgetMessagesForBuyer use different
                    // names, so each string must be read from its own case.
                    elements.Add("WidgetAuctionsContainer");
                    break;

                case "BusinessLine.Tendering.BuyerDossierWorkspaceDetail":
                    // ScrollBarDetail comes before MainForm. OpportunityDossierWorkspaceDetail
                    // follows the same four-entry shape with its own detail identifier.
                    elements.Add("ScrollBarDetail");
                    elements.Add("MainForm");
                    // BuyerDossierWorkspaceDetail is both the instance name and the entry at index
                    // 2. ApprovalArea closes the list at 3.
                    elements.Add("BuyerDossierWorkspaceDetail");
                    elements.Add("ApprovalArea");
                    break;

                case "BusinessLine.Tendering.OpportunityDossierManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.RequestAmendmentManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.ProcedureRequestCancelationInclude":
                    // ProcedureRequestCancelationInclude returns ContainerTable.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.WidgetTasks":
                    elements.Add("WidgetTasksContainer");
                    break;

                case "BusinessLine.Tendering.WidgetAnnouncements":
                    elements.Add("WidgetAnnouncementsContainer");
                    break;

                case "BusinessLine.Tendering.ChooseProcedureEdit":
                    // ProcedureSelection and TblChooseProcedure are returned, with no MainForm.
                    elements.Add("ProcedureSelection");
                    // TblChooseProcedure at index 1.
                    elements.Add("TblChooseProcedure");
                    break;

                case "BusinessLine.Tendering.RequestProposalList":
                    elements.Add("MainForm");
                    // Lower-case "table1", as in DefineRequestId.
                    elements.Add("table1");
                    break;

                case "BusinessLine.Tendering.WidgetObjections":
                    elements.Add("WidgetObjectionsContainer");
                    break;

                case "BusinessLine.Tendering.WidgetRepliesForSupplier":
                    // WidgetRepliesContainer leaves out the ForSupplier part of the instance name.
                    elements.Add("WidgetRepliesContainer");
                    break;

                case "BusinessLine.Tendering.WidgetSuppliersInterested":
                    elements.Add("WidgetSuppliersInterestedContainer");
                    break;

                case "BusinessLine.Tendering.ShowRequestInterest":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.OpportunityDossierRequestCancelationPopup":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "BusinessLine.Tendering.WallFlow":
                    // ToolBarDiv at 1 and ContentEvents at 2.
                    elements.Add("MainForm");
                    elements.Add("ToolBarDiv");
                    elements.Add("ContentEvents");
                    break;

                case "BusinessLine.Tendering.SelectLot":
                    // SelectLot starts with "Main" rather than MainForm.
                    elements.Add("Main");
                    // TableLotResults at index 1.
                    elements.Add("TableLotResults");
                    break;

                case "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids":
                    // Eight grid identifiers with no form. Awards and WidgetAuction names here
                    // overlap with other grid lists only by spelling, not by key.
                    elements.Add("WidgetRequestReplies");
                    elements.Add("Awards");
                    elements.Add("ContractsInfo");
                    elements.Add("CatalogsInfo");
                    elements.Add("ComparativeMaps");
                    elements.Add("NegotiationRequests");
                    elements.Add("EvaluationSheets");
                    // WidgetAuction at index 7 closes the list. The WidgetAuction key itself
                    // returns WidgetAuctionsContainer.
                    elements.Add("WidgetAuction");
                    break;

                case "BusinessLine.Tendering.Timeline":
                    // lit at index 0. This is the same list as Marketplace.Restapi.Restapi.
                    elements.Add("lit");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "BusinessLine.Tendering.ReplyEvaluationEdit":
                    elements.Add("MainForm");
                    // Form at index 1 after MainForm.
                    elements.Add("Form");
                    break;

                case "BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox":
                    elements.Add("MainForm");
                    // FormContainer at index 1.
                    elements.Add("FormContainer");
                    break;

                case "BusinessLine.Tendering.CancelProcedureRequestAfterPublish":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.InvitationConfigurationEdit":
                    // InvitationConfiguration stands at index 0, and InvitationTable is at 1.
                    elements.Add("InvitationConfiguration");
                    elements.Add("InvitationTable");
                    break;

                case "BusinessLine.Tendering.TenderingManagement":
                    // Fifteen identifiers, with separate paging-style entries for tasks, processes
                    // and requests and two BoxOptions panels.
                    elements.Add("MainForm");
                    elements.Add("PageTitle");
                    // TaskList and ProcessList at 2 and 3 come before ProcessManagement and
                    // TaskManagement at 4 and 5.
                    elements.Add("TaskList");
                    elements.Add("ProcessList");
                    elements.Add("ProcessManagement");
                    elements.Add("TaskManagement");
                    // The three paging-style entries run from index 6 to 8.
                    elements.Add("TaskChangePagingStyle");
                    elements.Add("ProcessChangePagingStyle");
                    elements.Add("RequestChangePagingStyle");
                    // CreateNewButton and OpenProposalButton at 9 and 10.
                    elements.Add("CreateNewButton");
                    elements.Add("OpenProposalButton");
                    // BoxOptions1 and BoxOptions2 at 11 and 12. There is no plain BoxOptions
                    // entry.
                    elements.Add("BoxOptions1");
                    elements.Add("BoxOptions2");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "BusinessLine.Tendering.EvaluationConfigEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.DataSheetTest":
                    // DataSheetTest returns DataSheet, as DataSheetManager does.
                    elements.Add("MainForm");
                    elements.Add("DataSheet");
                    break;

                case "BusinessLine.Tendering.BuyerCatalogManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.RidesManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.WidgetReceipts":
                    elements.Add("WidgetReceiptsContainer");
                    break;

                case "BusinessLine.Tendering.WidgetMessagesForBuyer":
                    // WidgetBuyerMessagesContainer puts Buyer before Messages.
                    elements.Add("WidgetBuyerMessagesContainer");
                    break;

                case "BusinessLine.Tendering.ProcedureReplyManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.SupplierEvaluationQuestEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.SPGRIntegrationItemEdit":
                    // SPGRIntegrationItem at index 1.
                    elements.Add("MainForm");
                    elements.Add("SPGRIntegrationItem");
                    break;

                case "BusinessLine.Tendering.BuyerCatalogManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.ShowInterest":
                    // Three containers follow MainForm, for Count 4.
                    elements.Add("MainForm");
                    elements.Add("ShowInterestFeedbackMainContainer");
                    elements.Add("ShowInterestButtonsContainer");
                    elements.Add("MessageButtonsContainer");
                    break;

                case "BusinessLine.Tendering.ContractNoticeManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids":
                    // Seven grid identifiers with no form.
                    // OpportunityDossierWorkspaceSpecificAreaGrids returns three, two of which,
                    // Replies and EAuctions, share these names.
                    elements.Add("OpeningPhases");
                    elements.Add("Replies");
                    elements.Add("ComparativeAnalysis");
                    elements.Add("Evaluations");
                    elements.Add("EAuctions");
                    elements.Add("Awards");
                    elements.Add("ProcurementContracts");
                    break;

                case "BusinessLine.Tendering.DocumentGroupDetailPreview":
                    // Close at 1 and MainTable at 2.
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.DefineRequestId":
                    elements.Add("MainForm");
                    // table1 in lower case at index 1.
                    elements.Add("table1");
                    break;

                case "BusinessLine.Tendering.SelectBuyerCatalogLots":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.LotEdit":
                    // LotEdit starts with "Main" and follows with MainTable.
                    elements.Add("Main");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.WidgetMessagesForSupplier":
                    // WidgetMessagesForSupplierContainer keeps the full instance name.
                    elements.Add("WidgetMessagesForSupplierContainer");
                    break;

                case "BusinessLine.Tendering.WidgetContracts":
                    elements.Add("WidgetContractsContainer");
                    break;

                case "BusinessLine.Tendering.AwardManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.SupplierFeedbackQuickPreview":
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("Main");
                    break;

                case "BusinessLine.Tendering.TimelineWidget":
                    // TimeLine at index 0, for Count 1.
                    elements.Add("TimeLine");
                    break;

                case "BusinessLine.Tendering.WidgetErrorsAndOmissions":
                    elements.Add("WidgetErrorsAndOmissionsContainer");
                    break;

                case "BusinessLine.Tendering.OpportunityDossierManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.BiddersRepliesListItemsDetail":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.QualifiedCntAuthDetailsList":
                    // AuthDataTable at 1. QualifiedSuppliersDetailsList returns the same pair.
                    elements.Add("Main");
                    elements.Add("AuthDataTable");
                    break;

                case "BusinessLine.Tendering.CancelProcedureRequestBeforePublish":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.WidgetPaidDocuments":
                    elements.Add("WidgetPaidDocumentsContainer");
                    break;

                case "BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids":
                    // Replies and EAuctions at indexes 0 and 2, with SalesContracts between them.
                    elements.Add("Replies");
                    elements.Add("SalesContracts");
                    elements.Add("EAuctions");
                    break;

                case "BusinessLine.Tendering.WidgetBudgets":
                    elements.Add("WidgetBudgetsContainer");
                    break;

                case "BusinessLine.Tendering.SelectMessageRecipients":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.WidgetRepliersList":
                    elements.Add("WidgetRepliersListContainer");
                    break;

                case "BusinessLine.Tendering.ProcedureRequestManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.WidgetOpportunityDocuments":
                    elements.Add("WidgetOpportunityDocumentsContainer");
                    break;

                case "BusinessLine.Tendering.SupplierEvaluationQuestManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.QuestionEvaluationConfig":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.IdentifiersSummaryWidget":
                    // IdentifiersSummaryWidget returns MainForm and Container.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.ReplyEnvelope":
                    // Content at index 1.
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "BusinessLine.Tendering.SelectBusinessOperation":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.SelectProcedureProfileCatalog":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.WidgetEvents":
                    elements.Add("WidgetEventsContainer");
                    break;

                case "BusinessLine.Tendering.ChangeReplyAssessment":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.QualifiedSuppliersDetailsList":
                    elements.Add("Main");
                    elements.Add("AuthDataTable");
                    break;

                case "BusinessLine.Tendering.ProcedureReplySubmission":
                    // Nine identifiers with no MainForm. Break1 and Break2 are listed as separate
                    // elements.
                    elements.Add("Content");
                    // Content at index 0 and ToolBarDiv at 1. ReadyForSubmission and
                    // NotReadyForSubmission at 2 and 3 are both listed.
                    elements.Add("ToolBarDiv");
                    elements.Add("ReadyForSubmission");
                    elements.Add("NotReadyForSubmission");
                    // Break1 and Break2 at 4 and 6 surround Disclaimer at 5. Agreement and
                    // ToolBarPlaceHolderDiv close the list at 7 and 8.
                    elements.Add("Break1");
                    elements.Add("Disclaimer");
                    elements.Add("Break2");
                    elements.Add("Agreement");
                    elements.Add("ToolBarPlaceHolderDiv");
                    break;

                case "BusinessLine.Tendering.ProcedureEventsSubscription":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.BuyerCatalogDocuments":
                    elements.Add("ContractDocuments");
                    elements.Add("ContractDocumentsField");
                    break;

                case "BusinessLine.Tendering.ProcedureReplyManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments":
                    // MainContainer at index 1, with no HiddenAdhocPeriodList.
                    elements.Add("MainForm");
                    elements.Add("MainContainer");
                    break;

                case "BusinessLine.Tendering.BuyerDossierEditFirstStep":
                    // BuyerDossierFirstStep at 0 and BuyerDossierFirstStepTable at 1.
                    elements.Add("BuyerDossierFirstStep");
                    elements.Add("BuyerDossierFirstStepTable");
                    break;

                case "BusinessLine.Tendering.SupplierEvaluationEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.SelectBuyerCatalog":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids":
                    // Five identifiers with no form, starting with
                    // WidgetOpportunityDossierNoAccess.
                    elements.Add("WidgetOpportunityDossierNoAccess");
                    // RepliesWidgetDiv, MyBudgetsWidgetDiv, EAuctionDiv and ContractsDiv fill
                    // indexes 1 to 4.
                    elements.Add("RepliesWidgetDiv");
                    elements.Add("MyBudgetsWidgetDiv");
                    elements.Add("EAuctionDiv");
                    elements.Add("ContractsDiv");
                    break;

                case "BusinessLine.Tendering.SupplierEvaluationManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.AmortizationPlanEdit":
                    elements.Add("MainForm");
                    // AmortizationPlanFieldsetTable at 1 and Actions at 2.
                    elements.Add("AmortizationPlanFieldsetTable");
                    elements.Add("Actions");
                    break;

                case "BusinessLine.Tendering.SelectEvaluationSystem":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.Marketplace":
                    // BusinessLine.Tendering.Marketplace returns only MoreOptionsId.
                    elements.Add("MoreOptionsId");
                    break;
                // This label returns the same two entries as
                // EvaluationManagement.Evaluation.SimulateEvaluation, but it is a separate label
                // because the release differs.
                case "BusinessLine.Tendering.SimulateEvaluation":

                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.ComparativeEvaluationManagement":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.InviteMoreSuppliers":

                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.WidgetNegotiationNotices":

                    elements.Add("WidgetNegotiationNoticesContainer");
                    break;

                case "BusinessLine.Tendering.EvaluationConfigView":

                    // EvaluationConfigView and EvaluationConfigEdit return the same Container
                    // pair.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.SelectCommercialAgreement":

                    elements.Add("MainForm");
                    // FieldSetContainer at index 1 appears here only.
                    elements.Add("FieldSetContainer");
                    break;

                case "BusinessLine.Tendering.OpportunityDossierWorkspaceDetail":

                    // Same shape as BuyerDossierWorkspaceDetail, with
                    // OpportunityDossierWorkspaceDetail at index 2.
                    elements.Add("ScrollBarDetail");
                    elements.Add("MainForm");
                    elements.Add("OpportunityDossierWorkspaceDetail");
                    elements.Add("ApprovalArea");
                    break;

                case "BusinessLine.Tendering.AwardManagement":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.BiddersRepliesListItems":

                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.BidsAssessmentReport":

                    // BidsAssessmentReport returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.BuyerDossierManagementBulkAction":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.RequestAmendmentView":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.SelectPeriodForAttestation":

                    elements.Add("MainForm");
                    // HiddenAdhocPeriodList sits between MainForm and MainContainer, as in
                    // ContractsManagement.Tendering.SelectPeriodForAttestation.
                    elements.Add("HiddenAdhocPeriodList");
                    elements.Add("MainContainer");
                    break;

                case "BusinessLine.Tendering.ComparativeAnalysisManagement":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig":

                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.ProceduresHelper":

                    elements.Add("MainForm");
                    // Dummy at index 1.
                    elements.Add("Dummy");
                    break;

                case "BusinessLine.Tendering.SIIFIntegrationItemEdit":

                    elements.Add("MainForm");
                    // SIIFIntegrationItem at 1.
                    elements.Add("SIIFIntegrationItem");
                    break;

                case "BusinessLine.Tendering.BuyerDossierQuickPreview":

                    elements.Add("MainForm");
                    // Close at 1 and MainTable at 2.
                    elements.Add("Close");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.RideEdit":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.BusinessItemLineMap":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.SelectCompanyForProcedureReply":

                    elements.Add("MainForm");
                    // SingleSelectResultsSection is returned without the search fieldset.
                    elements.Add("SingleSelectResultsSection");
                    break;

                case "BusinessLine.Tendering.DocumentGroupEdit":

                    elements.Add("MainForm");
                    // MainTab at index 1 is a different string from MainTable.
                    elements.Add("MainTab");
                    break;

                case "BusinessLine.Tendering.RequestAttestationDocuments":

                    elements.Add("MainForm");
                    // AdminDocs at 1. ContractAttestationDocuments returns the same pair.
                    elements.Add("AdminDocs");
                    break;

                case "BusinessLine.Tendering.EvaluationSheetManagement":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.WidgetClarifications":

                    elements.Add("WidgetClarificationsContainer");
                    break;

                case "BusinessLine.Tendering.ReplyAssessmentEdit":

                    elements.Add("MainForm");
                    // ReplyInformation at 1.
                    elements.Add("ReplyInformation");
                    break;

                case "BusinessLine.Tendering.BuyerCatalogBoQItemList":

                    elements.Add("MainForm");
                    // BuyerCatalogBoQItemList returns Container.
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.DeliveryPanel":

                    // Seven identifiers with no form, starting with Content.
                    elements.Add("Content");
                    // ReplyingAuthority to TermsOfProposal fill indexes 1 to 5, and
                    // ButtonsContainer is at 6.
                    elements.Add("ReplyingAuthority");
                    elements.Add("VariantProposals");
                    elements.Add("ProposalsCounters");
                    elements.Add("ProposalsReadyForSubmission");
                    elements.Add("TermsOfProposal");
                    elements.Add("ButtonsContainer");
                    break;

                case "BusinessLine.Tendering.BiddersRepliesList":

                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.RequestContractDocuments":

                    // RequestContractDocuments and BuyerCatalogDocuments return the same two
                    // identifiers.
                    elements.Add("ContractDocuments");
                    elements.Add("ContractDocumentsField");
                    break;

                case "BusinessLine.Tendering.BuyerDossierEditSecondStep":

                    // BuyerDossierSecondStep stands in for MainForm. The first step uses
                    // BuyerDossierFirstStep and BuyerDossierFirstStepTable.
                    elements.Add("BuyerDossierSecondStep");
                    // Container at index 1.
                    elements.Add("Container");
                    break;

                case "BusinessLine.Tendering.PublicOperationsRidesManagement":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "BusinessLine.Tendering.ContractCompanySelection":

                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp":

                    elements.Add("MainForm");
                    // Six identifiers, with the comments and attachments sections each followed by
                    // their own break-line element.
                    elements.Add("CommentsFds");
                    elements.Add("BreaqklineComments");
                    // ContractAttachmentsSection at index 3 and CloseDiv at 5.
                    elements.Add("ContractAttachmentsSection");
                    elements.Add("BreaqklineAttachments");
                    elements.Add("CloseDiv");
                    break;

                case "BusinessLine.Tendering.WidgetSupplierDocuments":

                    elements.Add("WidgetSupplierDocumentsContainer");
                    break;

                case "BusinessLine.Tendering.BuyerDossierManagement":

                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // ManagementConsole

                // Administration

                case "ManagementConsole.Administration.MarketManagement":
                    // First key of the ManagementConsole release. All administration keys return
                    // the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.Administration.MarketManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.Administration.PortalEdit":
                    // PortalEdit and MarketEdit return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.Administration.PortalManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.Administration.PortalManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.Administration.MarketEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // AdvancedAdmin

                case "ManagementConsole.AdvancedAdmin.ModelStorageManagement":
                    // AdvancedAdmin screens return Container, except ErrorMessageManagement, which
                    // returns MainTable.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "ManagementConsole.AdvancedAdmin.ErrorMessageManagement":
                    // ErrorMessageManagement is the AdvancedAdmin key that returns MainTable.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.AdvancedAdmin.SendProcedureToFenlalioReceiverService":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "ManagementConsole.AdvancedAdmin.ProfileDocDetail":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "ManagementConsole.AdvancedAdmin.PPIDetail":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "ManagementConsole.AdvancedAdmin.ExecuteBtm":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "ManagementConsole.AdvancedAdmin.PlatformComponentsVerification":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "ManagementConsole.AdvancedAdmin.PPISearch":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "ManagementConsole.AdvancedAdmin.CacheManagementV2":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                // Communication

                case "ManagementConsole.Communication.CommunicationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.Communication.CommunicationProcessReport":
                    // Communication report screens differ: Info for the process report, Content
                    // for the queue and delivery reports.
                    elements.Add("MainForm");
                    // Info at index 1 appears under this key only.
                    elements.Add("Info");
                    break;

                case "ManagementConsole.Communication.CommunicationQueueMessageReport":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                case "ManagementConsole.Communication.CommunicationDeliveryReport":
                    elements.Add("MainForm");
                    elements.Add("Content");
                    break;

                // Core

                case "ManagementConsole.Core.Dashboard":
                    elements.Add("MainForm");
                    // PageTitle at 1, then the entry at index 2 spelled as written, then
                    // ScreenNumber and Help.
                    elements.Add("PageTitle");
                    elements.Add("aaa");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                case "ManagementConsole.Core.ConfigurationManagement":
                    // Eleven identifiers: four links, four icons, MainForm, ScreenNumber and Help.
                    elements.Add("MainForm");
                    // The links fill indexes 1 to 4 and the icons 5 to 8.
                    elements.Add("MarketsLink1");
                    elements.Add("PortalsLink1");
                    elements.Add("SkinsLink1");
                    elements.Add("JobsLink1");
                    elements.Add("MarketsManagerIcon");
                    elements.Add("PortalsManagerIcon");
                    elements.Add("SkinsManagerIcon");
                    elements.Add("JobsIcon");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // EventReporting

                case "ManagementConsole.EventReporting.EventReportManagement":
                    // Ten identifiers. Refresh and Back come before PageTitle.
                    elements.Add("MainForm");
                    elements.Add("Refresh");
                    elements.Add("Back");
                    elements.Add("PageTitle");
                    // EventReportGridTitle at 4, then NodesList and EventReports at 5 and 6.
                    elements.Add("EventReportGridTitle");
                    elements.Add("NodesList");
                    elements.Add("EventReports");
                    // EventsLinkChangePagingStyle at 7 is a different string from
                    // LinkChangePagingStyle.
                    elements.Add("EventsLinkChangePagingStyle");
                    elements.Add("ScreenNumber");
                    elements.Add("Help");
                    break;

                // Indexing

                case "ManagementConsole.Indexing.IndexingManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Jobs

                case "ManagementConsole.Jobs.JobManagement":
                    // Both Jobs keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ManagementConsole.Jobs.JobManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Guaranting

                // Contracts

                case "Guaranting.Contracts.GuarantingContractManagementBulkAction":
                    // All seven Guaranting.Contracts keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Guaranting.Contracts.PaymentMapBankManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Guaranting.Contracts.BuyerGuarantingContractVersionDisplay":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Guaranting.Contracts.PaymentMapManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Guaranting.Contracts.PaymentMapManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Guaranting.Contracts.GuarantingContractManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Guaranting.Contracts.FinancialDocumentManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // EvaluationManagement

                // Common

                case "EvaluationManagement.Common.AssociateMarket":
                    // First key of the EvaluationManagement release. AssociateMarket returns
                    // MarketsGrid and ActionsButtonsDiv.
                    elements.Add("MainForm");
                    // MarketsGrid at 1 and ActionsButtonsDiv at 2, for Count 3.
                    elements.Add("MarketsGrid");
                    elements.Add("ActionsButtonsDiv");
                    break;

                case "EvaluationManagement.Common.Home":
                    // PageTitle and MoreOptionsId, with no MainForm.
                    elements.Add("PageTitle");
                    elements.Add("MoreOptionsId");
                    break;

                // EvaluationScale

                case "EvaluationManagement.EvaluationScale.EvaluationScaleInclude":
                    elements.Add("MainForm");
                    // EvaluationScaleInclude returns "Form" after MainForm.
                    elements.Add("Form");
                    break;

                case "EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement":
                    // RelativeEvaluationScaleManagement returns the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "EvaluationManagement.EvaluationScale.EvaluationScaleEdit":
                    // EvaluationScaleEdit returns Container, and SelectEvaluationScale returns
                    // ContainerTable.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "EvaluationManagement.EvaluationScale.SelectEvaluationScale":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                // Evaluation

                case "EvaluationManagement.Evaluation.SimulateEvaluation":
                    // In Evaluation, edit and simulate keys return Container, select keys return
                    // ContainerTable, and management keys return MainTable.
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "EvaluationManagement.Evaluation.SelectMathFunction":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "EvaluationManagement.Evaluation.WeightingModelManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "EvaluationManagement.Evaluation.EvaluationMatrixManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "EvaluationManagement.Evaluation.WeightingModelEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "EvaluationManagement.Evaluation.SelectEvaluationSystem":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "EvaluationManagement.Evaluation.EvaluationMatrixEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "EvaluationManagement.Evaluation.EvaluationSystemManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "EvaluationManagement.Evaluation.MathFunctionEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                case "EvaluationManagement.Evaluation.MathFunctionManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Teams

                case "EvaluationManagement.Teams.SelectEvaluationTeam":
                    // The Teams keys follow the same split: select returns ContainerTable,
                    // management MainTable, and edit Container.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "EvaluationManagement.Teams.EvaluationTeamManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "EvaluationManagement.Teams.EvaluationTeamEdit":
                    elements.Add("MainForm");
                    elements.Add("Container");
                    break;

                //Directory

                // CompanyProfiles

                case "Directory.CompanyProfiles.Home":
                    // First key of the Directory release. Home, DynamicMyCompanyProfile,
                    // RatingDetail and Network return FormContainer.
                    elements.Add("MainForm");
                    elements.Add("FormContainer");
                    break;

                case "Directory.CompanyProfiles.DynamicMyCompanyProfile":
                    elements.Add("MainForm");
                    elements.Add("FormContainer");
                    break;

                case "Directory.CompanyProfiles.PartnerCompanyCreation":
                    // Same two identifiers as Marketplace.Companies.PartnerCompanyCreation.
                    elements.Add("MainForm");
                    elements.Add("PartnerCreation");
                    break;

                // BusinessIndicators returns the plain pair.
                case "Directory.CompanyProfiles.BusinessIndicators":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Directory.CompanyProfiles.SeeHowYouCanGetAHundredPercentQuickPreview":
                    // Close at 1 and "Main" at 2.
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("Main");
                    break;

                case "Directory.CompanyProfiles.BusinessIndicatorsMessageQuickPreview":
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("Main");
                    break;

                case "Directory.CompanyProfiles.DynamicEditCompanyProfile":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Directory.CompanyProfiles.Recommend":
                    // RecommendationForm stands in for MainForm.
                    elements.Add("RecommendationForm");
                    // RecommendationFieldset at 1 and RecommendationButtonsDiv at 2.
                    elements.Add("RecommendationFieldset");
                    elements.Add("RecommendationButtonsDiv");
                    break;

                case "Directory.CompanyProfiles.InviteCompany":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Directory.CompanyProfiles.RatingDetail":
                    elements.Add("MainForm");
                    elements.Add("FormContainer");
                    break;

                case "Directory.CompanyProfiles.Network":
                    elements.Add("MainForm");
                    elements.Add("FormContainer");
                    break;

                case "Directory.CompanyProfiles.FenlalioTrustQuickPreview":
                    // This QuickPreview key returns the plain pair, with no Close entry.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Directory.CompanyProfiles.CompanySearchView":
                    elements.Add("MainForm");
                    elements.Add("SearchSectionFieldSet");
                    elements.Add("SingleSelectResultsSection");
                    elements.Add("MultipleSelectResultsSection");
                    break;

                case "Directory.CompanyProfiles.PartnerCompany":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Directory.CompanyProfiles.AdditionalContactQuickPreview":
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("Main");
                    break;

                case "Directory.CompanyProfiles.HowToIncreaseYourRatingQuickPreview":
                    elements.Add("MainForm");
                    elements.Add("Close");
                    elements.Add("Main");
                    break;

                case "Directory.CompanyProfiles.CompanyGroupEdit":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Operations

                case "Directory.Operations.PublicOperationManagementBulkAction":
                    // Both Directory Operations keys return the plain pair.
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "Directory.Operations.PublicOperationManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // ContractsManagement

                // Financial

                case "ContractsManagement.Financial.SelectFinancialDossier":
                    // SelectFinancialDossier returns SearchTable; the other Financial keys return
                    // MainTable.
                    elements.Add("MainForm");
                    elements.Add("SearchTable");
                    break;

                case "ContractsManagement.Financial.FinancialDocumentManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Financial.FinancialDossierSupplierManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Financial.FinancialDocumentSupplierManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Financial.FinancialDossierManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Financial.FinancialDossierManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Financial.FinancialDocumentSupplierManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Financial.FinancialDocumentManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                // Tendering

                case "ContractsManagement.Tendering.SuspendContractSupport":
                    // SuspendContractSupport returns MainContent.
                    elements.Add("MainForm");
                    elements.Add("MainContent");
                    break;

                case "ContractsManagement.Tendering.LocationSelectViewInContractsManagement":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "ContractsManagement.Tendering.ContractAttestationDocuments":
                    elements.Add("MainForm");
                    elements.Add("AdminDocs");
                    break;

                case "ContractsManagement.Tendering.ContractSPGRIntegrationItemEdit":
                    elements.Add("MainForm");
                    elements.Add("SPGRIntegrationItem");
                    break;

                case "ContractsManagement.Tendering.SalesContractManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Tendering.SalesContractManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Tendering.ProcurementContractNonCompliancesEdit":
                    // Five identifiers. SalesContractNonCompliancesEdit returns the same five in
                    // the same order.
                    elements.Add("MainForm");
                    // GeneralInfoFieldset at 1, AddNonCompliancesFieldset at 2, DocumentsFieldSet
                    // at 3 and ActionsDiv at 4.
                    elements.Add("GeneralInfoFieldset");
                    elements.Add("AddNonCompliancesFieldset");
                    elements.Add("DocumentsFieldSet");
                    elements.Add("ActionsDiv");
                    break;

                case "ContractsManagement.Tendering.ContractExecutionPlanEditByPercentage":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "ContractsManagement.Tendering.SalesContractNonCompliancesEdit":
                    elements.Add("MainForm");
                    elements.Add("GeneralInfoFieldset");
                    elements.Add("AddNonCompliancesFieldset");
                    elements.Add("DocumentsFieldSet");
                    elements.Add("ActionsDiv");
                    break;

                case "ContractsManagement.Tendering.ContractExecutionItemEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "ContractsManagement.Tendering.AssociateProcurementContract":
                    // AssociateProcurementContract starts with "Main".
                    elements.Add("Main");
                    elements.Add("ContainerTable");
                    break;

                case "ContractsManagement.Tendering.ContractExecutionPlanEdit":
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "ContractsManagement.Tendering.SelectPeriodForAttestation":
                    elements.Add("MainForm");
                    // HiddenAdhocPeriodList at 1 and MainContainer at 2.
                    elements.Add("HiddenAdhocPeriodList");
                    elements.Add("MainContainer");
                    break;

                case "ContractsManagement.Tendering.CancelServices":
                    elements.Add("MainForm");
                    // CancelServices returns "Main".
                    elements.Add("Main");
                    break;

                case "ContractsManagement.Tendering.ContractSIIFCommitmentIntegrationItemEdit":
                    // Two integration item identifiers follow MainForm, where
                    // ContractSIIFIntegrationItemEdit has one.
                    elements.Add("MainForm");
                    elements.Add("SIIFCommitmentIntegrationItem");
                    elements.Add("SIIFCommitmentIntegrationItemPosition");
                    break;

                case "ContractsManagement.Tendering.ContractSIIFIntegrationItemEdit":
                    elements.Add("MainForm");
                    elements.Add("SIIFIntegrationItem");
                    break;

                case "ContractsManagement.Tendering.SalesContractModificationView":
                    // Five identifiers sharing GeneralInfoFieldset and ActionsDiv with the
                    // non-compliance screens.
                    elements.Add("MainForm");
                    elements.Add("GeneralInfoFieldset");
                    // ModificationFieldSet and ModificationDetailFieldset at 2 and 3. Each is
                    // matched exactly as written, including the different casing of FieldSet and
                    // Fieldset.
                    elements.Add("ModificationFieldSet");
                    elements.Add("ModificationDetailFieldset");
                    elements.Add("ActionsDiv");
                    break;

                case "ContractsManagement.Tendering.LocationEditInContractsManagement":
                    elements.Add("Main");
                    elements.Add("ContainerTable");
                    break;

                case "ContractsManagement.Tendering.ProcurementContractManagement":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;

                case "ContractsManagement.Tendering.ProcurementContractAmortizationPlanEdit":
                    // The procurement amortization plan edit returns ContainerTable.
                    elements.Add("MainForm");
                    elements.Add("ContainerTable");
                    break;

                case "ContractsManagement.Tendering.ErrorsImportView":
                    // Same three entries as the other ErrorsImportView keys.
                    elements.Add("Header");
                    elements.Add("Content");
                    elements.Add("Buttons");
                    break;

                // This is the last label in the switch. A new case can go anywhere, since label
                // order has no effect on matching.
                case "ContractsManagement.Tendering.ProcurementContractManagementBulkAction":
                    elements.Add("MainForm");
                    elements.Add("MainTable");
                    break;
            }

            // Every path reaches this line. A key with no matching case returns the list with
            // Count 0.
            return elements;
        }
    }
}
