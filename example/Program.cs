/*
 * Builds a chart in composite mode with one chart area holding an X and a Y axis, plus a layer
 * that refers to that area and those two axes. A four-row quote table is bound to a candle series,
 * which is added to the composite's series. The series' date and price ranges are then written
 * out. Finally the chart fills a form beside a property grid that shows the composite appearance,
 * and the form runs until it is closed.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace Example
{
	/// <summary>
	/// Builds a composite chart with one area, two axes, a layer and a candle series, prints the
	/// series' ranges, and shows the chart beside a property grid on its composite chart.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for features such as
		/// the clipboard and drag and drop.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			UltraChart chart = new UltraChart();
			chart.Dock = DockStyle.Fill;
			chart.ChartType = ChartType.Composite;
			CompositeChartAppearance composite = chart.CompositeChart;

			ChartArea area = new ChartArea();
			area.Key = "Prices";
			composite.ChartAreas.Add(area);
			AxisItem dates = new AxisItem(chart, AxisNumber.X_Axis);
			AxisItem prices = new AxisItem(chart, AxisNumber.Y_Axis);
			area.Axes.Add(dates);
			area.Axes.Add(prices);

			ChartLayerAppearance layer = new ChartLayerAppearance();
			layer.Key = "Candles";
			layer.ChartArea = area;
			layer.AxisX = dates;
			layer.AxisY = prices;
			composite.ChartLayers.Add(layer);

			DataTable table = new DataTable("Quotes");
			table.Columns.Add("Date", typeof(DateTime));
			table.Columns.Add("Open", typeof(double));
			table.Columns.Add("High", typeof(double));
			table.Columns.Add("Low", typeof(double));
			table.Columns.Add("Close", typeof(double));
			table.Columns.Add("Volume", typeof(double));
			table.Rows.Add(new DateTime(2026, 12, 7), 101.5, 104.0, 100.5, 103.0, 12000);
			table.Rows.Add(new DateTime(2026, 12, 8), 103.0, 105.5, 102.0, 102.5, 9000);
			table.Rows.Add(new DateTime(2026, 12, 9), 102.5, 103.0, 98.0, 99.0, 15000);
			table.Rows.Add(new DateTime(2026, 12, 10), 99.0, 101.0, 97.5, 100.5, 11000);

			CandleSeries series = new CandleSeries(chart);
			series.Key = "Quotes";
			// Every name passed here must be one of the column names the table was given above.
			series.DataBind(table, "Close", "Date", "High", "Low", "Open", "Volume");
			composite.Series.Add(series);

			Console.WriteLine("Dates:  {0:yyyy-MM-dd} to {1:yyyy-MM-dd}", series.GetStartDate(), series.GetEndDate());
			Console.WriteLine("Prices: {0} to {1}", series.GetDataMinimumForOpenLowHighClose(), series.GetDataMaximumForOpenLowHighClose());

			PropertyGrid grid = new PropertyGrid();
			grid.Dock = DockStyle.Right;
			grid.Width = 320;
			grid.SelectedObject = composite;

			Form window = new Form();
			window.Text = "Chart example";
			window.Width = 800;
			window.Height = 500;
			window.Controls.Add(chart);
			// Docking lays out the last-added control first, so the grid takes its 320 pixels on
			// the right before the chart fills what is left. Adding them in the other order would
			// let the chart fill the whole form under the grid.
			window.Controls.Add(grid);
			// Blocks until the window is closed.
			Application.Run(window);
		}
	}
}
