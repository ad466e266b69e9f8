/*
 * Converts service data contracts for resume digests into view models, and converts a PET
 * full-detail model back into a data contract. Each single-item Transform copies every field's
 * value and then sets its OriginalValue to the same value, so a freshly loaded model starts with
 * the two equal. The list overloads merge incoming contracts into a tree node by InternalUID: they
 * reuse the single-item overloads to update existing children or to build new ones. The PET
 * overload runs the other way and copies only the fields that hold a value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models {
  public static partial class CommunicationsModelsAdapter {
    /// <summary>
    /// A null contract leaves the model untouched, which may be null. A null model gets a new one.
    /// The target is updated in place and also returned, so callers may ignore the result when they
    /// pass an existing model. This create overload does not copy VersionNumber, while the update
    /// overload does.
    /// </summary>
    public static ResumeDigestModel Transform(ResumeDigestModel model, ResumeDigestCreateDataContract dc) {
      if (dc != null) {
        if (model == null) {
          model = new ResumeDigestModel();
        }
        model.InternalUID = dc.InternalUID;

        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;

        model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
        model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;

        model.NumberOfInvites.Value = dc.NumberOfInvites;
        model.NumberOfInvites.OriginalValue = model.NumberOfInvites.Value;

        model.NumberOfOpportunitiesWithAccess.Value = dc.NumberOfOpportunitiesWithAccess;
        model.NumberOfOpportunitiesWithAccess.OriginalValue = model.NumberOfOpportunitiesWithAccess.Value;

        model.NumberOfOpportunitiesAllMarkets.Value = dc.NumberOfOpportunitiesAllMarkets;
        model.NumberOfOpportunitiesAllMarkets.OriginalValue = model.NumberOfOpportunitiesAllMarkets.Value;

        model.NumberOfAwards.Value = dc.NumberOfAwards;
        model.NumberOfAwards.OriginalValue = model.NumberOfAwards.Value;

        model.NumberOfProposalsInEdition.Value = dc.NumberOfProposalsInEdition;
        model.NumberOfProposalsInEdition.OriginalValue = model.NumberOfProposalsInEdition.Value;

        model.TotalOpportunities.Value = dc.TotalOpportunities;
        model.TotalOpportunities.OriginalValue = model.TotalOpportunities.Value;
      }

      return model;
    }

    /// <summary>
    /// A null or empty contract list returns the incoming node as it was, possibly null. It does
    /// not clear HasMoreChildNodes.
    /// </summary>
    public static NodeBase<ResumeDigestModelValueNode> Transform(NodeBase<ResumeDigestModelValueNode> list, CustomListDataContract<ResumeDigestCreateDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null) {
          list = new NodeBase<ResumeDigestModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // The lookup is keyed by each existing child's InternalUID, so two children that already
        // share one make ToDictionary throw.
        var uIdGrubListItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var dc in dcs.Items) {
          // Each new model is added to the lookup, so a UID repeated within the contract list
          // updates the model created for its first occurrence. For example, a node holding A
          // receiving A, B, B updates A, adds B once, and then overwrites B with the second copy.
          if (!uIdGrubListItems.ContainsKey(dc.InternalUID)) {
            var model = Transform(null, dc);
            list.AddChildNode(new ResumeDigestModelValueNode(model));
            uIdGrubListItems.Add(dc.InternalUID, model);
          } else {
            // An existing child keeps its node and object identity; only its fields are
            // overwritten from the contract.
            Transform(uIdGrubListItems[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Same mapping as the create overload, plus VersionNumber. That field exists only on the
    /// update contract.
    /// </summary>
    public static ResumeDigestModel Transform(ResumeDigestModel model, ResumeDigestUpdateDataContract dc) {
      if (dc != null) {
        if (model == null) {
          model = new ResumeDigestModel();
        }
        model.InternalUID = dc.InternalUID;

        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;

        model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
        model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;

        model.NumberOfInvites.Value = dc.NumberOfInvites;
        model.NumberOfInvites.OriginalValue = model.NumberOfInvites.Value;

        model.NumberOfOpportunitiesWithAccess.Value = dc.NumberOfOpportunitiesWithAccess;
        model.NumberOfOpportunitiesWithAccess.OriginalValue = model.NumberOfOpportunitiesWithAccess.Value;

        model.NumberOfOpportunitiesAllMarkets.Value = dc.NumberOfOpportunitiesAllMarkets;
        model.NumberOfOpportunitiesAllMarkets.OriginalValue = model.NumberOfOpportunitiesAllMarkets.Value;

        model.NumberOfAwards.Value = dc.NumberOfAwards;
        model.NumberOfAwards.OriginalValue = model.NumberOfAwards.Value;

        model.NumberOfProposalsInEdition.Value = dc.NumberOfProposalsInEdition;
        model.NumberOfProposalsInEdition.OriginalValue = model.NumberOfProposalsInEdition.Value;

        model.TotalOpportunities.Value = dc.TotalOpportunities;
        model.TotalOpportunities.OriginalValue = model.TotalOpportunities.Value;

        model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;

      }

      return model;
    }

    public static NodeBase<ResumeDigestModelValueNode> Transform(NodeBase<ResumeDigestModelValueNode> list, CustomListDataContract<ResumeDigestUpdateDataContract> dcs) {
      if (dcs != null && dcs.Count > 0) {
        if (list == null) {
          list = new NodeBase<ResumeDigestModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Same merge as the create-list overload: existing children are matched by InternalUID,
        // and UIDs that repeat within the list collapse onto one node.
        var uIdGrubListItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var dc in dcs.Items) {
          if (!uIdGrubListItems.ContainsKey(dc.InternalUID)) {
            var model = Transform(null, dc);
            list.AddChildNode(new ResumeDigestModelValueNode(model));
            uIdGrubListItems.Add(dc.InternalUID, model);
          } else {
            Transform(uIdGrubListItems[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Returns null for a null model. Otherwise a new contract is filled field by field.
    /// </summary>
    public static PETFullDetailQueryResultSetDataContract Transform(PETFullDetailQueryResultSetModel model) {
      PETFullDetailQueryResultSetDataContract dc = null;
      if (model != null) {
        dc = new PETFullDetailQueryResultSetDataContract();
        if (model != null) {
          dc.InternalUID = model.InternalUID;
        }
        // A field is copied only when its wrapper is non-null and HasValue is true. Any other
        // field keeps the contract's default.
        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
        if (model.ExternalId != null && model.ExternalId.HasValue) { dc.ExternalId = model.ExternalId.Value; }
        if (model.InternalId != null && model.InternalId.HasValue) { dc.InternalId = model.InternalId.Value; }
        // EventType, EventDate and GlobalIdentifier unwrap Value twice, because the wrapped value
        // is itself read through a further Value.
        if (model.EventType != null && model.EventType.HasValue) { dc.EventType = model.EventType.Value.Value; }
        if (model.Origin != null && model.Origin.HasValue) { dc.Origin = model.Origin.Value; }
        if (model.Destination != null && model.Destination.HasValue) { dc.Destination = model.Destination.Value; }
        if (model.UserCode != null && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }
        if (model.UserName != null && model.UserName.HasValue) { dc.UserName = model.UserName.Value; }
        if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }
        if (model.CompanyName != null && model.CompanyName.HasValue) { dc.CompanyName = model.CompanyName.Value; }
        if (model.EventDate != null && model.EventDate.HasValue) { dc.EventDate = model.EventDate.Value.Value; }
        if (model.ResultType != null && model.ResultType.HasValue) { dc.ResultType = model.ResultType.Value; }
        if (model.EventDescription != null && model.EventDescription.HasValue) { dc.EventDescription = model.EventDescription.Value; }
        if (model.ErrorMessage != null && model.ErrorMessage.HasValue) { dc.ErrorMessage = model.ErrorMessage.Value; }
        if (model.Content != null && model.Content.HasValue) { dc.Content = model.Content.Value; }
        if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) { dc.GlobalIdentifier = model.GlobalIdentifier.Value.Value; }
      }
      return dc;
    }

  }
}
