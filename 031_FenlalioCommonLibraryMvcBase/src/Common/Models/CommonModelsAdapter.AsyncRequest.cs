/*
 * Converts between the MVC-side AsyncRequestModel and the service data contracts for async
 * requests, in both directions. The model-to-contract methods copy each field only when its
 * wrapper is present and reports HasValue; otherwise the contract field keeps its default. The
 * general, create and update variants differ in three ways: the target type, whether audit data is
 * filled, and whether VersionNumber is copied. Each tree overload walks the child nodes of a
 * NodeBase and passes each node's Value to the matching single-model method. The contract-to-model
 * method loads values back into a model and sets each OriginalValue equal to the new Value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Example: a model whose Id wrapper has an inner value of 5
		/// gives Id.Value.Value of 5, so dc.Id becomes 5. A wrapper with HasValue false leaves the
		/// contract field at its default.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract Transform(AsyncRequestModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract dc = null;
			
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract();
			
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
						
				if (model.EntityIdentifier != null && model.EntityIdentifier.HasValue)
				{
					// EntityIdentifier, State and Id are unwrapped twice, reading the inner value
					// out of the wrapper's Value. The other fields are read with a single Value.
					dc.EntityIdentifier = model.EntityIdentifier.Value.Value;
				}
						
				if (model.EntityUniqueIdentifier != null && model.EntityUniqueIdentifier.HasValue)
				{
					dc.EntityUniqueIdentifier = model.EntityUniqueIdentifier.Value;
				}
						
				if (model.EntityType != null && model.EntityType.HasValue)
				{
					dc.EntityType = model.EntityType.Value;
				}
						
				if (model.ContentData != null && model.ContentData.HasValue)
				{
					dc.ContentData = model.ContentData.Value;
				}
						
				if (model.FeedbackData != null && model.FeedbackData.HasValue)
				{
					dc.FeedbackData = model.FeedbackData.Value;
				}
						
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
						
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
						
				if (model.State != null && model.State.HasValue)
				{
					dc.State = model.State.Value.Value;
				}
						
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
						// Audit data is filled only after all fields are set, and only in this
						// general conversion; the create and update conversions do not call it.
						Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
		/// must check the result for null. Items keep the order in which ChildNodes yields them.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AsyncRequestModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract> dc = null;
			
			if (models != null && models.HasChildNodes)
			{
				dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract>();
				dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract>();
				foreach(AsyncRequestModelValueNode node in models.ChildNodes)
				{
					// A node whose Value is null gets a null result from Transform, and that null
					// is passed to Add as is.
					dc.Items.Add(Transform(node.Value));
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// Uses the same field mapping as Transform, but targets the create contract and does not
		/// fill audit data.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract TransformToCreate(AsyncRequestModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract dc = null;
			
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract();
			
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
						
				if (model.EntityIdentifier != null && model.EntityIdentifier.HasValue)
				{
					dc.EntityIdentifier = model.EntityIdentifier.Value.Value;
				}
						
				if (model.EntityUniqueIdentifier != null && model.EntityUniqueIdentifier.HasValue)
				{
					dc.EntityUniqueIdentifier = model.EntityUniqueIdentifier.Value;
				}
						
				if (model.EntityType != null && model.EntityType.HasValue)
				{
					dc.EntityType = model.EntityType.Value;
				}
						
				if (model.ContentData != null && model.ContentData.HasValue)
				{
					dc.ContentData = model.ContentData.Value;
				}
						
				if (model.FeedbackData != null && model.FeedbackData.HasValue)
				{
					dc.FeedbackData = model.FeedbackData.Value;
				}
						
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
						
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
						
				if (model.State != null && model.State.HasValue)
				{
					dc.State = model.State.Value.Value;
				}
						
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
						}
			
			return dc;
		}
		
		/// <summary>
		/// Mirrors the tree Transform overload, including the null result for a null or childless
		/// tree.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AsyncRequestModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract> dc = null;
			
			if (models != null && models.HasChildNodes)
			{
				dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract>();
				dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract>();
				foreach(AsyncRequestModelValueNode node in models.ChildNodes)
				{
					dc.Items.Add(TransformToCreate(node.Value));
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// Uses the same mapping as the create conversion plus VersionNumber. Among the
		/// model-to-contract methods, only this one copies VersionNumber.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract TransformToUpdate(AsyncRequestModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract dc = null;
			
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract();
			
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
						
				if (model.EntityIdentifier != null && model.EntityIdentifier.HasValue)
				{
					dc.EntityIdentifier = model.EntityIdentifier.Value.Value;
				}
						
				if (model.EntityUniqueIdentifier != null && model.EntityUniqueIdentifier.HasValue)
				{
					dc.EntityUniqueIdentifier = model.EntityUniqueIdentifier.Value;
				}
						
				if (model.EntityType != null && model.EntityType.HasValue)
				{
					dc.EntityType = model.EntityType.Value;
				}
						
				if (model.ContentData != null && model.ContentData.HasValue)
				{
					dc.ContentData = model.ContentData.Value;
				}
						
				if (model.FeedbackData != null && model.FeedbackData.HasValue)
				{
					dc.FeedbackData = model.FeedbackData.Value;
				}
						
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
						
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
						
				if (model.State != null && model.State.HasValue)
				{
					dc.State = model.State.Value.Value;
				}
						
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
						
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
						}
			
			return dc;
		}
		
		/// <summary>
		/// Mirrors the other tree overloads; a null or childless tree gives null.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AsyncRequestModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract> dc = null;
			
			if (models != null && models.HasChildNodes)
			{
				dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract>();
				dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract>();
				foreach(AsyncRequestModelValueNode node in models.ChildNodes)
				{
					dc.Items.Add(TransformToUpdate(node.Value));
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// When dc is null, the passed model is returned untouched, and it may itself be null.
		/// Otherwise a new model is created if none was given, and the model is filled in place.
		/// </summary>
		public static AsyncRequestModel Transform(AsyncRequestModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new AsyncRequestModel();
				}
			
				model.InternalUID = dc.InternalUID;
						// Setting OriginalValue to the just-loaded Value makes each field's
						// current and original values match right after loading.
						model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
						model.EntityIdentifier.Value = dc.EntityIdentifier;
				model.EntityIdentifier.OriginalValue = model.EntityIdentifier.Value;
				
				// Fields behind a null check keep what the existing model already held when the
				// contract value is null. Id and EntityIdentifier above are always overwritten.
				if(dc.EntityUniqueIdentifier != null)
				{
					model.EntityUniqueIdentifier.Value = dc.EntityUniqueIdentifier;
				model.EntityUniqueIdentifier.OriginalValue = model.EntityUniqueIdentifier.Value;
				}
				
				if(dc.EntityType != null)
				{
					model.EntityType.Value = dc.EntityType;
				model.EntityType.OriginalValue = model.EntityType.Value;
				}
				
				if(dc.ContentData != null)
				{
					model.ContentData.Value = dc.ContentData;
				model.ContentData.OriginalValue = model.ContentData.Value;
				}
				
				if(dc.FeedbackData != null)
				{
					model.FeedbackData.Value = dc.FeedbackData;
				model.FeedbackData.OriginalValue = model.FeedbackData.Value;
				}
				
				// UserCode, CompanyCode and State have no null check. The contract value replaces
				// the model's previous value on every call, including a default value.
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
						model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
						model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
						// Audit fields are copied last. This method does not copy VersionNumber
						// back into the model.
						Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			
			return model;
		}
	}
}
