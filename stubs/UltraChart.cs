// Stand-in for the chart control, the host program of this library. Drawing a chart (the
// renderer) is not rebuilt: this control only holds what the library's objects call back
// (IChartComponent), the composite chart and the tooltip colours, and repaints and lays itself
// out through the plain Control machinery.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
	public class UltraChart : Control, IChartComponent
	{
		public UltraChart()
		{
			this.compositeChart = new CompositeChartAppearance(this);
		}

		public event EventHandler ChartTypeChanged;

		/// <summary>
		/// Raised by OnUpdated when an appearance tells the chart that it changed.
		/// </summary>
		public event EventHandler Updated;

		public ChartType ChartType
		{
			get { return this.chartType; }
			set
			{
				this.chartType = value;
				if (this.ChartTypeChanged != null)
					this.ChartTypeChanged(this, EventArgs.Empty);
				this.Invalidate();
			}
		}
		private ChartType chartType = ChartType.ColumnChart;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CompositeChartAppearance CompositeChart
		{
			get { return this.compositeChart; }
		}
		private CompositeChartAppearance compositeChart;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TooltipsAppearance Tooltips
		{
			get { return this.tooltips; }
		}
		private TooltipsAppearance tooltips = new TooltipsAppearance();

		/// <summary>
		/// The image file the chart is rendered to; the SVG writer puts its file beside it.
		/// </summary>
		public string ImageFileName
		{
			get { return this.imageFileName; }
			set { this.imageFileName = value; }
		}
		private string imageFileName = "chart.png";

		public void Invalidate(CacheLevel level)
		{
			this.Invalidate();
		}

		public void ResizeAll()
		{
			this.PerformLayout();
		}

		public void OnUpdated()
		{
			if (this.Updated != null)
				this.Updated(this, EventArgs.Empty);
		}

		public bool IsDesignMode()
		{
			return this.DesignMode;
		}

		/// <summary>
		/// The demo data is drawn by the renderer, which is not rebuilt; the chart is repainted.
		/// </summary>
		public void ResetDemoData()
		{
			this.Invalidate();
		}

		public void Subscribe(string eventName, EventHandler handler)
		{
			System.Reflection.EventInfo info = this.GetType().GetEvent(eventName.Substring(1));
			if (eventName[0] == '-')
				info.RemoveEventHandler(this, handler);
			else
				info.AddEventHandler(this, handler);
		}

		public object GetChartAppearance(ChartAppearanceTypes type)
		{
			return this.compositeChart;
		}
	}

	/// <summary>
	/// The colours of the chart's tooltips.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class TooltipsAppearance
	{
		public Color BackColor
		{
			get { return this.backColor; }
			set { this.backColor = value; }
		}
		private Color backColor = Color.LightYellow;

		public Color BorderColor
		{
			get { return this.borderColor; }
			set { this.borderColor = value; }
		}
		private Color borderColor = Color.Black;

		public Color FontColor
		{
			get { return this.fontColor; }
			set { this.fontColor = value; }
		}
		private Color fontColor = Color.Black;
	}
}
