/*
 * Exercises the chart appearance classes: how property changes travel to an owning UltraChart,
 * range checks that refuse bad values, axis behaviour that depends on the chart type, and smart
 * tickmark rounding. It also covers designer support: instance descriptors, ShouldSerialize and
 * Reset pairs, and browsable attributes. Appearances built with a null chart are used where only
 * their own state matters. Members such as ShouldSerializeVisible and CreateInstanceDescriptor are
 * reached by reflection through Call.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Xunit;

namespace Chart.Tests
{
	public class AppearanceTests
	{
		/// <summary>
		/// Invokes a parameterless instance method by name, public or not; if no such method
		/// exists, GetMethod returns null and the call ends in a NullReferenceException.
		/// </summary>
		private static object Call(object target, string method)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, null);
		}

		[Fact]
		public void PropertyChangesReachTheChartUnlessUpdatesAreOff()
		{
			UltraChart chart = new UltraChart();
			AreaChartAppearance area = new AreaChartAppearance(chart);
			AxisAppearance axis = new AxisAppearance(chart, AxisNumber.X_Axis);
			AnnotationsAppearance annotations = new AnnotationsAppearance(chart);
			OverrideAppearance overrides = new OverrideAppearance(chart);

			// Each array holds the three counts GridContext.Reaching reports for the change made
			// inside the delegate; the editor tests read the first entry as repaints. An area line
			// thickness touches the first and third counts, an axis extent all three, and the
			// annotation and override switches only the first.
			Assert.Equal(new int[] { 1, 0, 1 }, GridContext.Reaching(chart, delegate { area.LineThickness = 3; }));
			Assert.Equal(new int[] { 1, 1, 1 }, GridContext.Reaching(chart, delegate { axis.Extent = 100; }));
			Assert.Equal(new int[] { 1, 0, 0 }, GridContext.Reaching(chart, delegate { annotations.Visible = false; }));
			Assert.Equal(new int[] { 1, 0, 0 }, GridContext.Reaching(chart, delegate { overrides.Enabled = false; }));
			// SetNoUpdate(true) silences the area entirely, so its next change reaches none of the
			// three counts.
			area.SetNoUpdate(true);
			Assert.Equal(new int[] { 0, 0, 0 }, GridContext.Reaching(chart, delegate { area.LineThickness = 4; }));

			// With no chart to notify, setters still store their values and do not throw.
			AxisAppearance alone = new AxisAppearance(null, AxisNumber.Y_Axis);
			alone.Extent = 10;
			new AnnotationsAppearance(null).Visible = false;
			new OverrideAppearance(null).Enabled = false;
			Assert.Equal(10, alone.Extent);
		}

		[Fact]
		public void OutOfRangeValuesAreRefusedAndTheOldValueKept()
		{
			AreaChartAppearance area = new AreaChartAppearance();
			AxisAppearance axis = new AxisAppearance();

			// Each rejected set leaves the default in place, as checked below: area thickness 0,
			// axis thickness 2, extent 80, log base 10 and tickmark percentage 10.
			Assert.Throws<ArgumentOutOfRangeException>(() => area.LineThickness = 51);
			Assert.Throws<ArgumentOutOfRangeException>(() => axis.LineThickness = -1);
			Assert.Throws<ArgumentOutOfRangeException>(() => axis.Extent = 501);
			Assert.Throws<ArgumentOutOfRangeException>(() => axis.LogBase = 1);
			// Assert.Throws demands the exact type, so the percentage setter throws
			// ArgumentException itself rather than ArgumentOutOfRangeException.
			Assert.Throws<ArgumentException>(() => axis.TickmarkPercentage = 101);
			Assert.Equal(0, area.LineThickness);
			Assert.Equal(2, axis.LineThickness);
			Assert.Equal(80, axis.Extent);
			Assert.Equal(10, axis.LogBase);
			Assert.Equal(10, axis.TickmarkPercentage);

			// An infinite interval is not refused; it is stored as 0.1.
			axis.TickmarkInterval = double.PositiveInfinity;
			Assert.Equal(0.1, axis.TickmarkInterval);
		}

		[Fact]
		public void ALogarithmicAxisKeepsItsCustomRangePositive()
		{
			AxisAppearance axis = new AxisAppearance();
			// While the custom range is still at its starting values, switching to a logarithmic
			// scale is refused and the axis stays linear.
			axis.RangeType = AxisRangeType.Custom;
			Assert.Throws<ArgumentOutOfRangeException>(() => axis.NumericAxisType = NumericAxisType.Logarithmic);
			Assert.Equal(NumericAxisType.Linear, axis.NumericAxisType);

			axis.RangeMin = 1;
			axis.RangeMax = 100;
			// Once the range is 1 to 100 the switch succeeds; after that the non-positive bounds
			// −5 and 0 are dropped without an exception and the old bounds are kept.
			axis.NumericAxisType = NumericAxisType.Logarithmic;
			axis.RangeMin = -5;
			axis.RangeMax = 0;
			Assert.Equal(1, axis.RangeMin);
			Assert.Equal(100, axis.RangeMax);
			// Back on a linear scale, a negative bound is accepted again.
			axis.NumericAxisType = NumericAxisType.Linear;
			axis.RangeMin = -5;
			Assert.Equal(-5, axis.RangeMin);
		}

		[Fact]
		public void AnAxisFollowsTheChartTypeAndShowsItsTickStyle()
		{
			UltraChart chart = new UltraChart();
			AxisAppearance y = new AxisAppearance(chart, AxisNumber.Y_Axis);
			AxisAppearance x = new AxisAppearance(chart, AxisNumber.X_Axis);
			y.Labels.Orientation = TextOrientation.VerticalLeftFacing;
			x.Labels.Orientation = TextOrientation.VerticalLeftFacing;

			// A radar chart forces the Y labels to horizontal but leaves the X labels as they were
			// set.
			chart.ChartType = ChartType.RadarChart;
			Assert.Equal(TextOrientation.Horizontal, y.Labels.Orientation);
			Assert.Equal(TextOrientation.VerticalLeftFacing, x.Labels.Orientation);

			chart.ChartType = ChartType.PieChart;
			// On a pie chart the reset Y axis is hidden, and because that matches the pie default
			// nothing is serialized; switching to a line chart turns the same hidden value into a
			// difference worth serializing.
			y.ResetVisible();
			Assert.False(y.Visible);
			Assert.False((bool)Call(y, "ShouldSerializeVisible"));
			chart.ChartType = ChartType.LineChart;
			Assert.True((bool)Call(y, "ShouldSerializeVisible"));

			// ToString shows the tick setting after the SR_187 key text. It shows the percentage
			// by default, the SR_188 key text for a data interval until an interval is set, then
			// that interval, and the word Smart for smart ticks.
			Assert.Equal("(SR_187=10%)", y.ToString());
			y.TickmarkStyle = AxisTickStyle.DataInterval;
			Assert.Equal("(SR_187=SR_188)", y.ToString());
			y.TickmarkInterval = 2.5;
			Assert.Equal("(SR_187=2.5)", y.ToString());
			y.TickmarkStyle = AxisTickStyle.Smart;
			Assert.Equal("(SR_187=Smart)", y.ToString());
		}

		// The renderer's axis is not rebuilt; this is the smallest axis that SmartAxisTickmarks rounds.
		private class TestAxis : IAdvanceAxis
		{
			/// <summary>
			/// Minimum and Maximum are settable because SmartAxisTickmarks writes its rounded
			/// bounds back into them; MapRange is fixed at 500.
			/// </summary>
			public TestAxis(double min, double max, NumericAxisType ruler) { this.Minimum = min; this.Maximum = max; this.RulerType = ruler; }
			public object Minimum { get; set; }
			public object Maximum { get; set; }
			public double MapRange { get { return 500; } }
			public NumericAxisType RulerType { get; private set; }
		}

		[Fact]
		public void SmartTickmarksRoundTheAxisThroughANiceScale()
		{
			AxisAppearance axis = new AxisAppearance();
			TestAxis percentage = new TestAxis(0.3, 9.7, NumericAxisType.Linear);
			// TickmarkStyle is not Smart yet, so the axis bounds are left alone.
			axis.SmartAxisTickmarks(percentage);
			Assert.Equal(0.3, percentage.Minimum);

			axis.TickmarkStyle = AxisTickStyle.Smart;
			TestAxis linear = new TestAxis(0.3, 9.7, NumericAxisType.Linear);
			// With smart ticks, 0.3 to 9.7 widens to 0 to 10 with an interval of 1, and that
			// interval is also stored in TickmarkInterval.
			axis.SmartAxisTickmarks(linear);
			Assert.Equal(0.0, linear.Minimum);
			Assert.Equal(10.0, linear.Maximum);
			Assert.Equal(1, axis.TickmarkInterval);

			TestAxis log = new TestAxis(-2, 47, NumericAxisType.Logarithmic);
			// On a logarithmic ruler the minimum −2 is kept as given, and only the maximum 47 is
			// rounded up to 50.
			axis.SmartAxisTickmarks(log);
			Assert.Equal(-2.0, log.Minimum);
			Assert.Equal(50.0, log.Maximum);

			TestAxis flat = new TestAxis(5, 5, NumericAxisType.Linear);
			// A zero-width range of 5 to 5 leaves the maximum at 5 and sets the interval to 0.1.
			axis.SmartAxisTickmarks(flat);
			Assert.Equal(0.1, axis.TickmarkInterval);
			Assert.Equal(5.0, flat.Maximum);

			// GetScale on its own turns 0.013 to 0.87, with 5 as its third argument, into ticks of
			// 0.2 from 0 to 1; the 12-digit precision allows for floating-point error in those
			// sums.
			AnInterval scale = AnInterval.GetScale(0.013, 0.87, 5);
			Assert.Equal(0.2, scale.TickInterval, 12);
			Assert.Equal(0.0, scale.Minimum);
			Assert.Equal(1.0, scale.Maximum, 12);
		}

		[Fact]
		public void CompositeChartHandsItsChartOnAndResetsInPlace()
		{
			UltraChart chart = new UltraChart();
			CompositeChartAppearance composite = new CompositeChartAppearance(chart);
			// An empty composite has nothing to serialize; adding an area, a layer and a series
			// changes that.
			Assert.False(composite.ShouldSerialize());
			ChartArea area = new ChartArea();
			area.Axes.Add(new AxisItem());
			composite.ChartAreas.Add(area);
			composite.ChartLayers.Add(new ChartLayerAppearance());
			CandleSeries series = new CandleSeries();
			composite.Series.Add(series);
			Assert.True(composite.ShouldSerialize());
			// Adding the series to the composite hands it the composite's chart.
			Assert.Same(chart, series.ChartComponent);

			UltraChart other = new UltraChart();
			// SetComponent passes the new chart down to the layers, the axes inside areas, the
			// series and the legends.
			composite.SetComponent(other);
			Assert.Same(other, ((IProvideChartComponent)composite.ChartLayers[0]).ChartComponent);
			Assert.Same(other, ((IProvideChartComponent)area.Axes[0]).ChartComponent);
			Assert.Same(other, series.ChartComponent);
			Assert.Same(other, composite.Legends.ChartComponent);

			ChartLayerCollection layers = composite.ChartLayers;
			// Each reset empties its collection in place rather than replacing it, so a held
			// reference such as layers still points at the live collection.
			composite.ResetChartLayers();
			composite.ResetChartAreas();
			composite.ResetSeries();
			Assert.Same(layers, composite.ChartLayers);
			Assert.False(composite.ShouldSerialize());
		}

		[Fact]
		public void ColumnLinePartsStartRightAndResetInPlace()
		{
			UltraChart chart = new UltraChart();
			ColumnLineChartAppearance columnLine = new ColumnLineChartAppearance(chart);
			// A new column-line appearance starts its column part with zero series spacing and
			// updates switched on.
			Assert.Equal(0, columnLine.Column.SeriesSpacing);
			Assert.False(columnLine.Column.GetNoUpdate());

			// Setting a part to null makes the appearance create a fresh one: the new line is tied
			// to the same chart, the column starts at zero spacing, and the column data is marked
			// dirty.
			columnLine.Line = null;
			columnLine.Column = null;
			columnLine.ColumnData = null;
			Assert.Same(chart, ((IProvideChartComponent)columnLine.Line).ChartComponent);
			Assert.Equal(0, columnLine.Column.SeriesSpacing);
			Assert.True(columnLine.ColumnData.IsDirty());

			LineChartAppearance line = columnLine.Line;
			line.Thickness = 7;
			line.DrawStyle = LineDrawStyle.Dot;
			columnLine.Column.ColumnSpacing = 3;
			columnLine.Column.SeriesSpacing = 2;
			Assert.True(columnLine.ShouldSerialize());
			// Reset restores the existing parts in place: the same line object returns to a solid
			// draw style, and the column spacing returns to 0.
			columnLine.ResetLine();
			columnLine.ResetColumn();
			Assert.Same(line, columnLine.Line);
			Assert.Equal(LineDrawStyle.Solid, line.DrawStyle);
			Assert.Equal(0, columnLine.Column.SeriesSpacing);
			Assert.False(columnLine.ShouldSerialize());
		}

		[Fact]
		public void AnnotationAndOverrideListsAddRemoveAndSerialize()
		{
			AnnotationsAppearance annotations = new AnnotationsAppearance(null);
			Assert.True(annotations.Visible);
			Assert.False(annotations.ShouldSerialize());
			LineAnnotation first = new LineAnnotation();
			EllipseAnnotation second = new EllipseAnnotation();
			annotations.Add(first);
			// Add returns the index of the added annotation.
			Assert.Equal(1, annotations.Add(second));
			Assert.True(annotations.ShouldSerialize());
			// Writing index 0 leaves the list as [second, second]; Remove takes out only the first
			// match, so one copy stays at index 0.
			annotations[0] = second;
			annotations.Remove(second);
			Assert.Same(second, annotations[0]);
			annotations.RemoveAt(0);
			Assert.Empty(annotations.Annotations);

			OverrideAppearance overrides = new OverrideAppearance(null);
			Assert.True(overrides.Enabled);
			Assert.False(overrides.ShouldSerialize());
			Override one = new Override();
			Override two = new Override();
			overrides.Add(one);
			overrides.Add(two);
			overrides.Remove(one);
			Assert.Same(two, overrides[0]);
			overrides.RemoveAt(0);
			// A disabled override list is worth serializing for the flag alone, while the emptied
			// list itself is not.
			overrides.Enabled = false;
			Assert.True(overrides.ShouldSerialize());
			Assert.False(overrides.ShouldSerializeOverrides());
		}

		[Fact]
		public void DesignerSerializationBuildsTheConcreteTypeAndPairsResetMethods()
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(ColumnLineChartAppearance));
			// The converter produces an InstanceDescriptor whose Invoke builds a default
			// ColumnLineChartAppearance of the exact type.
			Assert.True(converter.CanConvertTo(typeof(InstanceDescriptor)));
			InstanceDescriptor descriptor = (InstanceDescriptor)converter.ConvertTo(new ColumnLineChartAppearance(), typeof(InstanceDescriptor));
			ColumnLineChartAppearance built = Assert.IsType<ColumnLineChartAppearance>(descriptor.Invoke());
			Assert.False(built.ShouldSerialize());
			// IsComplete is false, so a designer must still write the individual properties after
			// constructing the object.
			Assert.False(descriptor.IsComplete);

			// AxisItem builds its descriptor through its own CreateInstanceDescriptor method, and
			// invoking that descriptor yields a new AxisItem.
			InstanceDescriptor axis = (InstanceDescriptor)Call(new AxisItem(), "CreateInstanceDescriptor");
			Assert.IsType<AxisItem>(axis.Invoke());

			AreaChartAppearance area = new AreaChartAppearance();
			PropertyDescriptor drawStyle = TypeDescriptor.GetProperties(area)["LineDrawStyle"];
			// The property descriptor picks up the class's serialize and reset logic: the default
			// Solid is not serialized, Dash is, and resetting returns Solid.
			Assert.False(drawStyle.ShouldSerializeValue(area));
			area.LineDrawStyle = LineDrawStyle.Dash;
			Assert.True(drawStyle.ShouldSerializeValue(area));
			Assert.True(drawStyle.CanResetValue(area));
			drawStyle.ResetValue(area);
			Assert.Equal(LineDrawStyle.Solid, area.LineDrawStyle);
		}

		[Fact]
		public void AHelperWritesItselfBackIntoItsParentProperty()
		{
			AxisAppearance axis = new AxisAppearance();
			GridlinesAppearance lines = new GridlinesAppearance(axis, "MajorGridLines", GridlinesAppearance.GridlinesType.Minor);

			// UpdateParentProperty writes the helper into the property named at construction on
			// its parent and reports success, even though this helper was created as Minor.
			Assert.True(lines.UpdateParentProperty());
			Assert.Same(lines, axis.MajorGridLines);
			// A null parent, or a property name the parent lacks, gives false instead of an
			// exception.
			Assert.False(new GridlinesAppearance(null, "MajorGridLines", GridlinesAppearance.GridlinesType.Major).UpdateParentProperty());
			Assert.False(new GridlinesAppearance(axis, "NoSuchProperty", GridlinesAppearance.GridlinesType.Major).UpdateParentProperty());
			// After Initialize with a null property name, updating throws ArgumentNullException
			// whose message includes the SR_204 key text.
			lines.Initialize(axis, null);
			Assert.Contains("SR_204", Assert.Throws<ArgumentNullException>(() => lines.UpdateParentProperty()).Message);
			Assert.Throws<ArgumentNullException>(() => lines.SetParentProperty(null));
		}

		[Fact]
		public void BrowsableAttributesMatchByFlagOrSharedBit()
		{
			// BrowsableFieldAttribute compares by its flag, and the true form is the default
			// attribute.
			Assert.Equal(new BrowsableFieldAttribute(true), BrowsableFieldAttribute.Yes);
			Assert.NotEqual(BrowsableFieldAttribute.No, BrowsableFieldAttribute.Yes);
			Assert.True(new BrowsableFieldAttribute(true).IsDefaultAttribute());
			Assert.False(BrowsableFieldAttribute.No.IsDefaultAttribute());

			BrowsableForLocationTypeAttribute pixelsOrValues = new BrowsableForLocationTypeAttribute(LocationType.Pixels | LocationType.DataValues);
			// Location-type attributes are equal when their flags share a bit: Pixels | DataValues
			// matches Pixels but not Percentage.
			Assert.True(pixelsOrValues.Equals(new BrowsableForLocationTypeAttribute(LocationType.Pixels)));
			Assert.False(pixelsOrValues.Equals(new BrowsableForLocationTypeAttribute(LocationType.Percentage)));
			// Texture and Manual each match their attribute's Default; comparing with a
			// non-attribute such as a string gives false.
			Assert.True(new BrowsableForPaintElementTypeAttribute(PaintElementType.Texture).Equals(BrowsableForPaintElementTypeAttribute.Default));
			Assert.True(new BrowsableForOffsetModeAttribute(LocationOffsetMode.Manual).Equals(BrowsableForOffsetModeAttribute.Default));
			Assert.False(new BrowsableForLocationTypeAttribute(LocationType.RowColumn).Equals("RowColumn"));
		}
	}
}
