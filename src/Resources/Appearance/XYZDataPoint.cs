using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A class representing a single point of data in a XYZ type chart
	/// </summary>
	public class XYZDataPoint : DataPointBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public XYZDataPoint() : this(0, 0, 0, "", false)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="valueX">X value of this data point</param>
		/// <param name="valueY">Y value of this data point</param>
		/// <param name="valueZ">Z value of this data point</param>
		/// <param name="label">Label for this data point</param>
		/// <param name="empty">Whether or not this data point is empty</param>
		public XYZDataPoint(double valueX, double valueY, double valueZ, string label, bool empty) : base (label, empty)
		{
			// Label and empty flag go to the base; the three coordinates are kept here.
			ValueX = valueX;
			ValueY = valueY;
			ValueZ = valueZ;
		}

		#endregion //Constructors

		#region Properties

		/// <summary>
		/// ValueX Property
		/// </summary>
		[System.ComponentModel.DefaultValue(0.0)]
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

		/// <summary>
		/// ValueZ Property
		/// </summary>
		[System.ComponentModel.DefaultValue(0.0)]
		[LocalizedDescription("SR_20053_59")]
		public double ValueZ
		{
			get
			{
				return this._ValueZ;
			}

			set
			{
				this._ValueZ = value;
			}
		}

		#endregion //Properties

		#region Data members

		/// <summary>
		/// Data members
		/// </summary>		
		private double _ValueX = 0;
		private double _ValueY = 0;
		private double _ValueZ = 0;

		#endregion // Data members

		protected override DataPointBase OnClone()
		{
			// Routes the base clone hook to the typed Clone.
			return Clone();
		}

		public XYZDataPoint Clone()
		{
			// Copies all three coordinates, the empty flag and the label. PE is cloned so the
			// copy's appearance is independent.
			XYZDataPoint point = new XYZDataPoint();
			point.ValueX = this.ValueX;
			point.ValueY = this.ValueY;
			point.ValueZ = this.ValueZ;
			point.Empty = this.Empty;
			point.Label = this.Label;
			point.PE = this.PE.Clone();
			return point;
		}
	}
}
