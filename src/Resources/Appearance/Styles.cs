/*
 * Holds the appearance values for lines and labels, plus the defaults and limits used by the
 * appearance properties. LineStyle and LabelStyle are small property bags that the property grid
 * expands. Each offers Clone as a member-wise copy. LineStyle also reports through ShouldSerialize
 * whether it differs from a new instance. DefaultConstants holds only static read-only values, one
 * of which is a shared LineStyle.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// How a line is drawn: its end caps and its dash pattern.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class LineStyle
	{
		public LineStyle()
		{
		}

		public LineCapStyle StartStyle
		{
			get { return this.startStyle; }
			set { this.startStyle = value; }
		}
		private LineCapStyle startStyle = LineCapStyle.NoAnchor;

		public LineCapStyle EndStyle
		{
			get { return this.endStyle; }
			set { this.endStyle = value; }
		}
		private LineCapStyle endStyle = LineCapStyle.NoAnchor;

		public LineDrawStyle DrawStyle
		{
			get { return this.drawStyle; }
			set { this.drawStyle = value; }
		}
		private LineDrawStyle drawStyle = LineDrawStyle.Solid;

		/// <summary>
		/// True when any value differs from a new LineStyle's.
		/// </summary>
		public bool ShouldSerialize()
		{
			// Each field is compared with its own initializer, so changing a default above means
			// changing this test as well. For example, setting only EndStyle to ArrowAnchor makes
			// this true, while a new instance gives false.
			return this.startStyle != LineCapStyle.NoAnchor || this.endStyle != LineCapStyle.NoAnchor || this.drawStyle != LineDrawStyle.Solid;
		}

		public LineStyle Clone()
		{
			// All three fields are enum values, so the member-wise copy shares nothing with the
			// original.
			return (LineStyle)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// How a text is drawn: its font and its alignment in its rectangle.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class LabelStyle
	{
		public Font Font
		{
			get { return this.font; }
			set { this.font = value; }
		}
		private Font font = new Font(FontFamily.GenericSansSerif, 8.25f);

		public StringAlignment HorizontalAlign
		{
			get { return this.horizontalAlign; }
			set { this.horizontalAlign = value; }
		}
		private StringAlignment horizontalAlign = StringAlignment.Near;

		public StringAlignment VerticalAlign
		{
			get { return this.verticalAlign; }
			set { this.verticalAlign = value; }
		}
		private StringAlignment verticalAlign = StringAlignment.Near;

		public LabelStyle Clone()
		{
			// Font is a class, so the copy and the original hold the same Font object; only the
			// two alignments are copied independently.
			return (LabelStyle)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// The defaults and limits of the appearance properties.
	/// </summary>
	internal sealed class DefaultConstants
	{
		/// <summary>
		/// The private constructor keeps the class from being instantiated, leaving only its static
		/// members.
		/// </summary>
		private DefaultConstants()
		{
		}

		internal static readonly int D_LineLineThicknessMax = 50;
		internal static readonly Color D_TextColor = Color.Black;
		internal static readonly NullHandling D_NullHandler = NullHandling.Zero;

		internal static readonly int D_AreaChartLineThickness = 0;
		internal static readonly LineCapStyle D_AreaChartStartStyle = LineCapStyle.NoAnchor;
		internal static readonly LineCapStyle D_AreaChartEndStyle = LineCapStyle.NoAnchor;
		internal static readonly LineDrawStyle D_AreaChartDrawStyle = LineDrawStyle.Solid;
		internal static readonly bool D_AreaChartMidPointAnchors = false;

		internal static readonly int D_LineChartThickness = 2;
		internal static readonly int D_ColumnSpacing = 0;
		internal static readonly int D_SeriesSpacing = 0;
		internal static readonly int D_SpacingMax = 10;

		internal static readonly bool D_AxisVisible = true;
		internal static readonly int D_AxisThickness = 2;
		/// <summary>
		/// Readonly fixes only the reference: the LineStyle's properties can still be set, and
		/// every reader of this field gets the same object. Clone gives an independent copy.
		/// </summary>
		internal static readonly LineStyle D_AxisLineStyle = new LineStyle();
		internal static readonly AxisTickStyle D_AxisTickStyle = AxisTickStyle.Percentage;
		internal static readonly double D_AxisTickDistanceDefaultPercentage = 10;
		internal static readonly double D_AxisTickInterval = 0;
		internal static readonly int D_AxisExtent = 80;
		internal static readonly int D_AxisExtentMax = 500;
	}
}
