using System;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// Represents an Id of an Test Element
    /// </summary>
    [Serializable()]
    [TypeConverter( typeof( NodeIdentifierTypeConverter ) )]
    public class NodeIdentifier : IEquatable<NodeIdentifier>, INodeIdentifier
    {
        #region Fields

        /// <summary>
        /// The label, sentence code and owner are not serialized and come back null after
        /// deserialization; the name and id survive.
        /// </summary>
        [NonSerialized]
        private string _label;

        [NonSerialized]
        private string _sentenceCode;

        private string _name;

        [NonSerialized]
        private INode _owner;


        #endregion

        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool IsHidden { get; set; }

        /// <summary>
        /// A plain stored value, unlike the dynamic identifier, whose label is computed on each
        /// read.
        /// </summary>
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
            }
        }

        /// <summary>
        /// Gets or sets the sentence code
        /// </summary>
        public string SentenceCode
        {
            get
            {
                return this._sentenceCode;
            }
            set
            {
                this._sentenceCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the full name (or Id) of the test element.
        /// </summary>
        /// <value></value>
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

        /// <summary>
        /// Gets or sets the id. An unique identifier is generated automatically.
        /// </summary>
        /// <value></value>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value></value>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        public INode Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                this._owner = value;
            }
        }


        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        public string Tip { get; set; }


        #region Other methods

        public NodeIdentifier()
        {
            this.Id = Guid.NewGuid().ToString();
        }

        #region IEquatable<NodeIdentifier> Members

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// 
        /// <returns>
        /// true if the specified Object is equal to the current Object; otherwise, false.
        /// </returns>
        /// <param name="obj">The Object to compare with the current Object. </param>
        /// <filterPriority>2</filterPriority>
        public override bool Equals( object obj )
        {
            // Any object that is not a NodeIdentifier is passed on as null, so it compares as not
            // equal.
            NodeIdentifier testElementId = obj as NodeIdentifier;
            if ( obj != null )
            {
                return this.Equals( testElementId );
            }
            else
            {
                return base.Equals( obj );
            }

        }

        /// <summary>
        /// Equality depends only on the name; two identifiers with different ids but the same name
        /// are equal.
        /// </summary>
        public bool Equals( NodeIdentifier other )
        {
            if ( other != null )
            {
                return object.Equals( this.Name, other.Name );
            }

            return base.Equals( other );
        }

        #endregion

        /// <summary>
        /// Gets a hash code for the current Object.
        /// </summary>
        /// 
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        /// <filterPriority>2</filterPriority>
        public override int GetHashCode()
        {
            // A null name hashes to zero; a name change after the object is put in a hash set or
            // dictionary key loses it there.
            return this.Name == null ? 0 : this.Name.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            return ITestNodeIdentifierExtensions.ToStringValue(this);
        }

        #endregion
    }
}
