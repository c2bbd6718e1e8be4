using System;

namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// The cache level that a repaint of the chart clears.
	/// </summary>
	public enum CacheLevel
	{
		LayerLevelCache
	}

	/// <summary>
	/// Gradient of a filled element.
	/// </summary>
	public enum GradientStyle
	{
		None
	}

	/// <summary>
	/// How a location is given. Bitwise, for BrowsableForLocationTypeAttribute.
	/// </summary>
	[Flags]
	public enum LocationType
	{
		RowColumn = 1,
		DataValues = 2,
		Pixels = 4,
		Percentage = 8
	}

	/// <summary>
	/// How an annotation's offset is found. Bitwise, for BrowsableForOffsetModeAttribute.
	/// </summary>
	[Flags]
	public enum LocationOffsetMode
	{
		Automatic = 1,
		Manual = 2
	}

	/// <summary>
	/// How a paint element fills. Bitwise, for BrowsableForPaintElementTypeAttribute.
	/// </summary>
	[Flags]
	public enum PaintElementType
	{
		SolidFill = 1,
		Image = 2,
		Hatch = 4,
		Gradient = 8,
		CustomBrush = 16,
		Texture = 32
	}

	/// <summary>
	/// The chart types. ChartTypeCtrl parses its picture box names into these.
	/// </summary>
	public enum ChartType
	{
		AreaChart, AreaChart3D, BarChart, BarChart3D, BubbleChart, CandleChart, ColumnChart,
		ColumnChart3D, ColumnLineChart, Composite, DoughnutChart, GanttChart, HeatMapChart,
		HeatMapChart3D, LineChart, LineChart3D, ParetoChart, PieChart, PieChart3D, PolarChart,
		RadarChart, ScatterChart, ScatterLineChart, SplineAreaChart, SplineChart, Stack3DBarChart,
		Stack3DColumnChart, StackAreaChart, StackBarChart, StackColumnChart, StackLineChart,
		StackSplineAreaChart, StackSplineChart, StepAreaChart, StepLineChart
	}

	/// <summary>
	/// How the ends of a line look.
	/// </summary>
	public enum LineCapStyle
	{
		NoAnchor, Flat, Round, Square, ArrowAnchor, RoundAnchor, SquareAnchor, DiamondAnchor
	}

	/// <summary>
	/// The dash pattern of a line.
	/// </summary>
	public enum LineDrawStyle
	{
		Solid, Dash, Dot, DashDot, DashDotDot
	}

	/// <summary>
	/// How a missing data point is plotted.
	/// </summary>
	public enum NullHandling
	{
		Zero, DontPlot
	}

	/// <summary>
	/// Which axis.
	/// </summary>
	public enum AxisNumber
	{
		X_Axis, Y_Axis
	}

	/// <summary>
	/// Whether an axis range is found from the data or set by hand.
	/// </summary>
	public enum AxisRangeType
	{
		Automatic, Custom
	}

	/// <summary>
	/// The scale of a numeric axis.
	/// </summary>
	public enum NumericAxisType
	{
		Linear, Logarithmic
	}

	/// <summary>
	/// How the tick marks of an axis are spaced.
	/// </summary>
	public enum AxisTickStyle
	{
		DataInterval, Percentage, Smart
	}

	/// <summary>
	/// The direction of label text.
	/// </summary>
	public enum TextOrientation
	{
		Horizontal, VerticalLeftFacing, VerticalRightFacing
	}

	/// <summary>
	/// How an image fills its rectangle.
	/// </summary>
	public enum ImageFitStyle
	{
		StretchedFit, CenteredFit
	}
}
