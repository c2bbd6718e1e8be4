/*
 * Draws an annotation made of a line and an image: the line runs from an anchor point to the
 * centre of an image whose top-left corner sits at the offset point. As in LineAnnotation, the
 * overloads resolve primitives to points and all end in the two-point overload. By default, a
 * missing offset is taken 25 pixels to the left of and above the anchor. The image comes from the
 * Image property, or else it is loaded from ImagePath on each render. Most appearance properties
 * have a ShouldSerialize and Reset pair, which the designer uses to skip default values and to
 * restore them.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Core;
using System.Web.UI;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Summary description for LineImageAnnotation.
	/// </summary>
	public class LineImageAnnotation : OffsetableAnnotation
	{
		public LineImageAnnotation() : base()
		{
			this.LineStyle = new LineStyle();
			this.LineColor = Color.Black;
		}

		private Point GetLineConnectsToImagePoint(Point lineOrigin, Rectangle imageRectangle)
		{
			// Returns the rectangle centre, for example (95, 85) for a rectangle at (75, 75) sized
			// 40 by 20.
			return new Point(imageRectangle.Left + imageRectangle.Width/2, imageRectangle.Top + imageRectangle.Height/2);
		}

		public override void RenderAnnotation( SceneGraph scene, Primitive parent )
		{
			Point renderPoint = GetRenderPointFromParent(parent);
			RenderAnnotation( scene, renderPoint );
		}

		/// <summary>
		/// Width is subtracted from X and Height from Y, as in LineAnnotation.
		/// </summary>
		public override void RenderAnnotation(SceneGraph scene, Point renderPoint)
		{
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
			line.p1 = renderPoint;

			// A Width or Height of -1 takes the image's own size; without an image they stay -1.
			int height = this.Height;
			int width = this.Width;
			
			Image image = GetImage();
			if (image != null)
			{
				if (height == -1)
					height = image.Height;
				if (width == -1)
					width = image.Width;
			}

			// The offset point is the image's top-left corner, not its centre, so a 40 by 20 image
			// at offset (75, 75) makes the line end at (95, 85).
			Rectangle rect = new Rectangle(offsetPoint.X, offsetPoint.Y, width, height);
			ChartImage chartImage = new ChartImage(image, rect);
			chartImage.FitStyle = ImageFitStyle;
			line.p2 = GetLineConnectsToImagePoint(line.p1, rect);

			// Same colour handling as LineAnnotation: the colour and its alpha feed both stroke
			// and fill.
			line.PE.Stroke = LineColor;
			line.PE.StrokeOpacity = LineColor.A;
			line.PE.Fill = LineColor;
			line.PE.FillOpacity = LineColor.A;
			
			if ( line.PE == null )
				line.PE = new PaintElement();
			
			line.PE.StrokeWidth = LineThickness;
			
			// A null LineStyle leaves the Line primitive with whatever style it was created with.
			if ( this.LineStyle != null )
				line.lineStyle = this.LineStyle;

			// The line is added before the image, and the image only when one was found, so
			// without an image just the line is drawn.
			scene.Add(line);
			if (image != null)
				scene.Add(chartImage);
		}

		[LocalizedDescription("SR_322")]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LineStyle LineStyle
		{
			get
			{
				return this._lineStyle;
			}
			set
			{
				_lineStyle = value;
			}
		}
		private LineStyle _lineStyle;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineStyle() 
		{
			// Delegates to LineStyle so that only a non-default style is persisted; a null style
			// is never written.
			return this.LineStyle != null && this.LineStyle.ShouldSerialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineStyle() 
		{
			this.LineStyle = new LineStyle();
		}

		[LocalizedDescription("SR_323")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		public Color LineColor
		{
			get
			{
				return this._lineColor;
			}
			set
			{
				_lineColor = value;
			}
		}
		/// <summary>
		/// Black here matches the constructor, ShouldSerializeLineColor and ResetLineColor, so
		/// these must change together.
		/// </summary>
		private Color _lineColor = Color.Black;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineColor()
		{
			return LineColor != Color.Black;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineColor()
		{
			this.LineColor = Color.Black;
		}

		[LocalizedDescription("SR_324")]
		[DefaultValue(1)]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public int LineThickness
		{
			get
			{
				return this._lineThickness;
			}
			set
			{
				_lineThickness = value;
			}
		}
		/// <summary>
		/// Default 1 must agree with the DefaultValue attribute, ShouldSerializeLineThickness and
		/// ResetLineThickness.
		/// </summary>
		private int _lineThickness = 1;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineThickness()
		{
			return LineThickness != 1;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineThickness()
		{
			this.LineThickness = 1;
		}

		/// <summary>
		/// The Image property wins over ImagePath. A null or empty path yields null. A path is read
		/// from disk again on every call, since the loaded image is not kept.
		/// </summary>
		private Image GetImage()
		{
			Image image = this.Image;
			if (image != null)
				return image;
			else
			{
				if ( this.ImagePath != null && this.ImagePath.Length > 0 )
				{
					try
					{
						return Image.FromFile( this._imagePath );
					}
					catch ( ArgumentException argEx )
					{
						// Load failures raised by the imaging code (System.Drawing) become an
						// InvalidOperationException with a localized message; other
						// ArgumentExceptions are rethrown.
						if (argEx.TargetSite != null && argEx.TargetSite.DeclaringType.Assembly == typeof(Image).Assembly)
							throw new InvalidOperationException(SR.GetString("SR_372"));
						throw argEx;
					}
					catch ( OutOfMemoryException memEx )
					{
						// Image.FromFile reports an unreadable image format as
						// OutOfMemoryException; when that comes from the System.Drawing assembly
						// it becomes the same localized InvalidOperationException.
						if (memEx.TargetSite != null && memEx.TargetSite.DeclaringType.Assembly == typeof(Image).Assembly)
							throw new InvalidOperationException(SR.GetString("SR_372"));
						throw memEx;
					}
				}
				else
					return null;				
			}
			
		}

		[NotifyParentProperty( true )]
		[WebBrowsable(false)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[TypeConverter(typeof(System.Drawing.ImageConverter))]
		public Image Image
		{
			get
			{
				return this._image;
			}
			set
			{
				_image = value;
			}
		}
		/// <summary>
		/// Takes precedence over ImagePath whenever it is set; see GetImage.
		/// </summary>
		Image _image;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetImage()
		{
			this.Image = null;
		}

		
		[Browsable(true)]
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(FileNameEditor),typeof(UITypeEditor))]
		[WinBrowsable(false)]
		public string ImagePath
		{
			get
			{
				return this._imagePath;
			}
			set
			{
				_imagePath = value;
			}
		}
		/// <summary>
		/// Empty by default, and ShouldSerializeImagePath persists only non-empty values.
		/// </summary>
		string _imagePath = "";

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeImagePath()
		{
			return ImagePath != "";
		}

		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		[DefaultValue(-1)]
		[LocalizedDescription("SR_325")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
			}
		}
		/// <summary>
		/// -1 means the image's own height is used when rendering.
		/// </summary>
		int _height = -1;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeHeight() 
		{
			return Height != -1;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHeight() 
		{
			this.Height = -1;
		}

		[PersistenceMode( PersistenceMode.Attribute )]
		[LocalizedDescription("SR_326")]
		[DefaultValue(-1)]
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public int Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
			}
		}
		int _width = -1;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeWidth() 
		{
			return Width != -1;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetWidth() 
		{
			this.Width = -1;
		}

		[LocalizedDescription("SR_327")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		public ImageFitStyle ImageFitStyle
		{
			get
			{
				return this._imageFitStyle;
			}
			set
			{
				this._imageFitStyle = value;
			}
		}
		/// <summary>
		/// Default StretchedFit, matched by ShouldSerializeImageFitStyle and ResetImageFitStyle; it
		/// is handed to ChartImage.FitStyle at render time.
		/// </summary>
		ImageFitStyle _imageFitStyle = ImageFitStyle.StretchedFit;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeImageFitStyle() 
		{
			return ImageFitStyle != ImageFitStyle.StretchedFit;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetImageFitStyle() 
		{
			this.ImageFitStyle = ImageFitStyle.StretchedFit;
		}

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
		/// Used only when no offset is supplied; it places the image's top-left corner 25 pixels
		/// above the anchor by default.
		/// </summary>
		private int _defaultOffsetHeight = 25;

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
		private int _defaultOffsetWidth = 25;

		/// <summary>
		/// LineStyle, Location and Image are cloned, while ImagePath is copied as a string, so a
		/// copy without an Image loads the file again when it renders.
		/// </summary>
		public override Annotation Clone()
		{
			LineImageAnnotation retVal = new LineImageAnnotation();

			retVal.LineColor = this.LineColor;

			if ( null != this.Location )
				retVal.Location = this.Location.Clone();

			retVal.Offset = this.Offset;
			retVal.OffsetMode = this.OffsetMode;
			retVal.LineThickness = this.LineThickness;

			if ( this.LineStyle != null )
				retVal.LineStyle = this.LineStyle.Clone();

			retVal.Height = this.Height;
			retVal.Width = this.Width;

			if ( null != this.Image )
				retVal.Image = this.Image.Clone() as Image;

			if ( this.ImagePath != null )
				retVal.ImagePath = this.ImagePath;

			retVal.ImageFitStyle = this.ImageFitStyle;

			return retVal;
		}
	}
}
