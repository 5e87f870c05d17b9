namespace CalculatorCoreModule
{
    /// <summary>
    /// Point (x, y) of the plane: the start point and the root of EqSystem.
    /// </summary>
    public struct Vector
    {
        public double x;
        public double y;
    }
}
