namespace CalculatorGUI {
    /// <summary>
    /// The ways a diagram can be drawn: as a polygon or as points.
    /// </summary>
    public enum DiagramStyle {
        POLYGON,
        POINTS
    }
}
