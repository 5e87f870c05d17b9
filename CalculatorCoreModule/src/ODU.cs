namespace CalculatorCoreModule
{
	/// <summary>
	/// Integrates y' = f(x, y) from x0 to x_end by classic fourth-order Runge-Kutta with fixed step
	/// h.
	/// </summary>
	public class ODU
	{
		public const double h = 0.001;
		public double x0, y0, x_end;
		public TreeElement f;
		public int n;
		public double[] x;
		public double[] y;

		public ODU(TreeElement _f)
		{
			f = _f;
		}

		public bool SetConditions(double _x0, double _y0, double _x)
		{
			// Integration only runs forward, so an end point at or before the start is refused and
			// the old conditions are kept.
			if (_x <= _x0)
				return false;
			x0 = _x0;
			y0 = _y0;
			x_end = _x;
			return true;
		}

		public double func(double _x, double _y)
		{
			return Formula.CountFunction(f, _x, _y);
		}

		public void Solve()
		{
			// The last node is the grid point nearest x_end; for x0 = 0, x_end = 1 the grid has 1001
			// points.
			n = (int)System.Math.Round((x_end - x0) / h) + 1;
			x = new double[n];
			y = new double[n];
			x[0] = x0;
			y[0] = y0;
			for (int i = 0; i < n - 1; i++)
			{
				double k1 = h * func(x[i], y[i]);
				double k2 = h * func(x[i] + h / 2, y[i] + k1 / 2);
				double k3 = h * func(x[i] + h / 2, y[i] + k2 / 2);
				double k4 = h * func(x[i] + h, y[i] + k3);
				y[i + 1] = y[i] + (k1 + 2 * k2 + 2 * k3 + k4) / 6;
				x[i + 1] = x[i] + h;
			}
		}

		/// <summary>
		/// Интерполяция вычисленного значения y
		/// </summary>
		/// <param name="t">Аргумент</param>
		/// <returns></returns>
		public double FindValue(double t)
		{
			// Linear interpolation (order 1) between the stored grid points.
			Inter inter = new Inter(n);
			inter.x = x;
			inter.y = y;
			return inter.Interpol(t, 1);
		}
	}
}
