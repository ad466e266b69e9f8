/*
 * Wraps service data contracts in tree-model nodes so that views can bind to them. Enum value
 * nodes for list-of-values and security-question types can be compared with strings, and typed
 * collections hold them. Two entity models are each split into a generated base and a concrete
 * subclass. The generated constructor builds one child value node per field, registers it with the
 * tree, and sets a validator; IsDirty and Clone both walk those same fields. The concrete
 * subclasses call CommonServiceClient and map contracts into models through
 * CommonModelsAdapter.Transform; the Linq import supplies First() for Persist.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Typed collection whose items are TemplateSharingTypeValueNode and whose item values are
    /// nullable TemplateSharingTypeDataContract, so an entry can hold no value.
    /// </summary>
    [System.Serializable]
    public class TemplateSharingTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<TemplateSharingTypeValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract>> 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Enum value node over TypeLOVDataContract that can also be compared with enum member names
    /// held as strings.
    /// </summary>
    [System.Serializable]
    public class TypeLOVValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract> 
    {
        public TypeLOVValueNode()
        {
        
        }
        /// <summary>
        /// Passes the starting enum value to the base node; the parameterless constructor leaves
        /// the value unset.
        /// </summary>
        public TypeLOVValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract value) : base (value)
        {
        
        }
    
        /// <summary>
        /// Four cases, checked in this order. A node that has a value compared with a non-blank
        /// string compares the value with the parsed member. A node that has a value compared with
        /// a blank string gives false. A null node, or one with no value, gives true only when the
        /// string is null, empty or whitespace. For example, a valueless node == "" is true, and a
        /// valueless node == "A" is false.
        /// </summary>
        public static bool operator ==(TypeLOVValueNode v1, string v2)
        {
            // The cast to object keeps this null test from calling this same operator again, which
            // would recurse.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws ArgumentException for a
                        // name that is not a member. Both sides are boxed, so Equals is true only
                        // for the same enum type and the same underlying number. A numeric string
                        // such as "2" is accepted and matches the member with that number.
                        return System.ValueType.Equals(v1.Value.Value, System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    
        /// <summary>
        /// Returns the negation of == in every case. A node with a value against a blank string
        /// gives true. A null or valueless node gives true only for a non-blank string, so a
        /// valueless node != "A" is true. As in ==, an unknown member name throws from Enum.Parse.
        /// </summary>
        public static bool operator !=(TypeLOVValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !System.ValueType.Equals(v1.Value.Value, System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Keeps the base hash. Defining == in C# calls for overriding Equals and GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Uses the base comparison only, so Equals(object) does not apply the string matching done
        /// by the operators above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Typed collection of TypeLOVValueNode whose item values are nullable, so an entry may carry
    /// no enum value.
    /// </summary>
    [System.Serializable]
    public class TypeLOVValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<TypeLOVValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract>> 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated base for the user-counter entity. Each field is a value node owned by the tree, so
    /// dirtiness and cloning work field by field.
    /// </summary>
    [System.Serializable]
    public abstract class UserCounterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase 
    {
        /// <summary>
        /// The five backing fields are filled once by the constructor. IsDirty dereferences all of
        /// them without null checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterTypeValueNode _counterType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _counterValue;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lastUpdateDate;
        /// <summary>
        /// The protected setter lets derived classes swap the node. A replacement should also be
        /// non-null and registered, to keep IsDirty working.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode 
        {
            get 
            {
                return this._userCode;
            }
            protected set 
            {
                this._userCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode 
        {
            get 
            {
                return this._companyCode;
            }
            protected set 
            {
                this._companyCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterTypeValueNode CounterType 
        {
            get 
            {
                return this._counterType;
            }
            protected set 
            {
                this._counterType = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CounterValue 
        {
            get 
            {
                return this._counterValue;
            }
            protected set 
            {
                this._counterValue = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LastUpdateDate 
        {
            get 
            {
                return this._lastUpdateDate;
            }
            protected set 
            {
                this._lastUpdateDate = value;
            }
        }
        /// <summary>
        /// True if the entity itself or any one of its five field nodes has changed. A derived
        /// class that sets a field to null through a protected setter makes this getter throw
        /// NullReferenceException.
        /// </summary>
        public override bool IsDirty 
        {
            get 
            {
                return base.IsDirty || this._userCode.IsDirty || this._companyCode.IsDirty || this._counterType.IsDirty || this._counterValue.IsDirty || this._lastUpdateDate.IsDirty;
            }
        }
        /// <summary>
        /// Each property is set before AddChildNode, so the node that was just created is the one
        /// registered as a child.
        /// </summary>
        public UserCounterModelGenerated()
        {
            this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.UserCode);
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.CompanyCode);
            this.CounterType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterTypeValueNode();
            AddChildNode(this.CounterType);
            this.CounterValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(this.CounterValue);
            this.LastUpdateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(this.LastUpdateDate);
            // Attaches the validator after the children exist, in case validation later reads
            // them.
            this.Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModelValidator();
        }
        /// <summary>
        /// The untyped Clone keeps the source identity, because it passes markAsNew as false.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Builds a fresh UserCounterModel, whose constructor makes new nodes, and copies only the
        /// values across, so the clone shares no field node objects with the source. The Id value
        /// is copied first. With markAsNew set, the clone is marked new and its Id node is replaced
        /// by GenerateRandomId(), which overwrites the copied id. For example, cloning id 42 with
        /// true gives a new-state model with a different id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel Clone(bool markAsNew)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel returnValue = new Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel();
            returnValue.UserCode.Value = this.UserCode.Value;
            returnValue.CompanyCode.Value = this.CompanyCode.Value;
            returnValue.CounterType.Value = this.CounterType.Value;
            returnValue.CounterValue.Value = this.CounterValue.Value;
            returnValue.LastUpdateDate.Value = this.LastUpdateDate.Value;
            // Id is declared outside this class and is copied along with the five fields.
            returnValue.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                returnValue.MarkNew();
                returnValue.Id = GenerateRandomId();
            }
            return returnValue;
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated validator for user counters. OnValidate adds no rules and reports every node as
    /// valid.
    /// </summary>
    [System.Serializable]
    public abstract class UserCounterModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel>
    {
        /// <summary>
        /// ret starts true and nothing changes it, so validation of a UserCounterModel never fails
        /// here.
        /// </summary>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel node)
        {
            bool ret = true;
            return ret;
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Value node that holds a whole UserCounterModel as its value, so an entity can sit as a
    /// single field inside another model.
    /// </summary>
    [System.Serializable]
    public abstract class UserCounterModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel> 
    {
        public UserCounterModelValueNodeGenerated()
        {
        
        }
        /// <summary>
        /// Hands the model to the base node as its starting value.
        /// </summary>
        public UserCounterModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel value) : base (value)
        {
        
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated tree node typed on UserCounterModel, used as the base of
    /// UserCounterModelCollection.
    /// </summary>
    [System.Serializable]
    public abstract class UserCounterModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel> 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated collection whose items are UserCounterModelValueNode entries, each carrying one
    /// UserCounterModel value.
    /// </summary>
    [System.Serializable]
    public abstract class UserCounterModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel> 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class UserCounterModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.UserCounterModelGenerated 
    {
        /// <summary>
        /// Loads one user counter by id through the common service, sending the current user's
        /// context with the request.
        /// </summary>
        public static UserCounterModel GetById(System.Int64 id)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterGetByIdRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterGetByIdResponseMessage response;
            // The using block disposes the client even if the call throws, and any exception from
            // the service reaches the caller.
            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                response = client.UserCounterGetById(request);
            }
            // Runs after the client is disposed and maps only the response's QueryResult into a
            // freshly constructed model.
            return Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(new UserCounterModel(), response.QueryResult);
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class UserCounterModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.UserCounterModelValueNodeGenerated 
    {
        /// <summary>
        /// The parameterless constructor leaves the held model unset.
        /// </summary>
        public UserCounterModelValueNode()
        {
        
        }
        public UserCounterModelValueNode(Fenlalio.CommonLibrary.MvcBase.Common.Models.UserCounterModel value) : base (value)
        {
        
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class UserCounterModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.UserCounterModelCollectionGenerated 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class UserCounterModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.UserCounterModelValueNodeCollectionValueNodeGenerated 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class UserCounterModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.UserCounterModelValidatorGenerated 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Enum value node over UserRegisterSecurityQuestionDataContract, with the same string
    /// comparison rules as TypeLOVValueNode.
    /// </summary>
    [System.Serializable]
    public class UserRegisterSecurityQuestionValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract> 
    {
        public UserRegisterSecurityQuestionValueNode()
        {
        
        }
        public UserRegisterSecurityQuestionValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract value) : base (value)
        {
        
        }
    
        /// <summary>
        /// A node with a value and a non-blank string compares the value with the parsed member. A
        /// node with a value and a blank string gives false. A null or valueless node gives true
        /// only when the string is blank.
        /// </summary>
        public static bool operator ==(UserRegisterSecurityQuestionValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse throws ArgumentException when the text is not a member name
                        // or number of the security-question enum.
                        return System.ValueType.Equals(v1.Value.Value, System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    
        /// <summary>
        /// The exact negation of ==. For example, a valueless node != "" is false, and a valueless
        /// node != "X" is true.
        /// </summary>
        public static bool operator !=(UserRegisterSecurityQuestionValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !System.ValueType.Equals(v1.Value.Value, System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Keeps the base hash, which pairs with the operator overloads.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Uses only the base comparison, not the string matching done by the operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Typed collection of security-question nodes whose item values are nullable enum members.
    /// </summary>
    [System.Serializable]
    public class UserRegisterSecurityQuestionValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<UserRegisterSecurityQuestionValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract>> 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated base for the validation-message entity, with two field nodes: the message text and
    /// its type.
    /// </summary>
    [System.Serializable]
    public abstract class ValidationMessageObjectModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase 
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageText;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageTypeValueNode _type;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageText 
        {
            get 
            {
                return this._messageText;
            }
            protected set 
            {
                this._messageText = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageTypeValueNode Type 
        {
            get 
            {
                return this._type;
            }
            protected set 
            {
                this._type = value;
            }
        }
        /// <summary>
        /// True when the entity or either child node has changed. Both child fields must be
        /// non-null, as the constructor leaves them.
        /// </summary>
        public override bool IsDirty 
        {
            get 
            {
                return base.IsDirty || this._messageText.IsDirty || this._type.IsDirty;
            }
        }
        /// <summary>
        /// Creates and registers the text node first and the type node second, then attaches the
        /// validator.
        /// </summary>
        public ValidationMessageObjectModelGenerated()
        {
            this.MessageText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.MessageText);
            this.Type = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageTypeValueNode();
            AddChildNode(this.Type);
            this.Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModelValidator();
        }
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Copies MessageText, Type and the Id value into a new ValidationMessageObjectModel. When
        /// markAsNew is true, the copy is marked new and given a generated Id node, so a later
        /// Persist on it takes the create branch.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel Clone(bool markAsNew)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel returnValue = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel();
            returnValue.MessageText.Value = this.MessageText.Value;
            returnValue.Type.Value = this.Type.Value;
            returnValue.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                returnValue.MarkNew();
                returnValue.Id = GenerateRandomId();
            }
            return returnValue;
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [System.Serializable]
    public abstract class ValidationMessageObjectModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel>
    {
        /// <summary>
        /// Accepts every ValidationMessageObjectModel: ret is true and never changes.
        /// </summary>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel node)
        {
            bool ret = true;
            return ret;
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Value node holding a complete ValidationMessageObjectModel as its value.
    /// </summary>
    [System.Serializable]
    public abstract class ValidationMessageObjectModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel> 
    {
        public ValidationMessageObjectModelValueNodeGenerated()
        {
        
        }
        public ValidationMessageObjectModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel value) : base (value)
        {
        
        }
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Tree node typed on ValidationMessageObjectModel, the base of its collection class.
    /// </summary>
    [System.Serializable]
    public abstract class ValidationMessageObjectModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel> 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Collection of ValidationMessageObjectModelValueNode entries, each carrying one model.
    /// </summary>
    [System.Serializable]
    public abstract class ValidationMessageObjectModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.ValidationMessageObjectModel> 
    {
    }
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class ValidationMessageObjectModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.ValidationMessageObjectModelGenerated 
    {
        /// <summary>
        /// Saves this entity with a single call to the combined create/update/delete endpoint.
        /// IsNew selects create or update, and the request carries exactly one entity. The entity
        /// returned by the server is then copied back into this instance, so values set on the
        /// server side replace the local ones.
        /// </summary>
        public void Persist()
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDValidationMessageObjectRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDValidationMessageObjectRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // Only one of the two lists is filled; the other request list is left unset.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectCreateDataContract>();
                request.EntitiesToCreate.Items.Add(Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToUpdate(this));
            }
    
            // Starts as null so it is definitely assigned before the using block.
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDValidationMessageObjectResponseMessage response = null;
            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                response = client.CUDValidationMessageObject(request);
            }
            // IsNew is read again to pick the matching result list. Persist does not change IsNew
            // between the two checks, so the same branch is taken both times.
            if (this.IsNew)
            {
                    // First() throws InvalidOperationException if the service returns an empty
                    // created list.
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
    
                // Takes the single updated entity and maps it over this instance's current values.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        /// <summary>
        /// Deletes this entity by id. The response is discarded, so the caller gets no confirmation
        /// beyond the absence of an exception.
        /// </summary>
        public void Delete()
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDValidationMessageObjectRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDValidationMessageObjectRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // Id.Value.Value throws InvalidOperationException when the id is unset, so a model
            // that has never been loaded or assigned an id cannot be deleted.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                client.CUDValidationMessageObject(request);
            }
        }
    
        /// <summary>
        /// Deletes many entities in one request. AddRange enumerates ids, and an empty sequence
        /// still sends a request with an empty delete list.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<System.Int64> ids)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CUDValidationMessageObjectRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDValidationMessageObjectRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                client.CUDValidationMessageObject(request);
            }
        }
        /// <summary>
        /// Fetches one validation message by id under the current user's context and maps
        /// QueryResult into a new model once the client has been disposed.
        /// </summary>
        public static ValidationMessageObjectModel GetById(System.Int64 id)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetByIdRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetByIdResponseMessage response;
            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                response = client.ValidationMessageObjectGetById(request);
            }
            return Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(new ValidationMessageObjectModel(), response.QueryResult);
        }
    }
}
