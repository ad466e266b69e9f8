/*
 * Defines a serializable node identifier that keeps its label and sentence code in value wrappers,
 * and its name, tip, hidden flag and Id as plain stored values. The constructor fixes the owner
 * and assigns a fresh GUID string as the Id, which can be overwritten later.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Theming;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    [Serializable()]
    public class MVCViewElementNodeIdentifier : INodeIdentifier
    {

        #region Fields

        private string _id;
        private string _name;
        private bool _isHidden;
        private INode _owner;
        private string _tip;
        private IValueWrapper<string> _label;
        private IValueWrapper<string> _sentenceCode;

        #endregion

        [SuppressMessage( "Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors" )]
        public MVCViewElementNodeIdentifier( INode owner )
        {
            this._owner = owner;
            this._id = Guid.NewGuid().ToString();
        }

        #region INodeIdentifier Members

        public bool IsHidden
        {
            get
            {
                return this._isHidden;
            }
            set
            {
                this._isHidden = value;
            }
        }


        /// <summary>
        /// Through the interface, a label is returned only when a wrapper is set and reports
        /// HasValue. A missing wrapper and a wrapper with no value both read as null, so callers
        /// see a single empty case.
        /// </summary>
        string INodeIdentifier.Label
        {
            get
            {
                string label = null;

                if ( Label != null && Label.HasValue )
                {
                    label = Label.Value;
                }

                return label;
            }
        }

        /// <summary>
        /// Follows the same rule as the label: the result is null unless the wrapper exists and has
        /// a value.
        /// </summary>
        string INodeIdentifier.SentenceCode
        {
            get
            {
                string label = null;

                if ( SentenceCode != null && SentenceCode.HasValue )
                {
                    label = SentenceCode.Value;
                }

                return label;
            }
        }
        /// <summary>
        /// This public property exposes the wrapper itself, while the interface's Label gives its
        /// string value. Which one a caller gets depends on the static type it holds.
        /// </summary>
        public IValueWrapper<string> Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }
        public IValueWrapper<string> SentenceCode
        {
            get
            {
                return this._sentenceCode;
            }
            set
            {
                _sentenceCode = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// There is no setter, so the node passed to the constructor stays the owner for the life
        /// of the identifier.
        /// </summary>
        public INode Owner
        {
            get
            {
                return _owner;
            }
        }

        public string Tip
        {
            get
            {
                return this._tip;
            }
            set
            {
                this._tip = value;
            }
        }

        #endregion
    }
}
