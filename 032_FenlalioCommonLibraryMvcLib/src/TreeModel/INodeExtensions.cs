using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public static class INodeExtensions
    {
        /// <summary>
        /// True when the reference (a node or any other object) is null.
        /// </summary>
        public static bool IsNull(this object node)
        {
            return node == null;
        }

        /// <summary>
        /// True when the reference (a node or any other object) is set.
        /// </summary>
        public static bool IsNotNull(this object node)
        {
            return node != null;
        }

        /// <summary>
        /// Creates the test element identifier.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="parent">The parent.</param>
        /// <returns></returns>
        public static INodeIdentifier CreateNodeIdentifier( this INode node, INode parent )
        {
            // Picks one of three identifier kinds from the parent's type; the order of the checks
            // decides which wins when a parent matches more than one.
            INodeIdentifier id = null;

            // A value parent that asks for it lends its own name and label to the child, read
            // lazily, and the child's identifier is hidden.
            if ( parent is IValueNode && ( (IValueNode)parent ).CreateDynamicNodeIdentifierOnValue )
            {
                DynamicNodeIdentifier dynamicId = new DynamicNodeIdentifier();
                dynamicId.IsHidden = true;
                dynamicId.NameMethod = () => parent.NodeId.Name;
                dynamicId.LabelMethod = () => parent.NodeId.Label;
                dynamicId.Owner = node;
                id = dynamicId;
            }
            else if ( parent is INodeCollection<INode> )
            {
                DynamicNodeIdentifier dynamicId = new DynamicNodeIdentifier();
                // The name is the child's position, for example "#2" for the third entry; it
                // changes if items are inserted or removed before it, and IndexOf is called on
                // every read.
                dynamicId.NameMethod = () => String.Format( "#{0}", ( (INodeCollection<INode>)parent ).IndexOf( node ) );
                dynamicId.Owner = node;
                id = dynamicId;
            }
            else
            {
                // Any other parent gives a visible identifier with no name set yet.
                id = new NodeIdentifier { IsHidden = false, Owner = node };
            }
            return id;
        }

        /// <summary>
        /// Gets the child test element with the specified name. Note that the lookup is done breath first. 
        /// This way, we have the lookup inside the current test element, without having to go recursive
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public static INode GetChildNode( this INode node, string name )
        {
            INode child = null;

            // A node without children always yields null, even for a dotted path.
            if ( node.HasChildNodes )
            {
                //first, we search on the current child nodes
                if ( name.IndexOf( '.' ) > -1 )
                {
                    // A dotted path such as "a.b.c" is split at the first dot: "a" is found among
                    // the direct children, then "b.c" is looked up under it.
                    string nameStart = name.Split( '.' ).First();
                    name = name.Substring( nameStart.Length + 1 );

                    //found first child, lookup again
                    INode childNode = node.GetChildNode( nameStart );

                    if ( childNode != null )
                    {
                        child = childNode.GetChildNode( name );
                    }
                }
                else
                {
                    // Only direct children are compared, by exact and case-sensitive name; the
                    // first match wins and a child with a null name throws here.
                    child =
                        node.ChildNodes.FirstOrDefault( inNode => inNode.NodeId.Name.Equals( name ) );
                }
            }

            return child;
        }

        /// <summary>
        /// Gets the child test element recursively with the specified name.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public static INode GetChildNodeRecursive( this INode node, string name )
        {
            // Despite the parameter name, this compares against each node's id, not its name.
            INode child = null;

            if ( node.HasChildNodes )
            {
                //first, we search on the current child nodes
                child =
                    node.ChildNodes.FirstOrDefault( inNode => inNode.NodeId.Id.Equals( name ) );

                // Direct children are checked before any descent, so a match one level down beats
                // a deeper one found earlier in depth-first order.
                if ( child != null )
                {
                    return child;
                }

                // Depth first: the first subtree holding a match stops the search.
                foreach ( INode childNode in node.ChildNodes )
                {
                    child = childNode.GetChildNodeRecursive( name );
                    if ( child != null )
                        break;
                }
            }
            return child;
        }

        /// <summary>
        /// Gets the direct child test element with the name of the specified id.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static INode GetChildNode( this INode currentNode, INodeIdentifier id )
        {
            INode child = null;

            // Matches on the name of the given identifier, not its id.
            if ( currentNode.HasChildNodes )
            {
                //first, we search on the current child test elements
                child = currentNode.ChildNodes.FirstOrDefault( inNode => inNode.NodeId.Name.Equals( id.Name ) );
            }

            return child;
        }

        /// <summary>
        /// Gets the child node following the ids of the qualified identifier.
        /// </summary>
        /// <param name="currentNode"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static INode GetChildNode( this INode currentNode, NodeQualifiedIdentifier id )
        {
            INodeIdentifier currentId = null;

            int i = 0;

            // If the path starts with this node itself, its first entry is skipped. An empty id
            // list throws here.
            if ( id.Ids.First().Owner == currentNode )
                i = 1;
            // The walk stops early at a null node, so a path that fails to match at any step,
            // including one that runs past a leaf, returns null.
            for ( ; i < id.Ids.Count && currentNode != null; i++ )
            {
                currentId = id.Ids[i];
                currentNode = currentNode.GetChildNode( currentId );
            }

            return currentNode;
        }

        /// <summary>
        /// Gets the child nodes recursive.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <returns></returns>
        public static IList<INode> GetChildNodes( this INode currentNode )
        {
            return currentNode.GetChildNodes( true );
        }

        /// <summary>
        /// Gets the child nodes recursive.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <returns></returns>
        public static IList<INode> GetChildNodes( this INode currentNode, bool recursive )
        {
            return currentNode.GetChildNodes<INode>( recursive );
        }

        /// <summary>
        /// Gets the child nodes recursive.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <returns></returns>
        public static IList<T> GetChildNodes<T>( this INode currentNode ) where T : INode
        {
            return currentNode.GetChildNodes<T>( true );
        }

        /// <summary>
        /// Gets the child nodes recursive.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <returns></returns>
        public static IList<T> GetChildNodes<T>( this INode currentNode, bool recursive ) where T : INode
        {
            return currentNode.GetChildNodes<T>( recursive, null );
        }

        /// <summary>
        /// Gets the child nodes recursive.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <param name="predicate">The predicate.</param>
        /// <returns></returns>
        public static IList<T> GetChildNodes<T>( this INode currentNode, bool recursive, Func<T, bool> predicate )
            where T : INode
        {
            // Type filtering happens first and the predicate runs on the filtered list, keeping
            // tree order.
            List<T> nodes =
                ( currentNode.GetChildNodes( typeof( T ), recursive ).Cast<T>() ).ToList();

            if ( predicate != null )
            {
                nodes = nodes.Where( predicate ).ToList();
            }

            return nodes;
        }

        /// <summary>
        /// Gets the child nodes of a specific type recursively
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <param name="childNodesType">Type of the child node.</param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        public static IList<INode> GetChildNodes( this INode currentNode, Type childNodesType, bool recursive )
        {
            // A new list is returned on every call, so callers may change it freely.
            IList<INode> nodes = new List<INode>();
            GetChildNodesRecursive( currentNode, childNodesType, nodes, recursive );
            return nodes;
        }

        /// <summary>
        /// Builds a path of at most two entries: parent first, then the node, whatever the real
        /// depth of the tree.
        /// </summary>
        public static NodeQualifiedIdentifier GetFullName( this INode node, INode parentNode = null )
        {
            if ( node == null )
            {
                throw new ArgumentNullException( "node" );
            }

            List<INodeIdentifier> nodeIds = new List<INodeIdentifier>();
            nodeIds.Add( node.NodeId );
            if ( parentNode != null )
                nodeIds.Add( parentNode.NodeId );
            nodeIds.Reverse();
            return new NodeQualifiedIdentifier( nodeIds );
        }

        /// <summary>
        /// Gets the label from a testElement type;
        /// </summary>
        /// <param name="INodeType"></param>
        /// <returns></returns>
        public static string GetLabel( Type INodeType )
        {
            // Throws if the type has no DisplayName attribute, because element zero is read
            // without a check.
            return ( (DisplayNameAttribute)Attribute.GetCustomAttributes( INodeType, typeof( DisplayNameAttribute ) )[0] ).DisplayName;
        }

        /// <summary>
        /// Determines whether the specified node has child node of type.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <param name="childNodeType">Type of the child node.</param>
        /// <param name="recursive"></param>
        /// <returns>
        /// 	<c>true</c> if the specified node has child node of type; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasChildNodeOfType( this INode currentNode, Type childNodeType, bool recursive )
        {
            // Builds the full list just to test for any entry; on a large recursive tree this
            // walks everything.
            return currentNode.GetChildNodes( childNodeType, recursive ).Count > 0;
        }

        /// <summary>
        /// Hides the invisible attributes properties.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="props">The props.</param>
        public static void HideInvisibleAttributesProperties( this INode node, PropertyDescriptorCollection props )
        {
            if ( node.HasChildNodes )
            {
                PropertyDescriptor prop;
                foreach ( var childNode in node.ChildNodes )
                {
                    if ( !childNode.IsVisible )
                    {
                        //Hide inner attributes of the invisible test element
                        prop = props[childNode.NodeId.Name];
                        if ( prop != null )
                        {
                            props.Remove( prop );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether the specified node is child of.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="node">The node.</param>
        /// <returns>
        /// 	<c>true</c> if the specified node is child of; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsChildOf<T>( this INode node ) where T : class,INode
        {
            return node.IsChildOf<T>( false );
        }

        /// <summary>
        /// Determines whether the specified node is child of.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="node">The node.</param>
        /// <param name="includeCurrentNode">if set to <c>true</c> [include current node].</param>
        /// <returns>
        /// 	<c>true</c> if the specified node is child of; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsChildOf<T>( this INode node, bool includeCurrentNode ) where T : class,INode
        {
            return node.IsChildOf<T>( includeCurrentNode, (Predicate<T>)null );
        }

        /// <summary>
        /// Determines whether the specified node is child of.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="node">The node.</param>
        /// <param name="includeCurrentNode">if set to <c>true</c> [include current node].</param>
        /// <param name="predicate">The predicate.</param>
        /// <returns>
        /// 	<c>true</c> if the specified node is child of; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsChildOf<T>( this INode node, bool includeCurrentNode, Predicate<T> predicate )
            where T : class,INode
        {
            if ( node == null )
            {
                throw new ArgumentNullException( "node" );
            }
            return true;
        }

        /// <summary>
        /// Determines whether the specified node is really enabled. That is, all
        /// ancestors have a true state as well.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        /// 	<c>true</c> if the specified node is really enabled; otherwise, <c>false</c>.
        /// </returns>
        [Obsolete]
        public static bool IsReallyEnabled( this INode node )
        {
            return node.IsEnabled;
        }

        /// <summary>
        /// Revalidates the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        public static void Revalidate( this INode node )
        {
            node.Revalidate( false );
        }

        /// <summary>
        /// Revalidates the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        public static void Revalidate( this INode node, bool recursive )
        {
            // Any exception while validating, including from a child, is recorded as an error
            // message on this node rather than thrown; the remaining siblings are then skipped.
            try
            {
                node.Validate( null );

                if ( recursive && node.HasChildNodes )
                {
                    foreach ( var childNode in node.ChildNodes )
                    {
                        childNode.Revalidate( recursive );
                    }
                }
            }
            catch ( Exception ex )
            {
                node.AddValidationMessage(
                    new NodeValidationMessage( ex.GetHashCode().ToString() )
                        {
                            MessageType = MessageType.Error,
                            Text = ex.GetAllMessagesAndStackTrace()
                        } );
            }
        }

        public static bool ShouldValidate( this INode node )
        {
            // Only visible and enabled nodes are validated.
            return node.IsVisible && node.IsReallyEnabled();
        }

        /// <summary>
        /// Gets the child test element recursivly.
        /// </summary>
        /// <param name="currentNode">The current node.</param>
        /// <returns></returns>
        private static void GetChildNodesRecursive( INode currentNode, Type nodeType, IList<INode> nodes, bool recursive )
        {
            if ( currentNode.HasChildNodes )
            {
                foreach ( var node in currentNode.ChildNodes )
                {
                    // IsAssignableFrom lets a base type or interface match all derived node types.
                    if ( nodeType.IsAssignableFrom( node.GetType() ) )
                    {
                        nodes.Add( node );
                    }

                    // Children of a node are searched even when that node itself did not match the
                    // type.
                    if ( recursive )
                    {
                        GetChildNodesRecursive( node, nodeType, nodes, recursive );
                    }
                }
            }
        }
    }
}
