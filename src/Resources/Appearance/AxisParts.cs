using System;
using System.ComponentModel;
using System.Drawing;

using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The labels of an axis. A change is written back into the axis, which repaints the chart.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class AxisLabelAppearance : AppearanceHelper
	{
		public AxisLabelAppearance(ChartAppearance parent, string propertyName, AxisNumber axisNumber)
			: base(parent, propertyName)
		{
			this.axisNumber = axisNumber;
		}

		public AxisLabelAppearance(ChartAppearance parent, string propertyName, AxisNumber axisNumber, IChartComponent component)
			: base(parent, propertyName, component)
		{
			this.axisNumber = axisNumber;
		}

		private AxisNumber axisNumber;

		public void SetAxisNumber(AxisNumber axisNumber)
		{
			this.axisNumber = axisNumber;
		}

		public Font Font
		{
			get { return this.font; }
			set
			{
				this.font = value;
				this.UpdateParentProperty();
			}
		}
		private Font font = DefaultFont;
		private static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 7.8f);

		public TextOrientation Orientation
		{
			get { return this.orientation; }
			set
			{
				this.orientation = value;
				this.UpdateParentProperty();
			}
		}
		private TextOrientation orientation = TextOrientation.Horizontal;

		public bool ShouldSerialize()
		{
			return !DefaultFont.Equals(this.font) || this.orientation != TextOrientation.Horizontal;
		}

		public void Reset()
		{
			this.font = DefaultFont;
			this.Orientation = TextOrientation.Horizontal;
		}
	}

	/// <summary>
	/// The major or minor grid lines of an axis.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GridlinesAppearance : AppearanceHelper
	{
		public enum GridlinesType
		{
			Major,
			Minor
		}

		public GridlinesAppearance(ChartAppearance parent, string propertyName, GridlinesType type)
			: base(parent, propertyName)
		{
			// Major grid lines are shown and minor ones hidden until set otherwise.
			this.defaultVisible = type == GridlinesType.Major;
			this.visible = this.defaultVisible;
		}

		private bool defaultVisible;

		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				this.UpdateParentProperty();
			}
		}
		private bool visible;

		public bool ShouldSerialize()
		{
			return this.visible != this.defaultVisible;
		}
	}

	/// <summary>
	/// The strip lines drawn between the ticks of an axis.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class StripLineAppearance : AppearanceHelper
	{
		public StripLineAppearance(ChartAppearance parent, string propertyName)
			: base(parent, propertyName)
		{
		}

		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				this.UpdateParentProperty();
			}
		}
		private bool visible = false;

		public bool ShouldSerialize()
		{
			return this.visible;
		}
	}

	/// <summary>
	/// The scroll bar and scale of an axis.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ScrollScaleAppearance : AppearanceHelper
	{
		public ScrollScaleAppearance(ChartAppearance parent, string propertyName)
			: base(parent, propertyName)
		{
		}
	}

	/// <summary>
	/// The margins at the ends of an axis.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class AxisMarginAppearance : AppearanceHelper
	{
		public AxisMarginAppearance()
		{
		}

		public AxisMarginAppearance(ChartAppearance parent, string propertyName, IChartComponent component)
			: base(parent, propertyName, component)
		{
		}
	}

	/// <summary>
	/// How a time axis is scaled: continuous in time or one slot per data point.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class TimeAxisAppearance : ChartAppearance
	{
		public TimeAxisAppearance()
		{
		}

		public TimeAxisAppearance(IChartComponent component) : base(component)
		{
		}

		public bool Discrete
		{
			get { return this.discrete; }
			set
			{
				this.discrete = value;
				this.UpdateAll(true, true);
			}
		}
		private bool discrete = false;

		public bool ShouldSerialize()
		{
			return this.discrete;
		}

		public void ResetTimeAxisStyle()
		{
			this.Discrete = false;
		}
	}

	/// <summary>
	/// Which axes a chart type shows by default.
	/// </summary>
	public class ChartAxisFormatSource
	{
		/// <summary>
		/// Pie and doughnut charts show no axes; the other types show X and Y.
		/// </summary>
		public bool IsVisible(ChartType chartType, AxisNumber axis)
		{
			switch (chartType)
			{
				case ChartType.PieChart:
				case ChartType.PieChart3D:
				case ChartType.DoughnutChart:
					return false;
				default:
					return true;
			}
		}
	}
}
