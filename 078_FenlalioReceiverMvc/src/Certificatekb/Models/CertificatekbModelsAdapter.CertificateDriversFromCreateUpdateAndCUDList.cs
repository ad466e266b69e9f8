/*
 * Converts between certificate-driver view models and the service's create, update and CUD-list
 * data contracts. The single-item Transform overloads copy contract fields into a model, setting
 * each OriginalValue equal to the copied Value. The list overloads merge a contract list into a
 * node tree keyed by InternalUID, reusing matching models and appending new ones.
 * TransformToCUDList goes the other way, sorting model nodes into new and existing entities by Id
 * and adding removed ids as deletions, while the last overload hands a CUD list to
 * ModelsAdapterHelper.TransformLists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
		/// <summary>
		/// A null dc returns model as passed, which may itself be null; otherwise a missing model
		/// is created before the copy, so each copied field starts with Value and OriginalValue
		/// equal.
		/// </summary>
		public static CertificateDriversModel Transform(CertificateDriversModel model, CertificateDriversCreateDataContract dc)
	    {
    	    if (dc != null)
		    {
	    	    if (model == null)
    	        {
	    	        model = new CertificateDriversModel();
        	    }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
		        // A null Code keeps whatever code the model already had, unlike Name, Driver,
		        // OperatingSystem and ManualPassword, which are overwritten even with null.
		        if (dc.Code != null)
	    	    {
	    	        model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
        		}
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				model.Driver.Value = dc.Driver;
				model.Driver.OriginalValue = model.Driver.Value;

				model.OperatingSystem.Value = dc.OperatingSystem;
				model.OperatingSystem.OriginalValue = model.OperatingSystem.Value;

				model.ManualPassword.Value = dc.ManualPassword;
				model.ManualPassword.OriginalValue = model.ManualPassword.Value;
				
				// An empty id leaves the model's existing RecognizedCertificateDriversId in place
				// rather than clearing it.
				if (dc.RecognizedCertificateDriversId.HasValue)
	    	    {
		            model.RecognizedCertificateDriversId.Value = dc.RecognizedCertificateDriversId;
            	    model.RecognizedCertificateDriversId.OriginalValue = model.RecognizedCertificateDriversId.Value;
        	    }
			}
    	    return model;
	    }
		
		/// <summary>
		/// A null or empty dcs returns list untouched, which may still be null, and leaves
		/// HasMoreChildNodes unchanged.
		/// </summary>
		public static NodeBase<CertificateDriversModelValueNode> Transform(NodeBase<CertificateDriversModelValueNode> list, CustomListDataContract<CertificateDriversCreateDataContract> dcs)
	    {
    	    if (dcs != null && dcs.Count > 0)
	    	{
		    	if (list == null)
    	        {
	    	        list = new NodeBase<CertificateDriversModelValueNode>();
        	    }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keyed by InternalUID so incoming contracts update the matching existing model in
				// place; ToDictionary throws if the current nodes already share an InternalUID.
				Dictionary<Guid, CertificateDriversModel> innerList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CertificateDriversModel innerModel;
			    foreach(var dc in dcs.Items)
    	        {
					if (!innerList.ContainsKey(dc.InternalUID))
					{
            			innerModel = Transform(null, dc);
						list.AddChildNode(new CertificateDriversModelValueNode(innerModel));
						// Recording the new model lets a later contract with the same InternalUID
						// in this batch update it instead of adding a second node; items A, B, A
						// on an empty list give two nodes, with A holding the second A's values.
						innerList.Add(dc.InternalUID, innerModel);
					}
					else
					{
						Transform(innerList[dc.InternalUID], dc);
					}	
				}
			}
	        return list;
	    }
		
		
		/// <summary>
		/// Same copy as the create overload, plus VersionNumber, which only this update contract
		/// supplies.
		/// </summary>
		public static CertificateDriversModel Transform(CertificateDriversModel model, CertificateDriversUpdateDataContract dc)
	    {
        	if (dc != null)
    	    {
	    	    if (model == null)
    	        {
	    	        model = new CertificateDriversModel();
        	    }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				if (dc.Code != null)
	    	    {
	    	        model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
        		}
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				model.Driver.Value = dc.Driver;
				model.Driver.OriginalValue = model.Driver.Value;

				model.OperatingSystem.Value = dc.OperatingSystem;
				model.OperatingSystem.OriginalValue = model.OperatingSystem.Value;

				model.ManualPassword.Value = dc.ManualPassword;
				model.ManualPassword.OriginalValue = model.ManualPassword.Value;
				
				if (dc.RecognizedCertificateDriversId.HasValue)
	    	    {
		            model.RecognizedCertificateDriversId.Value = dc.RecognizedCertificateDriversId;
            	    model.RecognizedCertificateDriversId.OriginalValue = model.RecognizedCertificateDriversId.Value;
        	    }

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
    	    return model;
	    }
		
		/// <summary>
		/// Same merge as the create-list overload, with each item going through the update
		/// Transform, so VersionNumber is also refreshed.
		/// </summary>
		public static NodeBase<CertificateDriversModelValueNode> Transform(NodeBase<CertificateDriversModelValueNode> list, CustomListDataContract<CertificateDriversUpdateDataContract> dcs)
	    {
    	    if (dcs != null && dcs.Count > 0)
	    	{
		    	if (list == null)
    	        {
	    	        list = new NodeBase<CertificateDriversModelValueNode>();
        	    }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CertificateDriversModel> innerList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CertificateDriversModel innerModel;
			    foreach(var dc in dcs.Items)
    	        {
					if (!innerList.ContainsKey(dc.InternalUID))
					{
            			innerModel = Transform(null, dc);
						list.AddChildNode(new CertificateDriversModelValueNode(innerModel));
						innerList.Add(dc.InternalUID, innerModel);
					}
					else
					{
						Transform(innerList[dc.InternalUID], dc);
					}	
				}
			}
	        return list;
	    }
		
		public static CertificateDriversCUDListDataContract TransformToCUDList(CertificateDriversModelValueNodeCollectionValueNode model)
		{
			// Stays null when model is null or there are neither nodes nor removed ids, so callers
			// must handle a null result.
			CertificateDriversCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach(var node in model.Value)
					{
						// A missing or non-positive Id marks an unsaved row, so Id 0 or -3 goes to
						// NewEntities and Id 7 to ExistingEntities.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							// The contract and each sub-list are created lazily, so a sub-list
							// with no entries remains null rather than empty.
							if (dc == null) dc = new CertificateDriversCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<CertificateDriversCreateDataContract>();
								dc.NewEntities.Items = new CustomList<CertificateDriversCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						} 
						else
						{
							if (dc == null) dc = new CertificateDriversCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<CertificateDriversUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<CertificateDriversUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Removed ids are read even when model.HasValue is false, so a grid with every row
				// deleted still yields deletions.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new CertificateDriversCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					foreach(var removedId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(removedId);
					}
				}
			}
			return dc;
		}
		
		/// <summary>
		/// The two Transform method groups are resolved by the compiler to the overloads whose
		/// signatures match the helper's delegate parameters for create and update contracts, and a
		/// fresh empty node is passed alongside the existing list.
		/// </summary>
		public static NodeBase<CertificateDriversModelValueNode> Transform(NodeBase<CertificateDriversModelValueNode> list, CertificateDriversCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CertificateDriversCUDListDataContract, CertificateDriversCreateDataContract, CertificateDriversUpdateDataContract, CertificateDriversModelValueNode, CertificateDriversModel>(
				dc, 
				list,
				new NodeBase<CertificateDriversModelValueNode>(),
				Transform,
				Transform);
		}
	}
}
