/*
 * Holds one shortest-path run: d[i] is the distance to vertex i, l[i] the vertex it was reached
 * from.
 */
namespace CalculatorCoreModule
{
    public class DeixtraRes
    {
        public double[] d;
        public int[] l;
        public DeixtraRes(int n)
        {
            d = new double[n];
            l = new int[n];
        }
    }
}
