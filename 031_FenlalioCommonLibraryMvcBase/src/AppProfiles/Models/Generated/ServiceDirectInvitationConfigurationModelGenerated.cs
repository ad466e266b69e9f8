/*
 * Abstract base for a service direct invitation configuration entity. It holds four code strings,
 * a procedure profile name and an access-to-contract-notice flag as child value nodes of an
 * MVCEntityModelBase. Construction creates and registers the six nodes and sets
 * ServiceDirectInvitationConfigurationModelValidator. IsDirty reports a change in the base or in
 * any node. Clone transfers each Value and the Id into a new
 * ServiceDirectInvitationConfigurationModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable]
    public abstract class ServiceDirectInvitationConfigurationModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Fields 

			/// <summary>
			/// One field per node property. All six are non-null after the constructor unless a
			/// subclass setter later replaces one with null.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _marketCode;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _regionCode;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileName;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _accessToContractNotice;
			#endregion

		#region Properties 

			/// <summary>
			/// Readable by anyone but replaceable only from within the class hierarchy. The same
			/// protected-set pattern holds for every property below.
			/// </summary>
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

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MarketCode 
			{
				get
				{
					return _marketCode;
				}

				protected set
				{
					_marketCode = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode 
			{
				get
				{
					return _countryCode;
				}

				protected set
				{
					_countryCode = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RegionCode 
			{
				get
				{
					return _regionCode;
				}

				protected set
				{
					_regionCode = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileName 
			{
				get
				{
					return _procedureProfileName;
				}

				protected set
				{
					_procedureProfileName = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AccessToContractNotice 
			{
				get
				{
					return _accessToContractNotice;
				}

				protected set
				{
					_accessToContractNotice = value;
				}
			}
			/// <summary>
			/// Evaluated left to right: the base flag first, then CompanyCode through
			/// AccessToContractNotice, stopping at the first true. Null nodes are skipped instead
			/// of throwing, and each non-null node is cast to NodeBase&lt;INode&gt; to read its
			/// flag.
			/// </summary>
			public override bool IsDirty
            {
                get
                {
                    return base.IsDirty
				|| (CompanyCode != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)CompanyCode).IsDirty)
				|| (MarketCode != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)MarketCode).IsDirty)
				|| (CountryCode != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)CountryCode).IsDirty)
				|| (RegionCode != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)RegionCode).IsDirty)
				|| (ProcedureProfileName != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)ProcedureProfileName).IsDirty)
				|| (AccessToContractNotice != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)AccessToContractNotice).IsDirty)
                    ;
                }
            }
        #endregion

        #region Constructors 

        public ServiceDirectInvitationConfigurationModelGenerated() : base()
        {
			// Nodes are added as children in declaration order, each immediately after its virtual
			// setter stores it.
			this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyCode);
			this.MarketCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MarketCode);
			this.CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryCode);
			this.RegionCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RegionCode);
			this.ProcedureProfileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureProfileName);
			this.AccessToContractNotice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.AccessToContractNotice);
            // Installed after all six children are registered. Its inherited OnValidate checks
            // none of them.
            this.Validator = new ServiceDirectInvitationConfigurationModelValidator();
        }

        
        #endregion

        #region Methods 

        /// <summary>
        /// Object-typed entry point that forwards false, so the copy keeps the same Id.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

		/// <summary>
		/// The new instance builds its own six nodes in its constructor; only their Value
		/// properties are set from this model, followed by Id.Value. With markAsNew true, the copy
		/// is marked new via MarkNew and gets a new Id from GenerateRandomId, replacing the Id just
		/// copied.
		/// </summary>
		public virtual ServiceDirectInvitationConfigurationModel Clone(bool markAsNew)
		{
			ServiceDirectInvitationConfigurationModel myCopy = new ServiceDirectInvitationConfigurationModel();
			myCopy.CompanyCode.Value = this.CompanyCode.Value;
			myCopy.MarketCode.Value = this.MarketCode.Value;
			myCopy.CountryCode.Value = this.CountryCode.Value;
			myCopy.RegionCode.Value = this.RegionCode.Value;
			myCopy.ProcedureProfileName.Value = this.ProcedureProfileName.Value;
			myCopy.AccessToContractNotice.Value = this.AccessToContractNotice.Value;
			// Copied even when markAsNew will overwrite it a few lines later.
			myCopy.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                myCopy.MarkNew();
                myCopy.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return myCopy;
		}
        #endregion

    }
}
