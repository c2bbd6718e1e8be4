using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A class representing a single point of data in a Numeric type chart
	/// </summary>
	public class NumericDataPoint : DataPointBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public NumericDataPoint() : this(0, "", false)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="val">Value of this data point</param>
		/// <param name="label">Label for this data point</param>
		/// <param name="empty">Whether or not this data point is empty</param>
		public NumericDataPoint(double val, string label, bool empty) : base (label, empty)
		{
			// Label and empty flag go to the base; only the value is kept here.
			this.Value = val;
		}


		#endregion //Constructors

		#region Properties

		/// <summary>
		/// Value Property
		/// </summary>
		[System.ComponentModel.DefaultValue(0.0)]
		[LocalizedDescription("SR_20053_54")]
		public double Value
		{
			get
			{
				return this._Value;
			}

			set
			{
				this._Value = value;
			}
		}
		
		#endregion //Properties

		/// <summary>
		/// Data members
		/// </summary>
		private double _Value = 0;
		
		protected override DataPointBase OnClone()
		{
			// Routes the base clone hook to the typed Clone.
			return Clone ();
		}
		public NumericDataPoint Clone()
		{
			// Copies value, empty flag and label onto a fresh point. PE is cloned so appearance
			// edits stay separate.
			NumericDataPoint point = new NumericDataPoint();
			point.Value = this.Value;
			point.Empty = this.Empty;
			point.Label = this.Label;
			point.PE = this.PE.Clone();
			return point;
		}
	}
}
