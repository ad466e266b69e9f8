/*
 * Converts negotiation notice view models into service data contracts in three shapes (plain,
 * create and update), and loads a data contract back into a view model. Each model property is a
 * wrapper with HasValue and Value, and a field is copied outward only when its wrapper is present
 * and set. Any other field keeps the contract's default. The list overloads walk the direct child
 * nodes of a tree node and convert each child's Value with the matching single-item method.
 * Loading from a contract writes each copied field's Value and OriginalValue together, so current
 * and original values match after the load.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {

        /// <summary>
        /// Transforms an instance of type NegotiationNoticeModel to an instance of type NegotiationNoticeDataContract
        /// </summary>
        /// <param name="model">the model of type NegotiationNoticeModel</param>
        /// <returns>The original model as type NegotiationNoticeDataContract</returns>
        /// <remarks>Generated</remarks>
        public static NegotiationNoticeDataContract Transform(NegotiationNoticeModel model)
        {
            // Stays null when model is null, so a null model produces a null contract rather than
            // an empty one.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeDataContract result = null;
            if(model != null)
            {
                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeDataContract();
                //Mappings
                if(model != null)
                {
                    // InternalUID is copied whether or not it is set, unlike the wrapped fields
                    // below, which each need HasValue.
                    result.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract keeps its constructor default. For example, a model with
                // only UniqueIdentifier and PPI set yields a contract where every other mapped
                // field is left at its default.
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if(model.RoundNoticeIdentifier != null && model.RoundNoticeIdentifier.HasValue)
                {
                    result.RoundNoticeIdentifier = model.RoundNoticeIdentifier.Value;
                }
                if(model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue)
                {
                    result.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if(model.PPI != null && model.PPI.HasValue)
                {
                    result.PPI = model.PPI.Value;
                }
                if(model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if(model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                {
                    // The wrapper's Value is itself a nullable, so the second .Value unwraps it;
                    // this depends on HasValue being true only when that inner nullable holds a
                    // value.
                    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                }
                if(model.RequestDocUniqueName != null && model.RequestDocUniqueName.HasValue)
                {
                    result.RequestDocUniqueName = model.RequestDocUniqueName.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice, as ProcedureProfileVersion is.
                    result.Id = model.Id.Value.Value;
                }

                // Copies audit data from the model onto the contract. Among the outward
                // conversions here, only this plain Transform does this; TransformToCreate and
                // TransformToUpdate skip it.
                Helpers.ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Transforms a list of instances of type NegotiationNoticeModel to a list of instances of type NegotiationNoticeDataContract
        /// </summary>
        /// <param name="models">the models of type NegotiationNoticeModel</param>
        /// <returns>The original model as CustomList<NegotiationNoticeDataContract></returns>
        /// <remarks>Generated</remarks>
        public static CustomListDataContract<NegotiationNoticeDataContract> Transform(MvcLib.TreeModel.NodeBase<NegotiationNoticeModelValueNode> models)
        {
            // Remains null when models is null or has no child nodes, so callers must handle a
            // null list as well as a populated one.
            CustomListDataContract<NegotiationNoticeDataContract> result = null;
            if(models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<NegotiationNoticeDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NegotiationNoticeDataContract>();
                // Only the direct children are visited, in the order ChildNodes yields them;
                // deeper descendants are not walked.
                foreach(NegotiationNoticeModelValueNode model in models.ChildNodes)
                {
                    // Each item goes through the single-model Transform, so a child whose Value is
                    // null adds a null entry to Items rather than being skipped.
                    result.Items.Add(CommunicationsModelsAdapter.Transform(model.Value));
                }
            }

            return result;
        }

        /// <summary>
		/// Transforms an instance of type NegotiationNoticeModel to an instance of type Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract
		/// </summary>
		/// <param name="model">the model of type NegotiationNoticeModel</param>
		/// <returns>The original model as type Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract</returns>
		/// <remarks>Generated</remarks>
		public static NegotiationNoticeCreateDataContract TransformToCreate(NegotiationNoticeModel model)
		{
			// Null model gives a null result, the same as in Transform.
			Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract result = null;
			if(model != null)
			{
				// Same field mapping as Transform, but no audit data is filled onto the create
				// contract.
				result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract();
				//Mappings
                if (model != null)
                {
                    // Copied unconditionally, as in Transform.
                    result.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.RoundNoticeIdentifier != null && model.RoundNoticeIdentifier.HasValue)
                {
                    result.RoundNoticeIdentifier = model.RoundNoticeIdentifier.Value;
                }
                if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue)
                {
                    result.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if (model.PPI != null && model.PPI.HasValue)
                {
                    result.PPI = model.PPI.Value;
                }
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                {
                    // Double unwrap of the wrapper's inner nullable, as in Transform.
                    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                }
                if (model.RequestDocUniqueName != null && model.RequestDocUniqueName.HasValue)
                {
                    result.RequestDocUniqueName = model.RequestDocUniqueName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
            }

            return result;
		}

		/// <summary>
		/// Transforms a list of instances of type NegotiationNoticeModel to a list of instances of type Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract
		/// </summary>
		/// <param name="models">the models of type NegotiationNoticeModel</param>
		/// <returns>The original model as CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract></returns>
		/// <remarks>Generated</remarks>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract> TransformToCreate(MvcLib.TreeModel.NodeBase<NegotiationNoticeModelValueNode> models)
		{
			// Null, not an empty list, when there is no input or no child nodes.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract> result = null;
			if(models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract>();
                foreach(NegotiationNoticeModelValueNode model in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToCreate; a child with a
                    // null Value yields a null item.
                    result.Items.Add(CommunicationsModelsAdapter.TransformToCreate(model.Value));
                }
			}

			return result;
		}

		/// <summary>
		/// Transforms an instance of type NegotiationNoticeModel to an instance of type Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract
		/// </summary>
		/// <param name="model">the model of type NegotiationNoticeModel</param>
		/// <returns>The original model as type Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract</returns>
		/// <remarks>Generated</remarks>
		public static NegotiationNoticeUpdateDataContract TransformToUpdate(NegotiationNoticeModel model)
		{
			// Null model gives a null result.
			Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract result = null;
			if(model != null)
			{
				// Maps the same fields as TransformToCreate, plus VersionNumber below, and fills
				// no audit data.
				result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract();
				//Mappings
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.RoundNoticeIdentifier != null && model.RoundNoticeIdentifier.HasValue)
                {
                    result.RoundNoticeIdentifier = model.RoundNoticeIdentifier.Value;
                }
                if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue)
                {
                    result.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if (model.PPI != null && model.PPI.HasValue)
                {
                    result.PPI = model.PPI.Value;
                }
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                {
                    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                }
                if (model.RequestDocUniqueName != null && model.RequestDocUniqueName.HasValue)
                {
                    result.RequestDocUniqueName = model.RequestDocUniqueName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                // VersionNumber is the one field that the update contract maps and the plain and
                // create contracts do not; it is unwrapped twice, like Id.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

			return result;
		}

		/// <summary>
		/// Transforms a list of instances of type NegotiationNoticeModel to a list of instances of type Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract
		/// </summary>
		/// <param name="models">the models of type NegotiationNoticeModel</param>
		/// <returns>The original model as CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract></returns>
		/// <remarks>Generated</remarks>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract> TransformToUpdate(MvcLib.TreeModel.NodeBase<NegotiationNoticeModelValueNode> models)
		{
			// Null when models is null or has no child nodes.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract> result = null;
			if(models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract>();
                foreach(NegotiationNoticeModelValueNode model in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToUpdate, so every item
                    // carries VersionNumber when the child's model has it set.
                    result.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(model.Value));
                }
			}

			return result;
		}

		/// <summary>
		/// Transforms an instance of type Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeDataContract to an instance of type NegotiationNoticeModel
		/// </summary>
		/// <param name="model">the existing model of type NegotiationNoticeModel</param>
		/// <param name="dc">the entity contract instuance</param>
		/// <returns>The model for the UI as type NegotiationNoticeModel</returns>
		/// <remarks>Generated</remarks>
		public static NegotiationNoticeModel Transform(NegotiationNoticeModel model, NegotiationNoticeDataContract dc)
		{
			// When dc is null the model argument is returned untouched, which may itself be null.
			if(dc != null)
			{
				if(model == null)
				{
					// A fresh model is built only when none is passed in; otherwise the given
					// model is updated in place and the same instance is returned.
					model = new NegotiationNoticeModel();
                }
                
                if(dc != null)
                {
                    // InternalUID is always overwritten from the contract.
                    model.InternalUID = dc.InternalUID;
                }
                // Id is assigned without a null check, so it always replaces the model's current
                // Id.
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so right after loading the
                // field's current and original values are the same.
                model.Id.OriginalValue = model.Id.Value;
                // Fields guarded by a null check keep their existing Value and OriginalValue when
                // the contract holds null. For example, reloading into an edited model with a null
                // dc.PPI leaves the edited PPI in place.
                if(dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if(dc.RoundNoticeIdentifier != null)
                {
                    model.RoundNoticeIdentifier.Value = dc.RoundNoticeIdentifier;
                    model.RoundNoticeIdentifier.OriginalValue = model.RoundNoticeIdentifier.Value;
                }
                if(dc.ProcedureRequestUniqueIdentifier != null)
                {
                    model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
                    model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;
                }
                // PPI is guarded the same way, so a null PPI in the contract keeps whatever the
                // model already held.
                if(dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if(dc.ProcedureProfileName != null)
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                // ProcedureProfileVersion is assigned without a null check, like Id, so it is
                // always replaced together with its OriginalValue.
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                // The last guarded field; a null RequestDocUniqueName in the contract leaves the
                // model's value as it was.
                if(dc.RequestDocUniqueName != null)
                {
                    model.RequestDocUniqueName.Value = dc.RequestDocUniqueName;
                    model.RequestDocUniqueName.OriginalValue = model.RequestDocUniqueName.Value;
                }

                // Audit fields are copied from the contract after the data fields, and only when
                // dc was non-null.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // Returns the instance that was passed in, a new instance when none was passed in and
            // dc was non-null, or null when both arguments were null.
            return model;
		}
	}
}
