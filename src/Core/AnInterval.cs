using System;

namespace Infragistics.UltraChart.Core
{
	/// <summary>
	/// A rounded axis scale: bounds that enclose a data range and a tick interval of 1, 2 or 5
	/// times a power of ten.
	/// </summary>
	public class AnInterval
	{
		private AnInterval(double minimum, double maximum, double tickInterval)
		{
			this.minimum = minimum;
			this.maximum = maximum;
			this.tickInterval = tickInterval;
		}

		public double Minimum
		{
			get { return this.minimum; }
		}
		private double minimum;

		public double Maximum
		{
			get { return this.maximum; }
		}
		private double maximum;

		public double TickInterval
		{
			get { return this.tickInterval; }
			set { this.tickInterval = value; }
		}
		private double tickInterval;

		/// <summary>
		/// Finds the scale for min..max with about targetTicks intervals. A range of zero width
		/// has no scale: its bounds stay and its interval is infinite.
		/// </summary>
		public static AnInterval GetScale(double min, double max, int targetTicks)
		{
			double span = Math.Abs(max - min);
			if (span == 0)
				return new AnInterval(min, max, double.PositiveInfinity);

			// The smallest 1-2-5 step that gives no more than targetTicks intervals.
			double rough = span / Math.Max(targetTicks, 1);
			double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
			double fraction = rough / power;
			double step = (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;

			double low = Math.Min(min, max);
			double high = Math.Max(min, max);
			return new AnInterval(Math.Floor(low / step) * step, Math.Ceiling(high / step) * step, step);
		}
	}

	/// <summary>
	/// The axis of a drawn chart, as AxisAppearance.SmartAxisTickmarks rounds it.
	/// </summary>
	public interface IAdvanceAxis
	{
		object Minimum
		{
			get;
			set;
		}

		object Maximum
		{
			get;
			set;
		}

		/// <summary>
		/// The length of the axis in pixels.
		/// </summary>
		double MapRange
		{
			get;
		}

		Infragistics.UltraChart.Shared.Styles.NumericAxisType RulerType
		{
			get;
		}
	}
}
