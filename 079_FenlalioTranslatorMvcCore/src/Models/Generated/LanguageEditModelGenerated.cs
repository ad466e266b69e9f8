/*
 * Builds the edit model tree for a language. The constructor stores an optional init action and
 * perspective, names the node "LanguageEditModel", attaches the language being edited and a
 * collection node of languages, and installs a LanguageEditModelValidator.
 * FillRequiredModelAttributes marks the Code and Name of the held language as required. IsDirty
 * combines the base flag with both children. The two enum properties replace a missing value with
 * a default when read.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageEditModelGenerated : MVCInstanceModelBase
	{
		#region Constructor
		private LanguageEditInitActionEnum? _initAction;
		/// <summary>
		/// Gets or sets the init action of the model.
		/// </summary>
		/// <value>The init action.</value>
		public LanguageEditInitActionEnum InitAction
	    {
		    // A missing action becomes Create and is stored. From the first read on, a model built
		    // with null holds Create until it is set otherwise.
		    get
		    {
		        if (!_initAction.HasValue)
                    _initAction = LanguageEditInitActionEnum.Create;

                return _initAction.Value;
		    }
            set { _initAction = value; }
	    }
		private List<string> availableScreenCodes;
		
		private System.Nullable<LanguageEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<LanguageEditPerspectiveEnum>);
		/// <summary>
		/// Gets or sets the current perspective.
		/// </summary>
		/// <value>The current perspective.</value>
		public LanguageEditPerspectiveEnum CurrentPerspective
		{
			// A missing perspective yields Default on every read without being written back to the
			// field.
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return LanguageEditPerspectiveEnum.Default;
					
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
        /// <summary>
        /// Marks the code and the name of the language to edit as required.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Marks nothing when LanguageToEdit holds no value, so it has an effect only after a
            // language has been placed in that node. Each mark is a DelegateValueWrapper whose
            // delegate returns true every time it is evaluated.
            if (LanguageToEdit.HasValue)
            {
                LanguageToEdit.Value.Code.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if (LanguageToEdit.HasValue)
            {
                LanguageToEdit.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
        }



		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageEditModelGenerated"/> class.
		/// </summary>
		public LanguageEditModelGenerated(LanguageEditInitActionEnum? initAction, LanguageEditPerspectiveEnum? initPerspective)
		{
			// Null arguments are accepted; the getters supply Create and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			//Set current node parent
			this.NodeId = new NodeIdentifier()
			{
				Name = "LanguageEditModel",
				Owner = this
			};

			// Children are attached through their virtual getters right after creation, so an
			// override of LanguageToEdit or Languages decides which node AddChildNode receives.
			LanguageToEdit = new LanguageModelValueNode();
			this.AddChildNode(LanguageToEdit);
			
			Languages = new LanguageModelValueNodeCollectionValueNode();
			this.AddChildNode(Languages);
			
			Validator = new LanguageEditModelValidator();
		}
		#endregion Constructor
		#region ChildNodes

		private LanguageModelValueNode _languageToEdit;
		/// <summary>
		/// Gets the LanguageToEdit node.
		/// </summary>
		/// <value>The LanguageToEdit.</value>
		public virtual LanguageModelValueNode LanguageToEdit 
		{
			get
			{
				return _languageToEdit;
			}
			protected set
			{
				_languageToEdit = value;
			}
		}

		private LanguageModelValueNodeCollectionValueNode _languages;
		/// <summary>
		/// Gets the Languages node.
		/// </summary>
		/// <value>The Languages.</value>
		public virtual LanguageModelValueNodeCollectionValueNode Languages 
		{
			get
			{
				return _languages;
			}
			protected set
			{
				_languages = value;
			}
		}

		#endregion ChildNodes



		#region Properties
		public override bool IsDirty { 
			// Stops at the first dirty part. Both children must be non-null, as the constructor
			// leaves them, because each may be read.
			get { return 
					base.IsDirty ||
					LanguageToEdit.IsDirty ||
					Languages.IsDirty ||
					false; } }
		#endregion Properties

		#region Methods

		#endregion Methods
	}
}
