/*
 * Holds the state of a proposal edit screen as a tree of value nodes: an envelope, country, VAT
 * number, username, procedure reference, a next-enabled flag and a country list. Abstract base
 * classes carry the behaviour, and the thin concrete classes in the second namespace are what
 * callers create. The model constructor creates each child node, registers it with AddChildNode
 * and then attaches a validator. IsDirty combines the base flag with the flag of every child. The
 * value node wrapper and the two collection types let this model sit inside other trees or lists.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ProposalEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The field is nullable so that "never set" can be told apart from a real choice; the
        /// getter stores Index into it on first read, so every later read returns that same stored
        /// value.
        /// </summary>
        private ProposalEditInitActionEnum? _initAction = null;
        public ProposalEditInitActionEnum InitAction
        {
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = ProposalEditInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, the getter returns Default without storing it, so the field stays
        /// null until the setter or the constructor assigns a value.
        /// </summary>
        private ProposalEditPerspectiveEnum? _enumCurrentPerspective = null;
        public ProposalEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ProposalEditPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// The setters on this and the following node properties are protected, so outside code can
        /// change the values inside the nodes but cannot replace the nodes themselves.
        /// </summary>
        private FenlalioReceiverEnvelopeModelValueNode _fenlalioEnvelope = null;
        public virtual FenlalioReceiverEnvelopeModelValueNode FenlalioEnvelope
        {
            get
            {
                return _fenlalioEnvelope;
            }
            protected set
            {
                _fenlalioEnvelope = value;
            }
        }

        private StringValueNode _country = null;
        public virtual StringValueNode Country
        {
            get
            {
                return _country;
            }
            protected set
            {
                _country = value;
            }
        }

        private StringValueNode _vatNumber = null;
        public virtual StringValueNode VatNumber
        {
            get
            {
                return _vatNumber;
            }
            protected set
            {
                _vatNumber = value;
            }
        }

        private StringValueNode _username = null;
        public virtual StringValueNode Username
        {
            get
            {
                return _username;
            }
            protected set
            {
                _username = value;
            }
        }

        private StringValueNode _procedureReference = null;
        public virtual StringValueNode ProcedureReference
        {
            get
            {
                return _procedureReference;
            }
            protected set
            {
                _procedureReference = value;
            }
        }

        private BooleanValueNode _nextEnabled = null;
        public virtual BooleanValueNode NextEnabled
        {
            get
            {
                return _nextEnabled;
            }
            protected set
            {
                _nextEnabled = value;
            }
        }

        private CountryModelValueNodeCollectionValueNode _countryList = null;
        public virtual CountryModelValueNodeCollectionValueNode CountryList
        {
            get
            {
                return _countryList;
            }
            protected set
            {
                _countryList = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // Dereferences every child field with no null check, so it relies on the
                // constructor having filled all seven; a subclass that set one of them to null
                // through a protected setter would make this throw.
                return base.IsDirty || _fenlalioEnvelope.IsDirty || _country.IsDirty || _vatNumber.IsDirty || _username.IsDirty || _procedureReference.IsDirty || _nextEnabled.IsDirty || _countryList.IsDirty;
            }
        }
        
        /// <summary>
        /// A null initAction is kept as null, so InitAction later reads as Index; a null
        /// initPerspective makes CurrentPerspective read as Default.
        /// </summary>
        public ProposalEditModelGenerated(ProposalEditInitActionEnum? initAction, ProposalEditPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier { Name = "ProposalEditModel", Owner = this };
            // Each node is assigned first and then registered, so the object in the property is
            // the same one that AddChildNode receives.
            FenlalioEnvelope = new FenlalioReceiverEnvelopeModelValueNode();
            this.AddChildNode(FenlalioEnvelope);

            Country = new StringValueNode();
            this.AddChildNode(Country);

            VatNumber = new StringValueNode();
            this.AddChildNode(VatNumber);

            Username = new StringValueNode();
            this.AddChildNode(Username);

            ProcedureReference = new StringValueNode();
            this.AddChildNode(ProcedureReference);

            NextEnabled = new BooleanValueNode();
            this.AddChildNode(NextEnabled);

            CountryList = new CountryModelValueNodeCollectionValueNode();
            this.AddChildNode(CountryList);

            // Attached after all the children exist; the concrete validator inherits OnValidate
            // unchanged and accepts every model.
            this.Validator = new ProposalEditModelValidator();
        }
    }

    [Serializable]
    public abstract class ProposalEditModelValidatorGenerated : NodeValidator<ProposalEditModel>
    {
        /// <summary>
        /// No field is checked, so every ProposalEditModel passes here whatever its values are.
        /// </summary>
        protected override bool OnValidate(ProposalEditModel node)
        {
            var result = true;
            return result;
        }
    }

    /// <summary>
    /// Wraps a whole ProposalEditModel as a single value node so that it can be a child of another
    /// tree; the parameterless constructor leaves the value to whatever the base sets.
    /// </summary>
    [Serializable]
    public abstract class ProposalEditModelValueNodeGenerated : MVCModelValueNodeBase<ProposalEditModel>
    {
        public ProposalEditModelValueNodeGenerated()
        {
        }

        public ProposalEditModelValueNodeGenerated(ProposalEditModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class ProposalEditModelCollectionGenerated: NodeBase<ProposalEditModel>
    {
        protected ProposalEditModelCollectionGenerated()
        {
        }
    }

    /// <summary>
    /// A collection whose items are ProposalEditModelValueNode wrappers, each holding one
    /// ProposalEditModel.
    /// </summary>
    [Serializable]
    public abstract class ProposalEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProposalEditModelValueNode, ProposalEditModel>
    {
        protected ProposalEditModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    /// <summary>
    /// Adds nothing and only forwards the two optional initial settings to the generated base.
    /// </summary>
    [Serializable]
    public class ProposalEditModel : Generated.ProposalEditModelGenerated
    {
        public ProposalEditModel(ProposalEditInitActionEnum? initAction, ProposalEditPerspectiveEnum? initPerspective) : base (initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class ProposalEditModelValueNode : Generated.ProposalEditModelValueNodeGenerated
    {
        public ProposalEditModelValueNode()
        {
        }

        public ProposalEditModelValueNode(ProposalEditModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class ProposalEditModelCollection : Generated.ProposalEditModelCollectionGenerated
    {
        public ProposalEditModelCollection()
        {
        }
    }

    [Serializable]
    public class ProposalEditModelValueNodeCollectionValueNode : Generated.ProposalEditModelValueNodeCollectionValueNodeGenerated
    {
        public ProposalEditModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class ProposalEditModelValidator : Generated.ProposalEditModelValidatorGenerated
    {
    }
}
