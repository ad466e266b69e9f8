using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Static class for adapting Models through Transform methods
	/// </summary>
	public static partial class DocumentsModelsAdapter
	{

		/// <summary>
		/// Transforms Data Contract to Model
		/// </summary>
		/// <param name="model">Model type of "QuestionnaireDocumentsItemModel"</param>
		/// <param name="dc">Model type of "QuestionnaireDocumentsItemCreateDataContract"</param>
		/// <returns>Returns a Model of QuestionnaireDocumentsItemModel type</returns>
        public static QuestionnaireDocumentsItemModel Transform(QuestionnaireDocumentsItemModel model, QuestionnaireDocumentsItemCreateDataContract dc)
		{
			// A null record returns the model as passed, which can be null. Otherwise each field's
			// value is copied and then stored as its original value, so right after loading
			// nothing counts as edited.
			if (dc != null)
			{
                if (model == null)
                    model = new QuestionnaireDocumentsItemModel();

				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // When the record has no signatures, the model keeps its earlier signatures and
                // their original value.
                if (dc.Signatures != null)
                {
                    // The nested signatures are merged into the current signature tree rather than
                    // replacing it, and the merged tree becomes the new baseline.
                    model.Signatures.Value = Transform(model.Signatures.Value, dc.Signatures);
                    model.Signatures.OriginalValue = model.Signatures.Value;
                }

                model.BusinessItemLineId.Value = dc.BusinessItemLineId;
                model.BusinessItemLineId.OriginalValue = model.BusinessItemLineId.Value;
                model.Question.Value = dc.Question;
                model.Question.OriginalValue = model.Question.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.DocumentId.Value = dc.DocumentId;
                model.DocumentId.OriginalValue = model.DocumentId.Value;
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;

                // A null DivisionIdentifier leaves the model's earlier value and original value as
                // they were, unlike the fields above, which are overwritten even with null.
                if (dc.DivisionIdentifier != null)
                {
                    model.DivisionIdentifier.Value = dc.DivisionIdentifier;
                    model.DivisionIdentifier.OriginalValue = model.DivisionIdentifier.Value;
                }
			}
			return model;
		}

		/// <summary>
		/// Transforms a list containing items of type "QuestionnaireDocumentsItemCreateDataContract" to a Model "NodeBase<QuestionnaireDocumentsItemModelValueNode>"
		/// </summary>
		/// <param name="list">List of model type of "NodeBase<QuestionnaireDocumentsItemModelValueNode>"</param>
		/// <param name="dcs">List of Data Contracts type of "QuestionnaireDocumentsItemCreateDataContract"</param>
		/// <returns>Returns a List of models of NodeBase<QuestionnaireDocumentsItemModelValueNode> type</returns>
        public static NodeBase<QuestionnaireDocumentsItemModelValueNode> Transform(NodeBase<QuestionnaireDocumentsItemModelValueNode> list, CustomListDataContract<QuestionnaireDocumentsItemCreateDataContract> dcs)
        {
            // A null or empty record list leaves the tree untouched and returns it as given, which
            // can be null; existing rows are never removed here.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<QuestionnaireDocumentsItemModelValueNode>();
                // The paging flag is copied only when records arrive, so an empty page keeps the
                // flag from the previous load.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index existing rows by InternalUID so that incoming records update the matching
                // model in place instead of adding a second row. ToDictionary throws if two
                // existing rows share an InternalUID.
                Dictionary<Guid, QuestionnaireDocumentsItemModel> intIdAndModelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (QuestionnaireDocumentsItemCreateDataContract dc in dcs.Items)
                {
                    // A new InternalUID gets a fresh model that is added as a child node and also
                    // put in the dictionary, so a later record with the same InternalUID in this
                    // batch updates that model rather than adding another row.
                    if (!intIdAndModelDict.ContainsKey(dc.InternalUID))
                    {
                        QuestionnaireDocumentsItemModel model = Transform(null, dc);
                        list.AddChildNode(new QuestionnaireDocumentsItemModelValueNode(model));
                        intIdAndModelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, which also resets its original
                        // values, so edits made to it before this refresh are no longer seen as
                        // changes.
                        Transform(intIdAndModelDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		/// <summary>
		/// Transforms a Model to Data Contract of "VSAGetContractNoticeDocumentsQueryResultSetDataContract"  
		/// </summary>
		/// <param name="model">Model type of "VSAGetContractNoticeDocumentsQueryResultSetModel"</param>
		/// <returns>Returns a Data Contact of VSAGetContractNoticeDocumentsQueryResultSetDataContract type</returns>
		public static VSAGetContractNoticeDocumentsQueryResultSetDataContract Transform(VSAGetContractNoticeDocumentsQueryResultSetModel model)
		{
			VSAGetContractNoticeDocumentsQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new VSAGetContractNoticeDocumentsQueryResultSetDataContract();
				if (model != null)
				{
				 dc.InternalUID = model.InternalUID;
				}
				// Fields without a value are skipped and keep the record's default, so an unset
				// field and a default one look the same to the service.
				if (model.DocumentName != null && model.DocumentName.HasValue)
				{ 
				dc.DocumentName = model.DocumentName.Value;
				}
				if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
				{ 
				dc.DocumentDescription = model.DocumentDescription.Value;
				}
				if (model.DocumentFileId != null && model.DocumentFileId.HasValue)
				{ 
				dc.DocumentFileId = model.DocumentFileId.Value;
				}
				if (model.DocumentKeyLocation != null && model.DocumentKeyLocation.HasValue)
				{ 
				dc.DocumentKeyLocation = model.DocumentKeyLocation.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms a list of "VSAGetContractNoticeDocumentsQueryResultSetModel" type models to a list of "VSAGetContractNoticeDocumentsQueryResultSetDataContract" type Data Contracts
		/// </summary>
		/// <param name="models">List of model type of "NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode>"</param>
		/// <returns>Returns a List of Data Contracts of VSAGetContractNoticeDocumentsQueryResultSetDataContract type</returns>
		public static CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> Transform(NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> dcs = null;
			// A null tree or one without child nodes gives null, not an empty list, so callers
			// must check for null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract>();
				dcs.Items = new CustomList<VSAGetContractNoticeDocumentsQueryResultSetDataContract>();
				foreach (VSAGetContractNoticeDocumentsQueryResultSetModelValueNode node in models.ChildNodes)
				{
					// Child nodes are converted in tree order. A node whose model is null adds a
					// null entry to the list.
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Transforms Data Contract to "VSAGetContractNoticeDocumentsQueryResultSetModel" type model
		/// </summary>
		/// <param name="model">Model type of "VSAGetContractNoticeDocumentsQueryResultSetModel"</param>
		/// <param name="dc">Model type of "VSAGetContractNoticeDocumentsQueryResultSetDataContract"</param>
		/// <returns>Returns a Model of VSAGetContractNoticeDocumentsQueryResultSetModel type</returns>
		public static VSAGetContractNoticeDocumentsQueryResultSetModel Transform(VSAGetContractNoticeDocumentsQueryResultSetModel model, VSAGetContractNoticeDocumentsQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
					model = new VSAGetContractNoticeDocumentsQueryResultSetModel();
				// Every field, including a null one, overwrites both the value and the original
				// value, so loading always resets the change baseline.
				model.InternalUID = dc.InternalUID;
				model.DocumentName.Value = dc.DocumentName;
				model.DocumentName.OriginalValue = model.DocumentName.Value;
				model.DocumentDescription.Value = dc.DocumentDescription;
				model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
				model.DocumentFileId.Value = dc.DocumentFileId;
				model.DocumentFileId.OriginalValue = model.DocumentFileId.Value;
				model.DocumentKeyLocation.Value = dc.DocumentKeyLocation;
				model.DocumentKeyLocation.OriginalValue = model.DocumentKeyLocation.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms a list of "VSAGetContractNoticeDocumentsQueryResultSetDataContract" type Data Contracts to a list of "VSAGetContractNoticeDocumentsQueryResultSetModel" type models
		/// </summary>
		/// <param name="list">List of model type of "NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode>"</param>
		/// <param name="dcs">List of Data Contracts type of "VSAGetContractNoticeDocumentsQueryResultSetDataContract"</param>
		/// <returns>Returns a List of models of NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode> type</returns>
        public static NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode> Transform(NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode> list, CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> dcs)
        {
            // A null or empty record list returns the tree unchanged; the paging flag is set only
            // when records are present.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same matching rule as for questionnaire items: rows are keyed by InternalUID,
                // existing rows are refreshed in place, and duplicate keys among existing rows
                // make ToDictionary throw.
                Dictionary<Guid, VSAGetContractNoticeDocumentsQueryResultSetModel> intIdAndModelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (VSAGetContractNoticeDocumentsQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!intIdAndModelDict.ContainsKey(dc.InternalUID))
                    {
                        VSAGetContractNoticeDocumentsQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new VSAGetContractNoticeDocumentsQueryResultSetModelValueNode(model));
                        intIdAndModelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(intIdAndModelDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		/// <summary>
		/// Transforms a Model to Data Contract of "FileExtensionSearchQueryParametersDataContract"  
		/// </summary>
		/// <param name="model">Model type of "FileExtensionSearchQueryParametersModel"</param>
		/// <returns>Returns a Data Contact of FileExtensionSearchQueryParametersDataContract type</returns>
		public static FileExtensionSearchQueryParametersDataContract Transform(FileExtensionSearchQueryParametersModel model)
		{
			FileExtensionSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new FileExtensionSearchQueryParametersDataContract();
				if (model != null)
				{
				 dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{ 
				dc.Name = model.Name.Value;
				}
				if (model.Extension != null && model.Extension.HasValue)
				{ 
				dc.Extension = model.Extension.Value;
				}
				if (model.Icon != null && model.Icon.HasValue)
				{ 
				dc.Icon = model.Icon.Value;
				}
				if (model.Restricted != null && model.Restricted.HasValue)
				{ 
				dc.Restricted = model.Restricted.Value;
				}
				// StartIdx and EndIdx are sent only when set, so a query without them relies on
				// the service's default range.
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{ 
				dc.StartIdx = model.StartIdx.Value;
				}
				if (model.EndIdx != null && model.EndIdx.HasValue)
				{ 
				dc.EndIdx = model.EndIdx.Value;
				}
				if (model.OrderParam != null && model.OrderParam.HasValue)
				{ 
				// OrderParam is unwrapped twice: the outer Value is the wrapper's content and the
				// inner Value is the value passed to the service.
				dc.OrderParam = model.OrderParam.Value.Value;
				}
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{ 
				dc.AllWords2Search = model.AllWords2Search.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms a list of "FileExtensionSearchQueryParametersModel" type models to a list of "FileExtensionSearchQueryParametersDataContract" type Data Contracts
		/// </summary>
		/// <param name="models">List of model type of "NodeBase<FileExtensionSearchQueryParametersModelValueNode>"</param>
		/// <returns>Returns a List of Data Contracts of FileExtensionSearchQueryParametersDataContract type</returns>
		public static CustomListDataContract<FileExtensionSearchQueryParametersDataContract> Transform(NodeBase<FileExtensionSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<FileExtensionSearchQueryParametersDataContract> dcs = null;
			// Returns null for a null or childless tree; otherwise returns one parameter record
			// per child node, in order.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FileExtensionSearchQueryParametersDataContract>();
				dcs.Items = new CustomList<FileExtensionSearchQueryParametersDataContract>();
				foreach (FileExtensionSearchQueryParametersModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}
	}
}
