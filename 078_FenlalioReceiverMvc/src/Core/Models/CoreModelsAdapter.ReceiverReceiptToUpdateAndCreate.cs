/*
 * Converts the MVC tree-model form of a receiver receipt into the service contracts used for
 * updating and for creating receipts, either one model at a time or as a whole list. Each scalar
 * field on the model is a tree node that is cast to ValueNodeBase of that field's type. Its value
 * is copied only when the node exists and reports HasValue, so absent or unset nodes leave the
 * contract property as the new instance holds it. The nested Documents collection is handed to
 * DocumentsModelsAdapter.TransformToCUDList. The list overloads walk the child nodes of a parent
 * node and call the single-model overload for each one, so both paths share one field mapping.
 */
using Generated = Fenlalio.Receiver.Services.Contracts.Core.Generated;
using System;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
		/// <summary>
		/// Builds an update contract from one receipt model. It returns null for a null model;
		/// otherwise it returns a new contract carrying InternalUID plus every field whose node is
		/// present and set, including VersionNumber, which the create mapping does not copy.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract TransformToUpdate(ReceiverReceiptModel model)
		{ 
			// Stays null unless a model is given, so callers must handle a null result.
			Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract result = null;
			if (model != null)
			{
				result = new Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract();
				if(model != null)
				{
					// InternalUID is a plain property rather than a node, so it is copied without
					// any HasValue test.
					result.InternalUID = model.InternalUID;
				
				}
		
				// Every scalar field follows this pattern: a null node, or one whose HasValue is
				// false, leaves the contract property untouched. The cast throws
				// InvalidCastException if the node is not a ValueNodeBase over the expected type.
				// For example, a Reference node holding "R-1" with HasValue true sets
				// result.Reference to "R-1".
				if(model.Reference != null && ((ValueNodeBase<string, INode>)model.Reference).HasValue)
				{
					result.Reference = ((ValueNodeBase<string, INode>)model.Reference).Value;
				}
				if(model.CreatedDate != null && ((ValueNodeBase<DateTime?, INode>)model.CreatedDate).HasValue)
				{
					// The node's value is a DateTime?, and the second .Value unwraps it to the
					// plain DateTime the contract property takes; the same unwrapping is used for
					// every nullable value-type field below.
					result.CreatedDate = ((ValueNodeBase<DateTime?, INode>)model.CreatedDate).Value.Value;
				}
				if(model.CompanyThatExecute != null && ((ValueNodeBase<string, INode>)model.CompanyThatExecute).HasValue)
				{
					result.CompanyThatExecute = ((ValueNodeBase<string, INode>)model.CompanyThatExecute).Value;
				}
				if(model.UserThatExecute != null && ((ValueNodeBase<string, INode>)model.UserThatExecute).HasValue)
				{
					result.UserThatExecute = ((ValueNodeBase<string, INode>)model.UserThatExecute).Value;
				}
				// Unlike the scalar fields, Documents is checked only for null, with no HasValue
				// test, and the whole collection is passed to
				// DocumentsModelsAdapter.TransformToCUDList, whose result becomes
				// result.Documents.
				if(model.Documents != null)
				{
					result.Documents = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.Documents);
				}
				if(model.NumberOfAttachements != null && ((ValueNodeBase<int?, INode>)model.NumberOfAttachements).HasValue)
				{
					result.NumberOfAttachements = ((ValueNodeBase<int?, INode>)model.NumberOfAttachements).Value.Value;
				}
				if(model.ProcedureReference != null && ((ValueNodeBase<string, INode>)model.ProcedureReference).HasValue)
				{
					result.ProcedureReference = ((ValueNodeBase<string, INode>)model.ProcedureReference).Value;
				}
				if(model.BuyerCompany != null && ((ValueNodeBase<string, INode>)model.BuyerCompany).HasValue)
				{
					result.BuyerCompany = ((ValueNodeBase<string, INode>)model.BuyerCompany).Value;
				}
				if(model.BuyerCountry != null && ((ValueNodeBase<string, INode>)model.BuyerCountry).HasValue)
				{
					result.BuyerCountry = ((ValueNodeBase<string, INode>)model.BuyerCountry).Value;
				}
				if(model.ProviderName != null && ((ValueNodeBase<string, INode>)model.ProviderName).HasValue)
				{
					result.ProviderName = ((ValueNodeBase<string, INode>)model.ProviderName).Value;
				}
				if(model.GeneratedTimeField != null && ((ValueNodeBase<DateTime?, INode>)model.GeneratedTimeField).HasValue)
				{
					result.GeneratedTimeField = ((ValueNodeBase<DateTime?, INode>)model.GeneratedTimeField).Value.Value;
				}
				if(model.TimeStampResponseField != null && ((ValueNodeBase<string, INode>)model.TimeStampResponseField).HasValue)
				{
					result.TimeStampResponseField = ((ValueNodeBase<string, INode>)model.TimeStampResponseField).Value;
				}
				if(model.HashData != null && ((ValueNodeBase<string, INode>)model.HashData).HasValue)
				{
					result.HashData = ((ValueNodeBase<string, INode>)model.HashData).Value;
				}
				// ReceiptEvent, Scope, DocumentType and IsSigned are held as nullable contract
				// value types and are unwrapped the same way as the date and number fields.
				if(model.ReceiptEvent != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ReceiptEventDataContract?, INode>)model.ReceiptEvent).HasValue)
				{
					result.ReceiptEvent = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ReceiptEventDataContract?, INode>)model.ReceiptEvent).Value.Value;
				}
				if(model.Scope != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ScopeDataContract?, INode>)model.Scope).HasValue)
				{
					result.Scope = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ScopeDataContract?, INode>)model.Scope).Value.Value;
				}
				if(model.DocumentType != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.DocumentTypeDataContract?, INode>)model.DocumentType).HasValue)
				{
					result.DocumentType = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.DocumentTypeDataContract?, INode>)model.DocumentType).Value.Value;
				}
				if(model.IsSigned != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.IsSignedDataContract?, INode>)model.IsSigned).HasValue)
				{
					result.IsSigned = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.IsSignedDataContract?, INode>)model.IsSigned).Value.Value;
				}
				if(model.Hidden != null && ((ValueNodeBase<bool?, INode>)model.Hidden).HasValue)
				{
					// A Hidden node whose value is false still counts when HasValue is true, so
					// false is written explicitly rather than skipped.
					result.Hidden = ((ValueNodeBase<bool?, INode>)model.Hidden).Value.Value;
				}
				if(model.DocumentReference != null && ((ValueNodeBase<string, INode>)model.DocumentReference).HasValue)
				{
					result.DocumentReference = ((ValueNodeBase<string, INode>)model.DocumentReference).Value;
				}
				if(model.DocumentDescription != null && ((ValueNodeBase<string, INode>)model.DocumentDescription).HasValue)
				{
					result.DocumentDescription = ((ValueNodeBase<string, INode>)model.DocumentDescription).Value;
				}
				if(model.Id != null && ((ValueNodeBase<Int64?, INode>)model.Id).HasValue)
				{
					result.Id = ((ValueNodeBase<Int64?, INode>)model.Id).Value.Value;
				}
				// VersionNumber is copied only on update; the create contract built below never
				// receives a version.
				if(model.VersionNumber != null && ((ValueNodeBase<int?, INode>)model.VersionNumber).HasValue)
				{
					result.VersionNumber = ((ValueNodeBase<int?, INode>)model.VersionNumber).Value.Value;
				}
			} 
			return result;
		}

		/// <summary>
		/// Maps every child of a parent node to an update contract, keeping ChildNodes order, and
		/// wraps the results in a CustomListDataContract.
		/// </summary>
		public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiverReceiptModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract> result = null;
			// A null parent, or one without child nodes, yields null rather than an empty list, so
			// callers get no Items collection at all in that case.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract>();
				result.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptUpdateDataContract>();
				// The foreach casts each child to ReceiverReceiptModelValueNode, and the inner
				// cast to ValueNodeBase of ReceiverReceiptModel reaches its model. A child whose
				// model is null adds a null entry, because the single-model overload returns null
				// for it. For example, three children with the second holding null give Items of
				// contract, null, contract.
				foreach(ReceiverReceiptModelValueNode item in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(((ValueNodeBase<ReceiverReceiptModel, INode>)item).Value));
				}	
			}		
			return result;
		}
		/// <summary>
		/// Builds a create contract from one receipt model with the same field-by-field rules as
		/// TransformToUpdate, except that VersionNumber is not copied; a null model gives a null
		/// result.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCreateDataContract TransformToCreate(ReceiverReceiptModel model)
		{ 
			Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCreateDataContract result = null;
			if (model != null)
			{
				result = new Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCreateDataContract();
				if(model != null)
				{
					// As on update, InternalUID is copied without a node check.
					result.InternalUID = model.InternalUID;
				
				}
		
				if(model.Reference != null && ((ValueNodeBase<string, INode>)model.Reference).HasValue)
				{
					result.Reference = ((ValueNodeBase<string, INode>)model.Reference).Value;
				}
				if(model.CreatedDate != null && ((ValueNodeBase<DateTime?, INode>)model.CreatedDate).HasValue)
				{
					result.CreatedDate = ((ValueNodeBase<DateTime?, INode>)model.CreatedDate).Value.Value;
				}
				if(model.CompanyThatExecute != null && ((ValueNodeBase<string, INode>)model.CompanyThatExecute).HasValue)
				{
					result.CompanyThatExecute = ((ValueNodeBase<string, INode>)model.CompanyThatExecute).Value;
				}
				if(model.UserThatExecute != null && ((ValueNodeBase<string, INode>)model.UserThatExecute).HasValue)
				{
					result.UserThatExecute = ((ValueNodeBase<string, INode>)model.UserThatExecute).Value;
				}
				// Documents goes through the same adapter call as on update, so both contracts
				// receive the same converted documents for the same input.
				if(model.Documents != null)
				{
					result.Documents = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.Documents);
				}
				if(model.NumberOfAttachements != null && ((ValueNodeBase<int?, INode>)model.NumberOfAttachements).HasValue)
				{
					result.NumberOfAttachements = ((ValueNodeBase<int?, INode>)model.NumberOfAttachements).Value.Value;
				}
				if(model.ProcedureReference != null && ((ValueNodeBase<string, INode>)model.ProcedureReference).HasValue)
				{
					result.ProcedureReference = ((ValueNodeBase<string, INode>)model.ProcedureReference).Value;
				}
				if(model.BuyerCompany != null && ((ValueNodeBase<string, INode>)model.BuyerCompany).HasValue)
				{
					result.BuyerCompany = ((ValueNodeBase<string, INode>)model.BuyerCompany).Value;
				}
				if(model.BuyerCountry != null && ((ValueNodeBase<string, INode>)model.BuyerCountry).HasValue)
				{
					result.BuyerCountry = ((ValueNodeBase<string, INode>)model.BuyerCountry).Value;
				}
				if(model.ProviderName != null && ((ValueNodeBase<string, INode>)model.ProviderName).HasValue)
				{
					result.ProviderName = ((ValueNodeBase<string, INode>)model.ProviderName).Value;
				}
				if(model.GeneratedTimeField != null && ((ValueNodeBase<DateTime?, INode>)model.GeneratedTimeField).HasValue)
				{
					result.GeneratedTimeField = ((ValueNodeBase<DateTime?, INode>)model.GeneratedTimeField).Value.Value;
				}
				if(model.TimeStampResponseField != null && ((ValueNodeBase<string, INode>)model.TimeStampResponseField).HasValue)
				{
					result.TimeStampResponseField = ((ValueNodeBase<string, INode>)model.TimeStampResponseField).Value;
				}
				if(model.HashData != null && ((ValueNodeBase<string, INode>)model.HashData).HasValue)
				{
					result.HashData = ((ValueNodeBase<string, INode>)model.HashData).Value;
				}
				if(model.ReceiptEvent != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ReceiptEventDataContract?, INode>)model.ReceiptEvent).HasValue)
				{
					result.ReceiptEvent = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ReceiptEventDataContract?, INode>)model.ReceiptEvent).Value.Value;
				}
				if(model.Scope != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ScopeDataContract?, INode>)model.Scope).HasValue)
				{
					result.Scope = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.ScopeDataContract?, INode>)model.Scope).Value.Value;
				}
				if(model.DocumentType != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.DocumentTypeDataContract?, INode>)model.DocumentType).HasValue)
				{
					result.DocumentType = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.DocumentTypeDataContract?, INode>)model.DocumentType).Value.Value;
				}
				if(model.IsSigned != null && ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.IsSignedDataContract?, INode>)model.IsSigned).HasValue)
				{
					result.IsSigned = ((ValueNodeBase<Fenlalio.Receiver.Services.Contracts.Core.IsSignedDataContract?, INode>)model.IsSigned).Value.Value;
				}
				if(model.Hidden != null && ((ValueNodeBase<bool?, INode>)model.Hidden).HasValue)
				{
					result.Hidden = ((ValueNodeBase<bool?, INode>)model.Hidden).Value.Value;
				}
				if(model.DocumentReference != null && ((ValueNodeBase<string, INode>)model.DocumentReference).HasValue)
				{
					result.DocumentReference = ((ValueNodeBase<string, INode>)model.DocumentReference).Value;
				}
				if(model.DocumentDescription != null && ((ValueNodeBase<string, INode>)model.DocumentDescription).HasValue)
				{
					result.DocumentDescription = ((ValueNodeBase<string, INode>)model.DocumentDescription).Value;
				}
				// Id is copied on create whenever its node is set, just as on update.
				if(model.Id != null && ((ValueNodeBase<Int64?, INode>)model.Id).HasValue)
				{
					result.Id = ((ValueNodeBase<Int64?, INode>)model.Id).Value.Value;
				}
			} 
			// Returns the filled contract, or null when no model was given.
			return result;
		}

		/// <summary>
		/// List form of TransformToCreate, with the same null-or-empty handling and child ordering
		/// as the update list overload.
		/// </summary>
		public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiverReceiptModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCreateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCreateDataContract>();
				result.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCreateDataContract>();
				foreach(ReceiverReceiptModelValueNode item in models.ChildNodes)
				{
					// Each child goes through the single-model create mapping, so a child holding
					// a null model becomes a null item in the list.
					result.Items.Add(TransformToCreate(((ValueNodeBase<ReceiverReceiptModel, INode>)item).Value));
				}	
			}		
			// Null when the parent node was null or had no children.
			return result;
		}
	}
}
