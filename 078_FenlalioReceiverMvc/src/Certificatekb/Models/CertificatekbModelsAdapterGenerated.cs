using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	/// <summary>
	/// Static class used to transform Certificatekb Models to DataContract(and vice versa).
	/// </summary>
    public static partial class CertificatekbModelsAdapter
    {
	/// <summary>
	/// Fills the attributes of the model INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY OF THE GIVEN CERTIFICATE, form the corresponding data contract.
	/// </summary>
	/// <param name="model">INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY. That will be filled with values.</param>
	/// <param name="dc">The data contract(of type CertificateInfoCreateDataContract) on which the model is based.</param>
	/// <returns>The filled CertificateInfoModel model.</returns>
        public static CertificateInfoModel Transform(CertificateInfoModel model, CertificateInfoCreateDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may
            // itself be null; no new model is created in that case.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateInfoModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the same value marks the field as unchanged, so a
                // freshly loaded model reports no pending edits until the user alters it.
                model.Id.OriginalValue = model.Id.Value;
    	        // A null Code keeps whatever Code the existing model already held, unlike Subject
    	        // and Issuer, which are overwritten even with null.
    	        if (dc.Code != null)
		        { 
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;
                // An empty or missing issuer list leaves the model's existing ParentIssuerList in
                // place; only a non-empty list replaces it.
                if (dc.ParentIssuerList != null && dc.ParentIssuerList.Count > 0)
                {
                    model.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                    // Value and OriginalValue refer to the same node instance here, so children
                    // added below appear in both.
                    model.ParentIssuerList.OriginalValue = model.ParentIssuerList.Value;
                    foreach (string item in dc.ParentIssuerList.Items)
                    {
                        model.ParentIssuerList.Value.AddChildNode(new StringValueNode(item));
                    }
                }
    		}
    		return model;		
        }

	/// <summary>
	/// Fills the children nodes of the model INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY, form the corresponding data contract.
	/// </summary>
	/// <param name="list">INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY. That will be filled with values.</param>
	/// <param name="dcs">The data contract(of type CertificateInfoCreateDataContract) on which the model is based.</param>
	/// <returns>The filled CertificateInfoModelValueNode node(containing Child nodes) model.</returns>
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CustomListDataContract<CertificateInfoCreateDataContract> dcs)
        {
    		// A null or empty contract list returns the node list as passed, possibly null, and
    		// leaves HasMoreChildNodes unchanged.
    		if (dcs != null && dcs.Count > 0)
		    {
			    if (list == null)
			    {
				    list = new NodeBase<CertificateInfoModelValueNode>();
			    }
				// Paging state is taken from the latest contract list, so merging a later page
				// overwrites the flag from an earlier one.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
			    // ToDictionary throws if the existing child nodes already hold two models with the
			    // same InternalUID.
			    Dictionary<Guid, CertificateInfoModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
    			foreach (CertificateInfoCreateDataContract dc in dcs.Items)
    			{
				    // Matching is by InternalUID, so a contract already shown updates its model in
				    // place instead of adding a second node; new ones are appended in contract
				    // order.
				    if (!existingModels.ContainsKey(dc.InternalUID))
				    {
					    CertificateInfoModel model = Transform(null, dc);
					    list.AddChildNode(new CertificateInfoModelValueNode(model));
					    // Registering the new model means a repeated InternalUID later in the same
					    // contract list updates this model rather than adding a duplicate node.
					    existingModels.Add(dc.InternalUID, model);
				    }
				    else
				    {
					    Transform(existingModels[dc.InternalUID], dc);
				    }
			    }		
		    }
		    return list;  
        }
	/// <summary>
	/// Fills the attributes of the model INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY OF THE GIVEN CERTIFICATE, form the corresponding data contract.
	/// </summary>
	/// <param name="model">INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY. That will be filled with values.</param>
	/// <param name="dc">The data contract(of type CertificateInfoUpdateDataContract) on which the model is based.</param>
	/// <returns>The filled CertificateInfoModel model.</returns>
        public static CertificateInfoModel Transform(CertificateInfoModel model, CertificateInfoUpdateDataContract dc)
        {
            // Same merge rules as the create-contract overload, plus VersionNumber, which only the
            // update contract carries.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateInfoModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
    	        if (dc.Code != null)
		        { 
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;
                if (dc.ParentIssuerList != null && dc.ParentIssuerList.Count > 0)
                {
                    model.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                    model.ParentIssuerList.OriginalValue = model.ParentIssuerList.Value;
                    foreach (string item in dc.ParentIssuerList.Items)
                    {
                        model.ParentIssuerList.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                // VersionNumber is always overwritten, with its OriginalValue reset, so the model
                // carries the version it was last loaded with.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
    		}
    		return model;		
        }

	/// <summary>
	/// Fills the children nodes of the model INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY, form the corresponding data contract.
	/// </summary>
	/// <param name="list">INFORMATION CONCERNING CERTIFIATE ISSUERS IN PARENT HIERARCHY. That will be filled with values.</param>
	/// <param name="dcs">The data contract(of type CertificateInfoUpdateDataContract) on which the model is based.</param>
	/// <returns>The filled CertificateInfoModelValueNode node(containing Child nodes) model.</returns>
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CustomListDataContract<CertificateInfoUpdateDataContract> dcs)
        {
    		// Same merge as the create-contract list overload: a null or empty list returns the
    		// input unchanged, and items are matched by InternalUID.
    		if (dcs != null && dcs.Count > 0)
		    {
			    if (list == null)
			    {
				    list = new NodeBase<CertificateInfoModelValueNode>();
			    }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
			    Dictionary<Guid, CertificateInfoModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
    			foreach (CertificateInfoUpdateDataContract dc in dcs.Items)
    			{
				    if (!existingModels.ContainsKey(dc.InternalUID))
				    {
					    CertificateInfoModel model = Transform(null, dc);
					    list.AddChildNode(new CertificateInfoModelValueNode(model));
					    existingModels.Add(dc.InternalUID, model);
				    }
				    else
				    {
					    Transform(existingModels[dc.InternalUID], dc);
				    }
			    }		
		    }
		    return list;  
        }
	/// <summary>
	/// Fills the attributes of the data contract of  base type RecognizedCertificateIssuersModel, form the corresponding model.
	/// </summary>
	/// <param name="model">The model(of type RecognizedCertificateIssuersModel) on which the data contract to be generated is based.</param>
	/// <returns>The filled RecognizedCertificateIssuersDataContract data contract.</returns>
        public static RecognizedCertificateIssuersDataContract Transform(RecognizedCertificateIssuersModel model)
        {
            // Returns null for a null model; callers building lists add that null as an item.
            RecognizedCertificateIssuersDataContract dc = null;
            if (model != null)
            {
                dc = new RecognizedCertificateIssuersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields without a value are left at the contract's defaults instead of being
                // copied as empty values.
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Issuer != null && model.Issuer.HasValue)
                {
                    dc.Issuer = model.Issuer.Value;
                }
                if (model.IssuerCertificate != null && model.IssuerCertificate.HasValue)
                {
                    dc.IssuerCertificate = model.IssuerCertificate.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is a node whose Value is itself nullable; HasValue is checked on the
                    // node, so the inner .Value assumes the node's HasValue implies a non-null
                    // inner value.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.RecognizedCertificateCertificateIssuersId != null && model.RecognizedCertificateCertificateIssuersId.HasValue)
                {
                    dc.RecognizedCertificateCertificateIssuersId = model.RecognizedCertificateCertificateIssuersId.Value.Value;
                }
				// Audit data is filled only for the plain contract; the create contract built by
				// TransformToCreate gets none.
				ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

	/// <summary>
	/// Fills the children data contract of type RecognizedCertificateIssuersModel, form the corresponding model.
	/// </summary>
	/// <param name="models">The models(of type RecognizedCertificateIssuersModelValueNode)which contains child nodes, on base of which the data contract to be generated is based.</param>
	/// <returns>The filled CustomListDataContract<all base data contracts of Children> data contract(which is also containing the Query Information).</returns>
        public static CustomListDataContract<RecognizedCertificateIssuersDataContract> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateIssuersDataContract> dcs = null;
            // A null node or one without children yields null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {	
                dcs = new CustomListDataContract<RecognizedCertificateIssuersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersDataContract>();
                foreach (RecognizedCertificateIssuersModelValueNode item in models.ChildNodes)
                {
    	            // Items keep the order of the child nodes.
    	            dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }

	/// <summary>
	/// Fills the attributes of the data contract of type RecognizedCertificateIssuersCreateDataContract, form the corresponding RecognizedCertificateIssuersModel model.
	/// </summary>
	/// <param name="model">The model(of type RecognizedCertificateIssuersModel) on which the RecognizedCertificateIssuersCreateDataContract data contract to be generated is based.</param>
	/// <returns>The filled RecognizedCertificateIssuersCreateDataContract data contract.</returns>
        public static RecognizedCertificateIssuersCreateDataContract TransformToCreate(RecognizedCertificateIssuersModel model)
        {
            RecognizedCertificateIssuersCreateDataContract dc = null;
            // Copies the same fields as the plain transform, but no audit data is added.
            if (model != null)
            {
                dc = new RecognizedCertificateIssuersCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Issuer != null && model.Issuer.HasValue)
                {
                    dc.Issuer = model.Issuer.Value;
                }
                if (model.IssuerCertificate != null && model.IssuerCertificate.HasValue)
                {
                    dc.IssuerCertificate = model.IssuerCertificate.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.RecognizedCertificateCertificateIssuersId != null && model.RecognizedCertificateCertificateIssuersId.HasValue)
                {
                    dc.RecognizedCertificateCertificateIssuersId = model.RecognizedCertificateCertificateIssuersId.Value.Value;
                }
            }
            return dc;
        }
					
	/// <summary>
	/// Fills the children data contract of type RecognizedCertificateIssuersModel, form the corresponding model.
	/// </summary>
	/// <param name="models">The models(of type RecognizedCertificateIssuersModelValueNode)which contains child nodes, on base of which the data contract to be generated is based.</param>
	/// <returns>The filled CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> data contract(which is also containing the Query Information).</returns>
        public static CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> TransformToCreate(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> dcs = null;
            // A null node or one without children yields null rather than an empty list; otherwise
            // there is one create contract per child, in node order.
            if (models != null && models.HasChildNodes)
            {	
                dcs = new CustomListDataContract<RecognizedCertificateIssuersCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersCreateDataContract>();
                foreach (RecognizedCertificateIssuersModelValueNode item in models.ChildNodes)
                {
    	            dcs.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dcs;
        }
    }
}
