/*
 * Covers the chart data layer: cloning each data point collection and point, list change events,
 * AddNew through IBindingList, and binding a CandleSeries to a DataTable or a DataSet table of
 * string cells. The shared PriceTable and AssertBound helpers hold one table and its expected bind
 * results, so the table and DataSet paths are checked the same way. The last tests check the
 * minimum and maximum queries on an empty series, a failing date cell, and series copies.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chart.Tests
{
	public class DataTests
	{
		[Fact]
		public void EveryPointKindIsAddedAndClonedDeeply()
		{
			CandleDataPointCollection candles = new CandleDataPointCollection();
			candles.Add(new CandleDataPoint(new DateTime(2026, 1, 2), 1, 2, 3, 0.5, 100, "c", true));
			NumericDataPointCollection numbers = new NumericDataPointCollection();
			numbers.Add(new NumericDataPoint(4, "n", true));
			NumericTimeDataPointCollection times = new NumericTimeDataPointCollection();
			times.Add(new NumericTimeDataPoint(new DateTime(2026, 1, 3), 5, "t", false));
			XYDataPointCollection xys = new XYDataPointCollection();
			xys.Add(new XYDataPoint(6, 7, "xy", false));
			XYZDataPointCollection xyzs = new XYZDataPointCollection();
			xyzs.Add(new XYZDataPoint(8, 9, 10, "xyz", false));
			GanttTimeEntryCollection entries = new GanttTimeEntryCollection();
			entries.Add(new GanttTimeEntry(new DateTime(2026, 1, 4), new DateTime(2026, 1, 5), 1, 2, "owner", 0.5));

			foreach (DataPointCollection collection in new DataPointCollection[] { candles, numbers, times, xys, xyzs, entries })
			{
				DataPointBase original = (DataPointBase)((IList)collection)[0];
				// The fill is changed before cloning so the copy can show that the value was
				// carried across.
				original.PE.Fill = Color.Red;
				DataPointCollection copy = collection.Clone();

				// Clone keeps the concrete collection type and makes a new point of the same type
				// rather than sharing the original.
				Assert.Equal(collection.GetType(), copy.GetType());
				Assert.Single(copy);
				DataPointBase cloned = (DataPointBase)((IList)copy)[0];
				Assert.NotSame(original, cloned);
				Assert.Equal(original.GetType(), cloned.GetType());
				if (!(original is GanttTimeEntry))
				{
					// GanttTimeEntry.Clone copies no paint element; the others clone theirs.
					Assert.NotSame(original.PE, cloned.PE);
					Assert.Equal(Color.Red, cloned.PE.Fill);
				}
			}
			// The typed indexers of the clones show the values survive: the candle's third number
			// is High, and the last constructor flag sets Empty.
			CandleDataPoint candle = candles.Clone()[0];
			Assert.Equal(3, candle.High);
			Assert.Equal("c", candle.Label);
			Assert.True(candle.Empty);
			Assert.True(numbers.Clone()[0].Empty);
			Assert.Equal(10, xyzs.Clone()[0].ValueZ);
			Assert.Equal("owner", entries.Clone()[0].Owner);
			Assert.Equal("xy", xys.Clone()[0].Label);
		}

		[Fact]
		public void GanttAddRaisesListChangedWithTheNewIndex()
		{
			GanttTimeEntryCollection entries = new GanttTimeEntryCollection();
			// One entry already exists before the handler is attached, so the next Add reports
			// index 1.
			entries.Add(DateTime.Today, DateTime.Today);
			ArrayList seen = new ArrayList();
			entries.ListChanged += delegate(object sender, ListChangedEventArgs e) { seen.Add(e.ListChangedType + " " + e.NewIndex); };

			int index = entries.Add(DateTime.Today, DateTime.Today.AddDays(1));
			entries.RemoveAt(0);
			entries.Clear();

			Assert.Equal(1, index);
			// Clear is reported as a Reset, whose NewIndex is −1.
			Assert.Equal(new object[] { "ItemAdded 1", "ItemDeleted 0", "Reset -1" }, seen.ToArray());
		}

		[Fact]
		public void AddNewThroughTheBindingListAddsADefaultPoint()
		{
			IBindingList points = new XYDataPointCollection();
			int added = -1;
			points.ListChanged += delegate(object sender, ListChangedEventArgs e) { added = e.NewIndex; };

			// AddNew creates a default XYDataPoint, appends it at index 0 of the empty list and
			// raises ListChanged for it.
			object point = points.AddNew();

			Assert.IsType<XYDataPoint>(point);
			Assert.Same(point, points[0]);
			Assert.Equal(0, added);
		}

		private static DataTable PriceTable()
		{
			// Every column holds strings, so the bind has to parse them; the rows are out of date
			// order, and the second row's High is not a number.
			DataTable table = new DataTable("prices");
			foreach (string name in new string[] { "Date", "Open", "High", "Low", "Close", "Volume", "Name" })
				table.Columns.Add(name, typeof(string));
			table.Rows.Add("2026-03-02", "10", "12", "8", "11", "1000", "mon");
			table.Rows.Add("2026-03-01", "9.5", "not a number", "7", "10", "500", "sun");
			table.Rows.Add("2026-03-03", "11", "13", "10", "12.5", "1500", "tue");
			return table;
		}

		private static void AssertBound(CandleSeries series)
		{
			Assert.Equal(3, series.Points.Count);
			foreach (CandleDataPoint point in series.Points)
				Assert.True(point.DataBound);
			// Points keep row order, and the unparsable High cell becomes 0 instead of failing the
			// bind.
			Assert.Equal(new DateTime(2026, 3, 2), series.Points[0].Date);
			Assert.Equal(0, series.Points[1].High);
			// Start and end dates are the earliest and latest over all points, not the first and
			// last rows.
			Assert.Equal(new DateTime(2026, 3, 1), series.GetStartDate());
			Assert.Equal(new DateTime(2026, 3, 3), series.GetEndDate());
			Assert.Equal(13, series.GetDataMaximumForOpenLowHighClose());
			// The zero from the bad High cell is the smallest price, below the lowest Low of 7.
			Assert.Equal(0, series.GetDataMinimumForOpenLowHighClose());
			Assert.Equal(1500, series.GetDataMaximumForVolume());
			Assert.Equal(500, series.GetDataMinimumForVolume());
		}

		[Fact]
		public void CandleSeriesBindsADataTableAndADataSetTable()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The invariant culture makes "9.5", "12.5" and the dates parse the same on any
			// machine; the finally block restores the thread's culture.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			try
			{
				CandleSeries fromTable = new CandleSeries();
				fromTable.DataBind(PriceTable(), "Close", "Date", "High", "Low", "Open", "Volume");
				AssertBound(fromTable);
				// When bound without a label column, each point gets an empty label.
				Assert.Equal("", fromTable.Points[0].Label);

				DataSet set = new DataSet();
				set.Tables.Add(new DataTable("empty"));
				set.Tables.Add(PriceTable());
				CandleSeries fromSet = new CandleSeries();
				// Index 1 skips the empty first table of the DataSet, and the trailing Name column
				// fills the labels.
				fromSet.DataBind(set, 1, "Close", "Date", "High", "Low", "Open", "Volume", "Name");
				AssertBound(fromSet);
				Assert.Equal("sun", fromSet.Points[1].Label);

				fromTable.DataBind(PriceTable(), "Close", "Date", "High", "Low", "Open", "Volume", "Name");
				Assert.Equal("mon", fromTable.Points[0].Label);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void BindingAgainReplacesTheBoundPointsAndKeepsHandAddedOnes()
		{
			CandleSeries series = new CandleSeries();
			series.Points.Add(new CandleDataPoint(new DateTime(2020, 1, 1), 1, 1, 1, 1, 1, "by hand", false));

			series.DataBind(PriceTable(), "Close", "Date", "High", "Low", "Open", "Volume");
			series.DataBind(PriceTable(), "Close", "Date", "High", "Low", "Open", "Volume");

			// The hand-added point stays first, and the second bind replaces the three bound
			// points instead of adding three more: 1 + 3 = 4.
			Assert.Equal(4, series.Points.Count);
			Assert.Equal("by hand", series.Points[0].Label);
			Assert.False(series.Points[0].DataBound);
		}

		[Fact]
		public void AnEmptySeriesGivesTheOppositeExtremes()
		{
			CandleSeries series = new CandleSeries();

			// With no points, each minimum query returns the type's largest value and each maximum
			// query its smallest.
			Assert.Equal(DateTime.MaxValue, series.GetStartDate());
			Assert.Equal(DateTime.MinValue, series.GetEndDate());
			Assert.Equal(double.MinValue, series.GetDataMaximumForOpenLowHighClose());
			Assert.Equal(double.MaxValue, series.GetDataMinimumForOpenLowHighClose());
			Assert.Equal(double.MinValue, series.GetDataMaximumForVolume());
			Assert.Equal(double.MaxValue, series.GetDataMinimumForVolume());
		}

		[Fact]
		public void ABadDateCellStopsTheBinding()
		{
			DataTable table = PriceTable();
			table.Rows[1]["Date"] = "yesterday-ish";
			CandleSeries series = new CandleSeries();

			// The bad Date cell in the second row throws FormatException, and the point bound from
			// the first row stays in the series.
			Assert.Throws<FormatException>(() => series.DataBind(table, "Close", "Date", "High", "Low", "Open", "Volume"));
			Assert.Single(series.Points);
		}

		[Fact]
		public void CloneOfASeriesCopiesKeyLabelPaintElementsAndPoints()
		{
			CandleSeries series = new CandleSeries();
			series.Key = "k";
			series.Label = "l";
			series.PEs.Add(new PaintElement(Color.Blue));
			series.Points.Add(new CandleDataPoint());

			CandleSeries copy = series.Clone();

			Assert.Equal("k", copy.Key);
			Assert.Equal("l", copy.Label);
			// The paint elements and the points are copied as new objects, not shared.
			Assert.NotSame(series.PEs[0], copy.PEs[0]);
			Assert.Equal(Color.Blue, copy.PEs[0].Fill);
			Assert.NotSame(series.Points[0], copy.Points[0]);
		}
	}
}
