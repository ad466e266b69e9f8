/*
 * Converts lost-session records between the MVC model, whose fields are wrappers with Value,
 * OriginalValue and HasValue, and the service data contracts. The TransformToCreate overloads go
 * from model to create contract and copy only the fields that are set. The Transform overloads go
 * from contract to model and write each incoming value as both the current and the original value.
 * The list Transform merges a page of contracts into an existing node tree keyed by InternalUID,
 * so it refreshes known models in place and appends unknown ones. The update-contract Transform
 * also fills VersionNumber, and the plain contract one fills audit data through
 * ModelAdapterHelper.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
		/// <summary>
		/// Returns null for a null model. A field whose wrapper is null or has HasValue false is
		/// skipped, so the contract keeps its default for it. For example, a model with only
		/// CompanyCode set yields a contract with just CompanyCode and InternalUID filled.
		/// </summary>
		public static FenlalioLostSessionCreateDataContract TransformToCreate(FenlalioLostSessionModel model)
		{
			FenlalioLostSessionCreateDataContract ret = null;

			if (null != model)
			{
				ret = new FenlalioLostSessionCreateDataContract();

			    if (null != model)
			    {
			        ret.InternalUID = model.InternalUID;
			    }

				if (null != model.ResponsibleUserName && model.ResponsibleUserName.HasValue)
				{
					ret.ResponsibleUserName = model.ResponsibleUserName.Value;
				}
				if (null != model.CompanyCode && model.CompanyCode.HasValue)
				{
					ret.CompanyCode = model.CompanyCode.Value;
				}
				if (null != model.ClientApplicationName && model.ClientApplicationName.HasValue)
				{
					ret.ClientApplicationName = model.ClientApplicationName.Value;
				}
				if (null != model.DetailedFailureReason && model.DetailedFailureReason.HasValue)
				{
					ret.DetailedFailureReason = model.DetailedFailureReason.Value;
				}
				if (null != model.ClientApplicationDateTime && model.ClientApplicationDateTime.HasValue)
				{
					// This wrapper's Value holds another value, so .Value.Value reaches the one
					// the contract stores; Id below works the same way.
					ret.ClientApplicationDateTime = model.ClientApplicationDateTime.Value.Value;
				}
				if (null != model.SessionID && model.SessionID.HasValue)
				{
					ret.SessionID = model.SessionID.Value;
				}
				if (null != model.RemoteHostAddress && model.RemoteHostAddress.HasValue)
				{
					ret.RemoteHostAddress = model.RemoteHostAddress.Value;
				}
				if (null != model.URL && model.URL.HasValue)
				{
					ret.URL = model.URL.Value;
				}
				if (null != model.UserAgent && model.UserAgent.HasValue)
				{
					ret.UserAgent = model.UserAgent.Value;
				}
				if (null != model.UrlReferrer && model.UrlReferrer.HasValue)
				{
					ret.UrlReferrer = model.UrlReferrer.Value;
				}
				if (null != model.Id && model.Id.HasValue)
				{
					ret.Id = model.Id.Value.Value;
				}
			}

			return ret;
		}
		
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must check for null. Children are converted in order, one contract item per node.
        /// </summary>
        public static CustomListDataContract<FenlalioLostSessionCreateDataContract> TransformToCreate(NodeBase<FenlalioLostSessionModelValueNode> models)
        {
            CustomListDataContract<FenlalioLostSessionCreateDataContract> ret = null;

            if (null != models && models.HasChildNodes)
            {
                ret = new CustomListDataContract<FenlalioLostSessionCreateDataContract>();
                ret.Items = new CustomList<FenlalioLostSessionCreateDataContract>();

                foreach (FenlalioLostSessionModelValueNode item in models.ChildNodes)
                {
                    ret.Items.Add(TransformToCreate(item.Value));
                }
            }
            return ret;
        }

		/// <summary>
		/// A null contract returns the model untouched, which may itself be null. A null model is
		/// replaced by a new one, so callers must use the return value. Copying Value into
		/// OriginalValue makes both equal right after the load.
		/// </summary>
		public static FenlalioLostSessionModel Transform(FenlalioLostSessionModel model, FenlalioLostSessionDataContract dc)
		{
			if (null != dc)
			{
                if (null == model)
                {
                    model = new FenlalioLostSessionModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ResponsibleUserName.Value = dc.ResponsibleUserName;
				model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.ClientApplicationName.Value = dc.ClientApplicationName;
				model.ClientApplicationName.OriginalValue = model.ClientApplicationName.Value;
                // These fields are only overwritten when the contract value is not null, so an
                // existing model keeps its earlier value. Id, ResponsibleUserName, CompanyCode,
                // ClientApplicationName and ClientApplicationDateTime are always overwritten.
                if (null != dc.DetailedFailureReason)
                {
				    model.DetailedFailureReason.Value = dc.DetailedFailureReason;
				    model.DetailedFailureReason.OriginalValue = model.DetailedFailureReason.Value;
                }
				model.ClientApplicationDateTime.Value = dc.ClientApplicationDateTime;
				model.ClientApplicationDateTime.OriginalValue = model.ClientApplicationDateTime.Value;
                if (null != dc.SessionID)
                {
				    model.SessionID.Value = dc.SessionID;
				    model.SessionID.OriginalValue = model.SessionID.Value;
                }
                if (null != dc.RemoteHostAddress)
                {
				    model.RemoteHostAddress.Value = dc.RemoteHostAddress;
				    model.RemoteHostAddress.OriginalValue = model.RemoteHostAddress.Value;
                }
                if (null != dc.URL)
                {
				    model.URL.Value = dc.URL;
				    model.URL.OriginalValue = model.URL.Value;
                }
                if (null != dc.UserAgent)
                {
				    model.UserAgent.Value = dc.UserAgent;
				    model.UserAgent.OriginalValue = model.UserAgent.Value;
                }
                if (null != dc.UrlReferrer)
                {
				    model.UrlReferrer.Value = dc.UrlReferrer;
				    model.UrlReferrer.OriginalValue = model.UrlReferrer.Value;
                }
				
                // Audit data comes from the helper after the field values have been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// A null or empty contract list returns the list as it was, possibly null, and leaves
		/// HasMoreChildNodes unchanged. Otherwise HasMoreChildNodes is taken from the page's
		/// HasMoreEntities.
		/// </summary>
		public static NodeBase<FenlalioLostSessionModelValueNode> Transform(NodeBase<FenlalioLostSessionModelValueNode> list, CustomListDataContract<FenlalioLostSessionDataContract> dcs)
		{
			if (null != dcs && dcs.Count > 0)
			{
				if (null == list)
				{
					list = new NodeBase<FenlalioLostSessionModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree. ToDictionary throws if
                // two of them share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var item in dcs.Items)
				{
    			    if (!dict.ContainsKey(item.InternalUID))
			        {
					    var newItem = Transform(null, item);
					    list.AddChildNode(new FenlalioLostSessionModelValueNode(newItem));
                        // The new model is registered at once, so a later contract in the same
                        // page with this InternalUID updates it instead of adding a second node.
                        // For example, with B already in the tree, the page A, B, A appends A
                        // once, refreshes B, then refreshes the appended A.
                        dict.Add(item.InternalUID, newItem);
			        }
                    else
                    {
					    // The model held by the existing node is changed in place, so its node
					    // needs no replacement.
					    Transform(dict[item.InternalUID], item);
                    }
				}
			}

			return list;
		}
		
		/// <summary>
		/// Follows the same copy and null-skip rules as the plain contract overload. It also loads
		/// VersionNumber with its original value and does not call the audit helper.
		/// </summary>
		public static FenlalioLostSessionModel Transform(FenlalioLostSessionModel model, FenlalioLostSessionUpdateDataContract dc)
		{
			if (null != dc)
			{
                if (null == model)
                {
                    model = new FenlalioLostSessionModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ResponsibleUserName.Value = dc.ResponsibleUserName;
				model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.ClientApplicationName.Value = dc.ClientApplicationName;
				model.ClientApplicationName.OriginalValue = model.ClientApplicationName.Value;
                if (null != dc.DetailedFailureReason)
                {
				    model.DetailedFailureReason.Value = dc.DetailedFailureReason;
				    model.DetailedFailureReason.OriginalValue = model.DetailedFailureReason.Value;
                }
				model.ClientApplicationDateTime.Value = dc.ClientApplicationDateTime;
				model.ClientApplicationDateTime.OriginalValue = model.ClientApplicationDateTime.Value;
                if (null != dc.SessionID)
                {
				    model.SessionID.Value = dc.SessionID;
				    model.SessionID.OriginalValue = model.SessionID.Value;
                }
                if (null != dc.RemoteHostAddress)
                {
				    model.RemoteHostAddress.Value = dc.RemoteHostAddress;
				    model.RemoteHostAddress.OriginalValue = model.RemoteHostAddress.Value;
                }
                if (null != dc.URL)
                {
				    model.URL.Value = dc.URL;
				    model.URL.OriginalValue = model.URL.Value;
                }
                if (null != dc.UserAgent)
                {
				    model.UserAgent.Value = dc.UserAgent;
				    model.UserAgent.OriginalValue = model.UserAgent.Value;
                }
                if (null != dc.UrlReferrer)
                {
				    model.UrlReferrer.Value = dc.UrlReferrer;
				    model.UrlReferrer.OriginalValue = model.UrlReferrer.Value;
                }
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}
    }
}
