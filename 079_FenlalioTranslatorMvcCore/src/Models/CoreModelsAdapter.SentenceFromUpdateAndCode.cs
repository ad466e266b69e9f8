/*
 * Maps sentence data between service data contracts and MVC-side models, in both directions. Going
 * inbound, the single-item Transform overloads copy contract fields into a SentenceModel, creating
 * the model when none is passed, and set each field's OriginalValue to match its Value. The list
 * overloads merge a paged contract list into a NodeBase tree by calling the single-item overload
 * for each item, and the update overload calls back into its list overload for nested Values.
 * Going outbound, a query parameters model becomes a query contract, and a node list of such
 * models becomes a contract list.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.Translator.Services.Contracts.Core;
	
	///<summary>
	///The class that contains transformation methods for transfering properties between models and data contracts
	///</summary>
    public static partial class CoreModelsAdapter
    {
		///<summary>
		///The method that fills SentenceModel equivalent object with SentenceUpdateDataContract object properties and returns filled object
		///</summary>
		/// <param name="model">SentenceModel</param>
		/// <param name="dc">SentenceUpdateDataContract</param>
		/// <returns>SentenceModel</returns>
        public static SentenceModel Transform(SentenceModel model, SentenceUpdateDataContract dc)
        {
			// A null contract returns the model exactly as passed, so a null model stays null.
			if(dc != null)
			{
				if(model == null)
				{
					model = new SentenceModel();
				}

				// Id, Code, State, SentenceType, CreatedFromImport and VersionNumber are always
				// overwritten. The optional fields below are copied only when the contract
				// supplies them, so an absent one keeps whatever an existing model already held
				// rather than being cleared.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just loaded keeps the two equal after every
				// copy, for each field assigned here.
				model.Id.OriginalValue = model.Id.Value;

				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;


                if (dc.DeployPackageVersion != null)
                {
				    model.DeployPackageVersion.Value = dc.DeployPackageVersion;
				    model.DeployPackageVersion.OriginalValue = model.DeployPackageVersion.Value;
                }

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }


				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;

				model.SentenceType.Value = dc.SentenceType;
				model.SentenceType.OriginalValue = model.SentenceType.Value;

				model.CreatedFromImport.Value = dc.CreatedFromImport;
				model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;

				// If FallBackSentenceId is null on the contract and the model is being reused, the
				// model's previous fallback id stays in place.
				if(dc.FallBackSentenceId.HasValue)
				{
					model.FallBackSentenceId.Value = dc.FallBackSentenceId;
					model.FallBackSentenceId.OriginalValue = model.FallBackSentenceId.Value;
				}


                if (dc.MvcValue != null)
                {
				model.MvcValue.Value = dc.MvcValue;
				model.MvcValue.OriginalValue = model.MvcValue.Value;
                }

                if (dc.Values != null)
				{
					// This passes through the update list overload, so nested sentences already in
					// Values are matched by InternalUID and updated in place, and only unknown
					// ones are appended. That overload calls back into this method for each child.
					model.Values.Value = Transform(model.Values.Value, dc.Values);
					model.Values.OriginalValue = model.Values.Value;
				}

				if(dc.MigNewCode != null)
				{
					model.MigNewCode.Value = dc.MigNewCode;
					model.MigNewCode.OriginalValue = model.MigNewCode.Value;
				}

				if(dc.MigOldCode != null)
				{
					model.MigOldCode.Value = dc.MigOldCode;
					model.MigOldCode.OriginalValue = model.MigOldCode.Value;
				}

				if(dc.MigFriendlyId != null)
				{
					model.MigFriendlyId.Value = dc.MigFriendlyId;
					model.MigFriendlyId.OriginalValue = model.MigFriendlyId.Value;
				}

				if(dc.MigRealFullPath != null)
				{
					model.MigRealFullPath.Value = dc.MigRealFullPath;
					model.MigRealFullPath.OriginalValue = model.MigRealFullPath.Value;
				}

				if(dc.MigMvcFilePath != null)
				{
					model.MigMvcFilePath.Value = dc.MigMvcFilePath;
					model.MigMvcFilePath.OriginalValue = model.MigMvcFilePath.Value;
				}

				if(dc.MigAdditionalInfo != null)
				{
					model.MigAdditionalInfo.Value = dc.MigAdditionalInfo;
					model.MigAdditionalInfo.OriginalValue = model.MigAdditionalInfo.Value;
				}

				if(dc.GroupId.HasValue)
				{
					model.GroupId.Value = dc.GroupId;
					model.GroupId.OriginalValue = model.GroupId.Value;
				}


				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;


			}

			return model;
        }
        
		
		///<summary>
		///The method that fills SentenceModel equivalent NodeBase list with SentenceUpdateDataContract CustomListDataContract object properties and returns filled object
		///</summary>
		/// <param name="list">NodeBase&lt;SentenceModelValueNode&gt;</param>
		/// <param name="dcs">CustomListDataContract&lt;SentenceUpdateDataContract&gt;</param>
		/// <returns>NodeBase&lt;SentenceModelValueNode&gt;</returns>
        public static NodeBase<SentenceModelValueNode> Transform(NodeBase<SentenceModelValueNode> list, CustomListDataContract<SentenceUpdateDataContract> dcs)
        {
			// A null or empty contract list returns the input tree untouched, including its
			// HasMoreChildNodes flag.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<SentenceModelValueNode>();
				}

				// The flag mirrors the contract's HasMoreEntities, so the tree can tell whether
				// the server held back further items.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built from the existing children so that incoming items update
				// them. ToDictionary throws if two existing children share an InternalUID.
				var index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					if(!index.ContainsKey(dc.InternalUID))
					{
						var m = Transform(null, dc);
						list.AddChildNode(new SentenceModelValueNode(m));
						// The new model is indexed right away, so a repeated InternalUID later in
						// the same batch updates it instead of adding a second node. For example,
						// items A, B, A produce two nodes, and the second A overwrites the first
						// A's fields.
						index.Add(dc.InternalUID, m);
					}
					else
					{
						// The existing model is mutated in place, so the returned reference can be
						// ignored; the node already holds this instance.
						Transform(index[dc.InternalUID], dc);
					}
				}
			}

			return list;
        }

		
		///<summary>
		///The method that fills SentenceModel equivalent object with SentenceCodeDataContract object properties and returns filled object
		///</summary>
		/// <param name="model">SentenceModel</param>
		/// <param name="dc">SentenceCodeDataContract</param>
		/// <returns>SentenceModel</returns>
        public static SentenceModel Transform(SentenceModel model, SentenceCodeDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new SentenceModel();
				}

				// The code contract carries only id, code and sentence type. On a reused model
				// every other field is left as it was.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;


				model.SentenceType.Value = dc.SentenceType;
				model.SentenceType.OriginalValue = model.SentenceType.Value;


			}

			return model;
        }
        
		
		///<summary>
		///The method that fills SentenceModel equivalent NodeBase list with SentenceCodeDataContract CustomListDataContract object properties and returns filled object
		///</summary>
		/// <param name="list">NodeBase&lt;SentenceModelValueNode&gt;</param>
		/// <param name="dcs">CustomListDataContract&lt;SentenceCodeDataContract&gt;</param>
		/// <returns>NodeBase&lt;SentenceModelValueNode&gt;</returns>
        public static NodeBase<SentenceModelValueNode> Transform(NodeBase<SentenceModelValueNode> list, CustomListDataContract<SentenceCodeDataContract> dcs)
        {
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<SentenceModelValueNode>();
				}

				// This runs the same merge as the update list overload: flag copy, InternalUID
				// index, update-or-append.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					if(!index.ContainsKey(dc.InternalUID))
					{
						// New nodes get models holding only id, code and type, with all other
						// fields at their SentenceModel defaults.
						var m = Transform(null, dc);
						list.AddChildNode(new SentenceModelValueNode(m));
						index.Add(dc.InternalUID, m);
					}
					else
					{
						Transform(index[dc.InternalUID], dc);
					}
				}
			}

			return list;
        }

		
		///<summary>
		///The method that fills SentenceGetAllByLanguageAndGroupQueryParametersDataContract equivalent object with SentenceGetAllByLanguageAndGroupQueryParametersModel object properties and returns filled object
		///</summary>
		/// <param name="model">SentenceGetAllByLanguageAndGroupQueryParametersModel</param>
		/// <returns>SentenceGetAllByLanguageAndGroupQueryParametersDataContract</returns>
        public static SentenceGetAllByLanguageAndGroupQueryParametersDataContract Transform(SentenceGetAllByLanguageAndGroupQueryParametersModel model)
        {
			// A null model produces a null contract, not an empty one.
			SentenceGetAllByLanguageAndGroupQueryParametersDataContract dc = null;

			if(model != null)
    		{
				dc = new SentenceGetAllByLanguageAndGroupQueryParametersDataContract();

				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				// Each optional parameter is copied only when its wrapper exists and reports a
				// value. Otherwise the contract property keeps its default, so a model with only
				// LanguageId set yields a contract with just LanguageId and InternalUID filled.
				if(model.MasterLanguageId != null && model.MasterLanguageId.HasValue)
				{
					dc.MasterLanguageId = model.MasterLanguageId.Value.Value;
				}


				if(model.LanguageId != null && model.LanguageId.HasValue)
				{
					dc.LanguageId = model.LanguageId.Value.Value;
				}


				if(model.SentenceGroupId != null && model.SentenceGroupId.HasValue)
				{
					dc.SentenceGroupId = model.SentenceGroupId.Value.Value;
				}


				if(model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}


				if(model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}


				if(model.OrderParam != null && model.OrderParam.HasValue)
				{
					dc.OrderParam = model.OrderParam.Value.Value;
				}
			}

			return dc;
        }
        
		
		///<summary>
		///The method that fills SentenceGetAllByLanguageAndGroupQueryParametersDataContract equivalent CustomListDataContract object with SentenceGetAllByLanguageAndGroupQueryParametersModel NodeBase list properties and returns filled object
		///</summary>
		/// <param name="models">NodeBase&lt;SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode&gt;</param>
		/// <returns>CustomListDataContract&lt;SentenceGetAllByLanguageAndGroupQueryParametersDataContract&gt;</returns>
        public static CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryParametersDataContract> Transform(NodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode> models)
        {
			CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryParametersDataContract> dcs = null;

			// A null tree or one without child nodes returns null rather than an empty contract
			// list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryParametersDataContract>();
				dcs.Items = new CustomList<SentenceGetAllByLanguageAndGroupQueryParametersDataContract>();

				foreach(var model in models.ChildNodes)
				{
					// Each node's Value goes through the single-item overload above, so a node
					// with a null Value adds a null entry to Items.
					dcs.Items.Add(Transform(model.Value));
				}
			}

			return dcs;
        }
    }
}
