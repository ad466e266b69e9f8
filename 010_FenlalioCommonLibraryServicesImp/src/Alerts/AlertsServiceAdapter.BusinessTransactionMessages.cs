/*
 * Converts between the alerts service's data contracts and request/response messages and the
 * entity and business-transaction input/output objects behind them, as static members of a partial
 * adapter class. Inbound, each Transform over a request message returns null for a null message.
 * Otherwise it creates the matching input object and hands it to a Fill overload that copies the
 * create, update and delete lists or the query parameters. Outbound, each Transform over a
 * business-transaction output works the same way in reverse, with Fill copying only members that
 * are not null. List conversions go through generic list helpers that receive a per-item Transform
 * overload as the converter, and no state is shared between calls.
 */
using System;
using System.Collections.Generic;

// Entities
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;


// <summary>
// Implemention of Alerts Service Adapter.
// </summary>
namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
    // <summary>
    // Alerts Service Adapter. is used to transform data contracts to entities. 
    // </summary>
    public partial class AlertsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts a list of subscription destination entities to a list of update data contracts.
        /// The generic helper walks the list and calls the same-named method group for each item,
        /// which the compiler binds to the overload that takes a single entity.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entities.Alerts.AlertEventSubscriptionDestination> ents)
        {
            return TransformEntityListToDataContractList<AlertEventSubscriptionDestinationUpdateDataContract, Entities.Alerts.AlertEventSubscriptionDestination>(ents, TransformToUpdateAttributeGroup);
        }

        // <summary>
        // Transforms AlertEventSubscriptionDestinationUpdateDataContract data contract to AlertEventSubscriptionDestination entity.
        // </summary>
        // <param name="AlertEventSubscriptionDestinationDataContract">AlertEventSubscriptionDestinationDataContract data contract</param>
        // <returns>AlertEventSubscriptionDestination</returns>
        public static Entities.Alerts.AlertEventSubscriptionDestination Transform(AlertEventSubscriptionDestinationUpdateDataContract dc)
        {
            // Starts as null so that a null contract yields a null entity rather than an empty
            // one.
            Entities.Alerts.AlertEventSubscriptionDestination entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.AlertEventSubscriptionDestination();
                // InternalUID is copied for every non-null contract, whatever its Id.
                entity.InternalUID = dc.InternalUID;

                // An Id above zero is treated as a record that already exists. For example, Id 42
                // triggers MarkOld, while Id 0 leaves the entity in the state its constructor set
                // up. The Id itself is copied afterwards either way.
                if(dc.Id > 0)
                {
                    entity.MarkOld();
                }

                entity.AlertGroupUniqueIdentifier = dc.AlertGroupUniqueIdentifier;
                entity.Id = dc.Id;
                // The nullable parent id is copied only when it has a value. When the contract
                // carries null, the entity keeps whatever value its constructor gave that member.
                if (dc.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
                {
                    entity.AlertEventSubscriptionSubscriptionDestinationsId = dc.AlertEventSubscriptionSubscriptionDestinationsId;
                }
                // VersionNumber is carried over as received; nothing here compares or changes it.
                entity.VersionNumber = dc.VersionNumber;

            }


            return entity;
        }

        /// <summary>
        /// Transforms array of AlertEventSubscriptionDestinationDataContract data contracts to List of AlertEventSubscriptionDestination.
        /// </summary>
        /// <param name="AlertEventSubscriptionDestinations">Array of AlertEventSubscriptionDestinationDataContract data contracts</param>
        /// <returns>List of AlertEventSubscriptionDestination</returns>
        public static EntityList<Entities.Alerts.AlertEventSubscriptionDestination> Transform(CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract> dcs)
        {
            // Converts an incoming list of update contracts to an EntityList, using the
            // single-contract Transform above for each element. Every element therefore gets the
            // same Id above zero rule and null handling.
            return TransformDataContractListToEntityList<Entities.Alerts.AlertEventSubscriptionDestination, AlertEventSubscriptionDestinationUpdateDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Fills entity members with passed data contract CUDHomePageAlertDismissRequestMessage.
        /// </summary>  
        public static Entities.Alerts.BusinessTransactions.CUDHomePageAlertDismissBusinessTransactionInput Transform(CUDHomePageAlertDismissRequestMessage dc)
        {
            Entities.Alerts.BusinessTransactions.CUDHomePageAlertDismissBusinessTransactionInput entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.BusinessTransactions.CUDHomePageAlertDismissBusinessTransactionInput();
                // Fill does the member copying. A caller may also invoke Fill on an input object
                // it created itself, but it must pass a non-null message, because Fill reads the
                // message's members without checking it.
                Fill(entity, dc);
            }

            return entity;
        }

        /// <summary>
        /// Fills entity members with passed data contract CUDHomePageAlertDismissRequestMessage.
        /// </summary>  
        public static void Fill(Entities.Alerts.BusinessTransactions.CUDHomePageAlertDismissBusinessTransactionInput btInput, CUDHomePageAlertDismissRequestMessage dc)
        {

            // Each list is converted only when present, so a missing list leaves that input member
            // as constructed. The conversion result is cast to CustomList of HomePageAlertDismiss;
            // this explicit cast throws InvalidCastException at run time if the returned list
            // object is not of that type.
            if (dc.EntitiesToCreate != null)
                btInput.EntitiesToCreate = (CustomList<Entities.Alerts.HomePageAlertDismiss>)Transform(dc.EntitiesToCreate);

            if (dc.EntitiesToUpdate != null)
                btInput.EntitiesToUpdate = (CustomList<Entities.Alerts.HomePageAlertDismiss>)Transform(dc.EntitiesToUpdate);

            // Deletions are not converted per item: the contract's Items collection is assigned
            // directly to EntitiesToDelete.
            if (dc.EntitiesToDelete != null)
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
 

        }
 
        /// <summary>
        /// Fills entity members with passed data contract CUDHomePageAlertRequestMessage.
        /// </summary>  
        public static Entities.Alerts.BusinessTransactions.CUDHomePageAlertBusinessTransactionInput Transform(CUDHomePageAlertRequestMessage dc)
        {
            Entities.Alerts.BusinessTransactions.CUDHomePageAlertBusinessTransactionInput entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.BusinessTransactions.CUDHomePageAlertBusinessTransactionInput();
                // Follows the same pattern as the dismiss request: null in gives null out,
                // otherwise a new input is filled from the message.
                Fill(entity, dc);
            }

            return entity;
        }

        /// <summary>
        /// Fills entity members with passed data contract CUDHomePageAlertRequestMessage.
        /// </summary>  
        public static void Fill(Entities.Alerts.BusinessTransactions.CUDHomePageAlertBusinessTransactionInput btInput, CUDHomePageAlertRequestMessage dc)
        {

            // Create and update lists are converted to HomePageAlert entity lists through the
            // matching list Transform overload and then cast to CustomList. A list the message
            // does not carry leaves the corresponding input member untouched.
            if (dc.EntitiesToCreate != null)
                btInput.EntitiesToCreate = (CustomList<Entities.Alerts.HomePageAlert>)Transform(dc.EntitiesToCreate);

            if (dc.EntitiesToUpdate != null)
                btInput.EntitiesToUpdate = (CustomList<Entities.Alerts.HomePageAlert>)Transform(dc.EntitiesToUpdate);

            // Deletion items pass through as they arrive, with no per-item conversion.
            if (dc.EntitiesToDelete != null)
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
 

        }
 
        /// <summary>
        /// Fills entity members with passed data contract InitPasswordAlertModelRequestMessage.
        /// </summary>  
        public static Entities.Alerts.BusinessTransactions.InitPasswordAlertModelBusinessTransactionInput Transform(InitPasswordAlertModelRequestMessage dc)
        {
            Entities.Alerts.BusinessTransactions.InitPasswordAlertModelBusinessTransactionInput entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.BusinessTransactions.InitPasswordAlertModelBusinessTransactionInput();
                // The matching Fill copies no members, so a non-null message yields an input
                // object exactly as its constructor leaves it.
                Fill(entity, dc);
            }

            return entity;
        }

        /// <summary>
        /// Fills entity members with passed data contract InitPasswordAlertModelRequestMessage.
        /// </summary>  
        public static void Fill(Entities.Alerts.BusinessTransactions.InitPasswordAlertModelBusinessTransactionInput btInput, InitPasswordAlertModelRequestMessage dc)
        {

        }
 
        /// <summary>
        /// Fills entity members with passed data contract AlertGroupSearchRequestMessage.
        /// </summary>  
        public static Entities.Alerts.BusinessTransactions.AlertGroupSearchBusinessTransactionInput Transform(AlertGroupSearchRequestMessage dc)
        {
            Entities.Alerts.BusinessTransactions.AlertGroupSearchBusinessTransactionInput entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.BusinessTransactions.AlertGroupSearchBusinessTransactionInput();
                Fill(entity, dc);
            }

            return entity;
        }

        /// <summary>
        /// Fills entity members with passed data contract AlertGroupSearchRequestMessage.
        /// </summary>  
        public static void Fill(Entities.Alerts.BusinessTransactions.AlertGroupSearchBusinessTransactionInput btInput, AlertGroupSearchRequestMessage dc)
        {
            // QueryParameters is passed to Transform without a null check, unlike the list members
            // in the other Fill methods. What happens when the message has no parameters is
            // therefore decided by that Transform overload.
            btInput.QueryParameters = Transform(dc.QueryParameters);

        }
 
        /// <summary>
        /// Fills entity members with passed data contract InitChangePasswordModelRequestMessage.
        /// </summary>  
        public static Entities.Alerts.BusinessTransactions.InitChangePasswordModelBusinessTransactionInput Transform(InitChangePasswordModelRequestMessage dc)
        {
            Entities.Alerts.BusinessTransactions.InitChangePasswordModelBusinessTransactionInput entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.BusinessTransactions.InitChangePasswordModelBusinessTransactionInput();
                // As with the password alert request, Fill copies nothing here, so only the null
                // check on the message affects the outcome.
                Fill(entity, dc);
            }

            return entity;
        }

        /// <summary>
        /// Fills entity members with passed data contract InitChangePasswordModelRequestMessage.
        /// </summary>  
        public static void Fill(Entities.Alerts.BusinessTransactions.InitChangePasswordModelBusinessTransactionInput btInput, InitChangePasswordModelRequestMessage dc)
        {

        }
 
        /// <summary>
        /// Fills entity members with passed data contract CUDAlertGroupRequestMessage.
        /// </summary>  
        public static Entities.Alerts.BusinessTransactions.CUDAlertGroupBusinessTransactionInput Transform(CUDAlertGroupRequestMessage dc)
        {
            Entities.Alerts.BusinessTransactions.CUDAlertGroupBusinessTransactionInput entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.BusinessTransactions.CUDAlertGroupBusinessTransactionInput();
                Fill(entity, dc);
            }

            return entity;
        }

        /// <summary>
        /// Fills entity members with passed data contract CUDAlertGroupRequestMessage.
        /// </summary>  
        public static void Fill(Entities.Alerts.BusinessTransactions.CUDAlertGroupBusinessTransactionInput btInput, CUDAlertGroupRequestMessage dc)
        {

            // Alert group creates and updates are converted and cast to CustomList of AlertGroup,
            // and each list is skipped when the message does not carry it.
            if (dc.EntitiesToCreate != null)
                btInput.EntitiesToCreate = (CustomList<Entities.Alerts.AlertGroup>)Transform(dc.EntitiesToCreate);

            if (dc.EntitiesToUpdate != null)
                btInput.EntitiesToUpdate = (CustomList<Entities.Alerts.AlertGroup>)Transform(dc.EntitiesToUpdate);

            // Delete items go straight through from the contract's Items, as in the other
            // create/update/delete requests.
            if (dc.EntitiesToDelete != null)
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
 

        }



        /// <summary>
        /// Transforms InitChangePasswordModelBusinessTransactionOuput business object data to InitChangePasswordModelResponseMessage data contracts.
        /// </summary>
        public static InitChangePasswordModelResponseMessage Transform(Entities.Alerts.BusinessTransactions.InitChangePasswordModelBusinessTransactionOuput btOutput)
        {
            // In the outbound direction, a null business output produces a null response message,
            // never an empty one.
            InitChangePasswordModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new InitChangePasswordModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        
        /// <summary>
        /// Fills InitChangePasswordModelResponseMessage data contract with passed business entity.
        /// </summary>
        public static void Fill(InitChangePasswordModelResponseMessage dc, Entities.Alerts.BusinessTransactions.InitChangePasswordModelBusinessTransactionOuput btOutput)
        {
            // Each member is copied only when the output has a value for it. A null on the output
            // leaves the response member at whatever the response constructor set, so a null never
            // overwrites a default.
            if (btOutput.UserName != null)
                dc.UserName = btOutput.UserName;

            if (btOutput.RedirectUrl != null)
                dc.RedirectUrl = btOutput.RedirectUrl;

            // The same guard applies to the length and character members and to all three password
            // members below, each checked on its own.
            if (btOutput.Length != null)
                dc.Length = btOutput.Length;

            if (btOutput.Characters != null)
                dc.Characters = btOutput.Characters;

            if (btOutput.OriginalPassword != null)
                dc.OriginalPassword = btOutput.OriginalPassword;

            if (btOutput.NewPassword != null)
                dc.NewPassword = btOutput.NewPassword;

            if (btOutput.ConfirmPassword != null)
                dc.ConfirmPassword = btOutput.ConfirmPassword;

        }
        
        /// <summary>
        /// Transforms CUDHomePageAlertBusinessTransactionOuput business object data to CUDHomePageAlertResponseMessage data contracts.
        /// </summary>
        public static CUDHomePageAlertResponseMessage Transform(Entities.Alerts.BusinessTransactions.CUDHomePageAlertBusinessTransactionOuput btOutput)
        {
            CUDHomePageAlertResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new CUDHomePageAlertResponseMessage();
                // Fill maps the lists onto the new response; callers filling their own response
                // must pass a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }
        
        /// <summary>
        /// Fills CUDHomePageAlertResponseMessage data contract with passed business entity.
        /// </summary>
        public static void Fill(CUDHomePageAlertResponseMessage dc, Entities.Alerts.BusinessTransactions.CUDHomePageAlertBusinessTransactionOuput btOutput)
        {
            // Created and updated entity lists are converted back to data contract lists through
            // the list Transform overload for that entity type. The output has no deleted list, so
            // nothing about deletions is set on the response.
            if (btOutput.CreatedEntities != null)
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);

            if (btOutput.UpdatedEntities != null)
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
        }
        
        /// <summary>
        /// Transforms CUDAlertGroupBusinessTransactionOuput business object data to CUDAlertGroupResponseMessage data contracts.
        /// </summary>
        public static CUDAlertGroupResponseMessage Transform(Entities.Alerts.BusinessTransactions.CUDAlertGroupBusinessTransactionOuput btOutput)
        {
            CUDAlertGroupResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new CUDAlertGroupResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        
        /// <summary>
        /// Fills CUDAlertGroupResponseMessage data contract with passed business entity.
        /// </summary>
        public static void Fill(CUDAlertGroupResponseMessage dc, Entities.Alerts.BusinessTransactions.CUDAlertGroupBusinessTransactionOuput btOutput)
        {
            // Uses the same created/updated mapping as for home page alerts, here for alert
            // groups, with each list skipped when null.
            if (btOutput.CreatedEntities != null)
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);

            if (btOutput.UpdatedEntities != null)
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
        }

        /// <summary>
        /// Transforms CUDHomePageAlertDismissBusinessTransactionOuput business object data to CUDHomePageAlertDismissResponseMessage data contracts.
        /// </summary>
        public static CUDHomePageAlertDismissResponseMessage Transform(Entities.Alerts.BusinessTransactions.CUDHomePageAlertDismissBusinessTransactionOuput btOutput)
        {
            CUDHomePageAlertDismissResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new CUDHomePageAlertDismissResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        
        /// <summary>
        /// Fills CUDHomePageAlertDismissResponseMessage data contract with passed business entity.
        /// </summary>
        public static void Fill(CUDHomePageAlertDismissResponseMessage dc, Entities.Alerts.BusinessTransactions.CUDHomePageAlertDismissBusinessTransactionOuput btOutput)
        {
            // Only created and updated dismissal lists are mapped, each when not null, mirroring
            // the other create/update/delete outputs.
            if (btOutput.CreatedEntities != null)
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);

            if (btOutput.UpdatedEntities != null)
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
        }
        
        /// <summary>
        /// Transforms InitPasswordAlertModelBusinessTransactionOuput business object data to InitPasswordAlertModelResponseMessage data contracts.
        /// </summary>
        public static InitPasswordAlertModelResponseMessage Transform(Entities.Alerts.BusinessTransactions.InitPasswordAlertModelBusinessTransactionOuput btOutput)
        {
            InitPasswordAlertModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new InitPasswordAlertModelResponseMessage();
                // The response gets only the redirect target and the day count from the output.
                Fill(dc, btOutput);
            }

            return dc;
        }
        
        /// <summary>
        /// Fills InitPasswordAlertModelResponseMessage data contract with passed business entity.
        /// </summary>
        public static void Fill(InitPasswordAlertModelResponseMessage dc, Entities.Alerts.BusinessTransactions.InitPasswordAlertModelBusinessTransactionOuput btOutput)
        {
            // RedirectUrl and DaysLeft are copied independently, so a response can carry one
            // without the other.
            if (btOutput.RedirectUrl != null)
                dc.RedirectUrl = btOutput.RedirectUrl;

            if (btOutput.DaysLeft != null)
                dc.DaysLeft = btOutput.DaysLeft;

        }
        
        /// <summary>
        /// Transforms AlertGroupSearchBusinessTransactionOuput business object data to AlertGroupSearchResponseMessage data contracts.
        /// </summary>
        public static AlertGroupSearchResponseMessage Transform(Entities.Alerts.BusinessTransactions.AlertGroupSearchBusinessTransactionOuput btOutput)
        {
            AlertGroupSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new AlertGroupSearchResponseMessage();
                // Fill below maps just the query result; no other output member reaches the
                // response.
                Fill(dc, btOutput);
            }

            return dc;
        }
        
        /// <summary>
        /// Fills AlertGroupSearchResponseMessage data contract with passed business entity.
        /// </summary>
        public static void Fill(AlertGroupSearchResponseMessage dc, Entities.Alerts.BusinessTransactions.AlertGroupSearchBusinessTransactionOuput btOutput)
        {
            // A null query result leaves the response's QueryResult as constructed. Otherwise the
            // results are converted through the list Transform overload for that type.
            if(btOutput.QueryResult != null)
                dc.QueryResult = Transform(btOutput.QueryResult);

        }
        
        /// <summary>
        /// Transforms AlertGroupSearchQueryResultSetDataContract data contract to AlertGroupSearchQueryResultSet entity.
        /// </summary>
        public static Entities.Alerts.AlertGroupSearchQueryResultSet Transform(AlertGroupSearchQueryResultSetDataContract dc)
        {
            // Converts one search result row from contract to entity by copying its identifier,
            // name and active flag; a null contract gives a null entity.
            Entities.Alerts.AlertGroupSearchQueryResultSet entity = null;

            if (dc != null)
            {
                entity = new Entities.Alerts.AlertGroupSearchQueryResultSet();
                entity.UniqueIdentifier = dc.UniqueIdentifier;
                entity.Name = dc.Name;
                entity.Active = dc.Active;
            }

            return entity;
        }
        /// <summary>
        /// Transforms CustomListDataContract data contract to CustomList of AlertGroupSearchQueryResultSet.
        /// </summary>
        /// <param name="dcs">CustomListDataContract data contract</param>
        /// <returns>CustomList of AlertGroupSearchQueryResultSet</returns>
        public static CustomList<Entities.Alerts.AlertGroupSearchQueryResultSet> Transform(CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> dcs)
        {
            // Builds a CustomList of result rows, not the EntityList the destination overload
            // returns, calling the single-row Transform above for each contract.
            return TransformDataContractListToCustomList<Entities.Alerts.AlertGroupSearchQueryResultSet, AlertGroupSearchQueryResultSetDataContract>(dcs, Transform);
        }

 
    }
}
