using System;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A class representing a single point of data in a Candle type chart
	/// </summary>
	public class CandleDataPoint : DataPointBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CandleDataPoint() : this(DateTime.Now,0,0,0,0,0,"", false)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="date">Date value of this data point</param>
		/// <param name="open">Open value of this data point</param>
		/// <param name="close">Close value of this data point</param>
		/// <param name="high">High value of this data point</param>
		/// <param name="low">Low value of this data point</param>
		/// <param name="volume">Volume value of this data point</param>
		/// <param name="label">Label for this data point</param>
		/// <param name="empty">Whether or not this data point is empty</param>
		public CandleDataPoint(DateTime date, double open, double close, double high, double low, double volume, string label, bool empty) : base(label, empty)
		{
			// No check that Low <= Open, Close <= High or that Volume is non-negative; values are
			// stored as given.
			this.Date = date;
			this.Open = open;
			this.Close = close;
			this.High = high;
			this.Low = low;
			this.Volume = volume;
		}

		#endregion //Constructors

		#region Properties

		/// <summary>
		/// Date Property
		/// </summary>
		[LocalizedDescription("SR_20053_45")]
		public DateTime Date
		{
			get
			{
				return this._Date;
			}

			set
			{
				this._Date = value;
			}
		}

		/// <summary>
		/// Open Property
		/// </summary>
		[LocalizedDescription("SR_20053_46")]
		public double Open
		{
			get
			{
				return this._Open;
			}

			set
			{
				this._Open = value;
			}
		}

		/// <summary>
		/// Close Property
		/// </summary>		
		[LocalizedDescription("SR_20053_47")]
		public double Close
		{
			get
			{
				return this._Close;
			}

			set
			{
				this._Close = value;
			}
		}

		/// <summary>
		/// High Property
		/// </summary>		
		[LocalizedDescription("SR_20053_48")]
		public double High
		{
			get
			{
				return this._High;
			}

			set
			{
				this._High = value;
			}
		}

		/// <summary>
		/// Low Property
		/// </summary>
		[LocalizedDescription("SR_20053_49")]
		public double Low
		{
			get
			{
				return this._Low;
			}

			set
			{
				this._Low = value;
			}
		}

		/// <summary>
		/// Volume Property
		/// </summary>
		[LocalizedDescription("SR_20053_50")]
		public double Volume
		{
			get
			{
				return this._Volume;
			}

			set
			{
				this._Volume = value;
			}
		}

		#endregion //Properties

		/// <summary>
		/// Starts from a default point (current date, zeros, empty label, not empty), then copies
		/// date, prices, volume, the empty flag and the label. PE is cloned so the copy's
		/// appearance can change without touching this point.
		/// </summary>
		public CandleDataPoint Clone()
		{
			CandleDataPoint point = new CandleDataPoint();
			point.Date = this.Date;
			point.Open = this.Open;
			point.Close = this.Close;
			point.High = this.High;
			point.Low = this.Low;
			point.Volume = this.Volume;
			point.Empty = this.Empty;
			point.Label = this.Label;
			point.PE = this.PE.Clone();
			return point;
		}
		#region Data members

		/// <summary>
		/// Private members of the class
		/// </summary>		
		private DateTime _Date;
		private double _Open;
		private double _Close;
		private double _High;
		private double _Low;
		private double _Volume;

		#endregion //Data members

		/// <summary>
		/// Routes the base clone hook to the typed Clone, so a DataPointBase caller gets a
		/// CandleDataPoint.
		/// </summary>
		protected override DataPointBase OnClone()
		{
			return Clone();
		}
	}
}
