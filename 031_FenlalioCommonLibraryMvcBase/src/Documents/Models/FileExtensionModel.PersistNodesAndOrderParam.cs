/*
 * Sends create, update and delete requests for a file-extension model to the documents service,
 * and declares the thin node, collection and validator types that complete the generated partial
 * classes. Persist and both Delete methods build a CUDFileExtensionRequestMessage from the current
 * user context and fill one of its create, update or delete lists. Each then passes the message to
 * CUDFileExtension on a new DocumentsServiceClient that is disposed after the call. Persist copies
 * the returned entity back onto the same instance, so values the service assigns appear on the
 * model. FileExtensionSearchOrderParamValueNode wraps a sort-order enum value and adds comparison
 * operators against enum member names.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public partial class FileExtensionModel : FileExtensionModelGenerated
	{
		#region CRUD methods

		/// <summary>
		/// Persist the data (insert or update)
		/// </summary>
		public void Persist()
		{
			// One message can carry create, update and delete lists, but Persist fills only the
			// one chosen by IsNew below.
			CUDFileExtensionRequestMessage requestMessage = new CUDFileExtensionRequestMessage(UserContext.CurrentUserContext);
			// A new model is converted with TransformToCreate into EntitiesToCreate, and an
			// existing one with TransformToUpdate into EntitiesToUpdate, each as a one-item list.
			if (IsNew)
			{
				requestMessage.EntitiesToCreate = new CustomListDataContract<FileExtensionCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new CustomList<FileExtensionCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(DocumentsModelsAdapter.TransformToCreate(this));
			}
			else
			{
				requestMessage.EntitiesToUpdate = new CustomListDataContract<FileExtensionUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new CustomList<FileExtensionUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(DocumentsModelsAdapter.TransformToUpdate(this));
			}

			CUDFileExtensionResponseMessage response;
			// The using block disposes the client even when CUDFileExtension throws. The response
			// variable is declared outside the block so it is still in scope afterwards.
			using(DocumentsServiceClient client = new DocumentsServiceClient())
			{
				response = client.CUDFileExtension(requestMessage);
			}
			
			// IsNew is read again before Transform changes the model, so this branch reads the
			// same result list that the request filled. First() throws InvalidOperationException
			// if the service returns that list empty.
			if (IsNew)
			{
				DocumentsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				DocumentsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Delete item
		/// </summary>
		public void Delete()
		{
			var requestMessage = new CUDFileExtensionRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();            
			// The request lists only this model's own id, taken from its Id node.
			requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);	
			// The finally block disposes the client whether or not the call throws. The response
			// is not read.
			DocumentsServiceClient client = new DocumentsServiceClient();
			try
			{
				client.CUDFileExtension(requestMessage);
			}
			finally
			{
				if (client != null)
					client.Dispose();
			}
		}

		/// <summary>
		/// Delete items by their ids
		/// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			var requestMessage = new CUDFileExtensionRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
			// All ids go out in a single request. An empty sequence still makes a service call,
			// with an empty delete list.
			requestMessage.EntitiesToDelete.Items.AddRange(ids);			
			using(DocumentsServiceClient client = new DocumentsServiceClient())
			{
				client.CUDFileExtension(requestMessage);
			}
		}

		#endregion CRUD methods
	}  // FileExtensionModel

	[Serializable]
	public partial class FileExtensionModelValueNode : FileExtensionModelValueNodeGenerated
	{
		#region Contructors

		/// <summary>
        /// Default contructor
		/// </summary>
		public FileExtensionModelValueNode() : base() { }

		/// <summary>
        /// Value constructor
		/// </summary>
		/// <param name="value"></param>
		public FileExtensionModelValueNode(FileExtensionModel value) : base(value) { }

		#endregion Constructors
	}  // FileExtensionModelValueNode

	[Serializable]
    public partial class FileExtensionModelCollection : FileExtensionModelCollectionGenerated
	{
		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public FileExtensionModelCollection() : base() { }

		#endregion Constructors
	}  // FileExtensionModelCollection

	[Serializable]
    public partial class FileExtensionModelValueNodeCollectionValueNode : FileExtensionModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public FileExtensionModelValueNodeCollectionValueNode() : base() { }

		#endregion Constructors
	}  // FileExtensionModelValueNodeCollection

	[Serializable]
    public partial class FileExtensionModelValidator : FileExtensionModelValidatorGenerated
	{

	}  // FileExtensionModelValidator

	[Serializable]
	public partial class FileExtensionSearchOrderParamValueNode : EnumValueNodeBase<FileExtensionSearchOrderParamDataContract>
	{
		public FileExtensionSearchOrderParamValueNode()
            : base()
		{

		}

		public FileExtensionSearchOrderParamValueNode(FileExtensionSearchOrderParamDataContract value)
            : base(value)
		{

		}

		public static bool operator ==(FileExtensionSearchOrderParamValueNode v1, string v2)
		{ 
			// The cast to object makes this a plain reference test. Writing v1 != null would bind
			// to the string operator declared below, and that would call this code again.
			if ((object)v1 != null && v1.Value.HasValue)
			{
				// Enum.Parse is case-sensitive here and throws ArgumentException when v2 names no
				// member. For example, with a stored value X, "X" gives true, another member name
				// gives false, and "" or "  " gives false.
				return (!string.IsNullOrWhiteSpace(v2)) ? (v1.Value.Value.Equals((FileExtensionSearchOrderParamDataContract)Enum.Parse(typeof(FileExtensionSearchOrderParamDataContract), v2))) : false;
			}
			// A null node, or one with no value, equals only a null, empty or whitespace string.
			return string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Returns the exact negation of == for every input, case by case, and throws on the same
		/// unparsable strings.
		/// </summary>
		public static bool operator !=(FileExtensionSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				return (!string.IsNullOrWhiteSpace(v2)) ? (!v1.Value.Value.Equals((FileExtensionSearchOrderParamDataContract)Enum.Parse(typeof(FileExtensionSearchOrderParamDataContract), v2))) : true;
			}
			return !string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Equals and GetHashCode defer to the base, so the string operators leave object equality
		/// and hashing unchanged.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode(); }

		public override bool Equals(object obj) { return base.Equals(obj); }
	}  // FileExtensionSearchOrderParamValueNode

	[Serializable]
	public partial class FileExtensionSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<FileExtensionSearchOrderParamValueNode, FileExtensionSearchOrderParamDataContract?>
	{

	}  // FileExtensionSearchOrderParamValueNodeCollection
	
}  // namespace
