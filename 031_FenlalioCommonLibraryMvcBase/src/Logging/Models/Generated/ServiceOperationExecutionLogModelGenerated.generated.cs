/*
 * Defines a service-operation execution log record as a tree-model entity and the service calls
 * that store, load and delete it. The generated base creates nine value nodes, registers each as a
 * child, reports dirtiness across them, and copies them when cloning. The concrete model turns
 * itself into create, update or delete request messages through LoggingModelsAdapter and sends
 * them with a LoggingServiceClient. After a create or update, it copies the returned entity back
 * into itself. The remaining classes are thin value-node, collection and validator wrappers over
 * the generated bases.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Xml;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// ServiceOperationExecutionLogModelGenerated contains the generated code for a typical model (value node, model validator and others)
    /// </summary>
    [Serializable]
    public abstract class ServiceOperationExecutionLogModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase , IExecutionPointModel 
    {
        /// <summary>
        /// Each backing field is assigned once in the constructor and then read directly by
        /// IsDirty, so it must not be left null.
        /// </summary>
        private StringValueNode _name;
        /// <summary>
        /// Name of the method.
        /// </summary>
        public virtual StringValueNode Name { get { return _name; } protected set { _name = value; } }
        
        private StringValueNode _url;
        /// <summary>
        /// Url where this method was accessed.
        /// </summary>
        public virtual StringValueNode Url { get { return _url; } protected set { _url = value; } }
        
        private StringValueNode _input;
        /// <summary>
        /// Serialized input of the method.
        /// </summary>
        public virtual StringValueNode Input { get { return _input; } protected set { _input = value; } }
        
        private StringValueNode _output;
        /// <summary>
        /// Serialized output of the method.
        /// </summary>
        public virtual StringValueNode Output { get { return _output; } protected set { _output = value; } }
        
        private StringValueNode _companyCode;
        /// <summary>
        /// Company code of the user which accessed the method.
        /// </summary>
        public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }
        
        private StringValueNode _userCode;
        /// <summary>
        /// Username of the user which accessed the method.
        /// </summary>
        public virtual StringValueNode UserCode { get { return _userCode; } protected set { _userCode = value; } }
        
        /// <summary>
        /// UniqueId identifies one execution; ExecutionUniqueId is a second Guid, documented as the
        /// sequential execution code, and the two are set independently.
        /// </summary>
        private GuidValueNode _uniqueId;
        /// <summary>
        /// Unique id of the method execution.
        /// </summary>
        public virtual GuidValueNode UniqueId { get { return _uniqueId; } protected set { _uniqueId = value; } }
        
        private GuidValueNode _executionUniqueId;
        /// <summary>
        /// Unique id of the sequential execution code.
        /// </summary>
        public virtual GuidValueNode ExecutionUniqueId { get { return _executionUniqueId; } protected set { _executionUniqueId = value; } }
        
        private Int32ValueNode _executionTime;
        /// <summary>
        /// Time of execution of the method.
        /// </summary>
        public virtual Int32ValueNode ExecutionTime { get { return _executionTime; } protected set { _executionTime = value; } }

        /// <summary>
        /// The model is dirty if the base or any of the nine nodes is dirty. Each node is checked
        /// directly, so a node that a subclass swaps in through a protected setter is the one that
        /// is checked.
        /// </summary>
        public override bool IsDirty { get { return  base.IsDirty || _name.IsDirty || _url.IsDirty || _input.IsDirty || _output.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _uniqueId.IsDirty || _executionUniqueId.IsDirty || _executionTime.IsDirty ; } }
        /// <summary>
        /// Constructor with no parameters.
        /// </summary>
        public ServiceOperationExecutionLogModelGenerated()
                        {
            Name = new StringValueNode();
            this.AddChildNode(Name);

            Url = new StringValueNode();
            this.AddChildNode(Url);

            Input = new StringValueNode();
            this.AddChildNode(Input);

            Output = new StringValueNode();
            this.AddChildNode(Output);

            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);

            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);

            UniqueId = new GuidValueNode();
            this.AddChildNode(UniqueId);

            ExecutionUniqueId = new GuidValueNode();
            this.AddChildNode(ExecutionUniqueId);

            ExecutionTime = new Int32ValueNode();
            this.AddChildNode(ExecutionTime);

            this.Validator = new ServiceOperationExecutionLogModelValidator();
        }

        /// <summary>
        /// The object-returning Clone is a non-new copy, the same as Clone(false).
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Always builds a concrete ServiceOperationExecutionLogModel, even from a subclass, and
        /// copies node values one by one instead of sharing the node instances.
        /// </summary>
        public virtual ServiceOperationExecutionLogModel Clone(bool markAsNew)
        {
            ServiceOperationExecutionLogModel newItem = new ServiceOperationExecutionLogModel();
            newItem.Name.Value = this.Name.Value;
            newItem.Url.Value = this.Url.Value;
            newItem.Input.Value = this.Input.Value;
            newItem.Output.Value = this.Output.Value;
            newItem.CompanyCode.Value = this.CompanyCode.Value;
            newItem.UserCode.Value = this.UserCode.Value;
            // The id is copied along with the fields. Without markAsNew, the clone carries the
            // same id as the source.
            newItem.Id.Value = this.Id.Value;
            newItem.UniqueId.Value = this.UniqueId.Value;
            newItem.ExecutionUniqueId.Value = this.ExecutionUniqueId.Value;
            newItem.ExecutionTime.Value = this.ExecutionTime.Value;
            // With markAsNew, the clone is flagged new and given a fresh id, so it no longer
            // shares the source's identity.
            if (markAsNew)
            {
                newItem.MarkNew();
                // This assigns the Id property itself rather than Id.Value, using the result of
                // GenerateRandomId.
                newItem.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return newItem;
        }

        /// <summary>
        /// The explicit interface version goes through the virtual Clone(), so an override of
        /// Clone() in a subclass is honoured here too.
        /// </summary>
        IExecutionPointModel IExecutionPointModel.Clone()
        {
            return (IExecutionPointModel)this.Clone();
        }

        /// <summary>
        /// Delegates directly to the typed Clone(bool). The concrete model type is returned as the
        /// interface.
        /// </summary>
        IExecutionPointModel IExecutionPointModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }
    }

    /// <summary>
    /// Validator for the ServiceOperationExecutionLogModel.
    /// </summary>
    [Serializable]
    public abstract class ServiceOperationExecutionLogModelValidatorGenerated : NodeValidator<ServiceOperationExecutionLogModel>
    {
        /// <summary>
        /// No field rules are defined here, so every model passes validation at this level.
        /// </summary>
        protected override bool OnValidate(ServiceOperationExecutionLogModel node)
        {
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// ValueNode for the ServiceOperationExecutionLogModel.
    /// </summary>
    [Serializable]
    public abstract class ServiceOperationExecutionLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<ServiceOperationExecutionLogModel>
    {
        /// <summary>
        /// Both constructors pass straight through to MVCEntityModelValueNodeBase. The second one
        /// starts the node with the given model as its value.
        /// </summary>
        public ServiceOperationExecutionLogModelValueNodeGenerated() : base() { }

        public ServiceOperationExecutionLogModelValueNodeGenerated(ServiceOperationExecutionLogModel value) : base(value) { }

    }

    /// <summary>
    /// Collection for ServiceOperationExecutionLogModel.
    /// </summary>
    [Serializable]
    public abstract class ServiceOperationExecutionLogModelCollectionGenerated : NodeBase<ServiceOperationExecutionLogModel>
    {

    }

    /// <summary>
    /// ValueNodeCollection for the ServiceOperationExecutionLogModel.
    /// </summary>
    [Serializable]
    public abstract class ServiceOperationExecutionLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ServiceOperationExecutionLogModelValueNode, ServiceOperationExecutionLogModel>
    {

    }

}

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models 
{
    /// <summary>
    /// Concrete model that adds service persistence to the generated base. Every request is built
    /// with the current user context, and every client is disposed once its call returns or throws.
    /// </summary>
    [Serializable]
    public class ServiceOperationExecutionLogModel : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.ServiceOperationExecutionLogModelGenerated
    {
        /// <summary>
        /// One method covers both insert and update: IsNew selects which list of the request gets
        /// the single transformed entity.
        /// </summary>
        public void Persist()
        {
            Fenlalio.CommonLibrary.Services.Contracts.Logging.CUDServiceOperationExecutionLogRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Logging.CUDServiceOperationExecutionLogRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract>();
                request.EntitiesToCreate.Items.Add(Fenlalio.CommonLibrary.MvcBase.Logging.Models.LoggingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(Fenlalio.CommonLibrary.MvcBase.Logging.Models.LoggingModelsAdapter.TransformToUpdate(this));

            }
            Fenlalio.CommonLibrary.Services.Contracts.Logging.CUDServiceOperationExecutionLogResponseMessage result = null;
            using (Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient()) 
            {
                result = client.CUDServiceOperationExecutionLog(request);
            }   
    
            // IsNew is read again after the call, so the response list matches the request list
            // that was filled. The first returned entity is copied back into this model. First()
            // throws InvalidOperationException if the service returned an empty list.
            if (this.IsNew) 
            {
                Fenlalio.CommonLibrary.MvcBase.Logging.Models.LoggingModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            }
            else 
            {
                Fenlalio.CommonLibrary.MvcBase.Logging.Models.LoggingModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this record, by id, in a single-item delete list. Nothing on the model is
        /// changed afterwards.
        /// </summary>
        public void Delete()
        {
            Fenlalio.CommonLibrary.Services.Contracts.Logging.CUDServiceOperationExecutionLogRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Logging.CUDServiceOperationExecutionLogRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The id is unwrapped twice: first the node's value, then that value's Value.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient();
            // try/finally disposes the client whether the service call succeeds or throws, the
            // same effect as a using block.
            try
            {
                client.CUDServiceOperationExecutionLog(request);
            }
            finally 
            {
                if (client!= null)
                { 
                    ((IDisposable)client).Dispose();
                }
            }
        }

        /// <summary>
        /// All ids go into one request. An empty sequence still sends a request, with an empty
        /// delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Logging.CUDServiceOperationExecutionLogRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Logging.CUDServiceOperationExecutionLogRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient())
            {
                client.CUDServiceOperationExecutionLog(request);
            }
        }

        /// <summary>
        /// Loads one record through the GetById service operation and copies result.QueryResult
        /// into a freshly constructed model.
        /// </summary>
        public static ServiceOperationExecutionLogModel GetById(long id)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogGetByIdRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogGetByIdResponseMessage result;
            using (Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient()) 
            {
                result = client.ServiceOperationExecutionLogGetById(request);
            }

            // The model is built only after the client is disposed. It comes from the adapter's
            // Transform, which is given a new empty model and the query result.
            return Fenlalio.CommonLibrary.MvcBase.Logging.Models.LoggingModelsAdapter.Transform(new Fenlalio.CommonLibrary.MvcBase.Logging.Models.ServiceOperationExecutionLogModel(), result.QueryResult);

        }
    }

    [Serializable]
    public class ServiceOperationExecutionLogModelValueNode : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.ServiceOperationExecutionLogModelValueNodeGenerated
    {
        /// <summary>
        /// Concrete value node holding one log model, with or without an initial value.
        /// </summary>
        public ServiceOperationExecutionLogModelValueNode() : base() { }

        public ServiceOperationExecutionLogModelValueNode(ServiceOperationExecutionLogModel value) : base(value) { }

    }

    /// <summary>
    /// Concrete collection type with only a parameterless constructor over the generated collection
    /// base.
    /// </summary>
    [Serializable]
    public class ServiceOperationExecutionLogModelCollection : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.ServiceOperationExecutionLogModelCollectionGenerated
    {
        public ServiceOperationExecutionLogModelCollection() : base() { }

    }

    /// <summary>
    /// Concrete collection of log-model value nodes, used with
    /// ServiceOperationExecutionLogModelValueNode as the element type.
    /// </summary>
    [Serializable]
    public class ServiceOperationExecutionLogModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.ServiceOperationExecutionLogModelValueNodeCollectionValueNodeGenerated
    {
        public ServiceOperationExecutionLogModelValueNodeCollectionValueNode() : base() { }

    }

    /// <summary>
    /// The validator the model's constructor attaches. It adds no rules beyond the generated
    /// OnValidate.
    /// </summary>
    [Serializable]
    public class ServiceOperationExecutionLogModelValidator : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.ServiceOperationExecutionLogModelValidatorGenerated
    {
        public ServiceOperationExecutionLogModelValidator() : base() { }

    }

}
