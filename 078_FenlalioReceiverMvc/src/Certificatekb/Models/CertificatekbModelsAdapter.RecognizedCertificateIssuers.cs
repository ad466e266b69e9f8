/*
 * Converts between the recognized-certificate-issuers MVC model and its service data contracts, in
 * both directions. TransformToUpdate turns a model's tracked fields into an update contract, and
 * its list overload does this for each child of a node tree. The Transform overloads fill a model
 * from a read, create or update contract, setting each field's Value and OriginalValue to the same
 * value. The list Transform overloads merge a batch of contracts into a node tree keyed by
 * InternalUID: unknown entries are appended and known ones are refreshed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// A null model returns null. A field is copied only when its wrapper exists and HasValue
        /// is true, so any unset field keeps whatever value the new contract starts with.
        /// </summary>
        public static RecognizedCertificateIssuersUpdateDataContract TransformToUpdate(RecognizedCertificateIssuersModel model)
        {
            RecognizedCertificateIssuersUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new RecognizedCertificateIssuersUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // If Code has no value, dc.Code is not assigned, and the contract's own initial
                // Code is sent instead.
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.Issuer != null && model.Issuer.HasValue)
                    dc.Issuer = model.Issuer.Value;

                if (model.IssuerCertificate != null && model.IssuerCertificate.HasValue)
                    dc.IssuerCertificate = model.IssuerCertificate.Value;

                // The explicit cast converts the model's stored Id into the contract's long. The
                // same pattern is used for the parent id below.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (long)model.Id.Value;

                if (model.RecognizedCertificateCertificateIssuersId != null && model.RecognizedCertificateCertificateIssuersId.HasValue)
                    dc.RecognizedCertificateCertificateIssuersId = (long)model.RecognizedCertificateCertificateIssuersId.Value;

                // VersionNumber is copied only when present, so a model without a version yields a
                // contract carrying the default version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = (int)model.VersionNumber.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Children are
        /// converted in ChildNodes order. A child whose Value is null adds a null item, because
        /// TransformToUpdate(null) returns null.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> TransformToUpdate(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> customList = null;

            if (models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract>();
                customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersUpdateDataContract>();
                foreach (RecognizedCertificateIssuersModelValueNode model in models.ChildNodes)
                    customList.Items.Add(TransformToUpdate(model.Value));
            }

            return customList;
        }

        /// <summary>
        /// A null contract returns the model untouched, which may itself be null. A null model is
        /// replaced by a new one. Of the three single-contract overloads, only this one passes the
        /// model and contract to ModelAdapterHelper.FillModelAudit, and it does so after the fields
        /// are copied.
        /// </summary>
        public static RecognizedCertificateIssuersModel Transform(RecognizedCertificateIssuersModel model, RecognizedCertificateIssuersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RecognizedCertificateIssuersModel();
                model.InternalUID = dc.InternalUID;

                // Setting OriginalValue from the just-assigned Value leaves the two equal. A null
                // dc.Id still overwrites both, unlike Code below.
                model.Id.Value = (long?)dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Code is the only guarded field. A null contract Code leaves the model's earlier
                // Code and OriginalValue in place, whereas Issuer and IssuerCertificate are
                // overwritten even with null.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;

                model.IssuerCertificate.Value = dc.IssuerCertificate;
                model.IssuerCertificate.OriginalValue = model.IssuerCertificate.Value;

                model.RecognizedCertificateCertificateIssuersId.Value = (long?)dc.RecognizedCertificateCertificateIssuersId;
                model.RecognizedCertificateCertificateIssuersId.OriginalValue = model.RecognizedCertificateCertificateIssuersId.Value;

                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Does nothing and returns the list as given, possibly null, when dcs is null or empty. In
        /// that case HasMoreChildNodes is not touched either. Example: the list holds A and B, and
        /// dcs holds B and C. B is refreshed in place, C is appended, A stays, and the result is A,
        /// B, C.
        /// </summary>
        public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list, CustomListDataContract<RecognizedCertificateIssuersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
                // The paging flag is overwritten by each merge, so it reflects the latest batch
                // rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup of the models already in the tree by InternalUID. ToDictionary
                // throws ArgumentException if two existing children share an InternalUID.
                Dictionary<Guid, RecognizedCertificateIssuersModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RecognizedCertificateIssuersModel model;


                //append or update each model
                foreach (RecognizedCertificateIssuersDataContract dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new RecognizedCertificateIssuersModelValueNode(model));
                        // Registering the new model lets a repeated InternalUID later in the same
                        // batch update this model instead of appending a second node.
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existing[dc.InternalUID], dc);
                }
            }

            return list;
        }


        /// <summary>
        /// Same mapping as the read-contract overload, but without the audit fill, so audit data on
        /// an existing model is left as it was.
        /// </summary>
        public static RecognizedCertificateIssuersModel Transform(RecognizedCertificateIssuersModel model, RecognizedCertificateIssuersCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RecognizedCertificateIssuersModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = (long?)dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;

                model.IssuerCertificate.Value = dc.IssuerCertificate;
                model.IssuerCertificate.OriginalValue = model.IssuerCertificate.Value;

                model.RecognizedCertificateCertificateIssuersId.Value = (long?)dc.RecognizedCertificateCertificateIssuersId;
                model.RecognizedCertificateCertificateIssuersId.OriginalValue = model.RecognizedCertificateCertificateIssuersId.Value;
            }

            return model;
        }

        /// <summary>
        /// Identical merge logic to the read-contract version, applied to create contracts through
        /// the create-contract Transform.
        /// </summary>
        public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list, CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
                // As in the read version, an empty or null batch skips this, and the previous flag
                // remains.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RecognizedCertificateIssuersModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RecognizedCertificateIssuersModel model;


                //append or update each model
                foreach (RecognizedCertificateIssuersCreateDataContract dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new RecognizedCertificateIssuersModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existing[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the create overload, plus VersionNumber. No audit fill is done.
        /// </summary>
        public static RecognizedCertificateIssuersModel Transform(RecognizedCertificateIssuersModel model, RecognizedCertificateIssuersUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RecognizedCertificateIssuersModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = (long?)dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;

                model.IssuerCertificate.Value = dc.IssuerCertificate;
                model.IssuerCertificate.OriginalValue = model.IssuerCertificate.Value;

                model.RecognizedCertificateCertificateIssuersId.Value = (long?)dc.RecognizedCertificateCertificateIssuersId;
                model.RecognizedCertificateCertificateIssuersId.OriginalValue = model.RecognizedCertificateCertificateIssuersId.Value;

                // Of the Transform overloads, this is the only one that sets VersionNumber. The
                // read and create mappings leave an existing model's version untouched.
                model.VersionNumber.Value = (int?)dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID with the same append-or-refresh rules as the
        /// other list overloads, so the version numbers of refreshed entries are overwritten too.
        /// </summary>
        public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list, CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RecognizedCertificateIssuersModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RecognizedCertificateIssuersModel model;


                //append or update each model
                foreach (RecognizedCertificateIssuersUpdateDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is not yet in the tree becomes a new node built
                    // from a fresh model.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new RecognizedCertificateIssuersModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existing[dc.InternalUID], dc);
                }
            }

            return list;
        }


    }
}
