/*
 * Models an async request entity as a tree node with eight child value nodes, and loads, saves and
 * deletes it through the common service client. Persist wraps the model in a CUD request message
 * that carries the current user context. IsNew decides whether the model goes in the create list
 * or the update list. After CUDAsyncRequest returns, the first entity in the matching response
 * list is copied back into the model through CommonModelsAdapter. The delete methods send only
 * ids, and GetById maps a query result into a new model. The generated base builds the children in
 * a fixed order, combines their dirty flags and clones their values field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    #region Node Declarations
    [Serializable]
    public partial class AsyncRequestModel : AsyncRequestModelGenerated
    {
        public AsyncRequestModel()
        {
        }

        /// <summary>
        /// Saves this model in one service round trip. The create or update contract is built from
        /// the model, and the entity the service returns is then written back into this same
        /// instance.
        /// </summary>
        public void Persist()
        {
            // Every request message in this class is built with the current user context.
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDAsyncRequestRequestMessage request =
            new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDAsyncRequestRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // IsNew picks which list to fill. Only that list is assigned here, and it always gets
            // exactly one contract.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestCreateDataContract>();
                // The adapter builds the create contract from the model's current child values.
                request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so the response can still be read after the client
            // has been disposed.
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDAsyncRequestResponseMessage response = null;
            // A new client is created for each call and disposed as soon as the call returns.
            using(var client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
               response =  client.CUDAsyncRequest(request);
            }

            // IsNew is read again to pick the matching response list. It has to give the same
            // answer as above, or the code would read a list the service was never asked to fill.
            // First throws if that list is empty.
            if (this.IsNew)
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }


        /// <summary>
        /// Deletes this entity by id alone. The Id node's value is unwrapped twice to get the long
        /// that is sent, so Id must hold a value.
        /// </summary>
        public void Delete()
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDAsyncRequestRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDAsyncRequestRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Sends one id, so the delete list always has a single item.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using(var client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                client.CUDAsyncRequest(request);
            }
        }

        /// <summary>
        /// Deletes many entities with one service call. An empty sequence still sends a request,
        /// with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDAsyncRequestRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDAsyncRequestRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // AddRange copies the ids into the request's list before the request is sent.
            request.EntitiesToDelete.Items.AddRange(ids);

            using(var client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                client.CUDAsyncRequest(request);
            }
        }

        /// <summary>
        /// Loads one entity by id and returns a new model filled from the service's QueryResult.
        /// </summary>
        public static AsyncRequestModel GetById(long id)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByIdRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            
            Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByIdResponseMessage result;
            using(var client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                result = client.AsyncRequestGetById(request);
            }
            
            // The adapter writes into a freshly constructed model, so the result has its full set
            // of children and its validator before any values are copied in.
            return CommonModelsAdapter.Transform(new AsyncRequestModel(), result.QueryResult);
        }
    }

    [Serializable]
    public partial class AsyncRequestModelValueNode : AsyncRequestModelValueNodeGenerated
    {
        public AsyncRequestModelValueNode()
            : base()
        {
        }

        public AsyncRequestModelValueNode(AsyncRequestModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public partial class AsyncRequestModelCollection : AsyncRequestModelCollectionGenerated
    {
        public AsyncRequestModelCollection()
        {
        }
    }

    [Serializable]
    public partial class AsyncRequestModelValueNodeCollectionValueNode : AsyncRequestModelValueNodeCollectionValueNodeGenerated
    {
        public AsyncRequestModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    [Serializable]
    public partial class AsyncRequestModelValidator : AsyncRequestModelValidatorGenerated
    {
        public AsyncRequestModelValidator()
        {

        }
    }
    #endregion Node Declarations
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    #region Generated Node Declarations
    [Serializable]
    public abstract partial class AsyncRequestModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Node declarations

        /// <summary>
        /// Backing fields for the eight children. All are created in the constructor, and both
        /// IsDirty and Clone read them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _entityIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _entityUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _entityType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contentData;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _feedbackData;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        private AsyncRequestStateValueNode _state;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EntityIdentifier
        {
            get
            {
                return _entityIdentifier;
            }
            protected set
            {
                _entityIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EntityUniqueIdentifier
        {
            get
            {
                return _entityUniqueIdentifier;
            }
            protected set
            {
                _entityUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EntityType
        {
            get
            {
                return _entityType;
            }
            protected set
            {
                _entityType = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContentData
        {
            get
            {
                return _contentData;
            }
            protected set
            {
                _contentData = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FeedbackData
        {
            get
            {
                return _feedbackData;
            }
            protected set
            {
                _feedbackData = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            protected set
            {
                _userCode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }

        /// <summary>
        /// State is the one child whose node type is AsyncRequestStateValueNode rather than one of
        /// the string or 64-bit value nodes.
        /// </summary>
        public virtual AsyncRequestStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        #endregion
        
        /// <summary>
        /// True when the base entity or any of the eight children reports a change. Editing only
        /// FeedbackData, for example, marks the whole entity dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    _entityIdentifier.IsDirty ||
                    _entityUniqueIdentifier.IsDirty ||
                    _entityType.IsDirty ||
                    _contentData.IsDirty ||
                    _feedbackData.IsDirty ||
                    _userCode.IsDirty ||
                    _companyCode.IsDirty ||
                    _state.IsDirty;
            }
        }

        #region Constructor 

        /// <summary>
        /// Creates and registers each child in a fixed order, then attaches the validator. Clone
        /// depends on this, because it writes straight into the children of a newly constructed
        /// model.
        /// </summary>
        public AsyncRequestModelGenerated()
        {
            EntityIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(EntityIdentifier);
            EntityUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(EntityUniqueIdentifier);
            EntityType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(EntityType);
            ContentData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ContentData);
            FeedbackData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(FeedbackData);
            UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UserCode);
            CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CompanyCode);
            State = new AsyncRequestStateValueNode();
            AddChildNode(State);

            Validator = new AsyncRequestModelValidator();
        }
        #endregion
        #region IClonable

        /// <summary>
        /// Clones the object
        /// </summary>
        /// <returns>Clone of the node</returns>
        public override object Clone()
        {
            // Passes false, so the copy keeps the source's Id and is not marked new.
            return Clone(false);
        }

        /// <summary>
        /// Copies each child value and the Id into a new model. With markAsNew, the copy is flagged
        /// through MarkNew and given a generated Id in place of the copied one.
        /// </summary>
        public virtual AsyncRequestModel Clone(bool markAsNew)
        {
            AsyncRequestModel newObject = new AsyncRequestModel();

            newObject.EntityIdentifier.Value = this.EntityIdentifier.Value;
            newObject.EntityUniqueIdentifier.Value = this.EntityUniqueIdentifier.Value;
            newObject.EntityType.Value = this.EntityType.Value;
            newObject.ContentData.Value = this.ContentData.Value;
            newObject.FeedbackData.Value = this.FeedbackData.Value;
            newObject.UserCode.Value = this.UserCode.Value;
            newObject.CompanyCode.Value = this.CompanyCode.Value;
            // State's value is copied like the other children, through the node's Value.
            newObject.State.Value = this.State.Value;
            
            // The Id is copied after the children. When markAsNew is set, it is replaced just
            // below.
            newObject.Id.Value = this.Id.Value;
            
            if (markAsNew)
            {
                newObject.MarkNew();
                // Replaces the Id node itself, not only its value, and does so after MarkNew.
                newObject.Id = GenerateRandomId();
            }

            return newObject;
        }
        #endregion

    }

    [Serializable]
    public abstract partial class AsyncRequestModelValidatorGenerated 
        : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AsyncRequestModel>
    {
        /// <summary>
        /// Starts from true and checks nothing, so every model passes at this level.
        /// </summary>
        protected override bool OnValidate(AsyncRequestModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract partial class AsyncRequestModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AsyncRequestModel>
    {
        public AsyncRequestModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Hands the given entity model to the generic entity value-node base, so the wrapper
        /// starts out holding it.
        /// </summary>
        public AsyncRequestModelValueNodeGenerated(AsyncRequestModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract partial class AsyncRequestModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AsyncRequestModel> { }

    [Serializable]
    public abstract partial class AsyncRequestModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AsyncRequestModelValueNode, AsyncRequestModel> { }
    #endregion Generated Node Declarations
}
