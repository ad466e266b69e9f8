/*
 * Turns a fully qualified entity class name into a navigation trigger for one of several web
 * applications, so a caller holding only the name can link to a create, update, detail,
 * quick-preview or management screen. Each public method is one string switch over exact class
 * names. A match builds a fresh trigger from a route literal plus either a base path from
 * ScreenResolver.GetApplicationBasePath or, for quick previews, an application name literal and
 * the calling controller. A name that matches nothing falls through to the default-constructed
 * trigger made at the top of the method, so callers get an object in either case. The methods
 * share no state and need no particular call order.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Holds no fields: each method depends only on its arguments and on ScreenResolver, and
    /// lookups for one class name are independent across methods. A type can therefore have an
    /// update route but no create route, which is the case for most types here. Supporting a new
    /// entity means adding a case to every method that should know about it.
    /// </summary>
    public static class NIEResolver
    {
        /// <summary>
        /// Returns a trigger for the create screen of four advertising types, all in the Community
        /// application. The Url is relative and the base path is carried separately in
        /// ApplicationPath, unlike the detail and management methods, which concatenate the two
        /// into one absolute Url. No Arguments are set here, unlike the update links. className
        /// must not be null, because its Value is read before any case is tested.
        /// </summary>
        public static MVCViewElementRedirectToUrlTrigger GetCreateObjectLink(StringValueNode className) 
        {
            // Fallback result. If className.Value matches no case, including when Value is null (a
            // null string matches no case label in a C# switch), this default-constructed trigger
            // is returned unchanged.
            MVCViewElementRedirectToUrlTrigger resultLink = new MVCViewElementRedirectToUrlTrigger();

            // Matching is exact and case-sensitive on the whole namespace-qualified name, so a
            // short name such as "AdZone" or a name with different casing returns the fallback.
            switch (className.Value)
            {
                // Example: the AdCampaign class name yields Url
                // "Advertising/AdCampaignEdit/Create", with ApplicationPath set to whatever
                // ScreenResolver returns for Community at the moment of the call. The base path is
                // requested on each call, not stored in this class.
                case "AlneDex.Entities.Community.Advertising.AdCampaign":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdCampaignEdit/Create", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) };
                    break;
                // Same Community pattern as the campaign case. Only the controller segment of the
                // route differs.
                case "AlneDex.Entities.Community.Advertising.AdZone":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdZoneEdit/Create", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) };
                    break;
                // Ad types follow the same Advertising/<Type>Edit/Create shape as the other three
                // cases.
                case "AlneDex.Entities.Community.Advertising.AdType":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdTypeEdit/Create", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) };
                    break;
                // Last create case. Any class outside these four advertising types gets the
                // fallback trigger.
                case "AlneDex.Entities.Community.Advertising.AdInstance":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdInstanceEdit/Create", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) };
                    break;
            }

            // resultLink is never null here, because both the fallback and every case assign a
            // newly constructed trigger.
            return resultLink;
        }

        /// <summary>
        /// Returns a trigger for the edit or viewing screen of one existing object. Every case
        /// wraps argumentValue in a one-element argument collection, but the argument name depends
        /// on the target screen. It is "Id" for most types, "Notice" for contract notices,
        /// "companyCode" for business units, and "DocUniqueIdentifier" for buyer and opportunity
        /// dossiers, awards and procedure replies. As in GetCreateObjectLink, the Url is relative
        /// and the base path travels in ApplicationPath.
        /// </summary>
        public static MVCViewElementRedirectToUrlTrigger GetUpdateObjectLink(IMVCViewArgumentValue argumentValue, StringValueNode className) 
        {
            // Fallback returned when no case matches. On that path argumentValue is never
            // attached, so the caller gets a trigger without Arguments set by this method.
            MVCViewElementRedirectToUrlTrigger resultLink = new MVCViewElementRedirectToUrlTrigger();

            // C# rejects duplicate case labels within a switch, so each class name maps to exactly
            // one route in this method. A type that needs two different screens has to be split
            // across methods, as update and detail are.
            switch (className.Value)
            {
                // Written as separate assignments rather than an object initializer, but the
                // result has the same shape as the other cases: relative Url, BatchInput base
                // path, and a single "Id" argument. The local is assigned to resultLink before the
                // break; without that the fallback would be returned.
                case "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess":
                    MVCViewElementRedirectToUrlTrigger batchInputProcess = new MVCViewElementRedirectToUrlTrigger();
                    batchInputProcess.Url = "Batchinput/BatchInputProcessEdit/Update";
                    batchInputProcess.ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput);
                    batchInputProcess.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } });
                    resultLink = batchInputProcess;
                    break;
                // The message route ends in the action Edit, whereas every other MessageEdit-style
                // route in this method ends in Update or Index.
                case "Fenlalio.CommonLibrary.Entities.Messages.Message":
                    // Types in the Fenlalio.CommonLibrary namespace resolve against the Batchinput
                    // base path throughout this class. That holds for this message type and for
                    // the batch input process above.
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Messages/MessageEdit/Edit", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // The four advertising update routes mirror the create routes in
                // GetCreateObjectLink. Update replaces Create, and an "Id" argument carrying
                // argumentValue is added.
                case "AlneDex.Entities.Community.Advertising.AdCampaign":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdCampaignEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Same Community advertising pattern, for ad zones.
                case "AlneDex.Entities.Community.Advertising.AdZone":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdZoneEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Same Community advertising pattern, for ad types.
                case "AlneDex.Entities.Community.Advertising.AdType":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdTypeEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Same Community advertising pattern, for ad instances.
                case "AlneDex.Entities.Community.Advertising.AdInstance":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Advertising/AdInstanceEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // HelpManager has an update route but no create route. GetDetailObjectLink points
                // at this same Help/HelpManagerEdit/Update route, but as an absolute Url.
                case "AlneDex.Entities.Community.Help.HelpManager":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Help/HelpManagerEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // The namespace says Community, but the link resolves against the Marketplace base
                // path. It opens a viewing screen, ContractNoticeView/Index, rather than an edit
                // action, and passes argumentValue under the name "Notice" instead of "Id".
                case "AlneDex.Entities.Community.Tendering.ContractNotice":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Tendering/ContractNoticeView/Index", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Notice", Value = argumentValue } }) };
                    break;
                // Business units open a display screen even through this update method.
                // argumentValue is sent under the name "companyCode", so the value passed in must
                // suit that parameter rather than a numeric Id.
                case "AlneDex.Entities.Marketplace.Businessunits.BusinessUnit":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Businessunits/BusinessUnitDisplay/Index", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "companyCode", Value = argumentValue } }) };
                    break;
                // The Catalogs entities all resolve against Marketplace and use the plain
                // <Type>Edit/Update route with an "Id" argument.
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingScope":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Catalogs/TrainingScopeEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Offer uses the standard Catalogs edit route. GetDetailObjectLink reuses this
                // same route for its detail link.
                case "AlneDex.Entities.Marketplace.Catalogs.Offer":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Catalogs/OfferEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Training locations follow the Catalogs pattern and have no detail or
                // quick-preview entry in this class.
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingLocation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Catalogs/TrainingLocationEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Catalog edits go to CatalogEdit/Update here, while GetDetailObjectLink sends the
                // same type to CatalogDisplay/Index.
                case "AlneDex.Entities.Marketplace.Catalogs.Catalog":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Catalogs/CatalogEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // TrainingSession also has a quick-preview route in GetQuickPreviewLink, and its
                // management link opens a scheduler screen rather than a management list.
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingSession":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Catalogs/TrainingSessionEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // The Crm types Lead and Ticket use Edit/Update routes here, and the detail method
                // reuses those exact routes.
                case "AlneDex.Entities.Marketplace.Crm.Lead":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Crm/LeadEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Ticket follows the same Crm pattern as Lead, with an "Id" argument.
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Crm/TicketEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Report catalogs resolve against Marketplace and use the standard edit route with
                // an "Id" argument.
                case "AlneDex.Entities.Marketplace.Reporting.ReportCatalog":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Reporting/ReportCatalogEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Buyer dossiers open a work area screen, BuyerWorkArea/Index, rather than an Edit
                // controller. The key is sent as "DocUniqueIdentifier".
                case "AlneDex.Entities.Marketplace.Tendering.BuyerDossier":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Tendering/BuyerWorkArea/Index", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
                // Unlike the neighbouring tendering dossiers, awards and replies, UserTask is
                // keyed by "Id". Its detail route in GetDetailObjectLink uses the action View
                // instead of Update.
                case "AlneDex.Entities.Marketplace.Tendering.UserTask":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Tendering/UserTaskEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Award and ProcedureReply use Edit/Update routes but are keyed by
                // "DocUniqueIdentifier" rather than "Id".
                case "AlneDex.Entities.Marketplace.Tendering.Award":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Tendering/AwardEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
                // Same key name as Award. The detail method sends this type to the identical
                // route.
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureReply":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Tendering/ProcedureReplyEdit/Update", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
                // Opportunity dossiers, like buyer dossiers, open a work area index screen keyed
                // by "DocUniqueIdentifier".
                case "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = "Tendering/OpportunityWorkArea/Index", ApplicationPath = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
            }
            // Returns either the matched trigger or the fallback created at the start. Never null.
            return resultLink;
        }
        
        /// <summary>
        /// Marked obsolete without the error flag, so existing callers still compile but receive a
        /// warning naming the replacement. The method builds detail links by concatenating the base
        /// path and a route beginning with "/" into Url, and sets IsAbsoluteUrl to true; no case
        /// sets ApplicationPath. Argument naming follows the same per-type rules as
        /// GetUpdateObjectLink.
        /// </summary>
        [System.Obsolete("Use 'NIEDetailResolver.GetURL(...)' class instance method or 'CommonControllerBase<T>.NIEDetailResolver' property instead")]
        public static MVCViewElementRedirectToUrlTrigger GetDetailObjectLink(IMVCViewArgumentValue argumentValue, StringValueNode className)
        {
            // Fallback for unmatched or null class names, returned with no Url set by this method.
            MVCViewElementRedirectToUrlTrigger resultLink = new MVCViewElementRedirectToUrlTrigger();

            // Exact, case-sensitive match on the full type name. A null className throws when
            // Value is read, before any case is tested.
            switch (className.Value)
            {
                // Example: with BatchInput base path B, Url becomes B followed by
                // "/Batchinput/BatchInputProcessDisplay/Index". The leading slash of the literal
                // is the only separator, so a base path that already ends in "/" would produce a
                // doubled slash.
                case "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/Batchinput/BatchInputProcessDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Message details go to MessageDisplay/Index, while GetUpdateObjectLink sends the
                // same type to MessageEdit/Edit.
                case "Fenlalio.CommonLibrary.Entities.Messages.Message":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/Messages/MessageDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // The help manager has no separate display screen in this table. The detail link
                // reuses the update route, made absolute.
                case "AlneDex.Entities.Community.Help.HelpManager":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Help/HelpManagerEdit/Update", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Contract notices again use the Marketplace base path and the "Notice" argument
                // name, matching the update method apart from the absolute Url.
                case "AlneDex.Entities.Community.Tendering.ContractNotice":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/ContractNoticeView/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Notice", Value = argumentValue } }) };
                    break;
                // User and Membership appear only in this method and in GetManagementObjectLink,
                // so GetUpdateObjectLink returns the fallback for them.
                case "AlneDex.Entities.Community.Users.User":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/UserDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Membership details open MembershipAdministrativeUserDisplay, whose controller
                // name does not follow the <Type>Display pattern.
                case "AlneDex.Entities.Community.Users.Membership":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/MembershipAdministrativeUserDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Keyed by "companyCode", the same as in the update method.
                case "AlneDex.Entities.Marketplace.Businessunits.BusinessUnit":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Businessunits/BusinessUnitDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "companyCode", Value = argumentValue } }) };
                    break;
                // PriceList has detail and management routes but no update route, so
                // GetUpdateObjectLink returns the fallback for it.
                case "AlneDex.Entities.Marketplace.Catalogs.PriceList":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/PriceListDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Offer details reuse the edit route.
                case "AlneDex.Entities.Marketplace.Catalogs.Offer":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/OfferEdit/Update", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Unlike Offer, Catalog has a dedicated display screen.
                case "AlneDex.Entities.Marketplace.Catalogs.Catalog":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/CatalogDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Lead and Ticket details reuse their Crm edit routes unchanged.
                case "AlneDex.Entities.Marketplace.Crm.Lead":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/LeadEdit/Update", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Same reuse of the Crm edit route as Lead, keyed by "Id".
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/TicketEdit/Update", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Operation has detail and management routes only. No update or create link exists
                // for it here.
                case "AlneDex.Entities.Marketplace.Operations.Operation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Operations/OperationDisplay/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // The report catalog detail link reuses its edit route.
                case "AlneDex.Entities.Marketplace.Reporting.ReportCatalog":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Reporting/ReportCatalogEdit/Update", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // The buyer dossier detail link opens the same work area as the update link, made
                // absolute.
                case "AlneDex.Entities.Marketplace.Tendering.BuyerDossier":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/BuyerWorkArea/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
                // The only detail route in this method whose action is View. It uses the
                // UserTaskEdit controller but a different action from the update link's Update.
                case "AlneDex.Entities.Marketplace.Tendering.UserTask":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/UserTaskEdit/View", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
                // Award and ProcedureReply detail links are identical to their update links apart
                // from the absolute Url.
                case "AlneDex.Entities.Marketplace.Tendering.Award":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/AwardEdit/Update", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
                // Same pattern as Award, keyed by "DocUniqueIdentifier".
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureReply":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/ProcedureReplyEdit/Update", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
                // The opportunity dossier detail link matches its update link, made absolute.
                case "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/OpportunityWorkArea/Index", IsAbsoluteUrl = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = argumentValue } }) };
                    break;
            }
            // Always a non-null trigger: either a matched one or the fallback.
            return resultLink;
        }

        /// <summary>
        /// Builds a quick-preview trigger from separate application, area, controller and action
        /// names rather than a Url, and stores the caller's controller instance on it.
        /// ApplicationName is a string literal, not a value from ApplicationNamesEnum or
        /// ScreenResolver, so renaming an application does not update these cases. Only three types
        /// are supported, each keyed by "Id".
        /// </summary>
        public static MVCViewQuickPreviewTrigger GetQuickPreviewLink(MVCControllerBase controller, IMVCViewArgumentValue argumentValue, StringValueNode className) 
        {
            // Fallback for unmatched or null names. Neither controller nor argumentValue is
            // attached to it, so the returned trigger carries none of the caller's data.
            MVCViewQuickPreviewTrigger resultLink = new MVCViewQuickPreviewTrigger();
            
            // Exact, case-sensitive match. className itself must be non-null, because its Value is
            // read here.
            switch (className.Value)
            {
               // The only quick-preview case whose application literal is "Community". The area
               // "Tendering" and the controller name come from separate properties instead of one
               // route string.
               case "AlneDex.Entities.Community.Tendering.Holiday":
                    resultLink = new MVCViewQuickPreviewTrigger() { ApplicationName = "Community", Controller = controller, AreaName = "Tendering", ControllerName = "HolidayQuickPreview", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
               // TrainingSession also has update and management links.
               case "AlneDex.Entities.Marketplace.Catalogs.TrainingSession":
                    resultLink = new MVCViewQuickPreviewTrigger() { ApplicationName = "Marketplace", Controller = controller, AreaName = "Catalogs", ControllerName = "TrainingSessionQuickPreview", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
               // UserTask appears in the update, detail, quick-preview and management methods, but
               // not in create.
               case "AlneDex.Entities.Marketplace.Tendering.UserTask":
                    resultLink = new MVCViewQuickPreviewTrigger() { ApplicationName = "Marketplace", Controller = controller, AreaName = "Tendering", ControllerName = "UserTaskQuickPreview", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "Id", Value = argumentValue } }) };
                    break;
            }
            // Returns the matched preview trigger or the empty fallback. Never null.
            return resultLink;
        }

        /// <summary>
        /// Obsolete with a warning only. Unlike the other methods, it takes className as a plain
        /// string, so a null name matches no case and returns the fallback instead of throwing. It
        /// also takes a whole argument collection instead of building one. Every case sets an
        /// absolute Url ending in "/Index" with IsAbsoluteUrl true. The caller's arguments are
        /// attached only when they are non-null.
        /// </summary>
        [System.Obsolete("Use 'NIEManagementResolver.GetURL(...)' class instance method or 'CommonControllerBase<T>.NIEManagementResolver' property instead")]
        public static MVCViewElementRedirectToUrlTrigger GetManagementObjectLink(string className, MVCViewArgumentCollection arguments) 
        {
            // Fallback trigger. Non-null arguments are not attached to it, so an unknown class
            // name discards them.
            MVCViewElementRedirectToUrlTrigger resultLink = new MVCViewElementRedirectToUrlTrigger();

            // Switches directly on the string, with the same exact, case-sensitive matching as the
            // other methods.
            switch (className)
            {
                // Pattern repeated by every case below. When arguments is null, Arguments keeps
                // whatever the constructor gave it; otherwise the caller's collection is assigned
                // as a whole. The method adds no argument of its own, unlike the update and detail
                // methods.
                case "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/AppProfiles/ApplicationProfileManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Batch input processes are listed through their management index screen on the
                // BatchInput base path.
                case "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/Batchinput/BatchInputProcessManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // ContentItem lives in the Common namespace but still resolves against the
                // BatchInput base path, like the other Fenlalio.CommonLibrary types.
                case "Fenlalio.CommonLibrary.Entities.Common.ContentItem":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/Common/ContentItemManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same BatchInput pattern, for file extensions.
                case "Fenlalio.CommonLibrary.Entities.Documents.FileExtension":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/Documents/FileExtensionManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same BatchInput pattern, for documents.
                case "Fenlalio.CommonLibrary.Entities.Documents.Document":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/Documents/DocumentManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Import/export configurations use the same BatchInput base path and management
                // route shape.
                case "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.BatchInput) + "/Importexport/ImpExpConfigManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // EventSubscription comes from the AlneDex.CommonBusiness namespace but resolves
                // against the Translator base path, as do the three Fenlalio.Translator types that
                // follow.
                case "AlneDex.CommonBusiness.Entities.Events.EventSubscription":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Translator) + "/Events/EventSubscriptionManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Translator pattern, for languages.
                case "Fenlalio.Translator.Entities.Core.Language":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Translator) + "/Core/LanguageManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // SentenceGroup opens GroupLanguageManagement, whose controller name is not
                // derived from the type name.
                case "Fenlalio.Translator.Entities.Core.SentenceGroup":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Translator) + "/Core/GroupLanguageManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Translator pattern, for horizontal languages.
                case "Fenlalio.Translator.Entities.Core.HorizontalLanguage":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Translator) + "/Core/HorizontalLanguageManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // The Community administration types all follow Area/<Type>Management/Index on the
                // Community base path.
                case "AlneDex.Entities.Community.Administration.TermsOfUse":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/TermsOfUseManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Community administration pattern, for skins.
                case "AlneDex.Entities.Community.Administration.Skin":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/SkinManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Administrative document and dossier templates each have their own management
                // controller under the Administrativedocuments area.
                case "AlneDex.Entities.Community.Administrativedocuments.AdministrativeDocumentTemplate":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administrativedocuments/AdministrativeDocumentTemplateManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Administrativedocuments pattern, for dossier templates.
                case "AlneDex.Entities.Community.Administrativedocuments.AdministrativeDossierTemplate":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administrativedocuments/AdministrativeDossierTemplateManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // The Community advertising management routes cover the same four types as the
                // create and update methods, plus SmartyTip.
                case "AlneDex.Entities.Community.Advertising.AdCampaign":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdCampaignManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Advertising management pattern, for ad zones.
                case "AlneDex.Entities.Community.Advertising.AdZone":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdZoneManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Advertising management pattern, for ad types.
                case "AlneDex.Entities.Community.Advertising.AdType":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdTypeManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // SmartyTip appears only in this method. Every other method returns its fallback
                // for this name.
                case "AlneDex.Entities.Community.Advertising.SmartyTip":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/SmartyTipManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Advertising management pattern, for ad instances.
                case "AlneDex.Entities.Community.Advertising.AdInstance":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdInstanceManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // The controller is CategoriesGroupsManagement, with a plural Groups, so the route
                // cannot be formed by appending Management to the type name.
                case "AlneDex.Entities.Community.Categories.CategoriesGroup":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Categories/CategoriesGroupsManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                case "AlneDex.Entities.Community.Certificatekb.FenlalioCALogging":
                    // The logging type is managed through FenlalioCAManagement, not through a
                    // controller named after the type.
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Certificatekb/FenlalioCAManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Recognized certificates follow the standard Certificatekb management route.
                case "AlneDex.Entities.Community.Certificatekb.RecognizedCertificate":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Certificatekb/RecognizedCertificateManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Company maps to CompaniesManagement, in plural form, while the other Companies
                // types keep the singular type name.
                case "AlneDex.Entities.Community.Companies.Company":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompaniesManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Companies pattern, for company types.
                case "AlneDex.Entities.Community.Companies.CompanyType":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyTypeManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Companies pattern, for registry configurations.
                case "AlneDex.Entities.Community.Companies.CompanyRegistryConfig":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyRegistryConfigManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Companies pattern, for company type profiles.
                case "AlneDex.Entities.Community.Companies.CompanyTypeProfile":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyTypeProfileManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Companies pattern, for registration confirmations.
                case "AlneDex.Entities.Community.Companies.CompanyRegistrationConfirmation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyRegistrationConfirmationManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Company feedback is managed under the Directory area on the Community base path.
                case "AlneDex.Entities.Community.Directory.CompanyFeedback":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Directory/CompanyFeedbackManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // HelpManager's management list is HelpManagerManagement, so the type name appears
                // in full before the suffix.
                case "AlneDex.Entities.Community.Help.HelpManager":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Help/HelpManagerManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // OperationType resolves against Community, while Operation itself, further down,
                // resolves against Marketplace.
                case "AlneDex.Entities.Community.Operations.OperationType":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Operations/OperationTypeManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same SupportData pattern, for document type classes.
                case "AlneDex.Entities.Community.SupportData.DocumentsTypeClass":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/SupportData/DocumentsTypeClassManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // SupportDataManager maps to SupportDataManagement, dropping the Manager part of
                // the type name.
                case "AlneDex.Entities.Community.SupportData.SupportDataManager":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/SupportData/SupportDataManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Holiday is managed on Community and previewed through GetQuickPreviewLink in the
                // same application.
                case "AlneDex.Entities.Community.Tendering.Holiday":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/HolidayManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // OpportunitiesWidgetConfig opens OpportunitiesWidgetManagement, without Config in
                // the controller name.
                case "AlneDex.Entities.Community.Tendering.OpportunitiesWidgetConfig":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/OpportunitiesWidgetManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Publicity amendments follow the standard Tendering management route on
                // Community.
                case "AlneDex.Entities.Community.Tendering.PublicityAmendment":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/PublicityAmendmentManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // As in every other method of this class, ContractNotice resolves against the
                // Marketplace base path despite its Community namespace.
                case "AlneDex.Entities.Community.Tendering.ContractNotice":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/ContractNoticeManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Page redirections stay on the Community base path, unlike ContractNotice just
                // above.
                case "AlneDex.Entities.Community.Tendering.PageRedirection":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/PageRedirectionManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // TSARule maps to the plural controller TSARulesManagement.
                case "AlneDex.Entities.Community.Tsaproxy.TSARule":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSARulesManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // TSA providers use the singular type name in their controller.
                case "AlneDex.Entities.Community.Tsaproxy.TSAProvider":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSAProviderManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Users are listed through UserManagement on Community.
                case "AlneDex.Entities.Community.Users.User":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/UserManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Certificate requests follow the Users management pattern.
                case "AlneDex.Entities.Community.Users.CertificateRequest":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/CertificateRequestManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Membership opens the administrative-user management screen, matching the
                // controller naming of its detail route.
                case "AlneDex.Entities.Community.Users.Membership":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/MembershipAdministrativeUserManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Users pattern, for blocking policies.
                case "AlneDex.Entities.Community.Users.BlockingPolicy":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/BlockingPolicyManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Users pattern, for password policies.
                case "AlneDex.Entities.Community.Users.PasswordPolicy":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/PasswordPolicyManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // AdminIp maps to the plural controller AdminIpsManagement.
                case "AlneDex.Entities.Community.Users.AdminIp":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/AdminIpsManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Video tutorials are the last Community entry. The cases below resolve against
                // Marketplace, then PaymentGateway.
                case "AlneDex.Entities.Community.Videotutorial.VideoTutorial":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Videotutorial/VideoTutorialManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // AdministrativeDocument opens AdministrativeDossierDocumentVersions/Index, a
                // versions screen, rather than a controller named after the type.
                case "AlneDex.Entities.Marketplace.Administrativedocuments.AdministrativeDocument":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Administrativedocuments/AdministrativeDossierDocumentVersions/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Here the business unit link takes the caller's arguments as given. The
                // "companyCode" name used by the update and detail methods is not applied.
                case "AlneDex.Entities.Marketplace.Businessunits.BusinessUnit":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Businessunits/BusinessUnitManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Price lists follow the Catalogs management pattern on Marketplace.
                case "AlneDex.Entities.Marketplace.Catalogs.PriceList":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/PriceListManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Catalogs management pattern, for training scopes.
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingScope":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingScopeManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Catalogs management pattern, for offers.
                case "AlneDex.Entities.Marketplace.Catalogs.Offer":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/OfferManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Catalogs management pattern, for training locations.
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingLocation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingLocationManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Catalogs management pattern, for catalogs.
                case "AlneDex.Entities.Marketplace.Catalogs.Catalog":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/CatalogManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // TrainingSession management opens TrainingSessionScheduler/Index instead of a
                // Management controller.
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingSession":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingSessionScheduler/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Recommendations live under the Companies area on Marketplace, not on Community
                // as the other Companies types do.
                case "AlneDex.Entities.Marketplace.Companies.Recommendation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Companies/RecommendationManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Crm management routes follow the standard pattern on Marketplace.
                case "AlneDex.Entities.Marketplace.Crm.Lead":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/LeadManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // This Account and the PaymentGateway Account further down are separate cases,
                // because the switch key is the full namespace-qualified name.
                case "AlneDex.Entities.Marketplace.Crm.Account":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/AccountManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Crm management pattern, for tickets.
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/TicketManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Eauctions pattern, for invitations.
                case "AlneDex.Entities.Marketplace.Eauctions.EAuctionInvitation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Eauctions/EAuctionInvitationManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // EAuctionRequest maps to EAuctionManagement, which drops Request from the
                // controller name.
                case "AlneDex.Entities.Marketplace.Eauctions.EAuctionRequest":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Eauctions/EAuctionManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Print templates are managed under the Office area on Marketplace.
                case "AlneDex.Entities.Marketplace.Office.PDocPrintTemplate":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Office/PDocPrintTemplateManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Operations are listed on Marketplace, while OperationType is on Community.
                case "AlneDex.Entities.Marketplace.Operations.Operation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Operations/OperationManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same PlatformAlerts pattern, for platform alerts.
                case "AlneDex.Entities.Marketplace.PlatformAlerts.PlatformAlert":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // PlatformAlertUserTrace opens PlatformAlertUserHistory/Index, which is not
                // derived from the type name.
                case "AlneDex.Entities.Marketplace.PlatformAlerts.PlatformAlertUserTrace":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertUserHistory/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // User groups are managed under the ProcedureTeams area.
                case "AlneDex.Entities.Marketplace.ProcedureTeams.UsersGroup":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/ProcedureTeams/UsersGroupManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Reporting management pattern, for report branding.
                case "AlneDex.Entities.Marketplace.Reporting.ReportBranding":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Reporting/ReportBrandingManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Reporting management pattern, for report catalogs.
                case "AlneDex.Entities.Marketplace.Reporting.ReportCatalog":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Reporting/ReportCatalogManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Procedure requests have a management route only, and no entry in the other
                // methods.
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/ProcedureRequestManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // The buyer dossier management list is BuyerDossierManagement, whereas the update
                // and detail links open BuyerWorkArea.
                case "AlneDex.Entities.Marketplace.Tendering.BuyerDossier":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/BuyerDossierManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Tendering management pattern, for user tasks.
                case "AlneDex.Entities.Marketplace.Tendering.UserTask":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/UserTaskManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Tendering management pattern, for request amendments.
                case "AlneDex.Entities.Marketplace.Tendering.RequestAmendment":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/RequestAmendmentManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Tendering management pattern, for awards.
                case "AlneDex.Entities.Marketplace.Tendering.Award":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/AwardManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Tendering management pattern, for procedure replies.
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureReply":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/ProcedureReplyManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // The opportunity dossier management list differs from the OpportunityWorkArea
                // used by the update and detail links.
                case "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/OpportunityDossierManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Marketplace pattern, for invitations.
                case "AlneDex.Entities.Marketplace.Users.Invitation":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Users/InvitationManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Same Marketplace pattern, for approval workflows.
                case "AlneDex.Entities.Marketplace.Workflow.ApprovalWorkflow":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Workflow/ApprovalWorkflowManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // The PaymentGateway entities resolve against their own base path, with routes
                // under the Core area.
                case "AlneDex.PaymentGateway.Entities.Core.Channel":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.PaymentGateway) + "/Core/ChannelManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // Distinct from the Crm Account case above because its namespace differs.
                case "AlneDex.PaymentGateway.Entities.Core.Account":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.PaymentGateway) + "/Core/AccountManagement/Index", IsAbsoluteUrl = true };
                    if (arguments != null)
                        resultLink.Arguments = arguments;
                    break;
                // PaymentNote opens SentPaymentNotesManagement, whose name is not derived from the
                // type name.
                case "AlneDex.PaymentGateway.Entities.Core.PaymentNote":
                    resultLink = new MVCViewElementRedirectToUrlTrigger() { Url = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.PaymentGateway) + "/Core/SentPaymentNotesManagement/Index", IsAbsoluteUrl = true };
                    if(arguments != null)
                        resultLink.Arguments = arguments;
                    break;
            }
            // Returns the matched trigger or the fallback. Never null, even when className is
            // null.
            return resultLink;
        }
    }
}
