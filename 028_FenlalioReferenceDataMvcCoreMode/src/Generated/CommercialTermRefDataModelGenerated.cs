/*
 * Stores one commercial-term reference record as 22 typed value nodes. There are twelve flags
 * named after shipping, duty and insurance steps, an IsActive flag, six plain strings and three
 * multi-language strings. The constructor creates every node, registers each one with the base
 * model through AddChildNode, and attaches the record's validator, so each field holds a node once
 * it finishes. IsDirty combines the base flag with every node's own flag. Clone(bool) builds a
 * fresh CommercialTermRefDataModel by copying each node's Value, and can mark the copy new with a
 * random Id. The two explicit IReferenceDataModel.Clone members route to these public clones, so
 * every cloning path ends in Clone(bool).
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class CommercialTermRefDataModelGenerated: MVCEntityModelBase, IReferenceDataModel
    {
    	/// <summary>
    	/// Backing fields for the value nodes, stored as plain instance fields on a [Serializable]
    	/// type, so they form the serialized state. IsDirty and Clone read them with no null check.
    	/// A subclass that replaces a node through a protected setter must therefore pass a
    	/// non-null node.
    	/// </summary>
    	private StringValueNode _class;
	    private StringValueNode _detail;
	    private BooleanValueNode _loadToTruck;
	    private BooleanValueNode _exportDutyPayment;
	    private BooleanValueNode _transportToExporterPort;
	    private BooleanValueNode _unloadTruckAtPortOfOrigin;
	    private BooleanValueNode _landingChargesAtPortOfOrigin;
	    private BooleanValueNode _transportToImporterPort;
	    private BooleanValueNode _landingChargesAtImporterPort;
	    private BooleanValueNode _unloadToTruckFromImporterPort;
	    private BooleanValueNode _transportToDestination;
	    private BooleanValueNode _insurance;
	    private BooleanValueNode _entryCustomsClearance;
	    private BooleanValueNode _entryDutiesAndTaxes;
	    private MultiLanguageStringValueNode _description;
	    private StringValueNode _code;
	    private StringValueNode _version;
	    private StringValueNode _norm;
	    private BooleanValueNode _isActive;
	    private MultiLanguageStringValueNode _htmlCode;
	    private MultiLanguageStringValueNode _resources;
	    private StringValueNode _defaultLanguage;
	    /// <summary>
	    /// Each property exposes its node with a public getter and a protected setter. Outside
	    /// callers cannot swap the node, but they can read and write its Value, which is how Clone
	    /// moves data between models.
	    /// </summary>
	    public virtual StringValueNode Class
        {
            get
            {
                return _class;
            }
            protected set
            {
                _class = value;
            }
        }
	    public virtual StringValueNode Detail
        {
            get
            {
                return _detail;
            }
            protected set
            {
                _detail = value;
            }
        }
	    public virtual BooleanValueNode LoadToTruck
        {
            get
            {
                return _loadToTruck;
            }
            protected set
            {
                _loadToTruck = value;
            }
        }
	    public virtual BooleanValueNode ExportDutyPayment
        {
            get
            {
                return _exportDutyPayment;
            }
            protected set
            {
                _exportDutyPayment = value;
            }
        }
	    public virtual BooleanValueNode TransportToExporterPort
        {
            get
            {
                return _transportToExporterPort;
            }
            protected set
            {
                _transportToExporterPort = value;
            }
        }
	    public virtual BooleanValueNode UnloadTruckAtPortOfOrigin
        {
            get
            {
                return _unloadTruckAtPortOfOrigin;
            }
            protected set
            {
                _unloadTruckAtPortOfOrigin = value;
            }
        }
	    public virtual BooleanValueNode LandingChargesAtPortOfOrigin
        {
            get
            {
                return _landingChargesAtPortOfOrigin;
            }
            protected set
            {
                _landingChargesAtPortOfOrigin = value;
            }
        }
	    public virtual BooleanValueNode TransportToImporterPort
        {
            get
            {
                return _transportToImporterPort;
            }
            protected set
            {
                _transportToImporterPort = value;
            }
        }
	    public virtual BooleanValueNode LandingChargesAtImporterPort
        {
            get
            {
                return _landingChargesAtImporterPort;
            }
            protected set
            {
                _landingChargesAtImporterPort = value;
            }
        }
	    public virtual BooleanValueNode UnloadToTruckFromImporterPort
        {
            get
            {
                return _unloadToTruckFromImporterPort;
            }
            protected set
            {
                _unloadToTruckFromImporterPort = value;
            }
        }
	    public virtual BooleanValueNode TransportToDestination
        {
            get
            {
                return _transportToDestination;
            }
            protected set
            {
                _transportToDestination = value;
            }
        }
	    public virtual BooleanValueNode Insurance
        {
            get
            {
                return _insurance;
            }
            protected set
            {
                _insurance = value;
            }
        }
	    public virtual BooleanValueNode EntryCustomsClearance
        {
            get
            {
                return _entryCustomsClearance;
            }
            protected set
            {
                _entryCustomsClearance = value;
            }
        }
	    public virtual BooleanValueNode EntryDutiesAndTaxes
        {
            get
            {
                return _entryDutiesAndTaxes;
            }
            protected set
            {
                _entryDutiesAndTaxes = value;
            }
        }
	    /// <summary>
	    /// Description, HtmlCode and Resources use MultiLanguageStringValueNode rather than
	    /// StringValueNode. IsDirty and Clone still treat them like the other nodes, through
	    /// IsDirty and Value.
	    /// </summary>
	    public virtual MultiLanguageStringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
	    public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
	    public virtual StringValueNode Version
        {
            get
            {
                return _version;
            }
            protected set
            {
                _version = value;
            }
        }
	    public virtual StringValueNode Norm
        {
            get
            {
                return _norm;
            }
            protected set
            {
                _norm = value;
            }
        }
	    public virtual BooleanValueNode IsActive
        {
            get
            {
                return _isActive;
            }
            protected set
            {
                _isActive = value;
            }
        }
	    public virtual MultiLanguageStringValueNode HtmlCode
        {
            get
            {
                return _htmlCode;
            }
            protected set
            {
                _htmlCode = value;
            }
        }
	    public virtual MultiLanguageStringValueNode Resources
        {
            get
            {
                return _resources;
            }
            protected set
            {
                _resources = value;
            }
        }
	    public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            protected set
            {
                _defaultLanguage = value;
            }
        }
	    /// <summary>
	    /// True when the base model or any of the 22 nodes reports a change. The || chain stops at
	    /// the first true operand. For example, if base.IsDirty is false and _class is clean but
	    /// _detail is dirty, the nodes after _detail are never read. A node added to this class
	    /// must also be added to this chain, or this override will not consult it.
	    /// </summary>
	    public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._class.IsDirty || this._detail.IsDirty || this._loadToTruck.IsDirty || this._exportDutyPayment.IsDirty || this._transportToExporterPort.IsDirty || this._unloadTruckAtPortOfOrigin.IsDirty || this._landingChargesAtPortOfOrigin.IsDirty || this._transportToImporterPort.IsDirty || this._landingChargesAtImporterPort.IsDirty || this._unloadToTruckFromImporterPort.IsDirty || this._transportToDestination.IsDirty || this._insurance.IsDirty || this._entryCustomsClearance.IsDirty || this._entryDutiesAndTaxes.IsDirty || this._description.IsDirty || this._code.IsDirty || this._version.IsDirty || this._norm.IsDirty || this._isActive.IsDirty || this._htmlCode.IsDirty || this._resources.IsDirty || this._defaultLanguage.IsDirty;
            }
        }
	    /// <summary>
	    /// Each node is assigned through its property setter and then passed to AddChildNode. The
	    /// registered child and the backing field are therefore the same instance, and changes made
	    /// through the property land in the registered node.
	    /// </summary>
	    public CommercialTermRefDataModelGenerated(): base()
        {
            Class = new StringValueNode();
            AddChildNode( Class );
            Detail = new StringValueNode();
            AddChildNode( Detail );
            LoadToTruck = new BooleanValueNode();
            AddChildNode( LoadToTruck );
            ExportDutyPayment = new BooleanValueNode();
            AddChildNode( ExportDutyPayment );
            TransportToExporterPort = new BooleanValueNode();
            AddChildNode( TransportToExporterPort );
            UnloadTruckAtPortOfOrigin = new BooleanValueNode();
            AddChildNode( UnloadTruckAtPortOfOrigin );
            LandingChargesAtPortOfOrigin = new BooleanValueNode();
            AddChildNode( LandingChargesAtPortOfOrigin );
            TransportToImporterPort = new BooleanValueNode();
            AddChildNode( TransportToImporterPort );
            LandingChargesAtImporterPort = new BooleanValueNode();
            AddChildNode( LandingChargesAtImporterPort );
            UnloadToTruckFromImporterPort = new BooleanValueNode();
            AddChildNode( UnloadToTruckFromImporterPort );
            TransportToDestination = new BooleanValueNode();
            AddChildNode( TransportToDestination );
            Insurance = new BooleanValueNode();
            AddChildNode( Insurance );
            EntryCustomsClearance = new BooleanValueNode();
            AddChildNode( EntryCustomsClearance );
            EntryDutiesAndTaxes = new BooleanValueNode();
            AddChildNode( EntryDutiesAndTaxes );
            Description = new MultiLanguageStringValueNode();
            AddChildNode( Description );
            Code = new StringValueNode();
            AddChildNode( Code );
            Version = new StringValueNode();
            AddChildNode( Version );
            Norm = new StringValueNode();
            AddChildNode( Norm );
            IsActive = new BooleanValueNode();
            AddChildNode( IsActive );
            HtmlCode = new MultiLanguageStringValueNode();
            AddChildNode( HtmlCode );
            Resources = new MultiLanguageStringValueNode();
            AddChildNode( Resources );
            DefaultLanguage = new StringValueNode();
            AddChildNode( DefaultLanguage );

            // The validator is attached only after all 22 nodes exist. The generated validator's
            // OnValidate adds no rules of its own.
            Validator = new Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModelValidator();
        }
        /// <summary>
        /// The object-returning override always clones with markAsNew false. Because Clone(bool) is
        /// virtual, a subclass override of that method is what runs here.
        /// </summary>
        public override object Clone()
		{
			return Clone( false );
		}
		
		/// <summary>
		/// Copies values, not nodes. The new model's constructor builds its own 22 nodes, and only
		/// each Value is transferred, in field order. Id is not copied, so with markAsNew false the
		/// copy keeps whatever Id its own construction gave it.
		/// </summary>
		public virtual CommercialTermRefDataModel Clone( bool markAsNew )
		{
			CommercialTermRefDataModel newModel = new CommercialTermRefDataModel();
			newModel.Class.Value = this.Class.Value;
			newModel.Detail.Value = this.Detail.Value;
			newModel.LoadToTruck.Value = this.LoadToTruck.Value;
			newModel.ExportDutyPayment.Value = this.ExportDutyPayment.Value;
			newModel.TransportToExporterPort.Value = this.TransportToExporterPort.Value;
			newModel.UnloadTruckAtPortOfOrigin.Value = this.UnloadTruckAtPortOfOrigin.Value;
			newModel.LandingChargesAtPortOfOrigin.Value = this.LandingChargesAtPortOfOrigin.Value;
			newModel.TransportToImporterPort.Value = this.TransportToImporterPort.Value;
			newModel.LandingChargesAtImporterPort.Value = this.LandingChargesAtImporterPort.Value;
			newModel.UnloadToTruckFromImporterPort.Value = this.UnloadToTruckFromImporterPort.Value;
			newModel.TransportToDestination.Value = this.TransportToDestination.Value;
			newModel.Insurance.Value = this.Insurance.Value;
			newModel.EntryCustomsClearance.Value = this.EntryCustomsClearance.Value;
			newModel.EntryDutiesAndTaxes.Value = this.EntryDutiesAndTaxes.Value;
			newModel.Description.Value = this.Description.Value;
			newModel.Code.Value = this.Code.Value;
			newModel.Version.Value = this.Version.Value;
			newModel.Norm.Value = this.Norm.Value;
			newModel.IsActive.Value = this.IsActive.Value;
			newModel.HtmlCode.Value = this.HtmlCode.Value;
			newModel.Resources.Value = this.Resources.Value;
			newModel.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// With markAsNew true, MarkNew is called first and the copy then receives an Id from
			// GenerateRandomId. The new record is therefore distinct from this one in both state
			// and identity.
			if ( markAsNew )
			{
				newModel.MarkNew();
				newModel.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return newModel;
		}
		
		/// <summary>
		/// Calls the virtual Clone(), which reaches Clone(false) unless a subclass overrides it,
		/// then casts the object result. The cast holds for a CommercialTermRefDataModel, which the
		/// explicit Clone(bool) below returns as IReferenceDataModel without a cast.
		/// </summary>
		IReferenceDataModel IReferenceDataModel.Clone()
		{
			return (IReferenceDataModel)this.Clone();
		}
		
		/// <summary>
		/// Forwards markAsNew unchanged to the public virtual Clone(bool). Its
		/// CommercialTermRefDataModel result converts implicitly to IReferenceDataModel.
		/// </summary>
		IReferenceDataModel IReferenceDataModel.Clone(bool markAsNew)
		{
			return this.Clone( markAsNew );
		}
    }
}
