/*
 * Draws a straight connector line from an anchor point to an offset point in a chart scene graph.
 * The overloads accept primitives, which GetRenderPointFromParent turns into points, or points
 * directly. All of them end in the overload taking two points, which builds the Line primitive.
 * When no offset is given, the far end is placed DefaultOffsetWidth to the left of and
 * DefaultOffsetHeight above the anchor.
 */
using System;
using System.ComponentModel;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Styles;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI;


namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Summary description for LineAnnotation.
	/// </summary>
	public class LineAnnotation : OffsetableAnnotation
	{
		public LineAnnotation() : base()
		{
			this.Style = new LineStyle();
			this.Color = Color.Black;
		}

		public override void RenderAnnotation( SceneGraph scene, Primitive parent )
		{
			Point renderPoint = GetRenderPointFromParent(parent);
			RenderAnnotation( scene, renderPoint );
		}

		public override void RenderAnnotation(SceneGraph scene, Point renderPoint)
		{
			// With the defaults of 25, an anchor at (100, 100) gives an end at (75, 75), up and to
			// the left in screen coordinates.
			int x = renderPoint.X - this.DefaultOffsetWidth;
			int y = renderPoint.Y - this.DefaultOffsetHeight;

			Point offsetPoint = new Point( x, y );
			RenderAnnotation( scene, renderPoint, offsetPoint );
		}

		public override void RenderAnnotation( SceneGraph scene, Primitive parent, Primitive offsetParent )
		{
			Point renderPoint = GetRenderPointFromParent(parent);
			Point offsetPoint = GetRenderPointFromParent(offsetParent);
			RenderAnnotation( scene, renderPoint, offsetPoint );
		}

		public override void RenderAnnotation(SceneGraph scene, Primitive parent, Point offsetPoint)
		{
			Point renderPoint = GetRenderPointFromParent(parent);
			RenderAnnotation( scene, renderPoint, offsetPoint );
		}

		public override void RenderAnnotation(SceneGraph scene, Point renderPoint, Primitive offsetParent)
		{
			Point offsetPoint = GetRenderPointFromParent(offsetParent);
			RenderAnnotation( scene, renderPoint, offsetPoint );
		}

		public override void RenderAnnotation(SceneGraph scene, Point renderPoint, Point offsetPoint)
		{
			Line line = new Line();
			// The line holds a reference to this same LineStyle object rather than a copy.
			line.lineStyle = this.Style;

			line.p1 = renderPoint;
			line.p2 = offsetPoint;

			// One colour drives both stroke and fill, and its alpha, 0 to 255, is copied as both
			// opacities.
			line.PE.Stroke = this.Color;
			line.PE.StrokeOpacity = this.Color.A;
			line.PE.Fill = this.Color;
			line.PE.FillOpacity = this.Color.A;
			line.PE.StrokeWidth = this.Thickness;
			
			scene.Add(line);
		}
		[LocalizedDescription("SR_319")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty( true )]
		public LineStyle Style
		{
			get
			{
				return this._style;
			}
			set
			{
				this._style = value;
			}
		}
		LineStyle _style;

		[LocalizedDescription("SR_320")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		public Color Color
		{
			get
			{
				return this._color;
			}
			set
			{
				this._color = value;
			}
		}
		Color _color;
		
		[LocalizedDescription("SR_321")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(1)]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		public int Thickness
		{
			get
			{
				return this._thickness;
			}
			set
			{
				this._thickness = value;
			}
		}
		/// <summary>
		/// Default 1 agrees with the DefaultValue attribute, so a thickness of 1 is not persisted.
		/// </summary>
		int _thickness = 1;

		protected internal int DefaultOffsetHeight
		{
			get
			{
				return this._defaultOffsetHeight;
			}
			set
			{
				this._defaultOffsetHeight = value;
			}
		}
		/// <summary>
		/// Pixel distance above the anchor, used only when the caller supplies no offset point or
		/// primitive.
		/// </summary>
		int _defaultOffsetHeight = 25;

		protected internal int DefaultOffsetWidth
		{
			get
			{
				return this._defaultOffsetWidth;
			}
			set
			{
				this._defaultOffsetWidth = value;
			}
		}
		int _defaultOffsetWidth = 25;

		/// <summary>
		/// Style and Location are cloned so the copy can be edited independently; Offset and
		/// OffsetMode come from the base class.
		/// </summary>
		public override Annotation Clone()
		{
			LineAnnotation retVal = new LineAnnotation();
			retVal.Color = this.Color;
			if ( null != this.Location )
				retVal.Location = this.Location.Clone();
			retVal.Thickness = this.Thickness;
			retVal.Offset = this.Offset;
			retVal.OffsetMode = this.OffsetMode;
			if ( this.Style != null )
				retVal.Style = this.Style.Clone();

			return retVal;
		}
	}
}
