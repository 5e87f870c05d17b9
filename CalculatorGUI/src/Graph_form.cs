/*
 * Keeps one editable graph and a second reference to whatever is painted, which is either that
 * graph or a spanning tree built from it. A new graph gets a fixed vertex count from tbN. Panel
 * clicks then fill vertex slots in order until all are placed, and arcs are added by vertex name
 * and removed by key. Each change ends in Display, which stores the graph to paint and invalidates
 * the panel so pGraph_Paint redraws it. Parse and graph errors are caught and shown in a message
 * box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace GraphProject
{
    /// <summary>
    /// Ориентированный взвешенный граф: вершины ставятся щелчком по полю, дуги задаются по именам
    /// вершин; кратчайшие расстояния (Дейкстра) и минимальный остов.
    /// </summary>
    public partial class Graph_form : Form
    {
        Graph graph;
        /// <summary>
        /// Что рисуется: сам граф или его минимальный остов.
        /// </summary>
        Graph shown;
        /// <summary>
        /// Number of vertex slots already given a name and position; the next click fills slot
        /// placed, and clicks stop once it reaches graph.n.
        /// </summary>
        int placed;

        public Graph_form()
        {
            InitializeComponent();
        }

        private void Display(Graph g)
        {
            shown = g;
            // Without the invalidation the panel keeps its old picture until something else forces
            // a repaint.
            pGraph.Invalidate();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            try
            {
                graph = new Graph(int.Parse(tbN.Text));
                // Restarts placement at slot 0 so the new graph's vertices are filled from the
                // first click.
                placed = 0;
                tbResult.Text = "";
                Display(graph);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void pGraph_MouseClick(object sender, MouseEventArgs e)
        {
            if (graph == null || placed >= graph.n)
                return;
            string name = tbVertexName.Text.Trim();
            // A blank name falls back to the 1-based slot number, so the third click with an empty
            // box names the vertex "3".
            if (name == "")
                name = (placed + 1).ToString();
            graph.SetVert(placed, name, e.X, e.Y);
            placed++;
            tbVertexName.Text = "";
            Display(graph);
        }

        private int FindVertex(string name)
        {
            int v = graph.FindVertex(name.Trim());
            // A negative index from the graph means no match; throwing here lets each caller's
            // catch show the name in a message box.
            if (v < 0)
                throw new Exception("Вершина не найдена: " + name);
            return v;
        }

        private void bAddLine_Click(object sender, EventArgs e)
        {
            if (graph == null)
                return;
            try
            {
                int v1 = FindVertex(tbFrom.Text);
                int v2 = FindVertex(tbTo.Text);
                double w = double.Parse(tbWeight.Text);
                // The new key is one above the largest existing key, so keys stay distinct after
                // deletions: keys 1, 2, 5 give 6, and an empty arc list gives 1.
                int key = 0;
                foreach (Line l in graph.E)
                    key = Math.Max(key, l.key);
                graph.AddLine(w, v1, v2, key + 1);
                Display(graph);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bDeleteLine_Click(object sender, EventArgs e)
        {
            if (graph == null)
                return;
            try
            {
                graph.DeleteLine(int.Parse(tbKey.Text));
                Display(graph);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bDistances_Click(object sender, EventArgs e)
        {
            if (graph == null)
                return;
            try
            {
                int u = FindVertex(tbStart.Text);
                DeixtraRes dr = graph.CountDistances(u);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < graph.n; i++)
                {
                    // Infinity marks a vertex unreachable from the start; the start itself prints
                    // 0 without reading dr.l.
                    if (double.IsPositiveInfinity(dr.d[i]))
                        sb.AppendLine(graph.V[i].name + ": ∞");
                    else if (i == u)
                        sb.AppendLine(graph.V[i].name + ": 0");
                    else
                        sb.AppendLine(graph.V[i].name + ": " + dr.d[i] + " (через " + graph.V[dr.l[i]].name + ")");
                }
                tbResult.Text = sb.ToString();
                // Switches the view back to the full graph if a spanning tree was being shown.
                Display(graph);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bTree_Click(object sender, EventArgs e)
        {
            if (graph == null)
                return;
            // The tree is painted but graph stays the editing target; the reported weight is the
            // sum of the tree's arc weights.
            Graph tree = graph.ShortestSceletonTree();
            double weight = 0;
            foreach (Line l in tree.E)
                weight += l.w;
            tbResult.Text = "Вес минимального остова: " + weight;
            Display(tree);
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // Short-circuit evaluation means no dialog opens while there is no graph.
            if (graph == null || sfd.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                graph.Save(sfd.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Get("Errors_FileSaveFailed"));
            }
        }

        private void bOpen_Click(object sender, EventArgs e)
        {
            if (ofd.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                graph = new Graph(ofd.FileName);
                // A loaded graph counts as fully placed, so later panel clicks add no vertices.
                placed = graph.n;
                tbResult.Text = "";
                Display(graph);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Get("Errors_FileOpenFailed"));
            }
        }

        private void pGraph_Paint(object sender, PaintEventArgs e)
        {
            // shown is null until the first graph is created or opened, so the panel stays blank.
            if (shown != null)
                shown.Draw(e.Graphics);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
