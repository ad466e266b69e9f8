/*
 * NUnit tests for DirectedGraph<DirectedGraphVertice>. Each test builds a graph with AddArc or
 * AddVertice, calls PerformTopologicalSort, then reads HasCycles.Value and checks whether
 * TopologicalOrderedVertices is null. The acyclic graphs also go through CreateExcludingSubGraph.
 * In every subgraph test the expected counts are the vertices reachable from the given vertex,
 * with that vertex itself left out, plus every arc running between those reachable vertices.
 */
using CodeMadeSimple.Common.System;
using NUnit.Framework;

namespace Fenlalio.Practices.Common.Tests
{
	[TestFixture]
	public class GraphTests
	{
		[Test]
		public void CyclicalGraph1()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");

			// A single self-loop is expected to count as a cycle.
			directedGraph.AddArc(A, A);

			directedGraph.PerformTopologicalSort();

			Assert.IsTrue(directedGraph.HasCycles.Value);
			// When a cycle exists the sort is expected to yield no ordering at all (null), not a
			// partial one.
			Assert.IsNull(directedGraph.TopologicalOrderedVertices);
		}

		[Test]
		public void CyclicalGraph2()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");

			directedGraph.AddArc(A, C);
			directedGraph.AddArc(B, C);
			directedGraph.AddArc(C, D);
			directedGraph.AddArc(C, E);
			// The D->D self-loop is the only cycle; without it this is the same graph as
			// NonCyclicalGraph3.
			directedGraph.AddArc(D, D);
			directedGraph.AddArc(D, E);

			directedGraph.PerformTopologicalSort();

