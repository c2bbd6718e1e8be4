using System;
using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A class representing a single point of data in a NumericTime type chart
	/// </summary>
	public class NumericTimeDataPoint : DataPointBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public NumericTimeDataPoint() : this(DateTime.Now, 0, "", false)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="timeValue">Time of this data point</param>
		/// <param name="numericValue">Numeric value of this data point</param>
		/// <param name="label">Label for this data point</param>
		/// <param name="empty">Whether or not this data point is empty</param>
		public NumericTimeDataPoint(DateTime timeValue, double numericValue, string label, bool empty) : base (label, empty)
		{
			// The default constructor passes DateTime.Now, so two default points made at different
			// moments differ in TimeValue.
			this.TimeValue = timeValue;
			this.NumericValue = numericValue;
		}


		#endregion //Constructors

		#region Properties

		/// <summary>
		/// Time Property
		/// </summary>
		[LocalizedDescription("SR_20053_55")]
		public DateTime TimeValue
		{
			get
			{
				return this._TimeValue;
			}

			set
			{
				this._TimeValue = value;
			}
		}

		/// <summary>
		/// Numeric Value Property
		/// </summary>
		[System.ComponentModel.DefaultValue(0.0)]
		[LocalizedDescription("SR_20053_56")]
		public double NumericValue
		{
			get
			{
				return this._NumericValue;
			}

			set
			{
				this._NumericValue = value;
			}
		}
		#endregion //Properties

		/// <summary>
		/// Data members
		/// </summary>
		private DateTime _TimeValue;
		
		private double _NumericValue = 0;
		protected override DataPointBase OnClone()
		{
			// Routes the base clone hook to the typed Clone.
			return Clone();
		}
		public NumericTimeDataPoint Clone()
		{
			// The fresh point's current-time default is overwritten by the TimeValue copy below.
			// PE is cloned so appearance edits stay separate.
			NumericTimeDataPoint point = new NumericTimeDataPoint();
			point.Empty = this.Empty;
			point.Label = this.Label;
			point.NumericValue = this.NumericValue;
			point.PE = this.PE.Clone();
			point.TimeValue = this.TimeValue;
			return point;
		}
	}
}
