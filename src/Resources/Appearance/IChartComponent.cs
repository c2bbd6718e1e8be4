using System;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The chart that the appearance objects belong to and call back.
	/// </summary>
	public interface IChartComponent
	{
		/// <summary>
		/// Repaints the chart, clearing the given cache level.
		/// </summary>
		void Invalidate(CacheLevel level);

		/// <summary>
		/// Lays the chart out again.
		/// </summary>
		void ResizeAll();

		/// <summary>
		/// Tells the chart that an appearance has been updated.
		/// </summary>
		void OnUpdated();

		ChartType ChartType
		{
			get;
		}

		bool IsDesignMode();

		/// <summary>
		/// Makes new demo data for the chart shown at design time.
		/// </summary>
		void ResetDemoData();

		/// <summary>
		/// Attaches ("+Name") or detaches ("-Name") a handler to the chart's event Name.
		/// </summary>
		void Subscribe(string eventName, EventHandler handler);

		object GetChartAppearance(ChartAppearanceTypes type);
	}

	/// <summary>
	/// The appearances that GetChartAppearance hands out.
	/// </summary>
	public enum ChartAppearanceTypes
	{
		Composite
	}
}
