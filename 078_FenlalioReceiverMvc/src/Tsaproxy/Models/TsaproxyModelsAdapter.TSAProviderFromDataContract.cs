/*
 * Copies TSA provider data contracts into TSAProviderModel objects, setting each field's Value and
 * then its OriginalValue from that Value so the two match after the copy. The single-item
 * Transform fills a given model or creates one when none is passed. The list Transform merges a
 * batch of contracts into a node list keyed by InternalUID: it updates models already present in
 * place, appends nodes for new ones, and reuses the single-item overload for every field copy.
 * Audit data is filled last through ModelAdapterHelper.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
  //
  // TSAProviderModel Adapter
  //

  public static partial class TsaproxyModelsAdapter
  {
    #region TSAProviderModel

    /// <summary>
    /// When dc is null the model is returned as passed, so Transform(null, null) yields null; a
    /// null model is replaced only when there is data to copy.
    /// </summary>
    public static TSAProviderModel Transform(TSAProviderModel model, TSAProviderDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new TSAProviderModel();

        model.InternalUID = dc.InternalUID;

        model.Id.Value = dc.Id;
        // OriginalValue is read back from Value after assignment rather than from dc, so both hold
        // exactly what Value's setter stored.
        model.Id.OriginalValue = model.Id.Value;

        model.ProviderName.Value = dc.ProviderName;
        model.ProviderName.OriginalValue = model.ProviderName.Value;
        
        model.ProviderCountryCode.Value = dc.ProviderCountryCode;
        model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;
        
        model.ProviderContactPerson.Value = dc.ProviderContactPerson;
        model.ProviderContactPerson.OriginalValue = model.ProviderContactPerson.Value;
        
        // Guarded fields are copied only when the contract carries a value, so a null in dc leaves
        // the model's existing Value and OriginalValue in place. A freshly created model keeps its
        // defaults for them. Unguarded fields such as ProviderName are always overwritten, even
        // with null.
        if (dc.ProviderContactPhoneNumber != null)
        {
          model.ProviderContactPhoneNumber.Value = dc.ProviderContactPhoneNumber;
          model.ProviderContactPhoneNumber.OriginalValue = model.ProviderContactPhoneNumber.Value;
        }
        if (dc.ProviderContactFaxNumber != null)
        {
          model.ProviderContactFaxNumber.Value = dc.ProviderContactFaxNumber;
          model.ProviderContactFaxNumber.OriginalValue = model.ProviderContactFaxNumber.Value;
        }
        if (dc.ProviderContactEmail != null)
        {
          model.ProviderContactEmail.Value = dc.ProviderContactEmail;
          model.ProviderContactEmail.OriginalValue = model.ProviderContactEmail.Value;
        }

        model.ActivationState.Value = dc.ActivationState;
        model.ActivationState.OriginalValue = model.ActivationState.Value;
        
        model.TimeStampMode.Value = dc.TimeStampMode;
        model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;
        
        model.NumberOfTries.Value = dc.NumberOfTries;
        model.NumberOfTries.OriginalValue = model.NumberOfTries.Value;
        
        if (dc.ServerURL != null)
        {
          model.ServerURL.Value = dc.ServerURL;
          model.ServerURL.OriginalValue = model.ServerURL.Value;
        }
        
        model.HasCertAuthentication.Value = dc.HasCertAuthentication;
        model.HasCertAuthentication.OriginalValue = model.HasCertAuthentication.Value;
        
        model.HasUserAuthentication.Value = dc.HasUserAuthentication;
        model.HasUserAuthentication.OriginalValue = model.HasUserAuthentication.Value;
        
        if (dc.CertFilePath != null)
        {
          model.CertFilePath.Value = dc.CertFilePath;
          model.CertFilePath.OriginalValue = model.CertFilePath.Value;
        }
        if (dc.CertObject != null)
        {
          model.CertObject.Value = dc.CertObject;
          model.CertObject.OriginalValue = model.CertObject.Value;
        }
        if (dc.CertPassword != null)
        {
          model.CertPassword.Value = dc.CertPassword;
          model.CertPassword.OriginalValue = model.CertPassword.Value;
        }
        if (dc.UserName != null)
        {
          model.UserName.Value = dc.UserName;
          model.UserName.OriginalValue = model.UserName.Value;
        }
        if (dc.UserPassword != null)
        {
          model.UserPassword.Value = dc.UserPassword;
          model.UserPassword.OriginalValue = model.UserPassword.Value;
        }
        if (dc.InternalCertFilePath != null)
        {
          model.InternalCertFilePath.Value = dc.InternalCertFilePath;
          model.InternalCertFilePath.OriginalValue = model.InternalCertFilePath.Value;
        }
        if (dc.CertAlias != null)
        {
          model.CertAlias.Value = dc.CertAlias;
          model.CertAlias.OriginalValue = model.CertAlias.Value;
        }
        if (dc.KeyCertAlias != null)
        {
          model.KeyCertAlias.Value = dc.KeyCertAlias;
          model.KeyCertAlias.OriginalValue = model.KeyCertAlias.Value;
        }

        model.UseBackupProviders.Value = dc.UseBackupProviders;
        model.UseBackupProviders.OriginalValue = model.UseBackupProviders.Value;
        
        if (dc.BackupProviderName1 != null)
        {
          model.BackupProviderName1.Value = dc.BackupProviderName1;
          model.BackupProviderName1.OriginalValue = model.BackupProviderName1.Value;
        }
        if (dc.BackupProviderName2 != null)
        {
          model.BackupProviderName2.Value = dc.BackupProviderName2;
          model.BackupProviderName2.OriginalValue = model.BackupProviderName2.Value;
        }

        if (dc.TimestampRequestPolicy != null)
        {
          model.TimestampRequestPolicy.Value = dc.TimestampRequestPolicy;
          model.TimestampRequestPolicy.OriginalValue = model.TimestampRequestPolicy.Value;
        }
        
        // Runs after all field copies, so the model is fully populated before its audit data is
        // filled from the same contract.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }

    /// <summary>
    /// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
    /// untouched.
    /// </summary>
    public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, CustomListDataContract<TSAProviderDataContract> dcs)  
    { 
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
          list = new NodeBase<TSAProviderModelValueNode>();

        // Carries the contract list's paging flag onto the node list.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Indexes the nodes already in list by InternalUID; ToDictionary throws if two existing
        // nodes share an InternalUID.
        var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach(TSAProviderDataContract dc in dcs.Items)
        {
          // Example: list holds A and dcs holds A, B, B. A is updated in place. The first B
          // creates and appends a node. The second B is found in the dictionary, because it was
          // added below, and updates that same model instead of adding a duplicate node.
          if (!modelsDict.ContainsKey(dc.InternalUID))
          {
            // The null is cast to TSAProviderModel to pick the single-model overload, which then
            // creates a new model.
            TSAProviderModel model = Transform((TSAProviderModel)null, dc);
            list.AddChildNode(new TSAProviderModelValueNode(model));
            modelsDict.Add(dc.InternalUID, model);
          }
          else
            Transform(modelsDict[dc.InternalUID], dc);
        }
      }
      return list;
    }

    #endregion
   }
}
