/*
 * Converts certificate data between MVC view models, whose fields are wrappers with Value,
 * OriginalValue and HasValue, and the service data contracts for certificate info and recognized
 * certificates. From model to contract there are three shapes (plain, create and update), and each
 * has a list overload that maps the child nodes of a NodeBase one by one through its single-item
 * method. In the other direction, a single-item Transform fills a model from a contract, and a
 * list Transform merges contracts into an existing node list keyed by InternalUID, reusing that
 * single-item method for each entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
		
		// GENERATED Certificate KnowledgeBase models adapter
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	#region RecognizedCertificateModel adapter

	public static partial class CertificatekbModelsAdapter
    {
		// from Entity Data Contract list - FULL Transform
        public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, CustomListDataContract<RecognizedCertificateUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the list untouched, so a null list comes back
            // null and HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                //add new container if needed
                if (list == null)
                {
                    // A fresh container is created only when data arrives and no list was passed
                    // in.
                    list = new NodeBase<RecognizedCertificateModelValueNode>();
                }
                //transfer whether more objects exist
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //create dictionary of transformed objects from existing list
                Dictionary<Guid, RecognizedCertificateModel> tranformedDictionary= list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // The existing list must have unique InternalUIDs, because LINQ ToDictionary
                // throws on a duplicate key.
                RecognizedCertificateModel transformedModel;
                //transfer items from dc to MV object list
                foreach (RecognizedCertificateUpdateDataContract dc in dcs.Items)
                {
                    //if object dont exists add new one to the list
                    if (!tranformedDictionary.ContainsKey(dc.InternalUID))
                    {
                        // A new entry is built by passing null as the model to the single-item
                        // overload for RecognizedCertificateUpdateDataContract.
                        transformedModel = Transform(null,dc); //add transformed model to list
                        // New entries are appended after the nodes already in the list, so
                        // existing order is kept.
                        list.AddChildNode(new RecognizedCertificateModelValueNode(transformedModel));
                        // Recording the new model means a later contract with the same InternalUID
                        // in this batch updates it rather than adding a second node, so with two
                        // contracts for one UID, the later one's values end up in the model.
                        tranformedDictionary.Add(dc.InternalUID,transformedModel);
                    }
                    else
                    {
                        //update transformation of existing object
                        Transform(tranformedDictionary[dc.InternalUID], dc);
                    }
                }
            }
            // The same list instance that was passed in is returned, grown or updated in place,
            // unless it was null.
            return list;
        }
    }

	#endregion RecognizedCertificateModel adapter

	#region CertificateInfoModel adapter

	public static partial class CertificatekbModelsAdapter
    {
		// CreateDataContract - FULL Transform
		public static CertificateInfoDataContract Transform(CertificateInfoModel model)
		{
			// Stays null when the model is null, so callers get null back rather than an empty
			// contract.
			CertificateInfoDataContract dc=null;
			if (model != null)
			{
				// create root object
				dc = new CertificateInfoDataContract();
				// copy values from model to object
				dc.InternalUID = model.InternalUID;
				// Only fields whose wrapper exists and reports HasValue are copied, so contract
				// properties for unset fields keep their constructor defaults.
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.Subject != null && model.Subject.HasValue)
				{
					dc.Subject = model.Subject.Value;
				}
				if (model.Issuer != null && model.Issuer.HasValue)
				{
					dc.Issuer = model.Issuer.Value;
				}
				if (model.ParentIssuerList != null && model.ParentIssuerList.HasValue)
				{
					// The string list is wrapped in a new CustomListDataContract whose Items come
					// from the node values of the model's list.
					dc.ParentIssuerList = new CustomListDataContract<System.String>();
					dc.ParentIssuerList.Items = model.ParentIssuerList.ToValueList();
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// The Id wrapper's value is unwrapped once more to reach the plain value the
					// contract stores.
					dc.Id = model.Id.Value.Value;
				}
				// copy audit
				ModelHelper.FillAuditData(dc, model);
			}
			// Unlike the create and update variants, this plain contract also receives audit data
			// from the model just above.
			return dc; 
		}

		// CreateDataContract - FULL Transform
		public static CustomListDataContract<CertificateInfoDataContract> Transform(NodeBase<CertificateInfoModelValueNode> models)
		{
			// Returns null, not an empty list, when there is no model list or it has no child
			// nodes.
			CustomListDataContract<CertificateInfoDataContract> dcs=null;
			if (models != null && models.HasChildNodes)
			{
				// Items is created up front so Add can be called on it directly in the loop.
				dcs = new CustomListDataContract<CertificateInfoDataContract>{Items = new CustomList<CertificateInfoDataContract>()};
				foreach (CertificateInfoModelValueNode model in models.ChildNodes)
				{
					// Each child node goes through the single-model overload, so a node whose
					// Value is null yields a null item in the list.
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs; 
		}
		// CreateDataContract TransformToCreate - FULL Transform
		public static CertificateInfoCreateDataContract TransformToCreate(CertificateInfoModel model)
		{
			// Same field rules as the plain contract, but no audit data is copied into a create
			// contract.
			CertificateInfoCreateDataContract dc=null;
			if (model != null)
			{
				// create root object
				dc = new CertificateInfoCreateDataContract();
				// copy values from model to object
				dc.InternalUID = model.InternalUID;
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.Subject != null && model.Subject.HasValue)
				{
					dc.Subject = model.Subject.Value;
				}
				if (model.Issuer != null && model.Issuer.HasValue)
				{
					dc.Issuer = model.Issuer.Value;
				}
				if (model.ParentIssuerList != null && model.ParentIssuerList.HasValue)
				{
					dc.ParentIssuerList = new CustomListDataContract<System.String>();
					dc.ParentIssuerList.Items = model.ParentIssuerList.ToValueList();
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}
			// A null model gives a null create contract.
			return dc; 
		}

		// CreateDataContract - FULL Transform
		public static CustomListDataContract<CertificateInfoCreateDataContract> TransformToCreate(NodeBase<CertificateInfoModelValueNode> models)
		{
			// As with the plain list, an absent or childless node list produces null.
			CustomListDataContract<CertificateInfoCreateDataContract> dcs=null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CertificateInfoCreateDataContract>{Items = new CustomList<CertificateInfoCreateDataContract>()};
				foreach (CertificateInfoModelValueNode model in models.ChildNodes)
				{
					// Each child node is mapped through the single-model TransformToCreate.
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dcs; 
		}
		// CreateDataContract TransformToUpdate - FULL Transform
		public static CertificateInfoUpdateDataContract TransformToUpdate(CertificateInfoModel model)
		{
			// The update contract repeats the create fields and adds VersionNumber.
			CertificateInfoUpdateDataContract dc=null;
			if (model != null)
			{
				// create root object
				dc = new CertificateInfoUpdateDataContract();
				// copy values from model to object
				dc.InternalUID = model.InternalUID;
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.Subject != null && model.Subject.HasValue)
				{
					dc.Subject = model.Subject.Value;
				}
				if (model.Issuer != null && model.Issuer.HasValue)
				{
					dc.Issuer = model.Issuer.Value;
				}
				if (model.ParentIssuerList != null && model.ParentIssuerList.HasValue)
				{
					dc.ParentIssuerList = new CustomListDataContract<System.String>();
					dc.ParentIssuerList.Items = model.ParentIssuerList.ToValueList();
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// VersionNumber is copied only in this update variant, and only when the model
				// wrapper has a value.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// As with Id, the wrapped value is unwrapped a second time.
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc; 
		}

		// CreateDataContract - FULL Transform
		public static CustomListDataContract<CertificateInfoUpdateDataContract> TransformToUpdate(NodeBase<CertificateInfoModelValueNode> models)
		{
			// Absent or childless input again yields null rather than an empty contract list.
			CustomListDataContract<CertificateInfoUpdateDataContract> dcs=null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CertificateInfoUpdateDataContract>{Items = new CustomList<CertificateInfoUpdateDataContract>()};
				foreach (CertificateInfoModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return dcs; 
		}
        // Full Transform
        public static CertificateInfoModel Transform(CertificateInfoModel model, CertificateInfoDataContract dc)
        {
            // With a null contract, the model comes back exactly as passed in, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A null model is replaced by a new one, which is how the list merge creates
                    // entries.
                    model = new CertificateInfoModel();
                }
                // copy Entity
                model.InternalUID = dc.InternalUID;
                // Id is overwritten on every call, whatever the model held before.
                model.Id.Value = dc.Id;
                // Value and OriginalValue are set to the same loaded value, so each copied field
                // starts out equal to its original.
                model.Id.OriginalValue = model.Id.Value;
                // Code is copied only when the contract has one, so an existing model keeps its
                // previous Code when the contract's Code is null, whereas Subject and Issuer below
                // are overwritten even with null.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;
                // A null or empty ParentIssuerList in the contract leaves the model's list as it
                // was.
                if (dc.ParentIssuerList != null && dc.ParentIssuerList.Count > 0)
                {
                    // A new container replaces any earlier list, so issuers are not appended to
                    // stale entries.
                    model.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is assigned the new container before the strings are added to
                    // Value.
                    model.ParentIssuerList.OriginalValue = model.ParentIssuerList.Value;
                    foreach (string value in dc.ParentIssuerList.Items)
                    {
                        model.ParentIssuerList.Value.AddChildNode(new StringValueNode(value));
                    }
                }
                // Audit fields are read from the contract, the reverse of the audit copy done when
                // building a plain contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
		// Full Transform
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CustomListDataContract<CertificateInfoDataContract> dcs)
        {
            // A null or empty contract list leaves the list unchanged and returns it as given,
            // possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                //add new container if needed
                if (list == null)
                {
                    list = new NodeBase<CertificateInfoModelValueNode>();
                }
                //transfer whether more objects exist
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //create dictionary of transformed objects from existing list
                Dictionary<Guid, CertificateInfoModel> tranformedDictionary= list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateInfoModel transformedModel;
                //transfer items from dc to MV object list
                foreach (CertificateInfoDataContract dc in dcs.Items)
                {
                    //if object dont exists add new one to the list
                    if (!tranformedDictionary.ContainsKey(dc.InternalUID))
                    {
                        // New entries come from the single-item Transform above, called with a
                        // null model.
                        transformedModel = Transform(null,dc); //add transformed model to list
                        list.AddChildNode(new CertificateInfoModelValueNode(transformedModel));
                        // Adding the UID here makes a repeated contract in the same batch update
                        // this model, so the last contract for a UID wins.
                        tranformedDictionary.Add(dc.InternalUID,transformedModel);
                    }
                    else
                    {
                        //update transformation of existing object
                        Transform(tranformedDictionary[dc.InternalUID], dc);
                    }
                }
            }
            // The passed-in list is returned after in-place merging, or a new list when none was
            // given.
            return list;
        }
    }

	#endregion CertificateInfoModel adapter
} // end namespace
