/*
 * Stores a directed adjacency-list graph and answers reachability questions over it: finding a
 * vertex from which all given vertices can be reached, the lowest vertex of the depth-first tree
 * from that vertex lying above two chosen vertices, and breadth-first predecessor maps. LCA runs
 * FindCommonAncestor and then LCA_DFS, and these share the visited, tin, tout, time and parent
 * fields, so each call leaves Parent and Root describing its last search. EntityGraph specialises
 * the graph for CLR types and keeps per-type collection names, per-pair navigation property names
 * and a list of join descriptions matched in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Korzh.EasyQuery
{
    public class ObjectGraph<T> where T : class
    {
        public T Root { get; set; }

        /// <summary>
        /// Scratch list shared by DFS and LCA_DFS; each search replaces it before use, and each
        /// Contains check is linear in the number already visited.
        /// </summary>
        private List<T> visited;

        /// <summary>
        /// Depth-first tree predecessors filled by LCA_DFS; it is not cleared between LCA calls, so
        /// entries from earlier searches stay, and the search root maps to itself.
        /// </summary>
        private Dictionary<T, T> parent = new Dictionary<T, T>();

        public Dictionary<T, T> Parent => parent;

        /// <summary>
        /// Adjacency lists keyed by source vertex; edges are directed, and DFS and BFS index
        /// graph[vertex] for every vertex they reach, so any target reached must also be a key.
        /// </summary>
        private Dictionary<T, List<T>> graph = new Dictionary<T, List<T>>();

        /// <summary>
        /// Tries vertices in dictionary enumeration order, runs a full DFS from each, and returns
        /// the first from which every used vertex is reachable, or null when none qualifies; an
        /// empty usedVertices makes the first key match.
        /// </summary>
        private T FindCommonAncestor(IEnumerable<T> usedVertices)
        {
            foreach (var vertex in graph.Keys)
            {
                visited = new List<T>();
                DFS(vertex);
                if (usedVertices.All(v => visited.Contains(v))) return vertex;
            }
            return null;
        }

        private void DFS(T vertex)
        {
            visited.Add(vertex);
            foreach (var next in graph[vertex])
            {
                if (!visited.Contains(next)) DFS(next);
            }
        }

        /// <summary>
        /// Entry and exit timestamps from LCA_DFS: v1 is an ancestor of, or equal to, v2 in the DFS
        /// tree exactly when v1's interval encloses v2's.
        /// </summary>
        private Dictionary<T, int> tin;
        private Dictionary<T, int> tout;
        private int time;

        /// <summary>
        /// Stamps the entry time before visiting children and the exit time after them, recording
        /// the tree parent of each newly discovered vertex.
        /// </summary>
        private void LCA_DFS(T vertex)
        {
            tin[vertex] = ++time;

            visited.Add(vertex);
            foreach (var next in graph[vertex])
            {
                if (!visited.Contains(next))
                {
                    parent[next] = vertex;
                    LCA_DFS(next);
                }
            }

            tout[vertex] = ++time;
        }

        //Find the lowest common ancestor
        public T LCA(T vertex1, T vertex2, IEnumerable<T> usedVertices)
        {
            // Roots the search at a vertex that reaches every used vertex and builds the DFS tree
            // from it; when no such vertex exists the error names both inputs.
            T ancestor = FindCommonAncestor(usedVertices);
            if (ancestor == null)
            {
                throw new DataModel.Error("Can't find connection between [" + vertex1 + "] and [" + vertex2 + "]");
            }

            tin = new Dictionary<T, int>();
            tout = new Dictionary<T, int>();
            time = 0;
            visited = new List<T>();
            // Making the root its own parent lets the upward walk stop there instead of failing a
            // lookup.
            parent[ancestor] = ancestor;

            LCA_DFS(ancestor);

            // Direct parent-child pairs are settled without climbing; in every case Root records
            // the answer as well as returning it.
            if (parent[vertex1] == vertex2)
            {
                Root = vertex2;
                return vertex2; 
            }
            else if (parent[vertex2] == vertex1)
            {
                Root = vertex1;
                return vertex1;
            }

            while (!IsUpper(vertex1, vertex2)) { vertex1 = parent[vertex1]; };
            {
                // Reached after vertex1 has climbed through its parents until it is an ancestor of
                // vertex2. Example: root A with children B then C gives tin/tout A 1/6, B 2/3, C
                // 4/5; for B and C, B's 2..3 does not enclose 4..5, so vertex1 moves to A, whose
                // 1..6 does, and A is returned.
                Root = vertex1;
                return vertex1;
            }
        }

        private bool IsUpper(T v1, T v2)
        {
            // The inclusive comparisons make every vertex its own ancestor.
            return tin[v1] <= tin[v2] && tout[v1] >= tout[v2];
        }

        public void AddVertex(T vertex)
        {
            // Dictionary.Add throws ArgumentException if the vertex is already present.
            graph.Add(vertex, new List<T>());
        }

        public void RemoveVertex(T vertex)
        {
            // Only the vertex's own edge list goes; edges from other vertices that point to it
            // remain.
            graph.Remove(vertex);
        }

        public void AddEdge(T vertexFrom, T vertexTo)
        {
            List<T> edges;
            // A missing source vertex is added on first use, and a repeated edge is ignored, so
            // each list holds a target once.
            if (!graph.TryGetValue(vertexFrom, out edges))
            {
                edges = new List<T>();
                graph.Add(vertexFrom, edges);
            }

            if (!edges.Contains(vertexTo))
            {
                edges.Add(vertexTo);
            }
        }

        public bool ContainsVertex(T vertex)
        {
            return graph.ContainsKey(vertex);
        }

        public IEnumerable<T> Vertices => graph.Keys;

        /// <summary>
        /// Returns each vertex reachable from the start mapped to the vertex it was first
        /// discovered from, with the start mapped to null; an empty graph yields an empty map.
        /// </summary>
        public IDictionary<T, T> BreadthFirstSearch(T vertex)
        {
            if (vertex == null) throw new ArgumentNullException(nameof(vertex));

            var visited = new List<T>();
            var parentVertexes = new Dictionary<T, T>();

            if (graph.Count > 0)
            {
                visited.Add(vertex);
                parentVertexes[vertex] = null;

                var queue = new Queue<T>();
                queue.Enqueue(vertex);

                while (queue.Count > 0)
                {
                    var current = queue.Dequeue();
                    // Vertices are marked when queued rather than when dequeued, so each is queued
                    // at most once and its recorded parent is its first discoverer.
                    foreach (var n in graph[current].Where(v => !visited.Contains(v)))
                    {
                        queue.Enqueue(n);
                        visited.Add(n);
                        parentVertexes[n] = current;
                    }
                }
            }

            return parentVertexes;
        }

        public void Clear()
        {
            graph.Clear();
        }
    }

    /// <summary>
    /// Equality and hash code use the type passed to the constructor, not the settable Type, so
    /// reassigning Type keeps an instance's identity stable in hashed collections and edge lookups.
    /// </summary>
    public class ObjectModelType : IEquatable<ObjectModelType>
    {
        private Type initialType;

        public ObjectModelType(Type type)
        {
            Type = type;
            initialType = type;
        }

        public Type Type { get; set; }

        public bool Equals(ObjectModelType other)
        {
            return initialType.Equals(other.initialType);
        }

        public override bool Equals(Object obj) => Equals(obj as ObjectModelType);

        public override int GetHashCode()
        {
            return initialType.GetHashCode();
        }
    }

    /// <summary>
    /// One join between two model types, naming the property used on each side.
    /// </summary>
    public class EdgeInfo
    {
        public ObjectModelType OuterType { get; set; }
        public ObjectModelType InnerType { get; set; }
        public string OuterProperty { get; set; }
        public string InnerProperty { get; set; }
    }

    public class EntityGraph : ObjectGraph<Type>
    {
        public string GetCollectionName(Type type)
        {
            // The dictionary indexer throws KeyNotFoundException for a type with no name set;
            // GetNavigationPropertyName likewise needs both keys present.
            return collectionNames[type];
        }

        public void SetCollectionName(Type type, string name)
        {
            collectionNames[type] = name;
        }

        public string GetNavigationPropertyName(Type from, Type to)
        {
            return navPropNames[from][to];
        }

        public void SetNavigationPropertyName(Type from, Type to, string name)
        {
            // Creates the inner map for a new source type; an existing name for the same pair is
            // overwritten.
            if (navPropNames.ContainsKey(from))
            {
                navPropNames[from][to] = name;
            }
            else
            {
                var dict = new Dictionary<Type, string>();
                dict[to] = name;
                navPropNames[from] = dict;
            }
        }

        public Type ContextType { get; set; }

        /// <summary>
        /// True until a context type is set and at least one join has been recorded.
        /// </summary>
        public bool IsEmpty { get => ContextType == null || edgesInfo.Count == 0; }

        /// <summary>
        /// Upserts join info: a join already stored for the pair, in either order, gets the new
        /// property names while keeping its outer and inner types as first recorded.
        /// </summary>
        public void UpdateEntityJoinInfo(Type outerType, Type innerType, string outerPropertyName, string innerPropertyName)
        {
            var outerModelType = new ObjectModelType(outerType);
            var innerModelType = new ObjectModelType(innerType);
            var edgeInfo = GetEdgeInfo(outerModelType, innerModelType);
            if (edgeInfo == null)
            {
                AddEdgeInfo(outerModelType, innerModelType, outerPropertyName, innerPropertyName);
            }
            else
            {
                edgeInfo.OuterProperty = outerPropertyName;
                edgeInfo.InnerProperty = innerPropertyName;
            }
        }

        private void AddEdgeInfo(ObjectModelType outerType, ObjectModelType innerType, string outerProperty, string innerProperty)
        {
            var edgeInfo = new EdgeInfo
            {
                OuterType = outerType,
                InnerType = innerType,
                OuterProperty = outerProperty,
                InnerProperty = innerProperty
            };
            edgesInfo.Add(edgeInfo);
        }

        public EdgeInfo GetEdgeInfo(ObjectModelType t1, ObjectModelType t2)
        {
            // Matches regardless of direction, so pairs (A,B) and (B,A) share one entry; the first
            // match in insertion order wins, or null when none exists.
            return edgesInfo.FirstOrDefault(e => (e.OuterType.Equals(t1) && e.InnerType.Equals(t2))
                                              || (e.OuterType.Equals(t2) && e.InnerType.Equals(t1)));
        }

        private Dictionary<Type, string> collectionNames = new Dictionary<Type, string>();
        private Dictionary<Type, Dictionary<Type, string>> navPropNames = new Dictionary<Type, Dictionary<Type, string>>();
        private List<EdgeInfo> edgesInfo = new List<EdgeInfo>();

    }
}
