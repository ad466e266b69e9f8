/*
 * Holds the generated state of the XadesUnableToValidateCertificate model: an init action and a
 * current perspective, each kept as a nullable field and given a default when unset. The
 * constructor stores both incoming values exactly as given, then names the node and attaches a new
 * validator, so the model is wired up as soon as it is built.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    /// <summary>
    /// Generated class for XadesUnableToValidateCertificateModel.
    /// </summary>
    public abstract class XadesUnableToValidateCertificateModelGenerated : MVCInstanceModelBase
    {
    private XadesUnableToValidateCertificateInitActionEnum? _initAction = null;

    public XadesUnableToValidateCertificateInitActionEnum InitAction
    {
        get
        {
            // The first read with no value stores Index into the field, so later reads return the
            // stored value; a model built with a null init action therefore reports Index.
            if (!_initAction.HasValue)
                _initAction = XadesUnableToValidateCertificateInitActionEnum.Index;
            return _initAction.Value;
        }
        set
        { _initAction = value; }
    }
    private XadesUnableToValidateCertificatePerspectiveEnum? _enumCurrentPerspective = null;

    public XadesUnableToValidateCertificatePerspectiveEnum CurrentPerspective
    {
        get
        {
            // Unlike InitAction, the default is returned without being stored: built with a null
            // perspective, the property reads Default while the field stays null until set.
            if (!_enumCurrentPerspective.HasValue)
                return XadesUnableToValidateCertificatePerspectiveEnum.Default;
            return _enumCurrentPerspective.Value;
        }
        set
        { _enumCurrentPerspective = value; }
    }
    /// <summary>
    /// See <see cref="NodeBase{P}.IsDirty"/>.
    /// </summary>
    public override bool IsDirty
    {
        get
        { return base.IsDirty; }
    }

        public XadesUnableToValidateCertificateModelGenerated(XadesUnableToValidateCertificateInitActionEnum? initAction , XadesUnableToValidateCertificatePerspectiveEnum? initPerspective )
        : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Owner points back at this instance, so the identifier is tied to the model that
            // created it.
            this.NodeId = new NodeIdentifier() { Name = "XadesUnableToValidateCertificateModel", Owner = this };
            this.Validator = new XadesUnableToValidateCertificateModelValidator();
        }
    }
}
