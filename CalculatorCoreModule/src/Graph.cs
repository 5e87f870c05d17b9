/*
 * Stores a directed weighted graph as a vertex array V with n used slots and an unordered list E
 * of Line edges that refer to vertices by index. Edges are added and removed by their key.
 * CountDistances does a Dijkstra-style search along v1→v2 edges. ShortestSceletonTree builds a
 * tree by taking edges in weight order and skipping any whose ends HasCycleWith already finds
 * joined, ignoring direction. Save and the file-reading constructor share one binary layout, and
 * Draw paints vertices, edge keys and arrowheads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Collections;

namespace CalculatorCoreModule
{
    public class Graph
    {
        public Vertex[] V;
        public ArrayList E;
 
        /// <summary>
        /// Count that every vertex loop uses; Clear sets it to 0 without shrinking V.
        /// </summary>
        public int n;

        public Graph(int cVert)
        {
            V = new Vertex[cVert];
            n = cVert;
            E = new ArrayList();
            
        }
        public int FindVertex(string name)
        {
            for (int i = 0; i < n; i++)
            {
                if (V[i].name == name)
                    return i;
            }
            // Returns the first matching slot, or -1 when no name matches.
            return -1;
        }
        public void SetVert(int index, string name, float x, float y)
        {
            // An index at or above n is ignored without error.
            if (index >= n) return;
            Vertex v = new Vertex();
            v.name = name;
            v.x = x;
            v.y = y;
            V[index] = v;
        }
        public void Clear()
        {
            E.Clear();
            // Vertices are dropped only by hiding them behind n = 0; Reset below keeps them and
            // drops only edges.
            n = 0;   
        }
        public void Reset()
        {
            E.Clear();
        }
        /// <summary>
        /// No check is made on key, so several edges can share one key.
        /// </summary>
        public void AddLine(double w, int v1,int v2,int key)
        {
            Line l = new Line();
            l.w = w;
            l.v1 = v1;
            l.v2 = v2;
            l.key = key;
            E.Add(l);
        }
        public void DeleteLine(int key)
        {
            for (int i = 0; i < E.Count; i++)
            {
                if (((Line)E[i]).key == key)
                {
                    E.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Gives v2 of every edge leaving v, one entry per edge, so parallel edges give repeats.
        /// </summary>
        public ArrayList  GetNextVerts(int v)
        {
            ArrayList al = new ArrayList();
            for (int i = 0; i < E.Count; i++)
            {
                if (((Line)E[i]).v1 == v)
                {
                    al.Add(((Line)E[i]).v2);
                }
            }
            return al;
        }
        public Line FindLine(int v1, int v2)
        {
            for (int i = 0; i < E.Count; i++)
            {
                if (((Line)E[i]).v1 == v1 && ((Line)E[i]).v2 == v2)
                {
                    return (Line)E[i];
                }
            }
            // When no v1→v2 edge exists, a Line with every field zero comes back.
            return new Line();
        }
        /// <summary>
        /// For edges 0→1 (w 2), 0→2 (w 5) and 1→2 (w 1) from u = 0, it gives d = [0, 2, 3] and l =
        /// [0, 0, 1]. The old queue entry for 2 at key 5 is popped last and changes nothing, since
        /// relaxing uses the current d[v]. Unreached vertices keep infinity in d and 0 in l.
        /// </summary>
        public  DeixtraRes CountDistances(int u)
        {
            int i;
            DeixtraRes dr = new DeixtraRes(n);
            SortedList sl = new SortedList(new Comparer());
            for (i = 0; i < n; i++)
            {
                dr.d[i] = double.PositiveInfinity;
            }
            dr.d[u] = 0;
            // The key must be a double (0.0, not 0), because Comparer casts keys to double.
            sl.Add(0.0, u);
            while (sl.Count > 0)
            {
                // Index 0 holds the smallest queued distance, because the list is kept sorted by
                // Comparer.
                int v = (int)sl.GetByIndex(0);
                sl.RemoveAt(0);
                for (i = 0; i < E.Count; i++)
                {
                    Line l = (Line)E[i];
                    int j = l.v2;
                    // Edges are followed from v1 to v2 only, each with its own weight.
                    if (l.v1 == v && dr.d[j] > dr.d[v] + l.w)
                    {
                        dr.d[j] = dr.d[v] + l.w;
                        dr.l[j] = v;
                        sl.Add(dr.d[j], j);
                    }
                }
            }
            return dr;
        }
        /// <summary>
        /// Tells whether v2 can be reached from v1 when edges are walked both ways. Only the vertex
        /// just come from (vp) is excluded, not every visited vertex. So the edges are expected to
        /// form a forest, which ShortestSceletonTree keeps true for the graph it calls this on.
        /// </summary>
        public bool HasCycleWith(int v1, int v2)
        {
            // n is only the stack's starting capacity.
            Stack st = new Stack(n);
            for (int i = 0; i < E.Count; i++)
            {
                if (((Line)E[i]).v1 == v1)
                {
                    if (((Line)E[i]).v2 == v2) return true;
                    st.Push(new VertexInfo(((Line)E[i]).v2, v1));
                }
                if (((Line)E[i]).v2 == v1)
                {
                    if (((Line)E[i]).v1 == v2) return true;
                    st.Push(new VertexInfo(((Line)E[i]).v1, v1));
                }
            }
            while (st.Count > 0)
            {
                VertexInfo vi = (VertexInfo)st.Pop();
                for (int j = 0; j < E.Count; j++)
                {
                    if ((((Line)E[j]).v1 == vi.v) && (((Line)E[j]).v2 != vi.vp))
                    {
                        int vx = ((Line)E[j]).v2;
                        if (vx == v2) return true;
                        st.Push(new VertexInfo(vx, vi.v));
                    }
                    if ((((Line)E[j]).v2 == vi.v) && (((Line)E[j]).v1 != vi.vp))
                    {
                        int vx = ((Line)E[j]).v1;
                        if (vx == v2) return true;
                        st.Push(new VertexInfo(vx, vi.v));
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// With weights 1 (0–1), 2 (1–2) and 3 (0–2), the first two edges are added. The third is
        /// skipped because 0 already reaches 2 through 1. Added edges keep their direction, key and
        /// weight.
        /// </summary>
        public Graph ShortestSceletonTree()
        {
            SortedList sl = new SortedList(new Comparer());
            Graph g = new Graph(n);
            for (int i = 0; i < E.Count; i++)
            {
                sl.Add(((Line)E[i]).w, E[i]);
            }
            // The new graph shares this graph's vertex array, replacing the one it allocated.
            g.V = V;
            for (int i = 0; i < sl.Count; i++)
            {
                Line l = (Line)sl.GetByIndex(i);
                if (g.HasCycleWith(l.v1, l.v2) != true) g.AddLine(l.w, l.v1, l.v2, l.key);
            }
            return g;
        }
        /// <summary>
        /// Layout: int n, then for each vertex its string name and float x, y; then int edge count,
        /// then for each edge int key, v1, v2 and double w. The reader must use this exact order.
        /// FileMode.Create overwrites an existing file.
        /// </summary>
        public void Save(string file)
        {
            FileStream fs = new FileStream(file, FileMode.Create);
            using (BinaryWriter bw = new BinaryWriter(fs))
            {
                bw.Write(n);
                for (int i = 0; i < n; i++)
                {
                    bw.Write(V[i].name);
                    bw.Write(V[i].x);
                    bw.Write(V[i].y);
                }
                bw.Write(E.Count);
                for (int i = 0; i < E.Count; i++)
                {
                    bw.Write(((Line)E[i]).key);
                    bw.Write(((Line)E[i]).v1);
                    bw.Write(((Line)E[i]).v2);
                    bw.Write(((Line)E[i]).w);
                }
            }
        }
        /// <summary>
        /// Reads the layout Save writes. V[i] fields can be set in place because array elements of
        /// a struct type are variables. dist is not stored, so it comes back as 0.
        /// </summary>
        public Graph(string s)
        {
            FileStream fs = new FileStream(s, FileMode.Open);
            using (BinaryReader br = new BinaryReader(fs))
            {
                n = br.ReadInt32();
                V = new Vertex[n];
                for (int i = 0; i < n; i++)
                {
                    V[i].name = br.ReadString();
                    V[i].x = br.ReadSingle();
                    V[i].y = br.ReadSingle();
                }
                int reclines = br.ReadInt32();
                E = new ArrayList(reclines);
                for (int i = 0; i < reclines; i++)
                {
                    Line l = new Line();
                    l.key = br.ReadInt32();
                    l.v1 = br.ReadInt32();
                    l.v2 = br.ReadInt32();
                    l.w = br.ReadDouble();
                    E.Add(l);
                }
            }
        }
        /// <summary>
        /// Each vertex is a 6-unit red dot centred on (x, y) with its name. Each edge is a green
        /// line with its key at the midpoint.
        /// </summary>
        public void Draw(Graphics gr)
        {
            Brush b = Brushes.Red;
            Pen p = new Pen(Color.Green);
            for (int i = 0; i < n; i++)
            {
                gr.FillEllipse(b, V[i].x - 3.0f, V[i].y - 3.0f, 6.0f, 6.0f);
                gr.DrawString(V[i].name, SystemFonts.DefaultFont, Brushes.Black, new PointF(V[i].x, V[i].y));
            }
            for (int i = 0; i < E.Count; i++)
            {
                int v1 = ((Line)E[i]).v1;
                int v2 = ((Line)E[i]).v2;
                PointF p1 = new PointF(V[v1].x,V[v1].y);
                PointF p2 = new PointF(V[v2].x,V[v2].y);
                gr.DrawLine(p, p1, p2);
                p1.X = 0.5f*(p1.X + p2.X);
                p1.Y = 0.5f*(p1.Y + p2.Y);
                gr.DrawString(((Line)E[i]).key.ToString(), SystemFonts.DefaultFont, Brushes.Green, p1.X,p1.Y);
                // The arrowhead at v2 is two 10-unit strokes at ±45° from the direction toward the
                // midpoint. For (0,0)→(20,0): pd = (-10,0), angle π, so the stroke ends are about
                // (12.9, -7.1) and (12.9, 7.1).
                PointF pd = new PointF(p1.X - p2.X, p1.Y - p2.Y);
                float angle = (float)Math.Atan2(pd.Y, pd.X);
                float l = 10;
                angle = angle + (float)Math.PI / 4;
                p1.X = p2.X + l * (float)Math.Cos(angle);
                p1.Y = p2.Y + l * (float)Math.Sin(angle);
                gr.DrawLine(p, p1, p2);
                angle = angle - (float)Math.PI / 2;
                p1.X = p2.X + l * (float)Math.Cos(angle);
                p1.Y = p2.Y + l * (float)Math.Sin(angle);
                gr.DrawLine(p, p1, p2);
             }
             p.Dispose();
        }
    }
}
