using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;

using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region CandleSeries Class
	/// <summary>
	/// Contains the information necessary to describe a Candle series.
	/// </summary>
	public class CandleSeries : SeriesBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <b>CandleSeries</b>.
		/// </summary>
		public CandleSeries() : this((IChartComponent)null)
		{
		}

		/// <summary>
		/// Creates a new <b>CandleSeries</b> associated with the specified <b>ChartComponent</b>.
		/// </summary>
		/// <param name="chartComponent"></param>
		public CandleSeries(IChartComponent chartComponent) : base(chartComponent)
		{
			// The points and the column settings are both tied to the same chart component passed
			// in.
			this._Points = new CandleDataPointCollection (chartComponent);
			this._Data = new CandleSeriesDataAppearance(chartComponent);
		}
		#endregion //Constructors

		#region Properties

		/// <summary>
		/// Property CandlePoints
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedDescription("SR_20053_34")]
		public CandleDataPointCollection Points
		{
			get
			{
				return this._Points;
			}
		}

		

		public override Infragistics.UltraChart.Data.Series.IProvideDataPoints ProvidePoints()
		{
			// Chart code reads the candles through this interface; it returns the live collection,
			// not a copy.
			return this.Points;
		}
		
        public new CandleSeries Clone()
		{
			// Key, label and a clone of the PEs are carried over. Data is left as the fresh
			// instance made by the constructor.
			CandleSeries newSeries = new CandleSeries(ChartComponent);
			newSeries.Key = this.Key;
			newSeries.Label = this.Label;
			newSeries.SetPEs(this.PEs.Clone());
			// Replaces the empty collection built by the constructor with a point-by-point copy of
			// this series.
			newSeries._Points = this.Points.Clone();	
			return newSeries;
		}

		protected override Infragistics.UltraChart.Data.Series.ISeries OnClone()
		{
			return this.Clone();
		}

		#region Data Property

		[Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Infragistics.UltraChart.Data.Series.CandleSeriesDataAppearance Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				this._Data = value;
			}
		}

		#endregion //Data Property

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Intializes the data from the appropriate data source.
		/// </summary>
		protected override void InitializeData()
		{
			// The base runs first. Candle points are then added only when the source is a
			// DataTable; other source types add nothing here.
			base.InitializeData();

			if ( this.Data != null && this.Data.DataSource != null && this.Data.DataSource is DataTable )
			{
				DataTable table = this.Data.DataSource as DataTable;

				for ( int index = 0; index < table.Rows.Count; index++ )
				{
					CandleDataPoint newPoint = new CandleDataPoint ();
					// DateTime.Parse throws on text it cannot read, DBNull's empty text included.
					// That stops the load with earlier rows already added.
					newPoint.Date = DateTime.Parse (table.Rows[index][this.Data.DateColumn].ToString());

					// Zero is the fallback for each field; TryParse also writes 0 when a cell
					// fails to parse, and no error is raised.
					double openValue = 0;
					double lowValue = 0;
					double highValue = 0;
					double closeValue = 0;
					double volumeValue = 0;

					// NumberStyles.Any with a null provider uses the current culture and accepts
					// signs, currency symbols, thousands separators and exponents. Under en-US,
					// for example, "$1,234.50" gives 1234.5.
					double.TryParse (table.Rows[index][this.Data.OpenColumn].ToString(), System.Globalization.NumberStyles.Any, null, out openValue);
					double.TryParse (table.Rows[index][this.Data.LowColumn].ToString(), System.Globalization.NumberStyles.Any, null, out lowValue);
					double.TryParse (table.Rows[index][this.Data.HighColumn].ToString(), System.Globalization.NumberStyles.Any, null, out highValue);
					double.TryParse (table.Rows[index][this.Data.CloseColumn].ToString(), System.Globalization.NumberStyles.Any, null, out closeValue);
					double.TryParse (table.Rows[index][this.Data.VolumeColumn].ToString(), System.Globalization.NumberStyles.Any, null, out volumeValue);

					newPoint.Open = openValue;
					newPoint.Low = lowValue;
					newPoint.High = highValue;
					newPoint.Close = closeValue;
					newPoint.Volume = volumeValue;
					// Without a label column the point keeps its default label.
					if ( this.Data.LabelColumn != null && this.Data.LabelColumn.Length > 0 )
						newPoint.Label = table.Rows[index][this.Data.LabelColumn].ToString();
					// Flags the point as coming from the bound table rather than added by hand.
					newPoint.DataBound = true;

					// Rows are appended after any points already present; nothing is cleared here.
					this.Points.Add (newPoint);
				}
			}
		}

		/// <summary>
		/// Returns the lowest time.
		/// </summary>
		/// <returns></returns>
		public DateTime GetStartDate()
		{
            // With no points the loop never runs and DateTime.MaxValue comes back, so callers must
            // treat that as "no data".
            DateTime min = DateTime.MaxValue;

			foreach (CandleDataPoint point in this.Points)
			{
				if (min.CompareTo(point.Date) > 0)
				{
					min = point.Date;
				}
			}

			return min;
		}

		/// <summary>
		/// Returns the highest time.
		/// </summary>
		/// <returns></returns>
		public DateTime GetEndDate()
		{
            // With no points this returns DateTime.MinValue.
            DateTime max = DateTime.MinValue;

			foreach (CandleDataPoint point in this.Points)
			{
				if (max.CompareTo(point.Date) < 0)
				{
					max = point.Date;
				}
			}

			return max;
		}

		/// <summary>
		/// Returns the maximum value in the data for Open, Low, High, and Close
		/// </summary>
		/// <returns></returns>
		public double GetDataMaximumForOpenLowHighClose()
		{
			// With no points this returns double.MinValue.
			double data = double.MinValue;

			foreach (CandleDataPoint point in this.Points)
			{
				// Takes the largest of the four prices per point, e.g. Open 10, Low 8, High 12,
				// Close 11 gives 12.
				data = Math.Max (data, Math.Max (point.Open, Math.Max (point.Low, Math.Max (point.High, point.Close))));
			}

			return data;
		}

		/// <summary>
		/// Returns the minimum value in the data for Open, Low, High, and Close
		/// </summary>
		/// <returns></returns>
		public double GetDataMinimumForOpenLowHighClose()
		{
			// With no points this returns double.MaxValue, the counterpart of the maximum's
			// MinValue.
			double data = double.MaxValue;

			foreach (CandleDataPoint point in this.Points)
			{
				// Takes the smallest of the four prices per point, e.g. Open 10, Low 8, High 12,
				// Close 11 gives 8.
				data = Math.Min (data, Math.Min (point.Open, Math.Min (point.Low, Math.Min (point.High, point.Close))));
			}
			return data;
		}

		/// <summary>
		/// Returns the maximum value in the data for Volume.
		/// </summary>
		/// <returns></returns>
		public double GetDataMaximumForVolume()
		{
			// With no points this returns double.MinValue.
			double data = double.MinValue;

			foreach (CandleDataPoint point in this.Points)
			{
				data = Math.Max (data, point.Volume);
			}

			return data;
		}

		/// <summary>
		/// Returns the minimum value in the data for Volume.
		/// </summary>
		/// <returns></returns>
		public double GetDataMinimumForVolume()
		{
			// With no points this returns double.MaxValue.
			double data = double.MaxValue;

			foreach (CandleDataPoint point in this.Points)
			{
				data = Math.Min (data, point.Volume);
			}

			return data;		
		}

		#region DataBind Methods

		/// <summary>
		/// Sets up the data bindings for the series using a DataTable.
		/// </summary>
		/// <param name="dataTable"></param>
		/// <param name="closeColumn"></param>
		/// <param name="dateColumn"></param>
		/// <param name="highColumn"></param>
		/// <param name="lowColumn"></param>
		/// <param name="openColumn"></param>
		/// <param name="volumeColumn"></param>
		/// <param name="labelColumn"></param>
		public void DataBind (DataTable dataTable, string closeColumn, string dateColumn, string highColumn, string lowColumn, string openColumn, string volumeColumn, string labelColumn)
		{
			// Source and all column names are assigned before DataBind, so the load reads the new
			// settings.
			this.Data.DataSource = dataTable;
			this.Data.CloseColumn = closeColumn;
			this.Data.DateColumn = dateColumn;
			this.Data.HighColumn = highColumn;
			this.Data.LowColumn = lowColumn;
			this.Data.OpenColumn = openColumn;
			this.Data.VolumeColumn = volumeColumn;
			this.Data.LabelColumn = labelColumn;

			this.DataBind();
		}

		/// <summary>
		/// Sets up the data bindings for the series using a DataTable.
		/// </summary>
		/// <param name="dataTable"></param>
		/// <param name="closeColumn"></param>
		/// <param name="dateColumn"></param>
		/// <param name="highColumn"></param>
		/// <param name="lowColumn"></param>
		/// <param name="openColumn"></param>
		/// <param name="volumeColumn"></param>		
		public void DataBind (DataTable dataTable, string closeColumn, string dateColumn, string highColumn, string lowColumn, string openColumn, string volumeColumn)
		{
			// This overload leaves LabelColumn at whatever it held before.
			this.Data.DataSource = dataTable;
			this.Data.CloseColumn = closeColumn;
			this.Data.DateColumn = dateColumn;
			this.Data.HighColumn = highColumn;
			this.Data.LowColumn = lowColumn;
			this.Data.OpenColumn = openColumn;
			this.Data.VolumeColumn = volumeColumn;

			this.DataBind();
		}

		/// <summary>
		/// Sets up the data bindings for the series using a DataTable within a DataSet, specified by index.
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="tableIndex"></param>
		/// <param name="closeColumn"></param>
		/// <param name="dateColumn"></param>
		/// <param name="highColumn"></param>
		/// <param name="lowColumn"></param>
		/// <param name="openColumn"></param>
		/// <param name="volumeColumn"></param>
		/// <param name="labelColumn"></param>
		public void  DataBind (DataSet dataSet, int tableIndex, string closeColumn, string dateColumn, string highColumn, string lowColumn, string openColumn, string volumeColumn, string labelColumn)
		{			
			// A bad tableIndex throws here, before any column setting is changed.
			this.Data.DataSource = dataSet.Tables[tableIndex];
			this.Data.CloseColumn = closeColumn;
			this.Data.DateColumn = dateColumn;
			this.Data.HighColumn = highColumn;
			this.Data.LowColumn = lowColumn;
			this.Data.OpenColumn = openColumn;
			this.Data.VolumeColumn = volumeColumn;
			this.Data.LabelColumn = labelColumn;

			this.DataBind();
		}

		/// <summary>
		/// Sets up the data bindings for the series using a DataTable within a DataSet, specified by index.
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="tableIndex"></param>
		/// <param name="closeColumn"></param>
		/// <param name="dateColumn"></param>
		/// <param name="highColumn"></param>
		/// <param name="lowColumn"></param>
		/// <param name="openColumn"></param>
		/// <param name="volumeColumn"></param>
		public void  DataBind (DataSet dataSet, int tableIndex, string closeColumn, string dateColumn, string highColumn, string lowColumn, string openColumn, string volumeColumn)
		{			
			// A bad tableIndex throws here, before any column setting is changed; LabelColumn
			// keeps its previous value.
			this.Data.DataSource = dataSet.Tables[tableIndex];
			this.Data.CloseColumn = closeColumn;
			this.Data.DateColumn = dateColumn;
			this.Data.HighColumn = highColumn;
			this.Data.LowColumn = lowColumn;
			this.Data.OpenColumn = openColumn;
			this.Data.VolumeColumn = volumeColumn;

			this.DataBind();
		}

		#endregion // Databind Methods

		#endregion //Methods

		#region Data members

		private CandleDataPointCollection _Points;
		private Infragistics.UltraChart.Data.Series.CandleSeriesDataAppearance _Data;

		#endregion Data
	}
	#endregion //CandleSeries Class
}