			Assert.IsTrue(directedGraph.HasCycles.Value);
			Assert.IsNull(directedGraph.TopologicalOrderedVertices);
		}

		[Test]
		public void CyclicalGraph3()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");

			directedGraph.AddArc(A, B);
			directedGraph.AddArc(B, C);
			// C->A closes the ring A->B->C->A, a cycle with no self-loop.
			directedGraph.AddArc(C, A);

			directedGraph.PerformTopologicalSort();

			Assert.IsTrue(directedGraph.HasCycles.Value);
			Assert.IsNull(directedGraph.TopologicalOrderedVertices);
		}

		[Test]
		public void NonCyclicalGraph1()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			// An empty graph is expected to be acyclic and still give a non-null ordering.
			directedGraph.PerformTopologicalSort();

			Assert.IsFalse(directedGraph.HasCycles.Value);
			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
		}

		[Test]
		public void NonCyclicalGraph2()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");

			// AddVertice adds a vertex with no arcs, so the graph has one vertex and nothing to
			// order against.
			directedGraph.AddVertice(A);
			directedGraph.PerformTopologicalSort();

			Assert.IsFalse(directedGraph.HasCycles.Value);
			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
		}

		[Test]
		public void NonCyclicalGraph3()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");

			directedGraph.AddArc(A, C);
			directedGraph.AddArc(B, C);
			directedGraph.AddArc(C, D);
			directedGraph.AddArc(C, E);

			directedGraph.PerformTopologicalSort();

			Assert.IsFalse(directedGraph.HasCycles.Value);
			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
		}

		[Test]
		public void NonCyclicalGraph4()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");

			directedGraph.AddArc(A, C);
			// The graph grows between sorts, so each PerformTopologicalSort call is expected to
			// reflect the arcs added so far.
			directedGraph.PerformTopologicalSort();

			Assert.IsFalse(directedGraph.HasCycles.Value);
			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);

			directedGraph.AddArc(B, C);
			directedGraph.AddArc(C, D);
			directedGraph.PerformTopologicalSort();

			Assert.IsFalse(directedGraph.HasCycles.Value);
			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);

			directedGraph.AddArc(C, E);
			directedGraph.PerformTopologicalSort();

			Assert.IsFalse(directedGraph.HasCycles.Value);
			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
		}

		[Test]
		public void SubGraph1()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");

			directedGraph.AddArc(A, C);
			directedGraph.AddArc(B, C);
			directedGraph.AddArc(C, D);
			directedGraph.AddArc(C, E);

			directedGraph.PerformTopologicalSort();

			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
			// After a sort the graph is expected to report its ordering as current.
			Assert.IsTrue(directedGraph.TopologicalSortUpToDate);
			Assert.IsFalse(directedGraph.HasCycles.Value);

			// E has no outgoing arcs, so nothing is reachable from it and the subgraph is empty; D
			// below is the same case.
			var subGraph = directedGraph.CreateExcludingSubGraph(E);

			Assert.IsTrue(subGraph.Vertices.Count == 0);
			Assert.IsTrue(subGraph.Arcs.Count == 0);

			subGraph = directedGraph.CreateExcludingSubGraph(D);

			Assert.IsTrue(subGraph.Vertices.Count == 0);
			Assert.IsTrue(subGraph.Arcs.Count == 0);
		}

		[Test]
		public void SubGraph2()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");

			directedGraph.AddArc(A, C);
			directedGraph.AddArc(B, C);
			directedGraph.AddArc(C, D);
			directedGraph.AddArc(C, E);

			directedGraph.PerformTopologicalSort();

			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
			Assert.IsTrue(directedGraph.TopologicalSortUpToDate);
			Assert.IsFalse(directedGraph.HasCycles.Value);

			// From C only D and E are reachable; the arcs C->D and C->E leave with C, so no arcs
			// remain.
			var subGraph = directedGraph.CreateExcludingSubGraph(C);

			Assert.IsTrue(subGraph.Vertices.Count == 2);
			Assert.IsTrue(subGraph.Arcs.Count == 0);
		}

		[Test]
		public void SubGraph3()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");

			directedGraph.AddArc(A, C);
			directedGraph.AddArc(B, C);
			directedGraph.AddArc(C, D);
			directedGraph.AddArc(C, E);

			directedGraph.PerformTopologicalSort();

			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
			Assert.IsTrue(directedGraph.TopologicalSortUpToDate);
			Assert.IsFalse(directedGraph.HasCycles.Value);

			// From A the reachable set is C, D, E (3 vertices) with arcs C->D and C->E (2). B is
			// not reachable from A, so it is absent even though it also points to C; excluding B
			// gives the mirror result.
			var subGraph = directedGraph.CreateExcludingSubGraph(A);

			Assert.IsTrue(subGraph.Vertices.Count == 3);
			Assert.IsTrue(subGraph.Arcs.Count == 2);
			// Vertices is looked up by Label, so membership is checked by vertex name.
			Assert.IsFalse(subGraph.Vertices.ContainsKey(A.Label));
			Assert.IsFalse(subGraph.Vertices.ContainsKey(B.Label));

			subGraph = directedGraph.CreateExcludingSubGraph(B);

			Assert.IsTrue(subGraph.Vertices.Count == 3);
			Assert.IsTrue(subGraph.Arcs.Count == 2);
			Assert.IsFalse(subGraph.Vertices.ContainsKey(A.Label));
			Assert.IsFalse(subGraph.Vertices.ContainsKey(B.Label));
		}

		[Test]
		public void SubGraph4()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var X = new DirectedGraphVertice("X");
			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");

			directedGraph.AddArc(X, A);
			directedGraph.AddArc(X, B);
			directedGraph.AddArc(A, C);
			directedGraph.AddArc(B, C);
			directedGraph.AddArc(C, D);
			directedGraph.AddArc(C, E);

			directedGraph.PerformTopologicalSort();

			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);
			Assert.IsTrue(directedGraph.TopologicalSortUpToDate);
			Assert.IsFalse(directedGraph.HasCycles.Value);

			// Every other vertex is reachable from X, so the subgraph holds A to E and the four
			// arcs that do not start at X.
			var subGraph = directedGraph.CreateExcludingSubGraph(X);

			Assert.IsTrue(subGraph.Vertices.Count == 5);
			Assert.IsTrue(subGraph.Arcs.Count == 4);
			Assert.IsTrue(subGraph.Vertices.ContainsKey(A.Label));
			Assert.IsTrue(subGraph.Vertices.ContainsKey(B.Label));
			Assert.IsTrue(subGraph.Vertices.ContainsKey(C.Label));
			Assert.IsTrue(subGraph.Vertices.ContainsKey(D.Label));
			Assert.IsTrue(subGraph.Vertices.ContainsKey(E.Label));
			Assert.IsFalse(subGraph.Vertices.ContainsKey(X.Label));
		}

		[Test]
		public void MultipleGraphTests()
		{
			var directedGraph = new DirectedGraph<DirectedGraphVertice>();

			var A = new DirectedGraphVertice("A");
			var B = new DirectedGraphVertice("B");
			var C = new DirectedGraphVertice("C");
			var D = new DirectedGraphVertice("D");
			var E = new DirectedGraphVertice("E");
			var F = new DirectedGraphVertice("F");
			var G = new DirectedGraphVertice("G");
			var H = new DirectedGraphVertice("H");
			var I = new DirectedGraphVertice("I");

			/*
			 * Create the follow directed graph:
			 *   A -> D, A -> G, A -> H,
			 *   B -> C, B -> D, B -> E,
			 *   C -> E, C -> I,
			 *   D -> E, D -> F, D -> G, D -> H,
			 *   E -> F, E -> I,
			 *   F -> I,
			 *   G -> H,
			 *   H -> F, H -> I,
			 */
			directedGraph.AddArc(A, D);
			directedGraph.AddArc(A, G);
			directedGraph.AddArc(A, H);
			directedGraph.AddArc(B, C);
			directedGraph.AddArc(B, D);
			directedGraph.AddArc(B, E);
			directedGraph.AddArc(C, E);
			directedGraph.AddArc(C, I);
			directedGraph.AddArc(D, E);
			directedGraph.AddArc(D, F);
			directedGraph.AddArc(D, G);
			directedGraph.AddArc(D, H);
			directedGraph.AddArc(E, F);
			directedGraph.AddArc(E, I);
			directedGraph.AddArc(F, I);
			directedGraph.AddArc(G, H);
			directedGraph.AddArc(H, F);
			directedGraph.AddArc(H, I);

			directedGraph.PerformTopologicalSort();
			Assert.IsFalse(directedGraph.HasCycles.Value);
			Assert.IsTrue(directedGraph.TopologicalSortUpToDate);
			Assert.IsNotNull(directedGraph.TopologicalOrderedVertices);

			// Reachable from A are D, G, H, E, F, I (6). The arcs among them are D->E, D->F, D->G,
			// D->H, E->F, E->I, F->I, G->H, H->F, H->I (10).
			var subGraph = directedGraph.CreateExcludingSubGraph(A);

			Assert.IsTrue(subGraph.Vertices.Count == 6);
			Assert.IsTrue(subGraph.Arcs.Count == 10);

			// B reaches C and D, and through them E, F, G, H, I (7). Of the 18 arcs, B's three and
			// A's three drop out, leaving 12.
			subGraph = directedGraph.CreateExcludingSubGraph(B);

			Assert.IsTrue(subGraph.Vertices.Count == 7);
			Assert.IsTrue(subGraph.Arcs.Count == 12);

			subGraph = directedGraph.CreateExcludingSubGraph(C);

			Assert.IsTrue(subGraph.Vertices.Count == 3);
			Assert.IsTrue(subGraph.Arcs.Count == 3);

			subGraph = directedGraph.CreateExcludingSubGraph(D);

			Assert.IsTrue(subGraph.Vertices.Count == 5);
			Assert.IsTrue(subGraph.Arcs.Count == 6);

			// E reaches F and I, joined by the single arc F->I.
			subGraph = directedGraph.CreateExcludingSubGraph(E);

			Assert.IsTrue(subGraph.Vertices.Count == 2);
			Assert.IsTrue(subGraph.Arcs.Count == 1);

			// F reaches only I, so there is one vertex and no arc.
			subGraph = directedGraph.CreateExcludingSubGraph(F);

			Assert.IsTrue(subGraph.Vertices.Count == 1);
			Assert.IsTrue(subGraph.Arcs.Count == 0);

			subGraph = directedGraph.CreateExcludingSubGraph(G);

			Assert.IsTrue(subGraph.Vertices.Count == 3);
			Assert.IsTrue(subGraph.Arcs.Count == 3);

			// H reaches F and I, with the one arc F->I.
			subGraph = directedGraph.CreateExcludingSubGraph(H);

			Assert.IsTrue(subGraph.Vertices.Count == 2);
			Assert.IsTrue(subGraph.Arcs.Count == 1);

			subGraph = directedGraph.CreateExcludingSubGraph(I);

			Assert.IsTrue(subGraph.Vertices.Count == 0);
			Assert.IsTrue(subGraph.Arcs.Count == 0);
		}
	}
}
