using System;
using System.Drawing;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// An element of the scene graph, painted through its paint element.
	/// </summary>
	public abstract class Primitive
	{
		/// <summary>
		/// Never null on a new primitive.
		/// </summary>
		public PaintElement PE
		{
			get { return this.pe; }
			set { this.pe = value; }
		}
		private PaintElement pe = new PaintElement();

		/// <summary>
		/// The tooltip text of the primitive.
		/// </summary>
		public string Caption
		{
			get { return this.caption; }
			set { this.caption = value; }
		}
		private string caption = "";

		/// <summary>
		/// The link the primitive opens when clicked; empty for none.
		/// </summary>
		public string Url
		{
			get { return this.url; }
			set { this.url = value; }
		}
		private string url = "";

		/// <summary>
		/// The rectangle the primitive covers.
		/// </summary>
		public abstract Rectangle Bounds
		{
			get;
		}
	}

	/// <summary>
	/// A straight line from p1 to p2.
	/// </summary>
	public class Line : Primitive
	{
		public Point p1;
		public Point p2;
		public LineStyle lineStyle = new LineStyle();

		public override Rectangle Bounds
		{
			get
			{
				return Rectangle.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
			}
		}
	}

	/// <summary>
	/// A picture drawn into a rectangle as its fit style says.
	/// </summary>
	public class ChartImage : Primitive
	{
		public ChartImage(Image image, Rectangle rect)
		{
			this.image = image;
			this.rect = rect;
		}
		private Image image;
		private Rectangle rect;

		public Image Image
		{
			get { return this.image; }
		}

		public ImageFitStyle FitStyle
		{
			get { return this.fitStyle; }
			set { this.fitStyle = value; }
		}
		private ImageFitStyle fitStyle = ImageFitStyle.StretchedFit;

		public override Rectangle Bounds
		{
			get { return this.rect; }
		}
	}
}

namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// An ellipse that fills a rectangle, outlined with the stroke of its paint element.
	/// </summary>
	public class Ellipse : Primitive
	{
		public Ellipse(Rectangle rect)
		{
			this.rect = rect;
		}
		private Rectangle rect;

		public override Rectangle Bounds
		{
			get { return this.rect; }
		}
	}

	/// <summary>
	/// A text placed in a rectangle as its label style aligns it.
	/// </summary>
	public class Text : Primitive
	{
		public Text(Rectangle rect, string text, LabelStyle labelStyle)
		{
			this.rect = rect;
			this.text = text;
			this.labelStyle = labelStyle;
		}
		private Rectangle rect;

		public string GetTextString()
		{
			return this.text;
		}
		private string text;

		public LabelStyle labelStyle;

		public override Rectangle Bounds
		{
			get { return this.rect; }
		}
	}
}
