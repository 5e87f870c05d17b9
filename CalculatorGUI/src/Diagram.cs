/*
 * Keeps points in data coordinates and draws them scaled into a rectangle, either as a polyline or
 * as dots, with axes, a dashed grid every 50 pixels and value labels. MinX, MaxX, MinY and MaxY
 * set the visible range. Callers fill the points with AddPoint, and may clear them with Clear,
 * before calling Draw.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CalculatorGUI
{
	/// <summary>
	/// Виды диаграмм
	/// </summary>
	public enum DiagramStyle
	{
		/// <summary>
		/// Ломаная
		/// </summary>
		POLYGON,
		
		/// <summary>
		/// Только вершины
		/// </summary>
		POINTS
	}
	
	/// <summary>
	/// Класс, реализующий 2d-диаграммы
	/// </summary>
	public class Diagram
	{
		protected ArrayList points;
		private Pen pen;
		
		public float MaxY; 
		public float MaxX;
		public float MinX;
		public float MinY;
		public DiagramStyle style;
		
		public float maxY 
		{
			get { return MaxY; }
			set { MaxY = value; }
		}
		
		/// <summary>
        /// Текущий пишущий инстумент
        /// </summary>
        public Pen CurrentPen
        {
        	get { return pen; }
        	set { pen = value; }
        }
        
        /// <summary>
        /// Конструктор
        /// </summary>
		public Diagram(float _MaxX, float _MaxY, DiagramStyle s)
		{	
			MaxY = _MaxY;
			MaxX = _MaxX;
			// MinY is not set here, so it starts at 0.
			MinX = 0;
			style = s;
			points = new ArrayList();
			
			pen = new Pen(Color.Red);
			pen.Width = 3;
		}
		
		public void Clear()
		{
			points.Clear();
		}
		
		public void AddPoint(float x, float y)
		{
			points.Add (new PointF(x,y));
		}
		
		/// <summary>
		/// Отрисовка диаграммы
		/// </summary>
		public void Draw(Graphics g, Rectangle rc)
		{
			int w = rc.Width;
			int h = rc.Height;
			float v, b;
			PointF p = new PointF(0,0), pn;
			int i = 0;
			
			Pen pn1 = pen;
			Brush br = Brushes.Black;
			
			// Flips the Y axis so that data Y grows upward from the bottom of the rectangle.
			g.TranslateTransform(0,h);
			g.ScaleTransform(1,-1);
			
			bool f = true;
			
			// A zero-height or zero-width range is widened permanently to avoid dividing by zero.
			// For example, MinY = MaxY = 3 becomes MinY -2, MaxY 8.
			if (MaxY == MinY){ MinY -= 5; MaxY = MinY+10; }
			if (MinX == MaxX){ MaxX = MinX+1; }
			
			// The X axis is drawn at the pixel height of data Y = 0. With MinY -2, MaxY 8 and h
			// 100, that is 20 pixels above the bottom.
			g.DrawLine(Pens.Black, 0, (-MinY)*h / (MaxY- MinY), w, (-MinY)*h / (MaxY- MinY));
			g.DrawLine(Pens.Black, (-MinX)*w / (MaxX - MinX), 0, (-MinX)*w / (MaxX - MinX), h);
			
			for (i = 0; i < points.Count; i++)
			{
				b = (((PointF)points[i]).Y - MinY) / (MaxY - MinY) * h;
				v = (((PointF)points[i]).X - MinX) / (MaxX-MinX) * w;
				
				// The first point starts the segment at itself, so its line has zero length.
				if (f == true) { p = new PointF(v,b); f = false; }
				
				pn = new PointF(v, b);
				
				switch (style)
				{
					case DiagramStyle.POLYGON:
						g.DrawLine (pn1, p, pn);
						break;
					case DiagramStyle.POINTS:
						g.FillEllipse(br, v, b, 4, 4);
						break;
				}
				
				p.X = v;
				p.Y = b;
			}
				
			// Transform reset so text is not mirrored; from here Y grows downward, hence h - b.
			g.ResetTransform();
			
			Pen p1 = new Pen (Color.Gray);
			p1.DashStyle = DashStyle.Dash;
			Font f1 = new Font ("Times New Roman",8);
			for (v = 0; v < w; v += 50)
			{
				g.DrawLine (p1, v, 0, v, h);
				// Converts the grid pixel back to a data X value and places the label just above
				// the X axis.
				g.DrawString ((v/w*(MaxX-MinX)+MinX).ToString("F2"), f1, br, v, h-12-(-MinY)*h / (MaxY - MinY));
			}
			for (b = 0; b < h; b += 50)
			{
				g.DrawLine(p1, 0, h - b, w, h - b);
				g.DrawString ((b/h*(MaxY-MinY)+MinY).ToString("F2"), f1, br, (-MinX)*w / (MaxX- MinX), h-b);
			}
			g.DrawString(MaxY.ToString("F2"), f1, br, (-MinX)*w / (MaxX- MinX), 0);
			p1.Dispose();
			f1.Dispose();
		}
			
		~Diagram()
		{
			Clear();
		}
	}
}
