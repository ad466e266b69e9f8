using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	/// <summary>
	/// models adapter class for Logging module
	/// </summary>
	public static partial class LoggingModelsAdapter
	{
		
		/// <summary>
		/// transforms MVC model to Data Contract
		/// </summary>
		/// <param name="model">model to transform</param>
		/// <returns>transformed data contract object</returns>
		public static FenlalioLostSessionDataContract Transform(FenlalioLostSessionModel model)
		{
			// Null model in, null contract out; no exception is thrown.
			FenlalioLostSessionDataContract dataContract = null;
			if(model != null)
			{
				dataContract = new FenlalioLostSessionDataContract();
				
				{
					//FK property inner code block -start
					if(model != null)
					{
						// InternalUID is copied unconditionally, unlike the wrapped fields below,
						// so a null or empty value overwrites the contract default.
						dataContract.InternalUID = model.InternalUID;
					}
				}
				//FK property inner code block -end
				if(model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)
					dataContract.ResponsibleUserName = model.ResponsibleUserName.Value;
				// Each wrapped field is copied only when the wrapper exists and reports a value;
				// otherwise the contract keeps its own default, so absent and empty input cannot
				// be told apart afterwards.
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
					dataContract.CompanyCode = model.CompanyCode.Value;
				if(model.ClientApplicationName != null && model.ClientApplicationName.HasValue)
					dataContract.ClientApplicationName = model.ClientApplicationName.Value;
				if(model.DetailedFailureReason != null && model.DetailedFailureReason.HasValue)
					dataContract.DetailedFailureReason = model.DetailedFailureReason.Value;
				// ClientApplicationDateTime wraps a nullable value, hence the double Value; the
				// null check guards only the wrapper, so a wrapper that has a value but holds a
				// null inner value throws InvalidOperationException.
				if(model.ClientApplicationDateTime != null && model.ClientApplicationDateTime.HasValue)
					dataContract.ClientApplicationDateTime = model.ClientApplicationDateTime.Value.Value;
				if(model.SessionID != null && model.SessionID.HasValue)
					dataContract.SessionID = model.SessionID.Value;
				if(model.RemoteHostAddress != null && model.RemoteHostAddress.HasValue)
					dataContract.RemoteHostAddress = model.RemoteHostAddress.Value;
				if(model.URL != null && model.URL.HasValue)
					dataContract.URL = model.URL.Value;
				if(model.UserAgent != null && model.UserAgent.HasValue)
					dataContract.UserAgent = model.UserAgent.Value;
				if(model.UrlReferrer != null && model.UrlReferrer.HasValue)
					dataContract.UrlReferrer = model.UrlReferrer.Value;
				// Same double unwrap as the date field: a set wrapper around a null Id throws
				// rather than leaving Id at its default.
				if(model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;
				// Audit fields are filled only here; TransformToUpdate never calls FillAuditData,
				// so update contracts carry no audit data from this adapter.
				ModelHelper.FillAuditData(dataContract, model);
				
			}
			return dataContract;
		}
		
		/// <summary>
		/// transforms a collection of MVC models to Data Contracts collection
		/// </summary>
		/// <param name="models">collection of MVC models to transform</param>
		/// <returns>data contracts collection</returns>
		public static CustomListDataContract<FenlalioLostSessionDataContract> Transform(NodeBase<FenlalioLostSessionModelValueNode> models)
		{
			CustomListDataContract<FenlalioLostSessionDataContract> dataContracts = null;
			// A null list or one with no child nodes yields null, not an empty list, so callers
			// must check for null before reading Items.
			if(models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<FenlalioLostSessionDataContract>();
				dataContracts.Items = new CustomList<FenlalioLostSessionDataContract>();
				foreach(FenlalioLostSessionModelValueNode node in models.ChildNodes)
				{
					// Items follow child-node order; a node whose Value is null adds a null entry
					// rather than being skipped.
					dataContracts.Items.Add(Transform(node.Value));
				}
			}	
			return dataContracts;
		}
		
		
		
		/// <summary>
		/// transforms MVC model to Data Contract for update.
		/// The difference is that this method adds the VersionNumber property
		/// </summary>
		/// <param name="model">model to transform</param>
		/// <returns>transformed data contract object</returns>
		public static FenlalioLostSessionUpdateDataContract TransformToUpdate(FenlalioLostSessionModel model)
		{
			FenlalioLostSessionUpdateDataContract dataContract = null;
			if(model != null)
			{
				dataContract = new FenlalioLostSessionUpdateDataContract();
				
				{
					//FK property inner code block -start
					if(model != null)
					{
						// Copied unconditionally, as in Transform.
						dataContract.InternalUID = model.InternalUID;
					}
				}
				//FK property inner code block -end
				if(model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)
					dataContract.ResponsibleUserName = model.ResponsibleUserName.Value;
				// Same rule as Transform: only wrappers that exist and report a value are copied.
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
					dataContract.CompanyCode = model.CompanyCode.Value;
				if(model.ClientApplicationName != null && model.ClientApplicationName.HasValue)
					dataContract.ClientApplicationName = model.ClientApplicationName.Value;
				if(model.DetailedFailureReason != null && model.DetailedFailureReason.HasValue)
					dataContract.DetailedFailureReason = model.DetailedFailureReason.Value;
				// The double unwrap throws if the wrapper is set but the inner nullable is empty.
				if(model.ClientApplicationDateTime != null && model.ClientApplicationDateTime.HasValue)
					dataContract.ClientApplicationDateTime = model.ClientApplicationDateTime.Value.Value;
				if(model.SessionID != null && model.SessionID.HasValue)
					dataContract.SessionID = model.SessionID.Value;
				if(model.RemoteHostAddress != null && model.RemoteHostAddress.HasValue)
					dataContract.RemoteHostAddress = model.RemoteHostAddress.Value;
				if(model.URL != null && model.URL.HasValue)
					dataContract.URL = model.URL.Value;
				if(model.UserAgent != null && model.UserAgent.HasValue)
					dataContract.UserAgent = model.UserAgent.Value;
				if(model.UrlReferrer != null && model.UrlReferrer.HasValue)
					dataContract.UrlReferrer = model.UrlReferrer.Value;
				if(model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;
				// VersionNumber is copied only on the update path; the plain Transform leaves it
				// unset, so use TransformToUpdate whenever the call needs the version.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
					dataContract.VersionNumber = model.VersionNumber.Value.Value;
			}
			return dataContract;
		}
		
		/// <summary>
		/// transforms a collection of MVC models to Data Contracts collection.
		/// The difference is that this method adds the VersionNumber property
		/// </summary>
		/// <param name="models">collection of MVC models to transform</param>
		/// <returns>data contracts collection</returns>
		public static CustomListDataContract<FenlalioLostSessionUpdateDataContract> TransformToUpdate(NodeBase<FenlalioLostSessionModelValueNode> models)
		{
			CustomListDataContract<FenlalioLostSessionUpdateDataContract> dataContracts = null;
			// As with Transform, a null or childless list returns null, and a null node value adds
			// a null item.
			if(models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<FenlalioLostSessionUpdateDataContract>();
				dataContracts.Items = new CustomList<FenlalioLostSessionUpdateDataContract>();
				foreach(FenlalioLostSessionModelValueNode node in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToUpdate(node.Value));
				}
			}	
			return dataContracts;
		}
		}
}
