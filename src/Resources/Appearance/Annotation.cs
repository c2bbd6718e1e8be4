using System;
using System.ComponentModel;
using System.Drawing;

using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Annotations;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Where an annotation is anchored.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Location
	{
		public LocationType Type
		{
			get { return this.type; }
			set { this.type = value; }
		}
		private LocationType type = LocationType.Pixels;

		public double ValueX
		{
			get { return this.valueX; }
			set { this.valueX = value; }
		}
		private double valueX;

		public double ValueY
		{
			get { return this.valueY; }
			set { this.valueY = value; }
		}
		private double valueY;

		public Location Clone()
		{
			return (Location)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// The base of the annotations: a location and the drawing into a scene graph.
	/// </summary>
	public abstract class Annotation : IAnnotation
	{
		public Annotation()
		{
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Location Location
		{
			get { return this.location; }
			set { this.location = value; }
		}
		private Location location = new Location();

		/// <summary>
		/// The anchor point of a primitive: the centre of the rectangle it covers.
		/// </summary>
		protected Point GetRenderPointFromParent(Primitive parent)
		{
			Rectangle bounds = parent.Bounds;
			return new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
		}

		public abstract void RenderAnnotation(SceneGraph scene, Primitive parent);

		public abstract void RenderAnnotation(SceneGraph scene, Point renderPoint);

		public abstract Annotation Clone();
	}

	/// <summary>
	/// An annotation drawn from its anchor to an offset point.
	/// </summary>
	public abstract class OffsetableAnnotation : Annotation
	{
		public OffsetableAnnotation() : base()
		{
		}

		public Point Offset
		{
			get { return this.offset; }
			set { this.offset = value; }
		}
		private Point offset = Point.Empty;

		public LocationOffsetMode OffsetMode
		{
			get { return this.offsetMode; }
			set { this.offsetMode = value; }
		}
		private LocationOffsetMode offsetMode = LocationOffsetMode.Automatic;

		public abstract void RenderAnnotation(SceneGraph scene, Primitive parent, Primitive offsetParent);

		public abstract void RenderAnnotation(SceneGraph scene, Primitive parent, Point offsetPoint);

		public abstract void RenderAnnotation(SceneGraph scene, Point renderPoint, Primitive offsetParent);

		public abstract void RenderAnnotation(SceneGraph scene, Point renderPoint, Point offsetPoint);
	}
}
