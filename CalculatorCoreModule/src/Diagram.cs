using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace CalculatorCoreModule
{
	/// <summary>
	/// Класс, описывающий диаграмму, которая строится по точкам
	/// </summary>
	public class Diagram
	{
		/// <summary>
		///  Набор точек, по которым строится диаграмма
		/// </summary>
		protected ArrayList points;
		/// <summary>
		/// Координаты наивысшей и самой низшей точек
		/// </summary>
		public float MaxY, MaxX, MinX, MinY;

		private Pen pen;
		/// <summary>
		/// Стиль диаграммы
		/// </summary>
		public DiagramStyle style;
		/// <summary>
		/// Получение и изменение знаечния самой высшей точки
		/// </summary>
		public float maxY 
		{  
			get 
			{
				return MaxY; 
			} 
			set
			{
				MaxY = value;
			} 
		}
		/// <summary>
		/// Текущее перо для рисования
		/// </summary>
		public Pen CurrentPen
		{
			get 
			{ 
				return pen; 
			}
			set
			{
				pen = value; 
			}
		}
		/// <summary>
		/// Конструктор, создающий пустую диаграмму
		/// </summary>
		/// <param name="_MaxX">Максимальное значение по оси X</param>
		/// <param name="_MaxY">Максимальное значение по оси Y</param>
		/// <param name="s">Стиль диаграммы</param>
		public Diagram(float _MaxX, float _MaxY, DiagramStyle s)
		{
			MaxY = _MaxY;
			MaxX = _MaxX;
			MinX = 0;
			
			style = s;

			points = new ArrayList();
			
			pen = new Pen(Color.Red);
			pen.Width = 3;
		}

		/// <summary>
		/// Очистить набор точек
		/// </summary>
		public void Clear()
		{
			points.Clear();      
		}
		/// <summary>
		/// Добавить точку диаграммы
		/// </summary>
		/// <param name="x">Координата x</param>
		/// <param name="y">Координата y</param>
		public void AddPoint(float x, float y)
		{
			points.Add(new PointF(x,y));
		}
		/// <summary>
		/// Нарисовать диаграмму
		/// </summary>
		/// <param name="g">Поверхность для рисования</param>
		/// <param name="rc">Прямоугольник, в котором надо рисовать диаграмму</param>
		public void Draw(Graphics g, Rectangle rc)
		{
			// Y grows upward after the flip below: the transform maps chart row 0 to the bottom
			// edge of rc, so point coordinates are computed from the bottom.
			int w=rc.Width, h=rc.Height;
			float x,y;
			PointF p, p1 = new PointF(0,0);
			int i;
			Pen pn=pen;

			Brush b=Brushes.Black;

			g.TranslateTransform(0, h);
			g.ScaleTransform(1, -1);

			bool IsFirst = true;

			// A flat or empty range would divide by zero below; widen Y to a span of 10 around
			// MinY and X to a span of 1. These fields are changed for good, not only for this
			// call.
			if(MaxY == MinY)
			{
				MinY -= 5;
				MaxY = MinY + 10;
			}
			if(MinX == MaxX)
			{
				MaxX = MinX + 1;
			}

			// Horizontal axis sits where Y equals 0. With MinY = -5, MaxY = 5, h = 200 it lands at
			// 100, mid-height.
			g.DrawLine(Pens.Black, 0, -MinY * h / (MaxY-MinY), w, -MinY * h / (MaxY-MinY));
			g.DrawLine(Pens.Black, -MinX * w / (MaxX-MinX), 0, -MinX * w / (MaxX-MinX), h);

			for(i = 0; i < points.Count; i++)
			{
				PointF pp=(PointF)points[i];

				y = (pp.Y - MinY) / (MaxY - MinY) * h;
				x = (((PointF)points[i]).X - MinX) / (MaxX - MinX) * w;
            
				// The first point becomes its own start, so POLYGON draws a zero-length segment
				// instead of a line from the origin.
				if(IsFirst)
				{
					p1 = new PointF(x,y);
					IsFirst = false;
				}

				p =new PointF(x,y);

				switch(style)
				{
					case DiagramStyle.POLYGON:
						g.DrawLine(pn, p1, p);
						break;
					case DiagramStyle.POINTS:
						g.FillEllipse(b, x, y, 4, 4);
						break;
				}
				p1.X = x;
				p1.Y = y; 
            
			}     
			// Grid and labels are drawn after the reset, in screen coordinates, so text is not
			// mirrored; that is why rows use h - y.
			g.ResetTransform();

			Pen p0 = new Pen(Color.Gray);
			p0.DashStyle = DashStyle.Dash;
			
			Font f= new Font("Times New Roman", 8);
			for( x = 0; x < w; x += 50)
			{
				g.DrawLine(p0, x, 0, x, h);
				// Label value is the inverse of the point mapping: x = 100, w = 200, MinX = 0,
				// MaxX = 10 gives 5.00.
				g.DrawString(((x / w * (MaxX - MinX) + MinX)).ToString("F2") , f, b , x, h - 12 - -MinY * h / (MaxY-MinY));

			}
			for(y = 0; y < h; y +=50)
			{
				g.DrawLine(p0, 0, h-y, w, h-y);
				g.DrawString((y / h * (MaxY - MinY) + MinY).ToString("F2"), f, b, -MinX * w / (MaxX-MinX), h - y);
			}

			g.DrawString(MaxY.ToString("F2"), f, b, -MinX * w / (MaxX-MinX), 0);
			p0.Dispose();
			f.Dispose();
		} 

		/// <summary>
		/// Runs on the finalizer thread; it only empties the list and does not dispose the pen.
		/// </summary>
		~Diagram()
		{
			Clear();      
		}
		
	}
}
