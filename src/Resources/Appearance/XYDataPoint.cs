using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A class representing a single point of data in a XY type chart
	/// </summary>
	public class XYDataPoint : DataPointBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public XYDataPoint() : this(0,0, "", false)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="valueX">X value of this data point</param>
		/// <param name="valueY">Y value of this data point</param>
		/// <param name="label">Label for this data point</param>
		/// <param name="empty">Whether or not this data point is empty</param>
		public XYDataPoint(double valueX, double valueY, string label, bool empty) : base (label, empty)
		{
			// Label and empty flag go to the base; only the two coordinates are kept here.
			this.ValueX = valueX;
			this.ValueY = valueY;
		}

		#endregion //Constructors

		#region Properties

		/// <summary>
		/// ValueX Property
		/// </summary>		
		[System.ComponentModel.DefaultValue (0.0)]
		[LocalizedDescription("SR_20053_57")]
		public double ValueX
		{
			get
			{
				return this._ValueX;
			}

			set
			{
				this._ValueX = value;
			}
		}

		/// <summary>
		/// ValueY Property
		/// </summary>
		[System.ComponentModel.DefaultValue(0.0)]
		[LocalizedDescription("SR_20053_58")]
		public double ValueY
		{
			get
			{
				return this._ValueY;
			}

			set
			{
				this._ValueY = value;
			}
		}

		#endregion //Properties

		#region Data members

		/// <summary>
		/// Data members
		/// </summary>		
		private double _ValueX = 0;
		private double _ValueY = 0;

		#endregion // Data members

		protected override DataPointBase OnClone()
		{
			// Routes the base clone hook to the typed Clone.
			return Clone();
		}

		public XYDataPoint Clone()
		{
			// Copies both coordinates, the empty flag and the label. PE is cloned so the copy's
			// appearance is independent.
			XYDataPoint point = new XYDataPoint();
			point.ValueX = this.ValueX;
			point.ValueY = this.ValueY;
			point.Empty = this.Empty;
			point.Label = this.Label;
			point.PE = this.PE.Clone();
			return point;
		}
	}
}
