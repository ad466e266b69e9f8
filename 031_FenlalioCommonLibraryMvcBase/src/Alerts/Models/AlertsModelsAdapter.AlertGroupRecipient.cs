/*
 * Converts an alert group recipient model into service data contracts in three shapes: plain,
 * create and update. Each has a single-model form and a tree form. The single forms build a new
 * contract and copy each property only when the model's wrapper for it is non-null and reports
 * HasValue, so unset properties keep the contract's defaults. The plain form then passes the
 * entity and model to ModelHelper.FillAuditData, and the update form also copies VersionNumber.
 * Each tree form returns null for a missing or childless tree, and otherwise calls its single form
 * once per child node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	using System;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;

	using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
	
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Marketplace.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	
	
	
    
    
    public static partial class AlertsModelsAdapter  
    {
        #region Models Transformation

        
		
		
		
		#region Single

        /// <summary>
        /// Transforms the single model to service contract.
        /// </summary>
        /// <param name="model">The model.</param>
        public static AlertGroupRecipientDataContract Transform(AlertGroupRecipientModel model)
        {
        	
            // The result stays null when no model is given, so callers must handle a null contract
            // for a null model.
            AlertGroupRecipientDataContract entity = null;
            if (model != null)
            {
                entity = new AlertGroupRecipientDataContract();
                
                // InternalUID is copied without any check, unlike every other property, so it is
                // always carried over, even when it is null.
                entity.InternalUID = model.InternalUID;
                
                
                
                // Each property is guarded by two tests: the wrapper object must exist, and it
                // must report HasValue. If Name is present but HasValue is false, entity.Name
                // keeps its default exactly as if Name were null.
                if ((model.Name != null) && model.Name.HasValue)
                {
                    entity.Name = model.Name.Value;
                }

                
				if ((model.SendToMe != null) && model.SendToMe.HasValue)
                {
                    // Here the wrapper's Value is read through a second Value, so two levels are
                    // unwrapped before assigning. The same double unwrap is used for
                    // SendToMyCompanies, SendToMyGroups, Id and VersionNumber.
                    entity.SendToMe = model.SendToMe.Value.Value;
                }

                
				if ((model.SendToMyCompanies != null) && model.SendToMyCompanies.HasValue)
                {
                    entity.SendToMyCompanies = model.SendToMyCompanies.Value.Value;
                }

                
				if ((model.SendToMyGroups != null) && model.SendToMyGroups.HasValue)
                {
                    entity.SendToMyGroups = model.SendToMyGroups.Value.Value;
                }

                
				if ((model.TargetBusinessUnitCode != null) && model.TargetBusinessUnitCode.HasValue)
                {
                    entity.TargetBusinessUnitCode = model.TargetBusinessUnitCode.Value;
                }

                
				if ((model.TargetUserCode != null) && model.TargetUserCode.HasValue)
                {
                    entity.TargetUserCode = model.TargetUserCode.Value;
                }

                
				if ((model.EmailAddress != null) && model.EmailAddress.HasValue)
                {
                    entity.EmailAddress = model.EmailAddress.Value;
                }

                
				if ((model.SecuritySMSNumber != null) && model.SecuritySMSNumber.HasValue)
                {
                    entity.SecuritySMSNumber = model.SecuritySMSNumber.Value;
                }

                
				// Id is copied only when the model carries one. If it is absent, the contract's Id
				// stays at its default, which is the case for a recipient that has no identifier
				// yet.
				if ((model.Id != null) && model.Id.HasValue)
                {
                    entity.Id = model.Id.Value.Value;
                }

                
				if ((model.AlertGroupEmailRecipientsId != null) && model.AlertGroupEmailRecipientsId.HasValue)
                {
                    entity.AlertGroupEmailRecipientsId = model.AlertGroupEmailRecipientsId.Value;
                }

                
				if ((model.AlertGroupSmsRecipientsId != null) && model.AlertGroupSmsRecipientsId.HasValue)
                {
                    entity.AlertGroupSmsRecipientsId = model.AlertGroupSmsRecipientsId.Value;
                }

                
				if ((model.AlertGroupHomePageRecipientsId != null) && model.AlertGroupHomePageRecipientsId.HasValue)
                {
                    entity.AlertGroupHomePageRecipientsId = model.AlertGroupHomePageRecipientsId.Value;
                }

                
                
                // This runs after every property copy, so anything it writes onto the entity is
                // not overwritten by the assignments above. Only the plain Transform makes this
                // call; TransformToCreate and TransformToUpdate do not.
                ModelHelper.FillAuditData(entity, model);
            }
            // Example: a model whose only set values are InternalUID and Name yields a contract
            // with those two copied, every other field left at its default, and then the
            // FillAuditData step applied.
            return entity;
        }

        #endregion

        
		#region Multiple

        /// <summary>
        /// Transforms the trees to service contracts.
        /// </summary>
        /// <param name="models">The tree.</param>
        public static CustomListDataContract<AlertGroupRecipientDataContract> Transform(
		NodeBase<AlertGroupRecipientModelValueNode> models)
		{
			// The list stays null unless the tree has children, so an empty tree gives null rather
			// than an empty list.
			CustomListDataContract<AlertGroupRecipientDataContract> customList = null;

			// HasChildNodes is checked together with the null test. A tree with zero children
			// therefore skips allocation entirely and returns null.
			if (models != null && models.HasChildNodes)
			{
				customList = new CustomListDataContract<AlertGroupRecipientDataContract>();
				customList.Items = new CustomList<AlertGroupRecipientDataContract>();

				// The foreach casts each child node to AlertGroupRecipientModelValueNode. A child
				// of any other type would throw InvalidCastException during iteration.
				foreach (AlertGroupRecipientModelValueNode item in models.ChildNodes)
				{
					// Items are added in child order, one per child. A child whose Value is null
					// adds a null entry, because Transform returns null for a null model. For
					// example, three children give three items in that order.
					customList.Items.Add(Transform(item.Value));
				}
			}

			return customList;
		}

        #endregion

        #region Create Single

        /// <summary>
        /// Transforms the single model to service contract.
        /// </summary>
        /// <param name="model">The model.</param>
        public static AlertGroupRecipientCreateDataContract TransformToCreate(AlertGroupRecipientModel model)
        {
        	
            // This mirrors Transform field by field, but it never calls FillAuditData and never
            // copies VersionNumber.
            AlertGroupRecipientCreateDataContract entity = null;
            if (model != null)
            {
                entity = new AlertGroupRecipientCreateDataContract();
                
                // As in Transform, InternalUID is assigned unconditionally, while the remaining
                // properties depend on their wrappers having values.
                entity.InternalUID = model.InternalUID;
                
                
                
                if ((model.Name != null) && model.Name.HasValue)
                {
                    entity.Name = model.Name.Value;
                }

                
				if ((model.SendToMe != null) && model.SendToMe.HasValue)
                {
                    entity.SendToMe = model.SendToMe.Value.Value;
                }

                
				if ((model.SendToMyCompanies != null) && model.SendToMyCompanies.HasValue)
                {
                    entity.SendToMyCompanies = model.SendToMyCompanies.Value.Value;
                }

                
				if ((model.SendToMyGroups != null) && model.SendToMyGroups.HasValue)
                {
                    entity.SendToMyGroups = model.SendToMyGroups.Value.Value;
                }

                
				if ((model.TargetBusinessUnitCode != null) && model.TargetBusinessUnitCode.HasValue)
                {
                    entity.TargetBusinessUnitCode = model.TargetBusinessUnitCode.Value;
                }

                
				if ((model.TargetUserCode != null) && model.TargetUserCode.HasValue)
                {
                    entity.TargetUserCode = model.TargetUserCode.Value;
                }

                
				if ((model.EmailAddress != null) && model.EmailAddress.HasValue)
                {
                    entity.EmailAddress = model.EmailAddress.Value;
                }

                
				if ((model.SecuritySMSNumber != null) && model.SecuritySMSNumber.HasValue)
                {
                    entity.SecuritySMSNumber = model.SecuritySMSNumber.Value;
                }

                
				if ((model.Id != null) && model.Id.HasValue)
                {
                    // Id is copied into the create contract whenever the model has one, so a model
                    // that already carries an Id passes it through here as well.
                    entity.Id = model.Id.Value.Value;
                }

                
				if ((model.AlertGroupEmailRecipientsId != null) && model.AlertGroupEmailRecipientsId.HasValue)
                {
                    entity.AlertGroupEmailRecipientsId = model.AlertGroupEmailRecipientsId.Value;
                }

                
				if ((model.AlertGroupSmsRecipientsId != null) && model.AlertGroupSmsRecipientsId.HasValue)
                {
                    entity.AlertGroupSmsRecipientsId = model.AlertGroupSmsRecipientsId.Value;
                }

                
				if ((model.AlertGroupHomePageRecipientsId != null) && model.AlertGroupHomePageRecipientsId.HasValue)
                {
                    entity.AlertGroupHomePageRecipientsId = model.AlertGroupHomePageRecipientsId.Value;
                }

                
                
            }
            // A null model yields null, and a non-null model always yields a contract, even if
            // only InternalUID was set.
            return entity;
        }

        #endregion

        
		#region Create Multiple

        /// <summary>
        /// Transforms the trees to service contracts.
        /// </summary>
        /// <param name="models">The tree.</param>
        public static CustomListDataContract<AlertGroupRecipientCreateDataContract> TransformToCreate(
		NodeBase<AlertGroupRecipientModelValueNode> models)
		{
			// This follows the same null-on-empty rule as the plain tree form: no children means
			// the caller receives null.
			CustomListDataContract<AlertGroupRecipientCreateDataContract> customList = null;

			// Both conditions must hold before the list and its Items collection are created.
			if (models != null && models.HasChildNodes)
			{
				customList = new CustomListDataContract<AlertGroupRecipientCreateDataContract>();
				customList.Items = new CustomList<AlertGroupRecipientCreateDataContract>();

				foreach (AlertGroupRecipientModelValueNode item in models.ChildNodes)
				{
					// Each child is converted with the single-model TransformToCreate, so no audit
					// data is applied to these items.
					customList.Items.Add(TransformToCreate(item.Value));
				}
			}

			return customList;
		}

        #endregion

        #region Update Single

        /// <summary>
        /// Transforms the single model to service contract.
        /// </summary>
        /// <param name="model">The model.</param>
        public static AlertGroupRecipientUpdateDataContract TransformToUpdate(AlertGroupRecipientModel model)
        {
        	
            // This copies the same properties as TransformToCreate and also carries VersionNumber.
            // It does not call FillAuditData.
            AlertGroupRecipientUpdateDataContract entity = null;
            if (model != null)
            {
                entity = new AlertGroupRecipientUpdateDataContract();
                
                entity.InternalUID = model.InternalUID;
                
                
                
                if ((model.Name != null) && model.Name.HasValue)
                {
                    entity.Name = model.Name.Value;
                }

                
				if ((model.SendToMe != null) && model.SendToMe.HasValue)
                {
                    entity.SendToMe = model.SendToMe.Value.Value;
                }

                
				if ((model.SendToMyCompanies != null) && model.SendToMyCompanies.HasValue)
                {
                    entity.SendToMyCompanies = model.SendToMyCompanies.Value.Value;
                }

                
				if ((model.SendToMyGroups != null) && model.SendToMyGroups.HasValue)
                {
                    entity.SendToMyGroups = model.SendToMyGroups.Value.Value;
                }

                
				if ((model.TargetBusinessUnitCode != null) && model.TargetBusinessUnitCode.HasValue)
                {
                    entity.TargetBusinessUnitCode = model.TargetBusinessUnitCode.Value;
                }

                
				if ((model.TargetUserCode != null) && model.TargetUserCode.HasValue)
                {
                    entity.TargetUserCode = model.TargetUserCode.Value;
                }

                
				if ((model.EmailAddress != null) && model.EmailAddress.HasValue)
                {
                    entity.EmailAddress = model.EmailAddress.Value;
                }

                
				if ((model.SecuritySMSNumber != null) && model.SecuritySMSNumber.HasValue)
                {
                    entity.SecuritySMSNumber = model.SecuritySMSNumber.Value;
                }

                
				if ((model.Id != null) && model.Id.HasValue)
                {
                    entity.Id = model.Id.Value.Value;
                }

                
				if ((model.AlertGroupEmailRecipientsId != null) && model.AlertGroupEmailRecipientsId.HasValue)
                {
                    entity.AlertGroupEmailRecipientsId = model.AlertGroupEmailRecipientsId.Value;
                }

                
				if ((model.AlertGroupSmsRecipientsId != null) && model.AlertGroupSmsRecipientsId.HasValue)
                {
                    entity.AlertGroupSmsRecipientsId = model.AlertGroupSmsRecipientsId.Value;
                }

                
				if ((model.AlertGroupHomePageRecipientsId != null) && model.AlertGroupHomePageRecipientsId.HasValue)
                {
                    entity.AlertGroupHomePageRecipientsId = model.AlertGroupHomePageRecipientsId.Value;
                }

                
				// VersionNumber is copied only by this update form. It is skipped when the model's
				// wrapper is null or reports no value, in which case the contract keeps its
				// default.
				if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                {
                    // VersionNumber uses the same two-level unwrap as SendToMe and Id.
                    entity.VersionNumber = model.VersionNumber.Value.Value;
                }

                
            }
            return entity;
        }

        #endregion

        
		#region Update Multiple

        /// <summary>
        /// Transforms the trees to service contracts.
        /// </summary>
        /// <param name="models">The tree.</param>
        public static CustomListDataContract<AlertGroupRecipientUpdateDataContract> TransformToUpdate(
		NodeBase<AlertGroupRecipientModelValueNode> models)
		{
			// The result is null unless the tree exists and has at least one child node.
			CustomListDataContract<AlertGroupRecipientUpdateDataContract> customList = null;

			// A tree with two children, for example, passes this check and produces a list of two
			// update contracts.
			if (models != null && models.HasChildNodes)
			{
				customList = new CustomListDataContract<AlertGroupRecipientUpdateDataContract>();
				customList.Items = new CustomList<AlertGroupRecipientUpdateDataContract>();

				foreach (AlertGroupRecipientModelValueNode item in models.ChildNodes)
				{
					// Each child's Value goes through the single-model TransformToUpdate, so every
					// item includes VersionNumber whenever the model supplies it.
					customList.Items.Add(TransformToUpdate(item.Value));
				}
			}

			// The returned list preserves child order, and it contains null items for children
			// whose Value is null.
			return customList;
		}

        #endregion



        #endregion

    }
}
