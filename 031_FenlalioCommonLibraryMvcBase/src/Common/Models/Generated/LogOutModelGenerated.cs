/*
 * Holds a log-out request as two optional enum settings on an MVC instance model. The constructor
 * stores whatever the caller passes, registers the model under a fixed node name with itself as
 * owner, and attaches a LogOutModelValidator. The properties turn a missing setting into a default
 * when it is read, but the two properties do this in different ways.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class LogOutModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region public members

        private LogOutInitActionEnum? _initAction = default(LogOutInitActionEnum?);
        private LogOutPerspectiveEnum? _enumCurrentPerspective = default(LogOutPerspectiveEnum?);

        #region Properties

        public LogOutInitActionEnum InitAction
        {
            get
            {
                // The first read with no action stored writes LogOut into the field, so every
                // later read returns the stored value rather than recomputing the default.
                if (!this._initAction.HasValue)
                {
                    this._initAction = LogOutInitActionEnum.LogOut;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        public LogOutPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a missing perspective yields Default without being stored, so
                // the field stays null until a value is set.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return LogOutPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        #endregion

        /// <summary>
        /// This override adds nothing of its own, so the two enum fields never count towards the
        /// model's dirty state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }
        
        #endregion

        #region ctors

        public LogOutModelGenerated(LogOutInitActionEnum? initAction, LogOutPerspectiveEnum? initPerspective)
            : base()
        {
            // Null arguments are kept as null here; the property getters supply the defaults
            // later.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "LogOutModel";
            nodeIdentifier.Owner = this;
            this.NodeId = nodeIdentifier;
            this.Validator = new LogOutModelValidator();
        }

        #endregion
    }
}
