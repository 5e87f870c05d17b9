/*
 * Stack entry for HasCycleWith: vertex v, and vp, the vertex it was reached from.
 */
namespace CalculatorCoreModule
{
    public struct VertexInfo
    {
        public int v;
        public int vp;
        public VertexInfo(int v, int vp)
        {
            this.v = v;
            this.vp = vp;
        }
    }
}
