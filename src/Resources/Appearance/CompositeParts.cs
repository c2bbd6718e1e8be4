using System;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// An area of a composite chart and the axes in it.
	/// </summary>
	public class ChartArea : ChartAppearance
	{
		public ChartArea() : this(null)
		{
		}

		public ChartArea(IChartComponent component) : base(component)
		{
			this.axes = new AxisCollection(component);
		}

		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
		}
		private string key = "";

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisCollection Axes
		{
			get { return this.axes; }
		}
		private AxisCollection axes;

		public override void SetComponent(IChartComponent component)
		{
			base.SetComponent(component);
			this.axes.SetComponent(component);
		}

		public override string ToString()
		{
			return this.key;
		}
	}

	/// <summary>
	/// A layer of a composite chart: the chart area it is drawn in and the axes it uses there.
	/// </summary>
	public class ChartLayerAppearance : ChartAppearance
	{
		public ChartLayerAppearance() : this(null)
		{
		}

		public ChartLayerAppearance(IChartComponent component) : base(component)
		{
		}

		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
		}
		private string key = "";

		[Editor(typeof(ChartAreaPickerEditor), typeof(UITypeEditor))]
		public ChartArea ChartArea
		{
			get { return this.chartArea; }
			set
			{
				this.chartArea = value;
				this.UpdateAll(false, true);
			}
		}
		private ChartArea chartArea;

		[Editor(typeof(AxisPickerEditor), typeof(UITypeEditor))]
		public AxisItem AxisX
		{
			get { return this.axisX; }
			set
			{
				this.axisX = value;
				this.UpdateAll(false, true);
			}
		}
		private AxisItem axisX;

		[Editor(typeof(AxisPickerEditor), typeof(UITypeEditor))]
		public AxisItem AxisY
		{
			get { return this.axisY; }
			set
			{
				this.axisY = value;
				this.UpdateAll(false, true);
			}
		}
		private AxisItem axisY;

		public override string ToString()
		{
			return this.key;
		}
	}

	/// <summary>
	/// An axis of a chart area.
	/// </summary>
	public class AxisItem : AxisAppearance
	{
		public AxisItem()
		{
		}

		public AxisItem(IChartComponent component, AxisNumber axisNumber) : base(component, axisNumber)
		{
		}
	}

	/// <summary>
	/// An override of the chart's appearance.
	/// </summary>
	public class Override : ChartAppearance
	{
	}

	/// <summary>
	/// A text of a chart type appearance.
	/// </summary>
	public class ChartTextAppearance : ChartAppearance
	{
	}
}
