/*
 * Drives the chart's design-time editors and forms as a user would. Most tests build a GridContext
 * for an object and a property name, then pass Edit an editor and a starting value. A delegate
 * receives the editor's form or drop-down control and clicks, selects or ticks in it, and the
 * tests read Changes and Closes afterwards. Modal dialogs are driven instead through
 * WhenDialogOpens, which acts from a timer. Each test then checks what Edit returned or what it
 * left in the edited collection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Xunit;

namespace Chart.Tests
{
	public class EditorTests
	{
		[Fact]
		public void EachResourceLoadingControlAndFormConstructsAndShows()
		{
			// The controls are shown on a host form first, and the test then reads their picture
			// boxes by field name to check that images were loaded.
			using (Form host = new Form())
			{
				AxesVisiblityCtrl axes = new AxesVisiblityCtrl();
				ChartTypeCtrl types = new ChartTypeCtrl();
				host.Controls.Add(axes);
				host.Controls.Add(types);
				host.Show();
				Assert.NotNull(((PictureBox)GridContext.Field(axes, "pictureBox1")).Image);
				Assert.NotNull(((PictureBox)GridContext.Field(types, "other_Composite")).Image);
				host.Close();
			}
			using (Form form = new ChartTextCollectionEditorForm(new AreaChartAppearance().ChartText, null))
			{
				form.Show();
				Button add = (Button)GridContext.Field(form, "addPaintElementButton");
				Assert.Equal("Add", add.Text);
				// The Add button must lie fully inside the form's client area.
				Assert.True(form.ClientRectangle.Contains(add.Bounds));
				form.Close();
			}
		}

		[Fact]
		public void ChartAreaEditorAddsSelectsAndRemovesAreasOnTheChart()
		{
			UltraChart chart = new UltraChart();
			CompositeChartAppearance composite = chart.CompositeChart;
			GridContext grid = new GridContext(composite, "ChartAreas", delegate(Control form)
			{
				ContextMenu menu = (ContextMenu)GridContext.Field(form, "addTypeMenu");
				Assert.Equal("Chart Area", menu.MenuItems[0].Text);
				// The first menu item adds a chart area; clicking it twice gives two areas, and
				// the property grid selects the newest one.
				menu.MenuItems[0].PerformClick();
				menu.MenuItems[0].PerformClick();
				ListBox list = (ListBox)GridContext.Field(form, "listBox");
				Assert.Equal(2, list.Items.Count);
				Assert.Same(composite.ChartAreas[1], ((PropertyGrid)GridContext.Field(form, "propertyGrid")).SelectedObject);
				list.SelectedIndex = 0;
				// Removing the selected first area leaves one.
				GridContext.Click(form, "Remove");
				Assert.Single(list.Items);
			});

			// Edit hands back the same collection it was given, and the first count from Reaching
			// is taken as the number of repaints.
			int repaints = GridContext.Reaching(chart, delegate { Assert.Same(composite.ChartAreas, grid.Edit(grid.Editor(), composite.ChartAreas)); })[0];

			Assert.Equal("ChartAreaCollectionEditor", grid.Editor().GetType().Name);
			ChartArea area = Assert.IsType<ChartArea>(Assert.Single(composite.ChartAreas));
			Assert.Same(chart, ((IProvideChartComponent)area).ChartComponent);
			// Three changes are counted: two adds and one remove.
			Assert.Equal(3, grid.Changes);
			Assert.True(repaints >= 1);
		}

		[Fact]
		public void AxisEditorAddsHorizontalAndVerticalAxes()
		{
			UltraChart chart = new UltraChart();
			ChartArea area = new ChartArea(chart);
			GridContext grid = new GridContext(area, "Axes", delegate(Control form)
			{
				Assert.Equal(new Size(624, 405), form.ClientSize);
				ContextMenu menu = (ContextMenu)GridContext.Field(form, "addTypeMenu");
				// Menu item 1 adds a Y axis and item 0 an X axis, so the axes appear in click
				// order, Y then X.
				menu.MenuItems[1].PerformClick();
				menu.MenuItems[0].PerformClick();
			});

			grid.Edit(grid.Editor(), area.Axes);

			Assert.Equal(2, area.Axes.Count);
			Assert.Equal(AxisNumber.Y_Axis, area.Axes[0].axisNumber);
			Assert.Equal(AxisNumber.X_Axis, area.Axes[1].axisNumber);
		}

		[Fact]
		public void ChartLayerAndChartTextEditorsAddTheirItems()
		{
			UltraChart chart = new UltraChart();
			// Clicking the first add-type menu item adds one ChartLayerAppearance.
			GridContext layers = new GridContext(chart.CompositeChart, "ChartLayers", delegate(Control form)
			{
				((ContextMenu)GridContext.Field(form, "addTypeMenu")).MenuItems[0].PerformClick();
			});
			layers.Edit(layers.Editor(), chart.CompositeChart.ChartLayers);
			Assert.IsType<ChartLayerAppearance>(Assert.Single(chart.CompositeChart.ChartLayers));

			AreaChartAppearance areaChart = new AreaChartAppearance(chart);
			// The chart text editor adds items through a button rather than a menu, and the new
			// text is tied to the appearance's chart.
			GridContext texts = new GridContext(areaChart, "ChartText", delegate(Control form)
			{
				((Button)GridContext.Field(form, "addPaintElementButton")).PerformClick();
			});
			texts.Edit(texts.Editor(), areaChart.ChartText);
			Assert.IsType<ChartTextAppearance>(Assert.Single(areaChart.ChartText));
			Assert.Same(chart, ((IProvideChartComponent)areaChart.ChartText[0]).ChartComponent);
		}

		private static ChartArea AreaWithAxes(UltraChart chart, string key)
		{
			ChartArea area = new ChartArea();
			area.Key = key;
			chart.CompositeChart.ChartAreas.Add(area);
			// The X axis is added first, so Axes[1] is the Y axis.
			area.Axes.Add(new AxisItem(chart, AxisNumber.X_Axis));
			area.Axes.Add(new AxisItem(chart, AxisNumber.Y_Axis));
			return area;
		}

		[Fact]
		public void PickersReturnThePickedAreaAndAxis()
		{
			UltraChart chart = new UltraChart();
			AreaWithAxes(chart, "first");
			ChartArea second = AreaWithAxes(chart, "second");
			ChartLayerAppearance layer = new ChartLayerAppearance();
			chart.CompositeChart.ChartLayers.Add(layer);

			// The delegate receives the drop-down list; selecting index 1 picks the second area,
			// and the drop-down closes once.
			GridContext pickArea = new GridContext(layer, "ChartArea", delegate(Control list) { ((ListBox)list).SelectedIndex = 1; });
			layer.ChartArea = (ChartArea)pickArea.Edit(pickArea.Editor(), null);
			Assert.Same(second, layer.ChartArea);
			Assert.Equal(1, pickArea.Closes);
			GridContext closeArea = new GridContext(layer, "ChartArea", delegate(Control list) { Assert.Equal(2, ((ListBox)list).Items.Count); });
			// When nothing is picked, Edit returns the value passed in, and the list offers both
			// areas.
			Assert.Same(second, closeArea.Edit(closeArea.Editor(), second));

			GridContext pickAxis = new GridContext(layer, "AxisY", delegate(Control list) { ((ListBox)list).SelectedIndex = 1; });
			// With the layer's area now set to second, index 1 yields that area's second axis, the
			// Y axis.
			layer.AxisY = (AxisItem)pickAxis.Edit(pickAxis.Editor(), null);
			Assert.Same(second.Axes[1], layer.AxisY);
			GridContext closeAxis = new GridContext(layer, "AxisY", delegate { });
			// Even with null passed in, picking nothing returns the layer's current AxisY.
			Assert.Same(second.Axes[1], closeAxis.Edit(closeAxis.Editor(), null));
		}

		/// <summary>
		/// Exposes a ChartLayers collection that is tied to the chart but separate from the
		/// composite's own layers, for the picker editor to edit.
		/// </summary>
		private class LayerOwner
		{
			public LayerOwner(UltraChart chart)
			{
				this.layers = new ChartLayerCollection(chart);
			}
			private ChartLayerCollection layers;
			public ChartLayerCollection ChartLayers { get { return this.layers; } }
		}

		private static void WhenDialogOpens(Action<Form> user)
		{
			// Edit on a picker shows a modal dialog and does not return until it closes, so the
			// user action runs from a WinForms timer whose ticks are still delivered while the
			// dialog's message loop runs.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Modal)
					{
						// The timer is disposed before acting, so the action runs at most once.
						timer.Dispose();
						try
						{
							user(form);
						}
						finally
						{
							// Closes the dialog left open by a failed assertion (or to cancel).
							if (form.Visible)
								form.Close();
						}
						// Only the first modal form found is handled.
						return;
					}
				}
			};
			timer.Start();
		}

		[Fact]
		public void ChartLayerPickerReplacesTheLayersOnOkAndKeepsThemOnCancel()
		{
			UltraChart chart = new UltraChart();
			foreach (string key in new string[] { "A", "B", "C" })
			{
				ChartLayerAppearance layer = new ChartLayerAppearance();
				layer.Key = key;
				chart.CompositeChart.ChartLayers.Add(layer);
			}
			LayerOwner owner = new LayerOwner(chart);
			owner.ChartLayers.Add(chart.CompositeChart.ChartLayers[1]);
			GridContext grid = new GridContext(owner, "ChartLayers", null);
			ChartLayerPickerEditor editor = new ChartLayerPickerEditor();

			WhenDialogOpens(delegate(Form form)
			{
				// The dialog's list preselects index 1, the one layer the owner already holds.
				ListBox list = (ListBox)form.Controls[2];
				Assert.Equal(new int[] { 1 }, new ArrayList(list.SelectedIndices).ToArray(typeof(int)));
				list.SetSelected(2, true);
				list.SetSelected(0, true);
				((Button)form.AcceptButton).PerformClick();
			});
			// Accepting with all three selected replaces the owner's layers in list order A, B, C
			// and returns the same collection object.
			Assert.Same(owner.ChartLayers, grid.Edit(editor, owner.ChartLayers));
			Assert.Equal(new string[] { "A", "B", "C" }, new string[] { owner.ChartLayers[0].Key, owner.ChartLayers[1].Key, owner.ChartLayers[2].Key });

			WhenDialogOpens(delegate(Form form)
			{
				((ListBox)form.Controls[2]).ClearSelected();
			});
			// This time the dialog is closed without OK, so the cancelled edit leaves all three
			// layers in place.
			grid.Edit(editor, owner.ChartLayers);
			Assert.Equal(3, owner.ChartLayers.Count);
		}

		[Fact]
		public void AxesVisibilityDropDownReturnsTheTickedBoxesAfterOk()
		{
			UltraChart chart = new UltraChart();
			GridContext grid = new GridContext(chart, null, delegate(Control control)
			{
				// checkBox1 starts ticked from the first value. Ticking boxes 2 and 5 sets entries
				// 1 and 4 of the result, because checkBoxN maps to index N − 1.
				Assert.True(((CheckBox)GridContext.Field(control, "checkBox1")).Checked);
				((CheckBox)GridContext.Field(control, "checkBox2")).Checked = true;
				((CheckBox)GridContext.Field(control, "checkBox5")).Checked = true;
				GridContext.Click(control, "OK");
			});

			bool[] values = null;
			// The drop-down closes once, and the chart is repainted at least once during the edit.
			int repaints = GridContext.Reaching(chart, delegate { values = (bool[])grid.Edit(new AxesVisiblityEditor(), new bool[] { true, false, false, false, false, false }); })[0];

			Assert.Equal(new bool[] { true, true, false, false, true, false }, values);
			Assert.Equal(1, grid.Closes);
			Assert.True(repaints >= 1);
		}

		[Fact]
		public void ChartTypeDropDownReturnsTheClickedTypeAndFiltersTabs()
		{
			ChartUIEditorBase editor = new ChartUIEditorBase(typeof(ChartTypeCtrl));
			// OnMouseDown is protected on Control, so it is invoked by reflection to click a chart
			// type picture.
			MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
			GridContext grid = new GridContext(new UltraChart(), null, delegate(Control control)
			{
				ChartTypeCtrl types = (ChartTypeCtrl)control;
				TabControl tabs = (TabControl)GridContext.Field(types, "tabControl1");
				// SetComposite(true) leaves only the composite tab; ResetTabs brings back all six
				// tabs in the order checked.
				types.SetComposite(true);
				Assert.Equal("tabPageComposite", Assert.Single(tabs.TabPages.Cast<TabPage>()).Name);
				types.ResetTabs();
				Assert.Equal(new string[] { "All", "Composite", "Line", "XY", "Bar", "Other" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
				Control picture = types.Controls.Find("line_StackAreaChart", true)[0];
				mouseDown.Invoke(picture, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
			});

			// The clicked StackAreaChart replaces the passed-in AreaChart, and the drop-down
			// closes once.
			Assert.Equal(ChartType.StackAreaChart, grid.Edit(editor, ChartType.AreaChart));
			Assert.Equal(1, grid.Closes);
		}

		[Fact]
		public void SeriesColumnEditorsListTheColumnsOfTheirKind()
		{
			CandleSeriesDataAppearance data = new CandleSeriesDataAppearance();
			DataTable table = new DataTable();
			table.Columns.Add("Date", typeof(DateTime));
			table.Columns.Add("Open", typeof(double));
			table.Columns.Add("Count", typeof(int));
			table.Columns.Add("Name", typeof(string));
			// The column editors list names from this table by column type: numeric columns for
			// OpenColumn and date columns for DateColumn.
			data.DataSource = table;
			object[] listed = null;
			GridContext numeric = new GridContext(data, "OpenColumn", delegate(Control list)
			{
				listed = ((ListBox)list).Items.Cast<object>().ToArray();
				((ListBox)list).SelectedIndex = 1;
			});

			// The double and int columns are listed and Date and Name are not, so index 1 returns
			// "Count".
			Assert.Equal("Count", numeric.Edit(numeric.Editor(), null));
			Assert.Equal(new object[] { "Open", "Count" }, listed);
			GridContext date = new GridContext(data, "DateColumn", delegate(Control list) { listed = ((ListBox)list).Items.Cast<object>().ToArray(); });
			// With nothing selected, the old value comes back unchanged.
			Assert.Equal("old", date.Edit(date.Editor(), "old"));
			Assert.Equal(new object[] { "Date" }, listed);
		}
	}
}
