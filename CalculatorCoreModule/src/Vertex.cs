/*
 * Graph vertex with drawing position, name and dist. Copy copies field by field, as plain struct
 * assignment does, and the name string is shared.
 */
namespace CalculatorCoreModule
{
    public struct Vertex
    {
        public float x;
        public float y;
        public string name;
        public double dist;
        public Vertex Copy()
        {
            Vertex v = new Vertex();
            v.x = x;
            v.y = y;
            v.name = name;
            v.dist = dist;
            return v;
        }
    }
}
