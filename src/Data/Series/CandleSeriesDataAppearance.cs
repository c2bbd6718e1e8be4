using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Holds the names of the table columns that CandleSeries.InitializeData reads for date, prices
	/// and volume.
	/// </summary>
	public class CandleSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors
		public CandleSeriesDataAppearance() : this(null)
		{
		}

		public CandleSeriesDataAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
		}
		#endregion //Constructors
		#region Attributes

		/// <summary>
		/// Every column name starts null. The DataBind overloads on CandleSeries set all of them at
		/// once.
		/// </summary>
		private string _DateColumn;
		private string _OpenColumn = null;
		private string _HighColumn = null;
		private string _LowColumn = null;
		private string _CloseColumn = null;
		private string _VolumeColumn = null;

		#endregion //Attributes

		#region Properties

		#region DateColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the Date of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor), typeof (UITypeEditor))]
		public string DateColumn
		{
			// Read by InitializeData through DateTime.Parse, so the column's text must parse as a
			// date.
			get
			{
				return this._DateColumn;
			}
			set
			{
				this._DateColumn = value;
			}
		}

		#endregion //Date Column Property

		#region OpenColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the Open of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor), typeof (UITypeEditor))]
		public string OpenColumn
		{
			// Cells from this and the other numeric columns fall back to 0 when they fail to
			// parse.
			get
			{
				return this._OpenColumn;
			}
			set
			{
				this._OpenColumn = value;
			}
		}

		#endregion //OpenColumn Property

		#region HighColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the High of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor), typeof (UITypeEditor))]
		public string HighColumn
		{
			get
			{
				return this._HighColumn;
			}
			set
			{
				this._HighColumn = value;
			}
		}

		#endregion //HighColumn Property

		#region LowColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the Low of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor), typeof (UITypeEditor))]
		public string LowColumn
		{
			get
			{
				return this._LowColumn;
			}
			set
			{
				this._LowColumn = value;
			}
		}

		#endregion //LowColumn Property

		#region CloseColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the Close of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor), typeof (UITypeEditor))]
		public string CloseColumn
		{
			get
			{
				return this._CloseColumn;
			}
			set
			{
				this._CloseColumn = value;
			}
		}

		#endregion //CloseColumn Property

		#region VolumeColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the Volume of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor), typeof (UITypeEditor))]
		public string VolumeColumn
		{
			get
			{
				return this._VolumeColumn;
			}
			set
			{
				this._VolumeColumn = value;
			}
		}

		#endregion //VolumeColumn Property

		#endregion // Properties
	}
}
