/*
 * Directed edge of weight w from vertex index v1 to v2; key identifies it for deletion and
 * labelling.
 */
namespace CalculatorCoreModule
{
    public struct Line
    {
        public double w;
        public int v1;
        public int v2;
        public int key;
    }
}
