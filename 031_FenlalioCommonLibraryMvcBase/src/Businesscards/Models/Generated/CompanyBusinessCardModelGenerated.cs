/*
 * Generated base for the company business card model. It holds the start action and the current
 * perspective, and at construction it sets up the node identity and the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    [Serializable]
    public abstract class CompanyBusinessCardModelGenerated : MVCInstanceModelBase
    {
        #region InitAction
        private CompanyBusinessCardInitActionEnum? _initAction;
        public CompanyBusinessCardInitActionEnum InitAction
        {
            get
            {
                // The first read of an unset start action stores CompanyLogo in the field, so
                // later reads return that stored value.
                if (!_initAction.HasValue)
                {
                    _initAction = CompanyBusinessCardInitActionEnum.CompanyLogo;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        #endregion InitAction

        #region CurrentPerspective
        private CompanyBusinessCardPerspectiveEnum? _enumCurrentPerspective = null;

        public CompanyBusinessCardPerspectiveEnum CurrentPerspective
        {
            get
            {
                // An unset perspective reads as Default but is not stored, so the field stays null
                // until it is set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return CompanyBusinessCardPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion CurrentPerspective

        public override bool IsDirty
        {
            get
            {
                // Dirty state comes only from the base, since this class tracks no fields of its
                // own.
                bool isDirty = base.IsDirty;
                return isDirty;
            }
        }

        #region constructors
        public CompanyBusinessCardModelGenerated(CompanyBusinessCardInitActionEnum? initAction, CompanyBusinessCardPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Names the node CompanyBusinessCardModel with this instance as owner; each instance
            // also gets its own new validator.
            this.NodeId = new NodeIdentifier()
            {
                Name = "CompanyBusinessCardModel",
                Owner = this
            };
            this.Validator = new CompanyBusinessCardModelValidator();
        }
        #endregion constructors
    }
}
