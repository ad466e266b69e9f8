/*
 * Builds the display model tree for one language. The constructor records an optional init action
 * and perspective, names the node "LanguageDisplayModel" and attaches three child value nodes: the
 * language to display, a fallback language and a string for the image servlet URL. It then
 * installs a LanguageDisplayModelValidator. IsDirty combines the base flag with the flags of those
 * three children. InitAction and CurrentPerspective turn a missing value into a default, so
 * readers get a plain enum rather than null.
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
	public abstract class LanguageDisplayModelGenerated : MVCInstanceModelBase
	{
		#region Constructor
		private LanguageDisplayInitActionEnum? _initAction;
		/// <summary>
		/// Gets or sets the init action of the model.
		/// </summary>
		/// <value>The init action.</value>
		public LanguageDisplayInitActionEnum InitAction
	    {
		    // An unset action is replaced by Index and that default is stored. A model built with
		    // a null initAction therefore reads Index and keeps Index in the field until it is set
		    // again.
		    get
		    {
		        if (!_initAction.HasValue)
                    _initAction = LanguageDisplayInitActionEnum.Index;

                return _initAction.Value;
		    }
            set { _initAction = value; }
	    }
		private List<string> availableScreenCodes;
		
		private System.Nullable<LanguageDisplayPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<LanguageDisplayPerspectiveEnum>);
		/// <summary>
		/// Gets or sets the current perspective.
		/// </summary>
		/// <value>The current perspective.</value>
		public LanguageDisplayPerspectiveEnum CurrentPerspective
		{
			// Unlike InitAction, a missing perspective is not stored: each read returns Default
			// while the field stays null until a value is assigned.
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return LanguageDisplayPerspectiveEnum.Default;
					
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageDisplayModelGenerated"/> class.
		/// </summary>
		public LanguageDisplayModelGenerated(LanguageDisplayInitActionEnum? initAction, LanguageDisplayPerspectiveEnum? initPerspective)
		{
			// Both arguments may be null; the property getters supply the defaults when read.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			//Set current node parent
			this.NodeId = new NodeIdentifier()
			{
				Name = "LanguageDisplayModel",
				Owner = this
			};

			// Each child is created and then attached through its virtual getter. A subclass that
			// overrides LanguageToDisplay, FallBackLanguage or ImageServletURL therefore decides
			// which node AddChildNode receives.
			LanguageToDisplay = new LanguageModelValueNode();
			this.AddChildNode(LanguageToDisplay);
			
			FallBackLanguage = new LanguageModelValueNode();
			this.AddChildNode(FallBackLanguage);
			
			ImageServletURL = new StringValueNode();
			this.AddChildNode(ImageServletURL);
			
			Validator = new LanguageDisplayModelValidator();
		}
		#endregion Constructor
		#region ChildNodes

		private LanguageModelValueNode _languageToDisplay;
		/// <summary>
		/// Gets the LanguageToDisplay node.
		/// </summary>
		/// <value>The LanguageToDisplay.</value>
		public virtual LanguageModelValueNode LanguageToDisplay 
		{
			get
			{
				return _languageToDisplay;
			}
			protected set
			{
				_languageToDisplay = value;
			}
		}

		private LanguageModelValueNode _fallBackLanguage;
		/// <summary>
		/// Gets the FallBackLanguage node.
		/// </summary>
		/// <value>The FallBackLanguage.</value>
		public virtual LanguageModelValueNode FallBackLanguage 
		{
			get
			{
				return _fallBackLanguage;
			}
			protected set
			{
				_fallBackLanguage = value;
			}
		}

		private StringValueNode _imageServletURL;
		/// <summary>
		/// Gets the ImageServletURL node.
		/// </summary>
		/// <value>The ImageServletURL.</value>
		public virtual StringValueNode ImageServletURL 
		{
			get
			{
				return _imageServletURL;
			}
			protected set
			{
				_imageServletURL = value;
			}
		}

		#endregion ChildNodes



		#region Properties
		public override bool IsDirty { 
			// Evaluates left to right and stops at the first dirty part, starting with the base
			// flag; the trailing false only closes the chain. Each child may be read, so all three
			// must stay non-null as the constructor leaves them.
			get { return 
					base.IsDirty ||
					LanguageToDisplay.IsDirty ||
					FallBackLanguage.IsDirty ||
					ImageServletURL.IsDirty ||
					false; } }
		#endregion Properties

		#region Methods

		#endregion Methods
	}
}
