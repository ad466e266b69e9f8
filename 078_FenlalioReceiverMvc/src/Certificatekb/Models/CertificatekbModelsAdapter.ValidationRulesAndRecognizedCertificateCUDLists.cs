/*
 * Converts editable collection models for three certificate-related entity kinds into
 * create/update/delete list contracts, and converts such contracts back into model nodes. Each
 * TransformToCUDList walks the collection node's items and sorts them by Id: a positive Id gives
 * an update entry, and a missing or non-positive Id gives a create entry. It then copies the
 * collection's removed ids into the delete list. The result and each of its three lists are
 * created only when first needed, so a null model, or one with no items and no removed ids, yields
 * null. Each Transform overload hands the work to ModelsAdapterHelper.TransformLists, passing the
 * per-item create and update Transform overloads as delegates.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	public static partial class CertificatekbModelsAdapter
	{	
        
	#region CertificateValidationRulesModelValueNodeCollectionValueNode
		
		/// <summary>
		/// Builds the validation-rules CUD contract from the collection node; items and removed ids
		/// are handled independently, so one call can carry creates, updates and deletes together.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract TransformToCUDList(CertificateValidationRulesModelValueNodeCollectionValueNode model)
		{
			// Stays null until at least one item or removed id is found, so callers must be ready
			// for a null return.
			Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract result = null;
			// A null model skips everything and null is returned.
			if(model!= null)
			{
				// When HasValue is false the items are skipped, but removed ids below are still
				// collected.
				if(model.HasValue)
				{
					foreach(CertificateValidationRulesModelValueNode l in model.Value)
					{

						// Only a strictly positive Id counts as an existing record: Id 42 goes to
						// ExistingEntities, while a null Id, 0 or -3 falls to the else branch and
						// becomes a create entry.
						if(l.Value.Id.HasValue && !(l.Value.Id.Value <= 0))						
						{
							// The result is created on the first item of either kind, so its
							// creation is repeated in both branches.
							if(result== null)
                            {								result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract();
                            }							
							// The wrapper and its Items list are created together on first use; a
							// result with only new entities keeps ExistingEntities null.
							if(result.ExistingEntities== null) 
							{ 
								result.ExistingEntities = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesUpdateDataContract>(); 
								result.ExistingEntities.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesUpdateDataContract>(); 
							} 							
							// TransformToUpdate receives the item's Value, the same object whose
							// Id was just tested.
							result.ExistingEntities.Add(TransformToUpdate(l.Value));							
                        }
						else
                        {							
							// Same lazy creation as in the update branch, for results whose first
							// item is new.
							if(result== null)
                            {								result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract();
                            }							
							// NewEntities stays null unless at least one item has no positive Id.
							if(result.NewEntities== null) 
							{ 
								result.NewEntities = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCreateDataContract>(); 
								result.NewEntities.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCreateDataContract>(); 
							} 							
							// Create entries keep the order in which they appear in model.Value.
							result.NewEntities.Add(TransformToCreate(l.Value));
                        }
					}
				}

				// An empty RemovedIds list is treated like a null one and leaves DeletedEntities
				// null, so a result may hold only creates and updates.
				if(model.RemovedIds!= null && model.RemovedIds.Count > 0)
				{
					// Covers a model whose items were all skipped or absent but which still has
					// deletions.
					if(result== null)
                    {
						result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract();
                    }					
					if(result.DeletedEntities== null) 
					{ 
						result.DeletedEntities = new CustomListDataContract<long>(); 
						result.DeletedEntities.Items = new CustomList<long>(); 
					}
					// Ids are copied as given, in order; duplicates are not filtered, so an id
					// listed twice appears twice in DeletedEntities.
					foreach(long id in model.RemovedIds) 
					{ 
						result.DeletedEntities.Add(id); 
					}
				}
			}
			// For example, one item with Id 5, one with Id null and RemovedIds {9} give one
			// update, one create and one delete.
			return result;
		}

		
		/// <summary>
		/// Passes the contract, the existing node and a fresh empty NodeBase to TransformLists; the
		/// explicit Func types make the compiler bind each delegate to the per-item Transform
		/// overload taking a create or an update contract, not to this list overload.
		/// </summary>
		public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCreateDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesUpdateDataContract, CertificateValidationRulesModelValueNode, CertificateValidationRulesModel>(dc, list, new NodeBase<CertificateValidationRulesModelValueNode>(), new Func<CertificateValidationRulesModel, Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCreateDataContract, CertificateValidationRulesModel>(Transform), new Func<CertificateValidationRulesModel, Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesUpdateDataContract, CertificateValidationRulesModel>(Transform));
		}
		
	#endregion
    
	#region RecognizedCertificateModelValueNodeCollectionValueNode
		
		/// <summary>
		/// Same create/update/delete split as the validation-rules version, applied to
		/// recognized-certificate items and producing RecognizedCertificate contracts.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCUDListDataContract TransformToCUDList(RecognizedCertificateModelValueNodeCollectionValueNode model)
		{
			Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCUDListDataContract result = null;
			// A null model returns null without touching any list.
			if(model!= null)
			{
				if(model.HasValue)
				{
					foreach(RecognizedCertificateModelValueNode l in model.Value)
					{

						// Positive Ids become update entries; null, zero or negative Ids become
						// create entries.
						if(l.Value.Id.HasValue && !(l.Value.Id.Value <= 0))						
						{
							if(result== null)
                            {								result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCUDListDataContract();
                            }							
							if(result.ExistingEntities== null) 
							{ 
								result.ExistingEntities = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateUpdateDataContract>(); 
								result.ExistingEntities.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateUpdateDataContract>(); 
							} 							
							result.ExistingEntities.Add(TransformToUpdate(l.Value));							
                        }
						else
                        {							
							if(result== null)
                            {								result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCUDListDataContract();
                            }							
							// NewEntities is only allocated when a create entry is about to be
							// added.
							if(result.NewEntities== null) 
							{ 
								result.NewEntities = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCreateDataContract>(); 
								result.NewEntities.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCreateDataContract>(); 
							} 							
							result.NewEntities.Add(TransformToCreate(l.Value));
                        }
					}
				}

				// Deletions are gathered even when the model has no item value.
				if(model.RemovedIds!= null && model.RemovedIds.Count > 0)
				{
					if(result== null)
                    {
						result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCUDListDataContract();
                    }					
					if(result.DeletedEntities== null) 
					{ 
						result.DeletedEntities = new CustomListDataContract<long>(); 
						result.DeletedEntities.Items = new CustomList<long>(); 
					}
					// Each removed id is added once per occurrence, preserving order.
					foreach(long id in model.RemovedIds) 
					{ 
						result.DeletedEntities.Add(id); 
					}
				}
			}
			// Null unless at least one of the three lists received an entry.
			return result;
		}

		
		/// <summary>
		/// Like the validation-rules overload, but the delegates are bound to the
		/// RecognizedCertificateModel per-item Transform overloads.
		/// </summary>
		public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCUDListDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCreateDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateUpdateDataContract, RecognizedCertificateModelValueNode, RecognizedCertificateModel>(dc, list, new NodeBase<RecognizedCertificateModelValueNode>(), new Func<RecognizedCertificateModel, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCreateDataContract, RecognizedCertificateModel>(Transform), new Func<RecognizedCertificateModel, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateUpdateDataContract, RecognizedCertificateModel>(Transform));
		}
		
	#endregion
    
	#region RecognizedCertificateIssuersModelValueNodeCollectionValueNode
		
		/// <summary>
		/// Same split again for recognized certificate issuers; the three TransformToCUDList
		/// overloads differ only in their model and contract types.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract TransformToCUDList(RecognizedCertificateIssuersModelValueNodeCollectionValueNode model)
		{
			Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract result = null;
			// A null model yields a null contract here as well.
			if(model!= null)
			{
				if(model.HasValue)
				{
					foreach(RecognizedCertificateIssuersModelValueNode l in model.Value)
					{

						// The Id test matches the other two regions, so an issuer with Id 0 is
						// sent as a create, not an update.
						if(l.Value.Id.HasValue && !(l.Value.Id.Value <= 0))						
						{
							if(result== null)
                            {								result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract();
                            }							
							if(result.ExistingEntities== null) 
							{ 
								result.ExistingEntities = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersUpdateDataContract>(); 
								result.ExistingEntities.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersUpdateDataContract>(); 
							} 							
							result.ExistingEntities.Add(TransformToUpdate(l.Value));							
                        }
						else
                        {							
							if(result== null)
                            {								result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract();
                            }							
							// The update and create branches each check their own list, so only
							// the lists that receive entries are allocated.
							if(result.NewEntities== null) 
							{ 
								result.NewEntities = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCreateDataContract>(); 
								result.NewEntities.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCreateDataContract>(); 
							} 							
							result.NewEntities.Add(TransformToCreate(l.Value));
                        }
					}
				}

				// Removed ids are read from the collection node itself, not from its items.
				if(model.RemovedIds!= null && model.RemovedIds.Count > 0)
				{
					if(result== null)
                    {
						result = new Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract();
                    }					
					if(result.DeletedEntities== null) 
					{ 
						result.DeletedEntities = new CustomListDataContract<long>(); 
						result.DeletedEntities.Items = new CustomList<long>(); 
					}
					// No check is made against the ids of updated items, so an id may appear in
					// both the update and delete lists if the model holds both.
					foreach(long id in model.RemovedIds) 
					{ 
						result.DeletedEntities.Add(id); 
					}
				}
			}
			// An issuer collection with an empty value and no removed ids returns null rather than
			// an empty contract.
			return result;
		}

		
		/// <summary>
		/// The explicit Func wrappers select the issuer per-item Transform overloads for create and
		/// update contracts; the fresh NodeBase is passed along with the existing list.
		/// </summary>
		public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCreateDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersUpdateDataContract, RecognizedCertificateIssuersModelValueNode, RecognizedCertificateIssuersModel>(dc, list, new NodeBase<RecognizedCertificateIssuersModelValueNode>(), new Func<RecognizedCertificateIssuersModel, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCreateDataContract, RecognizedCertificateIssuersModel>(Transform), new Func<RecognizedCertificateIssuersModel, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersUpdateDataContract, RecognizedCertificateIssuersModel>(Transform));
		}
		
	#endregion
	}
}
