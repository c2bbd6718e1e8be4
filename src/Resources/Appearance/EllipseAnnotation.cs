/*
 * Draws an ellipse annotation with optional centred text into a chart scene graph. Rendering from
 * a parent primitive first resolves it to a point. The point overload then sizes a rectangle
 * around that point and adds an Ellipse primitive painted with PE. If there is text, it also adds
 * a Text primitive over the same rectangle. The outline and fill properties read and write PE
 * instead of holding their own state, so they are hidden from designer serialization while PE
 * itself is serialized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Styles;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>
    /// Summary description for EllipseAnnotation.
    /// </summary>
    public class EllipseAnnotation : Annotation, IProvidePaintElement
    {
		/// <summary>
		/// Exposes the public PE property through the interface, so both return the same
		/// PaintElement.
		/// </summary>
		PaintElement IProvidePaintElement.PE
		{
			get
			{
				return this.PE;
			}
		}

		public EllipseAnnotation() : base()
		{
			// TextStyle must exist before its alignments are set on the next lines.
			this.TextStyle = new LabelStyle();
			this.PE		   = new PaintElement();
			this.TextStyle.HorizontalAlign = StringAlignment.Center;
			this.TextStyle.VerticalAlign  = StringAlignment.Center;
			// PE was just created, so this sets its fill rather than building a new PaintElement.
			this.FillColor				   = Color.White;
			
		}

		/// <summary>
		/// Resolves the parent primitive to a point and defers to the point overload below.
		/// </summary>
		public override void RenderAnnotation( SceneGraph scene, Primitive parent )
		{
			Point renderPoint = GetRenderPointFromParent(parent);
			RenderAnnotation( scene, renderPoint );
		}

		/// <summary>
		/// Adds the ellipse centred on the point, painted with PE, and the text inside it. A
		/// Width or Height of -1 takes the size of the text in the TextStyle font plus a margin.
		/// </summary>
		public override void RenderAnnotation( SceneGraph scene, Point renderPoint )
		{
			int width = this.Width;
			int height = this.Height;
			// Text is measured only when a size is missing, and null Text measures as an empty
			// string. Example: Width -1 and text measuring 40 by 15 give a width of 40 + 2 * 5 =
			// 50, and Height -1 gives 15 + 10 = 25.
			if ( width == -1 || height == -1 )
			{
				Size textSize = TextRenderer.MeasureText( this.Text == null ? "" : this.Text, this.TextStyle.Font );
				if ( width == -1 )
					width = textSize.Width + 2 * TextMargin;
				if ( height == -1 )
					height = textSize.Height + 2 * TextMargin;
			}

			// Integer halving centres the box: at (100, 100) with 50 by 25 the rectangle starts at
			// (75, 88), since 25 / 2 is 12.
			Rectangle rect = new Rectangle( renderPoint.X - width / 2, renderPoint.Y - height / 2, width, height );
			Ellipse ellipse = new Ellipse( rect );
			// The ellipse holds a reference to this same PaintElement instance; it is not cloned.
			ellipse.PE = this.PE;
			scene.Add( ellipse );

			// Null or empty text adds no Text primitive, leaving only the ellipse.
			if ( this.Text != null && this.Text.Length > 0 )
				scene.Add( new Infragistics.UltraChart.Core.Primitives.Text( rect, this.Text, this.TextStyle ) );
		}

		/// <summary>
		/// Padding in pixels on each side of the measured text, applied only to sizes left at -1.
		/// </summary>
		private const int TextMargin = 5;
 

		/// <summary>
		/// -1 is the default and is serialized as such; RenderAnnotation then sizes the ellipse to its text.
		/// </summary>
		[LocalizedDescription("SR_310")]
		[DefaultValue(-1)]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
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

        int _height = -1;	
		
		/// <summary>
		/// Same -1 rule as Height: the width then comes from the measured text.
		/// </summary>
		[DefaultValue(-1)]
		[LocalizedDescription("SR_311")]
		[PersistenceMode( PersistenceMode.Attribute )]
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

		[LocalizedDescription("SR_312")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color OutlineColor
		{
			get
			{
				if ( null != this.PE )
					return this.PE.Stroke;
				else
					return Color.Empty;
			}
			// Creates a PaintElement when none exists so the stroke colour has somewhere to go.
			set
			{
				if ( this.PE == null )
					this.PE = new PaintElement();

				this.PE.Stroke = value;
			}
		}		
        
		[LocalizedDescription("SR_313")]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public LineDrawStyle OutlineDrawStyle
		{
			get
			{
				return this._outlineDrawStyle;
			}
			set
			{
				this._outlineDrawStyle = value;
			}
		}
        
		LineDrawStyle _outlineDrawStyle;
		
		[LocalizedDescription("SR_314")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int OutlineThickness
		{
			get
			{
				if (null != this.PE )
					return this.PE.StrokeWidth;
				else
					return 0;
			}
			set
			{
				if ( this.PE == null )
					this.PE = new PaintElement();

				this.PE.StrokeWidth = value;
			}
		}

		[LocalizedDescription("SR_315")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color FillColor
		{
			get
			{
				if (null != this.PE )
					return this.PE.Fill;
				else
					return Color.Empty;
			}
			// With no PE, a new PaintElement is built from the fill colour alone; otherwise only
			// the fill of the existing one changes.
			set
			{
				if( null != this.PE )
					this.PE.Fill = value;
				else
					this.PE = new PaintElement( value );
			}
		}		
        
		[LocalizedDescription("SR_316")]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public string Text
		{
			get
			{
				return this._text;
			}
			set
			{
				this._text = value;
			}
		}		
        
		string _text;

		[LocalizedDescription("SR_317")]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public LabelStyle TextStyle
		{
			get
			{
				return this._textStyle;
			}
			set
			{
				this._textStyle = value;
			}
		}		
        
		LabelStyle _textStyle;
		
		[LocalizedDescription("SR_318")]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[TypeConverter(typeof(Infragistics.UltraChart.Resources.Appearance.PaintElementConverter))]
		public PaintElement PE
		{
			get
			{
				return this._pE;
			}
			set
			{
				this._pE = value;
			}
		}
		PaintElement _pE;

		/// <summary>
		/// Starts from a fresh instance, so when this object's TextStyle or PE is null the copy
		/// keeps the defaults from the constructor instead of null.
		/// </summary>
		public override Annotation Clone()
		{
			EllipseAnnotation retVal = new EllipseAnnotation();
			
			retVal.Text = this.Text;
			if ( this.TextStyle != null )
				retVal.TextStyle = this.TextStyle.Clone();

			retVal.Height = this.Height;
			if ( null != this.Location )
				retVal.Location = this.Location.Clone();

			// These write into the new instance's own PE; if this PE is not null it is then
			// replaced by a clone, which carries the same outline values.
			retVal.OutlineColor = this.OutlineColor;
			retVal.OutlineDrawStyle = this.OutlineDrawStyle;
			retVal.OutlineThickness = this.OutlineThickness;

			if ( null != this.PE )
				retVal.PE = this.PE.Clone();

			retVal.Width = this.Width;

			return retVal;
		}
    }
}
