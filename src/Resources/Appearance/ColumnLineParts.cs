/*
 * Holds the settings of column charts, line charts and the chart's data range. Each setter stores
 * its value and then calls UpdateAll(false, true); the integer setters first check the value
 * against a range. Each Reset method goes back through its property, so a reset is checked and
 * updated like any other change. ShouldSerialize reports whether any field differs from its
 * default in DefaultConstants.
 */
using System;
using System.ComponentModel;

using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Column chart specific attributes.
	/// </summary>
	public class ColumnChartAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// Chains with a null component, so the object can be made before it is given a chart.
		/// </summary>
		public ColumnChartAppearance() : this(null)
		{
		}

		public ColumnChartAppearance(IChartComponent component) : base(component)
		{
		}

		/// <summary>
		/// The space between the columns of one group, in column widths.
		/// </summary>
		public int ColumnSpacing
		{
			get { return this.columnSpacing; }
			set
			{
				// The range check runs before the field is written, allowing 0 up to D_SpacingMax
				// inclusive as ValidatePropertyInt bounds it.
				ValidatePropertyInt("ColumnSpacing", value, 0, DefaultConstants.D_SpacingMax);
				this.columnSpacing = value;
				// Every setter in this file ends with the same UpdateAll(false, true) call, so
				// each change takes the same update path.
				this.UpdateAll(false, true);
			}
		}
		private int columnSpacing = DefaultConstants.D_ColumnSpacing;

		public void ResetColumnSpacing()
		{
			// Goes through the property rather than the field, so the reset value is also checked
			// and the chart updated.
			this.ColumnSpacing = DefaultConstants.D_ColumnSpacing;
		}

		/// <summary>
		/// The space between the series of a group, in column widths.
		/// </summary>
		public int SeriesSpacing
		{
			get { return this.seriesSpacing; }
			set
			{
				ValidatePropertyInt("SeriesSpacing", value, 0, DefaultConstants.D_SpacingMax);
				this.seriesSpacing = value;
				this.UpdateAll(false, true);
			}
		}
		private int seriesSpacing = DefaultConstants.D_SeriesSpacing;

		public void ResetSeriesSpacing()
		{
			this.SeriesSpacing = DefaultConstants.D_SeriesSpacing;
		}

		public NullHandling NullHandling
		{
			get { return this.nullHandling; }
			set
			{
				this.nullHandling = value;
				this.UpdateAll(false, true);
			}
		}
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;

		public void ResetNullHandling()
		{
			this.NullHandling = DefaultConstants.D_NullHandler;
		}

		public override bool ShouldSerialize()
		{
			// True when any one of the three settings is off its default. For example, changing
			// only SeriesSpacing is enough to make it true.
			return this.columnSpacing != DefaultConstants.D_ColumnSpacing || this.seriesSpacing != DefaultConstants.D_SeriesSpacing
				|| this.nullHandling != DefaultConstants.D_NullHandler;
		}
	}

	/// <summary>
	/// Line chart specific attributes.
	/// </summary>
	public class LineChartAppearance : ChartTypeAppearance
	{
		public LineChartAppearance() : this(null)
		{
		}

		public LineChartAppearance(IChartComponent component) : base(component)
		{
		}

		public int Thickness
		{
			get { return this.thickness; }
			set
			{
				// Zero is inside the allowed range, so a thickness of 0 passes the check.
				ValidatePropertyInt("Thickness", value, 0, DefaultConstants.D_LineLineThicknessMax);
				this.thickness = value;
				this.UpdateAll(false, true);
			}
		}
		private int thickness = DefaultConstants.D_LineChartThickness;

		public void ResetThickness()
		{
			this.Thickness = DefaultConstants.D_LineChartThickness;
		}

		public LineCapStyle StartStyle
		{
			get { return this.startStyle; }
			set
			{
				this.startStyle = value;
				this.UpdateAll(false, true);
			}
		}
		/// <summary>
		/// The line chart's start style, end style, draw style and mid-point anchors take their
		/// defaults from the D_AreaChart constants. ShouldSerialize compares against those same
		/// constants, so changing them moves the line chart defaults too.
		/// </summary>
		private LineCapStyle startStyle = DefaultConstants.D_AreaChartStartStyle;

		public void ResetStartStyle()
		{
			this.StartStyle = DefaultConstants.D_AreaChartStartStyle;
		}

		public LineCapStyle EndStyle
		{
			get { return this.endStyle; }
			set
			{
				this.endStyle = value;
				this.UpdateAll(false, true);
			}
		}
		private LineCapStyle endStyle = DefaultConstants.D_AreaChartEndStyle;

		public void ResetEndStyle()
		{
			this.EndStyle = DefaultConstants.D_AreaChartEndStyle;
		}

		public LineDrawStyle DrawStyle
		{
			get { return this.drawStyle; }
			set
			{
				this.drawStyle = value;
				this.UpdateAll(false, true);
			}
		}
		private LineDrawStyle drawStyle = DefaultConstants.D_AreaChartDrawStyle;

		public void ResetDrawStyle()
		{
			this.DrawStyle = DefaultConstants.D_AreaChartDrawStyle;
		}

		public bool MidPointAnchors
		{
			get { return this.midPointAnchors; }
			set
			{
				this.midPointAnchors = value;
				this.UpdateAll(false, true);
			}
		}
		private bool midPointAnchors = DefaultConstants.D_AreaChartMidPointAnchors;

		public void ResetMidPointAnchors()
		{
			this.MidPointAnchors = DefaultConstants.D_AreaChartMidPointAnchors;
		}

		public NullHandling NullHandling
		{
			get { return this.nullHandling; }
			set
			{
				this.nullHandling = value;
				this.UpdateAll(false, true);
			}
		}
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;

		public void ResetNullHandling()
		{
			this.NullHandling = DefaultConstants.D_NullHandler;
		}

		public override bool ShouldSerialize()
		{
			// True when any of the six settings differs from the constant it was initialised from.
			return this.thickness != DefaultConstants.D_LineChartThickness || this.startStyle != DefaultConstants.D_AreaChartStartStyle
				|| this.endStyle != DefaultConstants.D_AreaChartEndStyle || this.drawStyle != DefaultConstants.D_AreaChartDrawStyle
				|| this.midPointAnchors != DefaultConstants.D_AreaChartMidPointAnchors || this.nullHandling != DefaultConstants.D_NullHandler;
		}
	}

	/// <summary>
	/// The value range of a chart's data: found from the data, or fixed by MinValue and MaxValue.
	/// </summary>
	public class DataAppearance : ChartAppearance
	{
		public DataAppearance() : this(null)
		{
		}

		public DataAppearance(IChartComponent component) : base(component)
		{
		}

		/// <summary>
		/// Nothing here ties MinValue to MaxValue, so the two bounds may be set in any order and
		/// are accepted in any relation.
		/// </summary>
		public bool UseMinMax
		{
			get { return this.useMinMax; }
			set
			{
				this.useMinMax = value;
				this.UpdateAll(false, true);
			}
		}
		private bool useMinMax = false;

		public double MinValue
		{
			get { return this.minValue; }
			set
			{
				this.minValue = value;
				this.UpdateAll(false, true);
			}
		}
		private double minValue = 0;

		public double MaxValue
		{
			get { return this.maxValue; }
			set
			{
				this.maxValue = value;
				this.UpdateAll(false, true);
			}
		}
		private double maxValue = 0;

		public bool ShouldSerialize()
		{
			// Also true when UseMinMax is off but a bound is nonzero. For example, MinValue 5 with
			// UseMinMax false is still serialized, so the bounds persist while they are not in
			// use.
			return this.useMinMax || this.minValue != 0 || this.maxValue != 0;
		}
	}
}
