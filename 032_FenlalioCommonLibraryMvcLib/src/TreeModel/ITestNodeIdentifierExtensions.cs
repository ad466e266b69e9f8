using System;
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public static class ITestNodeIdentifierExtensions
    {
        /// <summary>
        /// Determines whether [has label] [the specified test node id].
        /// </summary>
        /// <param name="testNodeId">The test node id.</param>
        /// <returns>
        /// 	<c>true</c> if [has label] [the specified test node id]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasLabel( this INodeIdentifier testNodeId )
        {
            // Both null and empty labels count as no label.
            return !String.IsNullOrEmpty( testNodeId.Label );
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="testNodeId">The test node id.</param>
        /// <returns></returns>
        public static string ToStringValue( this INodeIdentifier testNodeId )
        {
            // For example, label "Total" and tip "sum" give "Total(sum)"; with no label the name
            // is used, and with no tip nothing is added.
            return String.Format( "{0}{1}", ( HasLabel( testNodeId ) ? testNodeId.Label : testNodeId.Name ),
                ( !String.IsNullOrEmpty( testNodeId.Tip ) ? String.Format( "({0})", testNodeId.Tip ) : String.Empty ) );
        }
    }
}
