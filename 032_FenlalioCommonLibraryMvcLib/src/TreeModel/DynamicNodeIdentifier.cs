/*
 * Builds node identifiers whose label, sentence code, name and tip are computed from delegates on
 * each read, so they follow later changes in whatever the delegates capture. Each new instance
 * gets a fresh GUID string as its Id.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public class DynamicNodeIdentifier : INodeIdentifier
    {
        [SuppressMessage( "Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors" )]
        public DynamicNodeIdentifier()
        {
            Id = Guid.NewGuid().ToString();
        }

        public bool IsHidden { get; set; }

        public Func<string> LabelMethod { get; set; }

        public Func<string> SentenceCodeMethod { get; set; }

        public Func<string> NameMethod { get; set; }

        public INode Owner { get; set; }

        public Func<string> TipMethod { get; set; }

        #region INodeIdentifier Members

        /// <summary>
        /// Each explicit interface property returns null while its delegate is unset, and otherwise
        /// calls the delegate again on every read. The public delegate properties are the only way
        /// to supply these values.
        /// </summary>
        string INodeIdentifier.Label
        {
            get
            {
                if ( LabelMethod == null )
                {
                    return null;
                }

                return LabelMethod();
            }
        }

        string INodeIdentifier.SentenceCode
        {
            get
            {
                if ( SentenceCodeMethod == null )
                {
                    return null;
                }

                return SentenceCodeMethod();
            }
        }

        string INodeIdentifier.Name
        {
            get
            {
                if ( NameMethod == null )
                {
                    return null;
                }

                return NameMethod();
            }
        }

        string INodeIdentifier.Tip
        {
            get
            {
                if ( TipMethod == null )
                {
                    return null;
                }

                return TipMethod();
            }
        }

        public string Id { get; set; }

        #endregion

        #region Utilities

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            // The text is the label when it is non-empty, otherwise the name, followed by the tip
            // in parentheses when the tip is non-empty. For example, label "Age" with tip "years"
            // gives "Age(years)".
            return this.ToStringValue();
        }

        #endregion
    }
}
