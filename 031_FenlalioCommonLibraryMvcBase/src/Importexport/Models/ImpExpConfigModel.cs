/*
 * Completes the ImpExpConfigModel types and adds persistence. Persist and the Delete methods build
 * a CUDImpExpConfigRequestMessage for the current user, send it through ImportexportServiceClient
 * and dispose the client afterwards. Persist chooses create or update from IsNew and copies the
 * first returned entity back into the model through ImportexportModelsAdapter. The other classes
 * are concrete subclasses of the generated bases, plus an enum value node for the search order
 * parameter whose operators compare it with a string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	#region ImpExpConfigModel

	[Serializable]
	public class ImpExpConfigModel : ImpExpConfigModelGenerated
	{
		public	void Persist()
		{
			//request
			CUDImpExpConfigRequestMessage request = new CUDImpExpConfigRequestMessage(UserContext.CurrentUserContext);

			// IsNew decides both which request section is filled here and, after the call, which
			// response list is read back; each request carries exactly one entity.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<ImpExpConfigCreateDataContract>();
				request.EntitiesToCreate.Items = new Collections.CustomList<ImpExpConfigCreateDataContract>();
				request.EntitiesToCreate.Items.Add(ImportexportModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<ImpExpConfigUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Collections.CustomList<ImpExpConfigUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(ImportexportModelsAdapter.TransformToUpdate(this));
			}

			//invoking service method
			CUDImpExpConfigResponseMessage response = null;
			using (ImportexportServiceClient svcClient = new ImportexportServiceClient())
			{
				response = svcClient.CUDImpExpConfig(request);
			}

			// Copying the first created or updated entity back updates this model with what the
			// service returned; an empty response list makes First throw
			// InvalidOperationException.
			if (this.IsNew)
				ImportexportModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				ImportexportModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		public void Delete()
		{
			//request
			CUDImpExpConfigRequestMessage request = new CUDImpExpConfigRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Collections.CustomList<long>();
			// Requires Id to hold a value; that single id is sent as the only entry in the delete
			// list.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			
			//invoking service method
			ImportexportServiceClient svcClient = new ImportexportServiceClient();			
			// The try/finally disposes the client even when the call throws, just as the using
			// blocks do in the other methods.
			try
			{
				svcClient.CUDImpExpConfig(request);
			}
			finally
			{
				if (svcClient != null)
					svcClient.Dispose();
			}
		}

		public static void Delete(IEnumerable<long> ids)
		{
			//request
			CUDImpExpConfigRequestMessage request = new CUDImpExpConfigRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Collections.CustomList<long>();
			// All ids go in one request; an empty sequence still sends a request, with an empty
			// delete list.
			request.EntitiesToDelete.Items.AddRange(ids);

			//invoking service method
			using (ImportexportServiceClient svcClient = new ImportexportServiceClient())
			{
				svcClient.CUDImpExpConfig(request);
			}		
		}
	}

	#endregion

	#region ImpExpConfigModelValueNode

	[Serializable]
	public class ImpExpConfigModelValueNode : ImpExpConfigModelValueNodeGenerated
	{
		#region Constructors

		public ImpExpConfigModelValueNode() : base() { }

		public ImpExpConfigModelValueNode(ImpExpConfigModel value) : base(value) { }
		#endregion
	}

	#endregion

	#region ImpExpConfigModelCollection

	[Serializable]
	public class ImpExpConfigModelCollection : ImpExpConfigModelCollectionGenerated
	{		
		#region Constructors

		public ImpExpConfigModelCollection() : base(){ }
		#endregion
	}

	#endregion
	
	#region ImpExpConfigModelValueNodeCollectionValueNode

	[Serializable]
	public class ImpExpConfigModelValueNodeCollectionValueNode : ImpExpConfigModelValueNodeCollectionValueNodeGenerated
	{		
		#region Constructors

		public ImpExpConfigModelValueNodeCollectionValueNode() : base() { }
		#endregion
	}

	#endregion

	#region ImpExpConfigModelValidator

	[Serializable]
	public class ImpExpConfigModelValidator : ImpExpConfigModelValidatorGenerated
	{
	}

	#endregion

	#region ImpExpConfigSearchOrderParamValueNode

		[Serializable]
		public class ImpExpConfigSearchOrderParamValueNode : EnumValueNodeBase<ImpExpConfigSearchOrderParamDataContract>
		{
			#region Constructors
			public ImpExpConfigSearchOrderParamValueNode() : base()
			{ }

			public ImpExpConfigSearchOrderParamValueNode(ImpExpConfigSearchOrderParamDataContract value)
				: base(value)
			{
			}

				/// <summary>
				/// Compares the node with an enum name. A null node, or one without a value, equals
				/// only a null or whitespace string, and a valued node never equals a blank string.
				/// Otherwise v2 is parsed with Enum.Parse, which throws ArgumentException for a
				/// name not in the enum. For example, a null node == "  " is true.
				/// </summary>
				public static bool operator ==(ImpExpConfigSearchOrderParamValueNode v1, string v2)
		{ 
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ImpExpConfigSearchOrderParamDataContract)System.Enum.Parse(typeof(ImpExpConfigSearchOrderParamDataContract), v2));
                else
                    return false;
            }

            return string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// This is the exact negation of == in every case, including the Enum.Parse exception on an
		/// unknown name.
		/// </summary>
		public static bool operator !=(ImpExpConfigSearchOrderParamValueNode v1, string v2)
		{ 
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ImpExpConfigSearchOrderParamDataContract)System.Enum.Parse(typeof(ImpExpConfigSearchOrderParamDataContract), v2)) == false;
                else
                    return true;
            }

            return string.IsNullOrWhiteSpace(v2) == false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equals and GetHashCode defer to the base, so Equals(object) does not use the string
		/// comparison of the operators.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
			#endregion
		}

		#endregion

		#region ImpExpConfigSearchOrderParamValueNodeCollection

		/// <summary>
		/// Collection of search order value nodes whose primitive values are the nullable enum,
		/// built on PrimitiveValueNodeCollectionBase.
		/// </summary>
		[Serializable]
		public class ImpExpConfigSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ImpExpConfigSearchOrderParamValueNode, ImpExpConfigSearchOrderParamDataContract?>
		{
			#region Constructors
			public ImpExpConfigSearchOrderParamValueNodeCollection() : base()
			{ }
			#endregion
		}

		#endregion
}
