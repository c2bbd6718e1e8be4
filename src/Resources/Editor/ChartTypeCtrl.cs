/*
 * A chart-type picker that shows one tab control of picture boxes, each named after a ChartType
 * member, with an optional bar_, line_, xy_, other_ or composite_ tag. The constructor that takes
 * a ChartUIEditorBase records every tab page in TabPageManager. It also gives each picture box a
 * tooltip and a MouseDown handler. A click removes the tag from the box name, parses the rest into
 * ctype, calls Ok and raises Click. SetComposite hides tab pages, and ResetTabs puts back the
 * pages that constructor recorded. SetValue and GetValue pass ctype between the base editor and
 * this control.
 */
namespace Infragistics.UltraChart.Resources.Editor
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.ComponentModel.Design;

	using Infragistics.UltraChart.Shared.Styles;

	/// <summary>
	/// Editor control that lets the user pick a chart type from tabbed pictures.
	/// </summary>
	[ToolboxItem(false)]
	public class ChartTypeCtrl : Infragistics.UltraChart.Resources.Editor.ChartEditorControlBase
	{
		#region Member Variables

		/// <summary>
		/// The edited value. It starts as AreaChart and is replaced by SetValue or by a click on a
		/// picture, and GetValue returns whatever it holds last.
		/// </summary>
		private ChartType ctype = ChartType.AreaChart;
		/// <summary>
		/// Only the ChartUIEditorBase constructor creates this, so it stays null after the
		/// parameterless constructor, and Dispose checks for that.
		/// </summary>
		private System.Windows.Forms.ToolTip tooltip;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.PictureBox RadarChart;
		private System.Windows.Forms.PictureBox ColumnChart3D;
		private System.Windows.Forms.PictureBox AreaChart;
		private System.Windows.Forms.PictureBox BarChart;
		private System.Windows.Forms.PictureBox BubbleChart;
		private System.Windows.Forms.PictureBox ColumnChart;
		private System.Windows.Forms.PictureBox LineChart;
		private System.Windows.Forms.PictureBox PieChart;
		private System.Windows.Forms.PictureBox HeatMapChart;
		private System.Windows.Forms.PictureBox ScatterChart;
		private System.Windows.Forms.PictureBox BarChart3D;
		private System.Windows.Forms.PictureBox HeatMapChart3D;
		private System.Windows.Forms.PictureBox LineChart3D;
		private System.Windows.Forms.PictureBox PieChart3D;
		private System.Windows.Forms.PictureBox CandleChart;
		private System.Windows.Forms.PictureBox AreaChart3D;
		private System.Windows.Forms.PictureBox DoughnutChart;
		private System.Windows.Forms.PictureBox SplineChart;
		private System.Windows.Forms.PictureBox SplineAreaChart;
		private System.Windows.Forms.TabPage tabPageAll;
		private System.Windows.Forms.TabPage tabPageBar;
		private System.Windows.Forms.TabPage tabPageLine;
		private System.Windows.Forms.TabPage tabPageOther;
		private System.Windows.Forms.PictureBox StackSplineChart;
		private System.Windows.Forms.PictureBox StackLineChart;
		private System.Windows.Forms.PictureBox StackSplineAreaChart;
		private System.Windows.Forms.PictureBox StackAreaChart;
		private System.Windows.Forms.PictureBox ParetoChart;
		private System.Windows.Forms.PictureBox StepAreaChart;
		private System.Windows.Forms.PictureBox ScatterLineChart;
		private System.Windows.Forms.PictureBox StepLineChart;
		private System.Windows.Forms.PictureBox GanttChart;
		private System.Windows.Forms.PictureBox PolarChart;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.TabPage tabPageXY;
		private System.Windows.Forms.PictureBox StackBarChart;
		private System.Windows.Forms.PictureBox Stack3DBarChart;
		private System.Windows.Forms.PictureBox Stack3DColumnChart;
		private System.Windows.Forms.PictureBox ColumnLineChart;
		/// <summary>
		/// The tag before the underscore gives the same chart type a distinct control name on each
		/// tab. GetChartTypeString removes it, so "bar_BarChart" and "BarChart" both map to
		/// ChartType.BarChart.
		/// </summary>
		private System.Windows.Forms.PictureBox bar_ParetoChart;
		private System.Windows.Forms.PictureBox bar_ColumnChart3D;
		private System.Windows.Forms.PictureBox bar_BarChart;
		private System.Windows.Forms.PictureBox bar_ColumnChart;
		private System.Windows.Forms.PictureBox bar_BarChart3D;
		private System.Windows.Forms.PictureBox bar_StackBarChart;
		private System.Windows.Forms.PictureBox bar_Stack3DBarChart;
		private System.Windows.Forms.PictureBox bar_Stack3DColumnChart;
		private System.Windows.Forms.PictureBox bar_StackColumnChart;
		private System.Windows.Forms.PictureBox line_StackSplineChart;
		private System.Windows.Forms.PictureBox line_StackLineChart;
		private System.Windows.Forms.PictureBox line_StackSplineAreaChart;
		private System.Windows.Forms.PictureBox line_StackAreaChart;
		private System.Windows.Forms.PictureBox line_StepAreaChart;
		private System.Windows.Forms.PictureBox line_AreaChart;
		private System.Windows.Forms.PictureBox line_AreaChart3D;
		private System.Windows.Forms.PictureBox line_SplineChart;
		private System.Windows.Forms.PictureBox line_StepLineChart;
		private System.Windows.Forms.PictureBox line_SplineAreaChart;
		private System.Windows.Forms.PictureBox xy_BubbleChart;
		private System.Windows.Forms.PictureBox xy_ScatterChart;
		private System.Windows.Forms.PictureBox xy_PolarChart;
		private System.Windows.Forms.PictureBox other_ScatterLineChart;
		private System.Windows.Forms.PictureBox other_RadarChart;
		private System.Windows.Forms.PictureBox other_HeatMapChart3D;
		private System.Windows.Forms.PictureBox other_CandleChart;
		private System.Windows.Forms.PictureBox other_ColumnLineChart;
		private System.Windows.Forms.PictureBox other_GanttChart;
		private System.Windows.Forms.PictureBox other_PieChart;
		private System.Windows.Forms.PictureBox other_PieChart3D;
		private System.Windows.Forms.PictureBox other_DoughnutChart;
		private System.Windows.Forms.PictureBox line_LineChart;
		private System.Windows.Forms.PictureBox line_LineChart3D;
		private System.Windows.Forms.PictureBox other_HeatMapChart;
		private System.Windows.Forms.PictureBox StackColumnChart;
		private System.Windows.Forms.PictureBox Composite;
		private System.Windows.Forms.PictureBox other_Composite;
		private System.Windows.Forms.TabPage tabPageComposite;
		private System.Windows.Forms.PictureBox composite_StackSplineChart;
		private System.Windows.Forms.PictureBox composite_StackLineChart;
		private System.Windows.Forms.PictureBox composite_StackSplineAreaChart;
		private System.Windows.Forms.PictureBox composite_StackAreaChart;
		private System.Windows.Forms.PictureBox composite_ParetoChart;
		private System.Windows.Forms.PictureBox composite_StepAreaChart;
		private System.Windows.Forms.PictureBox composite_RadarChart;
		private System.Windows.Forms.PictureBox composite_AreaChart;
		private System.Windows.Forms.PictureBox composite_BarChart;
		private System.Windows.Forms.PictureBox composite_BubbleChart;
		private System.Windows.Forms.PictureBox composite_ColumnChart;
		private System.Windows.Forms.PictureBox composite_LineChart;
		private System.Windows.Forms.PictureBox composite_PieChart;
		private System.Windows.Forms.PictureBox composite_ScatterChart;
		private System.Windows.Forms.PictureBox composite_CandleChart;
		private System.Windows.Forms.PictureBox composite_StackBarChart;
		private System.Windows.Forms.PictureBox composite_StackColumnChart;
		private System.Windows.Forms.PictureBox composite_DoughnutChart;
		private System.Windows.Forms.PictureBox composite_SplineChart;
		private System.Windows.Forms.PictureBox composite_StepLineChart;
		private System.Windows.Forms.PictureBox composite_GanttChart;
		private System.Windows.Forms.PictureBox composite_PolarChart;
		private System.Windows.Forms.PictureBox composite_SplineAreaChart;

		// list of tab pages
		private System.Collections.ArrayList _TabPageManager = new System.Collections.ArrayList();

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Builds the controls but neither fills TabPageManager nor attaches tooltips or click
		/// handlers. Clicks then do nothing, and ResetTabs would leave the tab control with no
		/// pages.
		/// </summary>
		public ChartTypeCtrl()
		{
			// required for Windows.Forms class composition designer support
			InitializeComponent();
		}

		//
		// Create a collection of the valid TabPages from the TabControl.
		//
        private ArrayList TabPageManager
        {
            get { return this._TabPageManager; }
            // Replacing the list changes what ResetTabs restores. The tab control itself is not
            // touched until ResetTabs runs.
            set { this._TabPageManager = value; }
        }

		//
		// Used to filter out non-composite types from appearing in the list
		//
		public void SetComposite( bool composite )
		{
			// Walks by index because pages are removed during the loop. The i-- after RemoveAt
			// makes the next page, which shifts into slot i, get checked too.
			for( int i=0; i < this.tabControl1.TabPages.Count; i++)
			{
				TabPage tp = this.tabControl1.TabPages[i];

				// Keeps a page only when being the Composite page matches the flag. Trace for
				// pages [All, Composite, Line] with composite = true: All is removed, Composite
				// moves to index 0 and is kept, then Line is removed. With false, only Composite
				// is removed.
				if( composite != (tp.Name == this.tabPageComposite.Name))
				{
					this.tabControl1.TabPages.RemoveAt(i--);
				}
			}

			// Pages removed by an earlier call are not restored here, so ResetTabs has to run
			// before switching from one mode to the other.
			this.tabControl1.SelectedIndex = 0;
		}

		/// <summary>
		/// The constructor the editor uses. Only this path registers pages and wires the pictures
		/// for selection.
		/// </summary>
		public ChartTypeCtrl( ChartUIEditorBase ed ) : base( ed )
		{
			// required for Windows.Forms class composition designer support
			InitializeComponent();

			// Create tooltip class and associate it with this control.
			tooltip = new ToolTip();
			// Delay in milliseconds, so the chart name appears almost as soon as the pointer rests
			// on a picture.
			tooltip.InitialDelay = 10;
			for (int j = 0; j < this.tabControl1.TabPages.Count; j++ )
			{
				TabPage tp = this.tabControl1.TabPages[j];

				// Records pages in the tab control's order before any SetComposite call, which
				// lets ResetTabs restore them in the same order.
				TabPageManager.Add(tp);

				// Attach tooltip and MouseDown event handler to each PictureBox present in this control.
				foreach(Control c in tp.Controls)
				{
					// Only direct children of each page are checked. The pictures sit directly on
					// the pages, and controls of any other type get no tooltip or handler.
					if (c is PictureBox)
					{
						// The tooltip text is the control name with the tags removed, which is the
						// same string GetChartType parses. Replace removes a tag wherever it
						// occurs in the name, not only at the start.
						this.tooltip.SetToolTip(c,this.GetChartTypeString(c.Name));
						c.MouseDown += new MouseEventHandler(this.pictureBoxes_MouseDown);
					}
				}
			} // for(int j)

		}


		/// <summary>
		/// Undoes SetComposite by clearing the tab control and adding back every recorded page. If
		/// TabPageManager is empty, the tab control is left with no pages.
		/// </summary>
		public void ResetTabs()
		{
			this.tabControl1.TabPages.Clear();
			this.tabControl1.TabPages.AddRange((TabPage[]) this.TabPageManager.ToArray(typeof(TabPage)) );
		}

		#endregion Constructor

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit dispose. The components container
			// and the tooltip are each disposed if they exist.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (tooltip != null) 
				{
					tooltip.Dispose();
				}
			}
			// The base class always gets its own dispose call, whether or not disposing is true.
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartTypeCtrl));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageAll = new System.Windows.Forms.TabPage();
			this.Composite = new System.Windows.Forms.PictureBox();
			this.StackSplineChart = new System.Windows.Forms.PictureBox();
			this.StackLineChart = new System.Windows.Forms.PictureBox();
			this.StackSplineAreaChart = new System.Windows.Forms.PictureBox();
			this.StackAreaChart = new System.Windows.Forms.PictureBox();
			this.ParetoChart = new System.Windows.Forms.PictureBox();
			this.StepAreaChart = new System.Windows.Forms.PictureBox();
			this.ScatterLineChart = new System.Windows.Forms.PictureBox();
			this.RadarChart = new System.Windows.Forms.PictureBox();
			this.ColumnChart3D = new System.Windows.Forms.PictureBox();
			this.AreaChart = new System.Windows.Forms.PictureBox();
			this.BarChart = new System.Windows.Forms.PictureBox();
			this.BubbleChart = new System.Windows.Forms.PictureBox();
			this.ColumnChart = new System.Windows.Forms.PictureBox();
			this.LineChart = new System.Windows.Forms.PictureBox();
			this.PieChart = new System.Windows.Forms.PictureBox();
			this.HeatMapChart = new System.Windows.Forms.PictureBox();
			this.ScatterChart = new System.Windows.Forms.PictureBox();
			this.BarChart3D = new System.Windows.Forms.PictureBox();
			this.HeatMapChart3D = new System.Windows.Forms.PictureBox();
			this.LineChart3D = new System.Windows.Forms.PictureBox();
			this.PieChart3D = new System.Windows.Forms.PictureBox();
			this.CandleChart = new System.Windows.Forms.PictureBox();
			this.AreaChart3D = new System.Windows.Forms.PictureBox();
			this.StackBarChart = new System.Windows.Forms.PictureBox();
			this.Stack3DBarChart = new System.Windows.Forms.PictureBox();
			this.Stack3DColumnChart = new System.Windows.Forms.PictureBox();
			this.StackColumnChart = new System.Windows.Forms.PictureBox();
			this.DoughnutChart = new System.Windows.Forms.PictureBox();
			this.SplineChart = new System.Windows.Forms.PictureBox();
			this.SplineAreaChart = new System.Windows.Forms.PictureBox();
			this.ColumnLineChart = new System.Windows.Forms.PictureBox();
			this.StepLineChart = new System.Windows.Forms.PictureBox();
			this.GanttChart = new System.Windows.Forms.PictureBox();
			this.PolarChart = new System.Windows.Forms.PictureBox();
			this.tabPageLine = new System.Windows.Forms.TabPage();
			this.line_LineChart = new System.Windows.Forms.PictureBox();
			this.line_LineChart3D = new System.Windows.Forms.PictureBox();
			this.line_SplineAreaChart = new System.Windows.Forms.PictureBox();
			this.line_StackSplineChart = new System.Windows.Forms.PictureBox();
			this.line_StackLineChart = new System.Windows.Forms.PictureBox();
			this.line_StackSplineAreaChart = new System.Windows.Forms.PictureBox();
			this.line_StackAreaChart = new System.Windows.Forms.PictureBox();
			this.line_StepAreaChart = new System.Windows.Forms.PictureBox();
			this.line_AreaChart = new System.Windows.Forms.PictureBox();
			this.line_AreaChart3D = new System.Windows.Forms.PictureBox();
			this.line_SplineChart = new System.Windows.Forms.PictureBox();
			this.line_StepLineChart = new System.Windows.Forms.PictureBox();
			this.tabPageXY = new System.Windows.Forms.TabPage();
			this.xy_BubbleChart = new System.Windows.Forms.PictureBox();
			this.xy_ScatterChart = new System.Windows.Forms.PictureBox();
			this.xy_PolarChart = new System.Windows.Forms.PictureBox();
			this.tabPageComposite = new System.Windows.Forms.TabPage();
			this.composite_SplineAreaChart = new System.Windows.Forms.PictureBox();
			this.composite_StackSplineChart = new System.Windows.Forms.PictureBox();
			this.composite_StackLineChart = new System.Windows.Forms.PictureBox();
			this.composite_StackSplineAreaChart = new System.Windows.Forms.PictureBox();
			this.composite_StackAreaChart = new System.Windows.Forms.PictureBox();
			this.composite_ParetoChart = new System.Windows.Forms.PictureBox();
			this.composite_StepAreaChart = new System.Windows.Forms.PictureBox();
			this.composite_RadarChart = new System.Windows.Forms.PictureBox();
			this.composite_AreaChart = new System.Windows.Forms.PictureBox();
			this.composite_BarChart = new System.Windows.Forms.PictureBox();
			this.composite_BubbleChart = new System.Windows.Forms.PictureBox();
			this.composite_ColumnChart = new System.Windows.Forms.PictureBox();
			this.composite_LineChart = new System.Windows.Forms.PictureBox();
			this.composite_PieChart = new System.Windows.Forms.PictureBox();
			this.composite_ScatterChart = new System.Windows.Forms.PictureBox();
			this.composite_CandleChart = new System.Windows.Forms.PictureBox();
			this.composite_StackBarChart = new System.Windows.Forms.PictureBox();
			this.composite_StackColumnChart = new System.Windows.Forms.PictureBox();
			this.composite_DoughnutChart = new System.Windows.Forms.PictureBox();
			this.composite_SplineChart = new System.Windows.Forms.PictureBox();
			this.composite_StepLineChart = new System.Windows.Forms.PictureBox();
			this.composite_GanttChart = new System.Windows.Forms.PictureBox();
			this.composite_PolarChart = new System.Windows.Forms.PictureBox();
			this.tabPageBar = new System.Windows.Forms.TabPage();
			this.bar_ParetoChart = new System.Windows.Forms.PictureBox();
			this.bar_ColumnChart3D = new System.Windows.Forms.PictureBox();
			this.bar_BarChart = new System.Windows.Forms.PictureBox();
			this.bar_ColumnChart = new System.Windows.Forms.PictureBox();
			this.bar_BarChart3D = new System.Windows.Forms.PictureBox();
			this.bar_StackBarChart = new System.Windows.Forms.PictureBox();
			this.bar_Stack3DBarChart = new System.Windows.Forms.PictureBox();
			this.bar_Stack3DColumnChart = new System.Windows.Forms.PictureBox();
			this.bar_StackColumnChart = new System.Windows.Forms.PictureBox();
			this.tabPageOther = new System.Windows.Forms.TabPage();
			this.other_Composite = new System.Windows.Forms.PictureBox();
			this.other_HeatMapChart = new System.Windows.Forms.PictureBox();
			this.other_PieChart = new System.Windows.Forms.PictureBox();
			this.other_PieChart3D = new System.Windows.Forms.PictureBox();
			this.other_DoughnutChart = new System.Windows.Forms.PictureBox();
			this.other_ScatterLineChart = new System.Windows.Forms.PictureBox();
			this.other_RadarChart = new System.Windows.Forms.PictureBox();
			this.other_HeatMapChart3D = new System.Windows.Forms.PictureBox();
			this.other_CandleChart = new System.Windows.Forms.PictureBox();
			this.other_ColumnLineChart = new System.Windows.Forms.PictureBox();
			this.other_GanttChart = new System.Windows.Forms.PictureBox();
			this.tabControl1.SuspendLayout();
			this.tabPageAll.SuspendLayout();
			this.tabPageLine.SuspendLayout();
			this.tabPageXY.SuspendLayout();
			this.tabPageComposite.SuspendLayout();
			this.tabPageBar.SuspendLayout();
			this.tabPageOther.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.tabPageAll,
																					  this.tabPageComposite,
																					  this.tabPageLine,
																					  this.tabPageXY,
																					  this.tabPageBar,
																					  this.tabPageOther});
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(168, 392);
			this.tabControl1.TabIndex = 7;
			// 
			// tabPageAll
			// 
			this.tabPageAll.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.Composite,
																					 this.StackSplineChart,
																					 this.StackLineChart,
																					 this.StackSplineAreaChart,
																					 this.StackAreaChart,
																					 this.ParetoChart,
																					 this.StepAreaChart,
																					 this.ScatterLineChart,
																					 this.RadarChart,
																					 this.ColumnChart3D,
																					 this.AreaChart,
																					 this.BarChart,
																					 this.BubbleChart,
																					 this.ColumnChart,
																					 this.LineChart,
																					 this.PieChart,
																					 this.HeatMapChart,
																					 this.ScatterChart,
																					 this.BarChart3D,
																					 this.HeatMapChart3D,
																					 this.LineChart3D,
																					 this.PieChart3D,
																					 this.CandleChart,
																					 this.AreaChart3D,
																					 this.StackBarChart,
																					 this.Stack3DBarChart,
																					 this.Stack3DColumnChart,
																					 this.StackColumnChart,
																					 this.DoughnutChart,
																					 this.SplineChart,
																					 this.SplineAreaChart,
																					 this.ColumnLineChart,
																					 this.StepLineChart,
																					 this.GanttChart,
																					 this.PolarChart});
			this.tabPageAll.Location = new System.Drawing.Point(4, 22);
			this.tabPageAll.Name = "tabPageAll";
			this.tabPageAll.Size = new System.Drawing.Size(160, 366);
			this.tabPageAll.TabIndex = 0;
			this.tabPageAll.Text = "All";
			// 
			// Composite
			// 
			this.Composite.Image = ((System.Drawing.Image)(resources.GetObject("Composite.Image")));
			this.Composite.Location = new System.Drawing.Point(80, 320);
			this.Composite.Name = "Composite";
			this.Composite.Size = new System.Drawing.Size(40, 40);
			this.Composite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Composite.TabIndex = 41;
			this.Composite.TabStop = false;

			// 
			// StackSplineChart
			// 
			this.StackSplineChart.Image = ((System.Drawing.Image)(resources.GetObject("StackSplineChart.Image")));
			this.StackSplineChart.Location = new System.Drawing.Point(40, 320);
			this.StackSplineChart.Name = "StackSplineChart";
			this.StackSplineChart.Size = new System.Drawing.Size(40, 40);
			this.StackSplineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StackSplineChart.TabIndex = 40;
			this.StackSplineChart.TabStop = false;
			// 
			// StackLineChart
			// 
			this.StackLineChart.Image = ((System.Drawing.Image)(resources.GetObject("StackLineChart.Image")));
			this.StackLineChart.Location = new System.Drawing.Point(0, 320);
			this.StackLineChart.Name = "StackLineChart";
			this.StackLineChart.Size = new System.Drawing.Size(40, 40);
			this.StackLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StackLineChart.TabIndex = 39;
			this.StackLineChart.TabStop = false;
			// 
			// StackSplineAreaChart
			// 
			this.StackSplineAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("StackSplineAreaChart.Image")));
			this.StackSplineAreaChart.Location = new System.Drawing.Point(120, 280);
			this.StackSplineAreaChart.Name = "StackSplineAreaChart";
			this.StackSplineAreaChart.Size = new System.Drawing.Size(40, 40);
			this.StackSplineAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StackSplineAreaChart.TabIndex = 38;
			this.StackSplineAreaChart.TabStop = false;
			// 
			// StackAreaChart
			// 
			this.StackAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("StackAreaChart.Image")));
			this.StackAreaChart.Location = new System.Drawing.Point(80, 280);
			this.StackAreaChart.Name = "StackAreaChart";
			this.StackAreaChart.Size = new System.Drawing.Size(40, 40);
			this.StackAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StackAreaChart.TabIndex = 37;
			this.StackAreaChart.TabStop = false;
			// 
			// ParetoChart
			// 
			this.ParetoChart.Image = ((System.Drawing.Image)(resources.GetObject("ParetoChart.Image")));
			this.ParetoChart.Location = new System.Drawing.Point(40, 280);
			this.ParetoChart.Name = "ParetoChart";
			this.ParetoChart.Size = new System.Drawing.Size(40, 40);
			this.ParetoChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ParetoChart.TabIndex = 36;
			this.ParetoChart.TabStop = false;
			// 
			// StepAreaChart
			// 
			this.StepAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("StepAreaChart.Image")));
			this.StepAreaChart.Location = new System.Drawing.Point(80, 240);
			this.StepAreaChart.Name = "StepAreaChart";
			this.StepAreaChart.Size = new System.Drawing.Size(40, 40);
			this.StepAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StepAreaChart.TabIndex = 35;
			this.StepAreaChart.TabStop = false;
			// 
			// ScatterLineChart
			// 
			this.ScatterLineChart.Image = ((System.Drawing.Image)(resources.GetObject("ScatterLineChart.Image")));
			this.ScatterLineChart.Location = new System.Drawing.Point(0, 240);
			this.ScatterLineChart.Name = "ScatterLineChart";
			this.ScatterLineChart.Size = new System.Drawing.Size(40, 40);
			this.ScatterLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ScatterLineChart.TabIndex = 33;
			this.ScatterLineChart.TabStop = false;
			// 
			// RadarChart
			// 
			this.RadarChart.BackColor = System.Drawing.Color.White;
			this.RadarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadarChart.Image = ((System.Drawing.Image)(resources.GetObject("RadarChart.Image")));
			this.RadarChart.Location = new System.Drawing.Point(120, 120);
			this.RadarChart.Name = "RadarChart";
			this.RadarChart.Size = new System.Drawing.Size(40, 40);
			this.RadarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.RadarChart.TabIndex = 28;
			this.RadarChart.TabStop = false;
			// 
			// ColumnChart3D
			// 
			this.ColumnChart3D.BackColor = System.Drawing.Color.White;
			this.ColumnChart3D.Image = ((System.Drawing.Image)(resources.GetObject("ColumnChart3D.Image")));
			this.ColumnChart3D.Location = new System.Drawing.Point(80, 0);
			this.ColumnChart3D.Name = "ColumnChart3D";
			this.ColumnChart3D.Size = new System.Drawing.Size(40, 40);
			this.ColumnChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ColumnChart3D.TabIndex = 25;
			this.ColumnChart3D.TabStop = false;
			// 
			// AreaChart
			// 
			this.AreaChart.BackColor = System.Drawing.Color.White;
			this.AreaChart.Image = ((System.Drawing.Image)(resources.GetObject("AreaChart.Image")));
			this.AreaChart.Location = new System.Drawing.Point(80, 40);
			this.AreaChart.Name = "AreaChart";
			this.AreaChart.Size = new System.Drawing.Size(40, 40);
			this.AreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.AreaChart.TabIndex = 19;
			this.AreaChart.TabStop = false;
			// 
			// BarChart
			// 
			this.BarChart.BackColor = System.Drawing.Color.White;
			this.BarChart.Image = ((System.Drawing.Image)(resources.GetObject("BarChart.Image")));
			this.BarChart.Location = new System.Drawing.Point(0, 80);
			this.BarChart.Name = "BarChart";
			this.BarChart.Size = new System.Drawing.Size(40, 40);
			this.BarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.BarChart.TabIndex = 18;
			this.BarChart.TabStop = false;
			// 
			// BubbleChart
			// 
			this.BubbleChart.BackColor = System.Drawing.Color.White;
			this.BubbleChart.Image = ((System.Drawing.Image)(resources.GetObject("BubbleChart.Image")));
			this.BubbleChart.Location = new System.Drawing.Point(40, 120);
			this.BubbleChart.Name = "BubbleChart";
			this.BubbleChart.Size = new System.Drawing.Size(40, 40);
			this.BubbleChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.BubbleChart.TabIndex = 9;
			this.BubbleChart.TabStop = false;
			// 
			// ColumnChart
			// 
			this.ColumnChart.BackColor = System.Drawing.Color.White;
			this.ColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("ColumnChart.Image")));
			this.ColumnChart.Name = "ColumnChart";
			this.ColumnChart.Size = new System.Drawing.Size(40, 40);
			this.ColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ColumnChart.TabIndex = 8;
			this.ColumnChart.TabStop = false;
			// 
			// LineChart
			// 
			this.LineChart.BackColor = System.Drawing.Color.White;
			this.LineChart.Image = ((System.Drawing.Image)(resources.GetObject("LineChart.Image")));
			this.LineChart.Location = new System.Drawing.Point(0, 40);
			this.LineChart.Name = "LineChart";
			this.LineChart.Size = new System.Drawing.Size(40, 40);
			this.LineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.LineChart.TabIndex = 7;
			this.LineChart.TabStop = false;
			// 
			// PieChart
			// 
			this.PieChart.BackColor = System.Drawing.Color.White;
			this.PieChart.Image = ((System.Drawing.Image)(resources.GetObject("PieChart.Image")));
			this.PieChart.Location = new System.Drawing.Point(40, 160);
			this.PieChart.Name = "PieChart";
			this.PieChart.Size = new System.Drawing.Size(40, 40);
			this.PieChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PieChart.TabIndex = 10;
			this.PieChart.TabStop = false;
			// 
			// HeatMapChart
			// 
			this.HeatMapChart.BackColor = System.Drawing.Color.White;
			this.HeatMapChart.Image = ((System.Drawing.Image)(resources.GetObject("HeatMapChart.Image")));
			this.HeatMapChart.Location = new System.Drawing.Point(120, 200);
			this.HeatMapChart.Name = "HeatMapChart";
			this.HeatMapChart.Size = new System.Drawing.Size(40, 40);
			this.HeatMapChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.HeatMapChart.TabIndex = 13;
			this.HeatMapChart.TabStop = false;
			// 
			// ScatterChart
			// 
			this.ScatterChart.BackColor = System.Drawing.Color.White;
			this.ScatterChart.Image = ((System.Drawing.Image)(resources.GetObject("ScatterChart.Image")));
			this.ScatterChart.Location = new System.Drawing.Point(80, 120);
			this.ScatterChart.Name = "ScatterChart";
			this.ScatterChart.Size = new System.Drawing.Size(40, 40);
			this.ScatterChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ScatterChart.TabIndex = 12;
			this.ScatterChart.TabStop = false;
			// 
			// BarChart3D
			// 
			this.BarChart3D.BackColor = System.Drawing.Color.White;
			this.BarChart3D.Image = ((System.Drawing.Image)(resources.GetObject("BarChart3D.Image")));
			this.BarChart3D.Location = new System.Drawing.Point(80, 80);
			this.BarChart3D.Name = "BarChart3D";
			this.BarChart3D.Size = new System.Drawing.Size(40, 40);
			this.BarChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.BarChart3D.TabIndex = 24;
			this.BarChart3D.TabStop = false;
			// 
			// HeatMapChart3D
			// 
			this.HeatMapChart3D.BackColor = System.Drawing.Color.White;
			this.HeatMapChart3D.Image = ((System.Drawing.Image)(resources.GetObject("HeatMapChart3D.Image")));
			this.HeatMapChart3D.Location = new System.Drawing.Point(120, 160);
			this.HeatMapChart3D.Name = "HeatMapChart3D";
			this.HeatMapChart3D.Size = new System.Drawing.Size(40, 40);
			this.HeatMapChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.HeatMapChart3D.TabIndex = 27;
			this.HeatMapChart3D.TabStop = false;
			// 
			// LineChart3D
			// 
			this.LineChart3D.BackColor = System.Drawing.Color.White;
			this.LineChart3D.Image = ((System.Drawing.Image)(resources.GetObject("LineChart3D.Image")));
			this.LineChart3D.Location = new System.Drawing.Point(40, 40);
			this.LineChart3D.Name = "LineChart3D";
			this.LineChart3D.Size = new System.Drawing.Size(40, 40);
			this.LineChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.LineChart3D.TabIndex = 26;
			this.LineChart3D.TabStop = false;
			// 
			// PieChart3D
			// 
			this.PieChart3D.BackColor = System.Drawing.Color.White;
			this.PieChart3D.Image = ((System.Drawing.Image)(resources.GetObject("PieChart3D.Image")));
			this.PieChart3D.Location = new System.Drawing.Point(0, 160);
			this.PieChart3D.Name = "PieChart3D";
			this.PieChart3D.Size = new System.Drawing.Size(40, 40);
			this.PieChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PieChart3D.TabIndex = 23;
			this.PieChart3D.TabStop = false;
			// 
			// CandleChart
			// 
			this.CandleChart.BackColor = System.Drawing.Color.White;
			this.CandleChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CandleChart.Image = ((System.Drawing.Image)(resources.GetObject("CandleChart.Image")));
			this.CandleChart.Location = new System.Drawing.Point(80, 200);
			this.CandleChart.Name = "CandleChart";
			this.CandleChart.Size = new System.Drawing.Size(40, 40);
			this.CandleChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.CandleChart.TabIndex = 20;
			this.CandleChart.TabStop = false;
			// 
			// AreaChart3D
			// 
			this.AreaChart3D.BackColor = System.Drawing.Color.White;
			this.AreaChart3D.Image = ((System.Drawing.Image)(resources.GetObject("AreaChart3D.Image")));
			this.AreaChart3D.Location = new System.Drawing.Point(120, 40);
			this.AreaChart3D.Name = "AreaChart3D";
			this.AreaChart3D.Size = new System.Drawing.Size(40, 40);
			this.AreaChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.AreaChart3D.TabIndex = 11;
			this.AreaChart3D.TabStop = false;
			// 
			// StackBarChart
			// 
			this.StackBarChart.BackColor = System.Drawing.Color.White;
			this.StackBarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StackBarChart.Image = ((System.Drawing.Image)(resources.GetObject("StackBarChart.Image")));
			this.StackBarChart.Location = new System.Drawing.Point(40, 80);
			this.StackBarChart.Name = "StackBarChart";
			this.StackBarChart.Size = new System.Drawing.Size(40, 40);
			this.StackBarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StackBarChart.TabIndex = 29;
			this.StackBarChart.TabStop = false;
			// 
			// Stack3DBarChart
			// 
			this.Stack3DBarChart.BackColor = System.Drawing.Color.White;
			this.Stack3DBarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Stack3DBarChart.Image = ((System.Drawing.Image)(resources.GetObject("Stack3DBarChart.Image")));
			this.Stack3DBarChart.Location = new System.Drawing.Point(120, 80);
			this.Stack3DBarChart.Name = "Stack3DBarChart";
			this.Stack3DBarChart.Size = new System.Drawing.Size(40, 40);
			this.Stack3DBarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Stack3DBarChart.TabIndex = 30;
			this.Stack3DBarChart.TabStop = false;
			// 
			// Stack3DColumnChart
			// 
			this.Stack3DColumnChart.BackColor = System.Drawing.Color.White;
			this.Stack3DColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("Stack3DColumnChart.Image")));
			this.Stack3DColumnChart.Location = new System.Drawing.Point(120, 0);
			this.Stack3DColumnChart.Name = "Stack3DColumnChart";
			this.Stack3DColumnChart.Size = new System.Drawing.Size(40, 40);
			this.Stack3DColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Stack3DColumnChart.TabIndex = 22;
			this.Stack3DColumnChart.TabStop = false;
			// 
			// StackColumnChart
			// 
			this.StackColumnChart.BackColor = System.Drawing.Color.White;
			this.StackColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("StackColumnChart.Image")));
			this.StackColumnChart.Location = new System.Drawing.Point(40, 0);
			this.StackColumnChart.Name = "StackColumnChart";
			this.StackColumnChart.Size = new System.Drawing.Size(40, 40);
			this.StackColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StackColumnChart.TabIndex = 21;
			this.StackColumnChart.TabStop = false;
			// 
			// DoughnutChart
			// 
			this.DoughnutChart.BackColor = System.Drawing.Color.White;
			this.DoughnutChart.Image = ((System.Drawing.Image)(resources.GetObject("DoughnutChart.Image")));
			this.DoughnutChart.Location = new System.Drawing.Point(80, 160);
			this.DoughnutChart.Name = "DoughnutChart";
			this.DoughnutChart.Size = new System.Drawing.Size(40, 40);
			this.DoughnutChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.DoughnutChart.TabIndex = 17;
			this.DoughnutChart.TabStop = false;
			// 
			// SplineChart
			// 
			this.SplineChart.BackColor = System.Drawing.Color.White;
			this.SplineChart.Image = ((System.Drawing.Image)(resources.GetObject("SplineChart.Image")));
			this.SplineChart.Location = new System.Drawing.Point(0, 120);
			this.SplineChart.Name = "SplineChart";
			this.SplineChart.Size = new System.Drawing.Size(40, 40);
			this.SplineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.SplineChart.TabIndex = 14;
			this.SplineChart.TabStop = false;
			// 
			// SplineAreaChart
			// 
			this.SplineAreaChart.BackColor = System.Drawing.Color.White;
			this.SplineAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("SplineAreaChart.Image")));
			this.SplineAreaChart.Location = new System.Drawing.Point(40, 200);
			this.SplineAreaChart.Name = "SplineAreaChart";
			this.SplineAreaChart.Size = new System.Drawing.Size(40, 40);
			this.SplineAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.SplineAreaChart.TabIndex = 15;
			this.SplineAreaChart.TabStop = false;

			// 
			// ColumnLineChart
			// 
			this.ColumnLineChart.BackColor = System.Drawing.Color.White;
			this.ColumnLineChart.Image = ((System.Drawing.Image)(resources.GetObject("ColumnLineChart.Image")));
			this.ColumnLineChart.Location = new System.Drawing.Point(0, 200);
			this.ColumnLineChart.Name = "ColumnLineChart";
			this.ColumnLineChart.Size = new System.Drawing.Size(40, 40);
			this.ColumnLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ColumnLineChart.TabIndex = 16;
			this.ColumnLineChart.TabStop = false;
			// 
			// StepLineChart
			// 
			this.StepLineChart.Image = ((System.Drawing.Image)(resources.GetObject("StepLineChart.Image")));
			this.StepLineChart.Location = new System.Drawing.Point(40, 240);
			this.StepLineChart.Name = "StepLineChart";
			this.StepLineChart.Size = new System.Drawing.Size(40, 40);
			this.StepLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.StepLineChart.TabIndex = 32;
			this.StepLineChart.TabStop = false;
			// 
			// GanttChart
			// 
			this.GanttChart.Image = ((System.Drawing.Image)(resources.GetObject("GanttChart.Image")));
			this.GanttChart.Location = new System.Drawing.Point(120, 240);
			this.GanttChart.Name = "GanttChart";
			this.GanttChart.Size = new System.Drawing.Size(40, 40);
			this.GanttChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.GanttChart.TabIndex = 31;
			this.GanttChart.TabStop = false;
			// 
			// PolarChart
			// 
			this.PolarChart.Image = ((System.Drawing.Image)(resources.GetObject("PolarChart.Image")));
			this.PolarChart.Location = new System.Drawing.Point(0, 280);
			this.PolarChart.Name = "PolarChart";
			this.PolarChart.Size = new System.Drawing.Size(40, 40);
			this.PolarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PolarChart.TabIndex = 34;
			this.PolarChart.TabStop = false;
			// 
			// tabPageLine
			// 
			this.tabPageLine.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.line_LineChart,
																					  this.line_LineChart3D,
																					  this.line_SplineAreaChart,
																					  this.line_StackSplineChart,
																					  this.line_StackLineChart,
																					  this.line_StackSplineAreaChart,
																					  this.line_StackAreaChart,
																					  this.line_StepAreaChart,
																					  this.line_AreaChart,
																					  this.line_AreaChart3D,
																					  this.line_SplineChart,
																					  this.line_StepLineChart});
			this.tabPageLine.Location = new System.Drawing.Point(4, 22);
			this.tabPageLine.Name = "tabPageLine";
			this.tabPageLine.Size = new System.Drawing.Size(160, 366);
			this.tabPageLine.TabIndex = 2;
			this.tabPageLine.Text = "Line";
			// 
			// line_LineChart
			// 
			this.line_LineChart.BackColor = System.Drawing.Color.White;
			this.line_LineChart.Image = ((System.Drawing.Image)(resources.GetObject("line_LineChart.Image")));
			this.line_LineChart.Name = "line_LineChart";
			this.line_LineChart.Size = new System.Drawing.Size(40, 40);
			this.line_LineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_LineChart.TabIndex = 51;
			this.line_LineChart.TabStop = false;
			// 
			// line_LineChart3D
			// 
			this.line_LineChart3D.BackColor = System.Drawing.Color.White;
			this.line_LineChart3D.Image = ((System.Drawing.Image)(resources.GetObject("line_LineChart3D.Image")));
			this.line_LineChart3D.Location = new System.Drawing.Point(40, 0);
			this.line_LineChart3D.Name = "line_LineChart3D";
			this.line_LineChart3D.Size = new System.Drawing.Size(40, 40);
			this.line_LineChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_LineChart3D.TabIndex = 52;
			this.line_LineChart3D.TabStop = false;
			// 
			// line_SplineAreaChart
			// 
			this.line_SplineAreaChart.BackColor = System.Drawing.Color.White;
			this.line_SplineAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("line_SplineAreaChart.Image")));
			this.line_SplineAreaChart.Location = new System.Drawing.Point(40, 40);
			this.line_SplineAreaChart.Name = "line_SplineAreaChart";
			this.line_SplineAreaChart.Size = new System.Drawing.Size(40, 40);
			this.line_SplineAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.line_SplineAreaChart.TabIndex = 50;
			this.line_SplineAreaChart.TabStop = false;
			// 
			// line_StackSplineChart
			// 
			this.line_StackSplineChart.Image = ((System.Drawing.Image)(resources.GetObject("line_StackSplineChart.Image")));
			this.line_StackSplineChart.Location = new System.Drawing.Point(40, 80);
			this.line_StackSplineChart.Name = "line_StackSplineChart";
			this.line_StackSplineChart.Size = new System.Drawing.Size(40, 40);
			this.line_StackSplineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_StackSplineChart.TabIndex = 49;
			this.line_StackSplineChart.TabStop = false;
			// 
			// line_StackLineChart
			// 
			this.line_StackLineChart.Image = ((System.Drawing.Image)(resources.GetObject("line_StackLineChart.Image")));
			this.line_StackLineChart.Location = new System.Drawing.Point(0, 80);
			this.line_StackLineChart.Name = "line_StackLineChart";
			this.line_StackLineChart.Size = new System.Drawing.Size(40, 40);
			this.line_StackLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_StackLineChart.TabIndex = 48;
			this.line_StackLineChart.TabStop = false;
			// 
			// line_StackSplineAreaChart
			// 
			this.line_StackSplineAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("line_StackSplineAreaChart.Image")));
			this.line_StackSplineAreaChart.Location = new System.Drawing.Point(120, 80);
			this.line_StackSplineAreaChart.Name = "line_StackSplineAreaChart";
			this.line_StackSplineAreaChart.Size = new System.Drawing.Size(40, 40);
			this.line_StackSplineAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_StackSplineAreaChart.TabIndex = 47;
			this.line_StackSplineAreaChart.TabStop = false;
			// 
			// line_StackAreaChart
			// 
			this.line_StackAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("line_StackAreaChart.Image")));
			this.line_StackAreaChart.Location = new System.Drawing.Point(80, 80);
			this.line_StackAreaChart.Name = "line_StackAreaChart";
			this.line_StackAreaChart.Size = new System.Drawing.Size(40, 40);
			this.line_StackAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_StackAreaChart.TabIndex = 46;
			this.line_StackAreaChart.TabStop = false;
			// 
			// line_StepAreaChart
			// 
			this.line_StepAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("line_StepAreaChart.Image")));
			this.line_StepAreaChart.Location = new System.Drawing.Point(120, 40);
			this.line_StepAreaChart.Name = "line_StepAreaChart";
			this.line_StepAreaChart.Size = new System.Drawing.Size(40, 40);
			this.line_StepAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_StepAreaChart.TabIndex = 45;
			this.line_StepAreaChart.TabStop = false;
			// 
			// line_AreaChart
			// 
			this.line_AreaChart.BackColor = System.Drawing.Color.White;
			this.line_AreaChart.Image = ((System.Drawing.Image)(resources.GetObject("line_AreaChart.Image")));
			this.line_AreaChart.Location = new System.Drawing.Point(80, 0);
			this.line_AreaChart.Name = "line_AreaChart";
			this.line_AreaChart.Size = new System.Drawing.Size(40, 40);
			this.line_AreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_AreaChart.TabIndex = 43;
			this.line_AreaChart.TabStop = false;
			// 
			// line_AreaChart3D
			// 
			this.line_AreaChart3D.BackColor = System.Drawing.Color.White;
			this.line_AreaChart3D.Image = ((System.Drawing.Image)(resources.GetObject("line_AreaChart3D.Image")));
			this.line_AreaChart3D.Location = new System.Drawing.Point(120, 0);
			this.line_AreaChart3D.Name = "line_AreaChart3D";
			this.line_AreaChart3D.Size = new System.Drawing.Size(40, 40);
			this.line_AreaChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_AreaChart3D.TabIndex = 41;
			this.line_AreaChart3D.TabStop = false;
			// 
			// line_SplineChart
			// 
			this.line_SplineChart.BackColor = System.Drawing.Color.White;
			this.line_SplineChart.Image = ((System.Drawing.Image)(resources.GetObject("line_SplineChart.Image")));
			this.line_SplineChart.Location = new System.Drawing.Point(0, 40);
			this.line_SplineChart.Name = "line_SplineChart";
			this.line_SplineChart.Size = new System.Drawing.Size(40, 40);
			this.line_SplineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_SplineChart.TabIndex = 42;
			this.line_SplineChart.TabStop = false;
			// 
			// line_StepLineChart
			// 
			this.line_StepLineChart.Image = ((System.Drawing.Image)(resources.GetObject("line_StepLineChart.Image")));
			this.line_StepLineChart.Location = new System.Drawing.Point(80, 40);
			this.line_StepLineChart.Name = "line_StepLineChart";
			this.line_StepLineChart.Size = new System.Drawing.Size(40, 40);
			this.line_StepLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.line_StepLineChart.TabIndex = 44;
			this.line_StepLineChart.TabStop = false;
			// 
			// tabPageXY
			// 
			this.tabPageXY.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.xy_BubbleChart,
																					this.xy_ScatterChart,
																					this.xy_PolarChart});
			this.tabPageXY.Location = new System.Drawing.Point(4, 22);
			this.tabPageXY.Name = "tabPageXY";
			this.tabPageXY.Size = new System.Drawing.Size(160, 366);
			this.tabPageXY.TabIndex = 4;
			this.tabPageXY.Text = "XY";
			// 
			// xy_BubbleChart
			// 
			this.xy_BubbleChart.BackColor = System.Drawing.Color.White;
			this.xy_BubbleChart.Image = ((System.Drawing.Image)(resources.GetObject("xy_BubbleChart.Image")));
			this.xy_BubbleChart.Location = new System.Drawing.Point(40, 0);
			this.xy_BubbleChart.Name = "xy_BubbleChart";
			this.xy_BubbleChart.Size = new System.Drawing.Size(40, 40);
			this.xy_BubbleChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.xy_BubbleChart.TabIndex = 35;
			this.xy_BubbleChart.TabStop = false;
			// 
			// xy_ScatterChart
			// 
			this.xy_ScatterChart.BackColor = System.Drawing.Color.White;
			this.xy_ScatterChart.Image = ((System.Drawing.Image)(resources.GetObject("xy_ScatterChart.Image")));
			this.xy_ScatterChart.Name = "xy_ScatterChart";
			this.xy_ScatterChart.Size = new System.Drawing.Size(40, 40);
			this.xy_ScatterChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.xy_ScatterChart.TabIndex = 36;
			this.xy_ScatterChart.TabStop = false;
			// 
			// xy_PolarChart
			// 
			this.xy_PolarChart.Image = ((System.Drawing.Image)(resources.GetObject("xy_PolarChart.Image")));
			this.xy_PolarChart.Location = new System.Drawing.Point(80, 0);
			this.xy_PolarChart.Name = "xy_PolarChart";
			this.xy_PolarChart.Size = new System.Drawing.Size(40, 40);
			this.xy_PolarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.xy_PolarChart.TabIndex = 37;
			this.xy_PolarChart.TabStop = false;
			// 
			// tabPageComposite
			// 
			this.tabPageComposite.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.composite_SplineAreaChart,
																						   this.composite_StackSplineChart,
																						   this.composite_StackLineChart,
																						   this.composite_StackSplineAreaChart,
																						   this.composite_StackAreaChart,
																						   this.composite_ParetoChart,
																						   this.composite_StepAreaChart,
																						   this.composite_RadarChart,
																						   this.composite_AreaChart,
																						   this.composite_BarChart,
																						   this.composite_BubbleChart,
																						   this.composite_ColumnChart,
																						   this.composite_LineChart,
																						   this.composite_PieChart,
																						   this.composite_ScatterChart,
																						   this.composite_CandleChart,
																						   this.composite_StackBarChart,
																						   this.composite_StackColumnChart,
																						   this.composite_DoughnutChart,
																						   this.composite_SplineChart,
																						   this.composite_StepLineChart,
																						   this.composite_GanttChart,
																						   this.composite_PolarChart});
			this.tabPageComposite.Location = new System.Drawing.Point(4, 22);
			this.tabPageComposite.Name = "tabPageComposite";
			this.tabPageComposite.Size = new System.Drawing.Size(160, 366);
			this.tabPageComposite.TabIndex = 5;
			this.tabPageComposite.Text = "Composite";
			// 
			// composite_SplineAreaChart
			// 
			this.composite_SplineAreaChart.BackColor = System.Drawing.Color.White;
			this.composite_SplineAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_SplineAreaChart.Image")));
			this.composite_SplineAreaChart.Location = new System.Drawing.Point(120, 43);
			this.composite_SplineAreaChart.Name = "composite_SplineAreaChart";
			this.composite_SplineAreaChart.Size = new System.Drawing.Size(40, 40);
			this.composite_SplineAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.composite_SplineAreaChart.TabIndex = 64;
			this.composite_SplineAreaChart.TabStop = false;
			// 
			// composite_StackSplineChart
			// 
			this.composite_StackSplineChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StackSplineChart.Image")));
			this.composite_StackSplineChart.Location = new System.Drawing.Point(40, 83);
			this.composite_StackSplineChart.Name = "composite_StackSplineChart";
			this.composite_StackSplineChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StackSplineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StackSplineChart.TabIndex = 63;
			this.composite_StackSplineChart.TabStop = false;
			// 
			// composite_StackLineChart
			// 
			this.composite_StackLineChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StackLineChart.Image")));
			this.composite_StackLineChart.Location = new System.Drawing.Point(0, 83);
			this.composite_StackLineChart.Name = "composite_StackLineChart";
			this.composite_StackLineChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StackLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StackLineChart.TabIndex = 62;
			this.composite_StackLineChart.TabStop = false;
			// 
			// composite_StackSplineAreaChart
			// 
			this.composite_StackSplineAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StackSplineAreaChart.Image")));
			this.composite_StackSplineAreaChart.Location = new System.Drawing.Point(120, 83);
			this.composite_StackSplineAreaChart.Name = "composite_StackSplineAreaChart";
			this.composite_StackSplineAreaChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StackSplineAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StackSplineAreaChart.TabIndex = 61;
			this.composite_StackSplineAreaChart.TabStop = false;
			// 
			// composite_StackAreaChart
			// 
			this.composite_StackAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StackAreaChart.Image")));
			this.composite_StackAreaChart.Location = new System.Drawing.Point(80, 83);
			this.composite_StackAreaChart.Name = "composite_StackAreaChart";
			this.composite_StackAreaChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StackAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StackAreaChart.TabIndex = 60;
			this.composite_StackAreaChart.TabStop = false;
			// 
			// composite_ParetoChart
			// 
			this.composite_ParetoChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_ParetoChart.Image")));
			this.composite_ParetoChart.Location = new System.Drawing.Point(0, 203);
			this.composite_ParetoChart.Name = "composite_ParetoChart";
			this.composite_ParetoChart.Size = new System.Drawing.Size(40, 40);
			this.composite_ParetoChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_ParetoChart.TabIndex = 59;
			this.composite_ParetoChart.TabStop = false;
			// 
			// composite_StepAreaChart
			// 
			this.composite_StepAreaChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StepAreaChart.Image")));
			this.composite_StepAreaChart.Location = new System.Drawing.Point(80, 203);
			this.composite_StepAreaChart.Name = "composite_StepAreaChart";
			this.composite_StepAreaChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StepAreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StepAreaChart.TabIndex = 58;
			this.composite_StepAreaChart.TabStop = false;
			// 
			// composite_RadarChart
			// 
			this.composite_RadarChart.BackColor = System.Drawing.Color.White;
			this.composite_RadarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.composite_RadarChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_RadarChart.Image")));
			this.composite_RadarChart.Location = new System.Drawing.Point(120, 123);
			this.composite_RadarChart.Name = "composite_RadarChart";
			this.composite_RadarChart.Size = new System.Drawing.Size(40, 40);
			this.composite_RadarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_RadarChart.TabIndex = 53;
			this.composite_RadarChart.TabStop = false;
			// 
			// composite_AreaChart
			// 
			this.composite_AreaChart.BackColor = System.Drawing.Color.White;
			this.composite_AreaChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_AreaChart.Image")));
			this.composite_AreaChart.Location = new System.Drawing.Point(80, 43);
			this.composite_AreaChart.Name = "composite_AreaChart";
			this.composite_AreaChart.Size = new System.Drawing.Size(40, 40);
			this.composite_AreaChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_AreaChart.TabIndex = 50;
			this.composite_AreaChart.TabStop = false;
			// 
			// composite_BarChart
			// 
			this.composite_BarChart.BackColor = System.Drawing.Color.White;
			this.composite_BarChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_BarChart.Image")));
			this.composite_BarChart.Location = new System.Drawing.Point(80, 3);
			this.composite_BarChart.Name = "composite_BarChart";
			this.composite_BarChart.Size = new System.Drawing.Size(40, 40);
			this.composite_BarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_BarChart.TabIndex = 49;
			this.composite_BarChart.TabStop = false;
			// 
			// composite_BubbleChart
			// 
			this.composite_BubbleChart.BackColor = System.Drawing.Color.White;
			this.composite_BubbleChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_BubbleChart.Image")));
			this.composite_BubbleChart.Location = new System.Drawing.Point(0, 123);
			this.composite_BubbleChart.Name = "composite_BubbleChart";
			this.composite_BubbleChart.Size = new System.Drawing.Size(40, 40);
			this.composite_BubbleChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_BubbleChart.TabIndex = 43;
			this.composite_BubbleChart.TabStop = false;
			// 
			// composite_ColumnChart
			// 
			this.composite_ColumnChart.BackColor = System.Drawing.Color.White;
			this.composite_ColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_ColumnChart.Image")));
			this.composite_ColumnChart.Location = new System.Drawing.Point(0, 3);
			this.composite_ColumnChart.Name = "composite_ColumnChart";
			this.composite_ColumnChart.Size = new System.Drawing.Size(40, 40);
			this.composite_ColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_ColumnChart.TabIndex = 42;
			this.composite_ColumnChart.TabStop = false;
			// 
			// composite_LineChart
			// 
			this.composite_LineChart.BackColor = System.Drawing.Color.White;
			this.composite_LineChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_LineChart.Image")));
			this.composite_LineChart.Location = new System.Drawing.Point(0, 43);
			this.composite_LineChart.Name = "composite_LineChart";
			this.composite_LineChart.Size = new System.Drawing.Size(40, 40);
			this.composite_LineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_LineChart.TabIndex = 41;
			this.composite_LineChart.TabStop = false;
			// 
			// composite_PieChart
			// 
			this.composite_PieChart.BackColor = System.Drawing.Color.White;
			this.composite_PieChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_PieChart.Image")));
			this.composite_PieChart.Location = new System.Drawing.Point(0, 163);
			this.composite_PieChart.Name = "composite_PieChart";
			this.composite_PieChart.Size = new System.Drawing.Size(40, 40);
			this.composite_PieChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_PieChart.TabIndex = 44;
			this.composite_PieChart.TabStop = false;
			// 
			// composite_ScatterChart
			// 
			this.composite_ScatterChart.BackColor = System.Drawing.Color.White;
			this.composite_ScatterChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_ScatterChart.Image")));
			this.composite_ScatterChart.Location = new System.Drawing.Point(40, 123);
			this.composite_ScatterChart.Name = "composite_ScatterChart";
			this.composite_ScatterChart.Size = new System.Drawing.Size(40, 40);
			this.composite_ScatterChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_ScatterChart.TabIndex = 45;
			this.composite_ScatterChart.TabStop = false;
			// 
			// composite_CandleChart
			// 
			this.composite_CandleChart.BackColor = System.Drawing.Color.White;
			this.composite_CandleChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.composite_CandleChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_CandleChart.Image")));
			this.composite_CandleChart.Location = new System.Drawing.Point(80, 163);
			this.composite_CandleChart.Name = "composite_CandleChart";
			this.composite_CandleChart.Size = new System.Drawing.Size(40, 40);
			this.composite_CandleChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_CandleChart.TabIndex = 51;
			this.composite_CandleChart.TabStop = false;
			// 
			// composite_StackBarChart
			// 
			this.composite_StackBarChart.BackColor = System.Drawing.Color.White;
			this.composite_StackBarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.composite_StackBarChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StackBarChart.Image")));
			this.composite_StackBarChart.Location = new System.Drawing.Point(120, 3);
			this.composite_StackBarChart.Name = "composite_StackBarChart";
			this.composite_StackBarChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StackBarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StackBarChart.TabIndex = 54;
			this.composite_StackBarChart.TabStop = false;
			// 
			// composite_StackColumnChart
			// 
			this.composite_StackColumnChart.BackColor = System.Drawing.Color.White;
			this.composite_StackColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StackColumnChart.Image")));
			this.composite_StackColumnChart.Location = new System.Drawing.Point(40, 3);
			this.composite_StackColumnChart.Name = "composite_StackColumnChart";
			this.composite_StackColumnChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StackColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StackColumnChart.TabIndex = 52;
			this.composite_StackColumnChart.TabStop = false;
			// 
			// composite_DoughnutChart
			// 
			this.composite_DoughnutChart.BackColor = System.Drawing.Color.White;
			this.composite_DoughnutChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_DoughnutChart.Image")));
			this.composite_DoughnutChart.Location = new System.Drawing.Point(40, 163);
			this.composite_DoughnutChart.Name = "composite_DoughnutChart";
			this.composite_DoughnutChart.Size = new System.Drawing.Size(40, 40);
			this.composite_DoughnutChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_DoughnutChart.TabIndex = 48;
			this.composite_DoughnutChart.TabStop = false;
			// 
			// composite_SplineChart
			// 
			this.composite_SplineChart.BackColor = System.Drawing.Color.White;
			this.composite_SplineChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_SplineChart.Image")));
			this.composite_SplineChart.Location = new System.Drawing.Point(40, 43);
			this.composite_SplineChart.Name = "composite_SplineChart";
			this.composite_SplineChart.Size = new System.Drawing.Size(40, 40);
			this.composite_SplineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_SplineChart.TabIndex = 47;
			this.composite_SplineChart.TabStop = false;
			// 
			// composite_StepLineChart
			// 
			this.composite_StepLineChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_StepLineChart.Image")));
			this.composite_StepLineChart.Location = new System.Drawing.Point(40, 203);
			this.composite_StepLineChart.Name = "composite_StepLineChart";
			this.composite_StepLineChart.Size = new System.Drawing.Size(40, 40);
			this.composite_StepLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_StepLineChart.TabIndex = 56;
			this.composite_StepLineChart.TabStop = false;
			// 
			// composite_GanttChart
			// 
			this.composite_GanttChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_GanttChart.Image")));
			this.composite_GanttChart.Location = new System.Drawing.Point(120, 163);
			this.composite_GanttChart.Name = "composite_GanttChart";
			this.composite_GanttChart.Size = new System.Drawing.Size(40, 40);
			this.composite_GanttChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_GanttChart.TabIndex = 55;
			this.composite_GanttChart.TabStop = false;
			// 
			// composite_PolarChart
			// 
			this.composite_PolarChart.Image = ((System.Drawing.Image)(resources.GetObject("composite_PolarChart.Image")));
			this.composite_PolarChart.Location = new System.Drawing.Point(80, 123);
			this.composite_PolarChart.Name = "composite_PolarChart";
			this.composite_PolarChart.Size = new System.Drawing.Size(40, 40);
			this.composite_PolarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.composite_PolarChart.TabIndex = 57;
			this.composite_PolarChart.TabStop = false;
			// 
			// tabPageBar
			// 
			this.tabPageBar.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.bar_ParetoChart,
																					 this.bar_ColumnChart3D,
																					 this.bar_BarChart,
																					 this.bar_ColumnChart,
																					 this.bar_BarChart3D,
																					 this.bar_StackBarChart,
																					 this.bar_Stack3DBarChart,
																					 this.bar_Stack3DColumnChart,
																					 this.bar_StackColumnChart});
			this.tabPageBar.Location = new System.Drawing.Point(4, 22);
			this.tabPageBar.Name = "tabPageBar";
			this.tabPageBar.Size = new System.Drawing.Size(160, 366);
			this.tabPageBar.TabIndex = 1;
			this.tabPageBar.Text = "Bar";
			// 
			// bar_ParetoChart
			// 
			this.bar_ParetoChart.Image = ((System.Drawing.Image)(resources.GetObject("bar_ParetoChart.Image")));
			this.bar_ParetoChart.Location = new System.Drawing.Point(0, 80);
			this.bar_ParetoChart.Name = "bar_ParetoChart";
			this.bar_ParetoChart.Size = new System.Drawing.Size(40, 40);
			this.bar_ParetoChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_ParetoChart.TabIndex = 45;
			this.bar_ParetoChart.TabStop = false;
			// 
			// bar_ColumnChart3D
			// 
			this.bar_ColumnChart3D.BackColor = System.Drawing.Color.White;
			this.bar_ColumnChart3D.Image = ((System.Drawing.Image)(resources.GetObject("bar_ColumnChart3D.Image")));
			this.bar_ColumnChart3D.Location = new System.Drawing.Point(80, 0);
			this.bar_ColumnChart3D.Name = "bar_ColumnChart3D";
			this.bar_ColumnChart3D.Size = new System.Drawing.Size(40, 40);
			this.bar_ColumnChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_ColumnChart3D.TabIndex = 42;
			this.bar_ColumnChart3D.TabStop = false;
			// 
			// bar_BarChart
			// 
			this.bar_BarChart.BackColor = System.Drawing.Color.White;
			this.bar_BarChart.Image = ((System.Drawing.Image)(resources.GetObject("bar_BarChart.Image")));
			this.bar_BarChart.Location = new System.Drawing.Point(0, 40);
			this.bar_BarChart.Name = "bar_BarChart";
			this.bar_BarChart.Size = new System.Drawing.Size(40, 40);
			this.bar_BarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_BarChart.TabIndex = 38;
			this.bar_BarChart.TabStop = false;
			// 
			// bar_ColumnChart
			// 
			this.bar_ColumnChart.BackColor = System.Drawing.Color.White;
			this.bar_ColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("bar_ColumnChart.Image")));
			this.bar_ColumnChart.Name = "bar_ColumnChart";
			this.bar_ColumnChart.Size = new System.Drawing.Size(40, 40);
			this.bar_ColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_ColumnChart.TabIndex = 37;
			this.bar_ColumnChart.TabStop = false;
			// 
			// bar_BarChart3D
			// 
			this.bar_BarChart3D.BackColor = System.Drawing.Color.White;
			this.bar_BarChart3D.Image = ((System.Drawing.Image)(resources.GetObject("bar_BarChart3D.Image")));
			this.bar_BarChart3D.Location = new System.Drawing.Point(80, 40);
			this.bar_BarChart3D.Name = "bar_BarChart3D";
			this.bar_BarChart3D.Size = new System.Drawing.Size(40, 40);
			this.bar_BarChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_BarChart3D.TabIndex = 41;
			this.bar_BarChart3D.TabStop = false;
			// 
			// bar_StackBarChart
			// 
			this.bar_StackBarChart.BackColor = System.Drawing.Color.White;
			this.bar_StackBarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bar_StackBarChart.Image = ((System.Drawing.Image)(resources.GetObject("bar_StackBarChart.Image")));
			this.bar_StackBarChart.Location = new System.Drawing.Point(40, 40);
			this.bar_StackBarChart.Name = "bar_StackBarChart";
			this.bar_StackBarChart.Size = new System.Drawing.Size(40, 40);
			this.bar_StackBarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_StackBarChart.TabIndex = 43;
			this.bar_StackBarChart.TabStop = false;
			// 
			// bar_Stack3DBarChart
			// 
			this.bar_Stack3DBarChart.BackColor = System.Drawing.Color.White;
			this.bar_Stack3DBarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bar_Stack3DBarChart.Image = ((System.Drawing.Image)(resources.GetObject("bar_Stack3DBarChart.Image")));
			this.bar_Stack3DBarChart.Location = new System.Drawing.Point(120, 40);
			this.bar_Stack3DBarChart.Name = "bar_Stack3DBarChart";
			this.bar_Stack3DBarChart.Size = new System.Drawing.Size(40, 40);
			this.bar_Stack3DBarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_Stack3DBarChart.TabIndex = 44;
			this.bar_Stack3DBarChart.TabStop = false;
			// 
			// bar_Stack3DColumnChart
			// 
			this.bar_Stack3DColumnChart.BackColor = System.Drawing.Color.White;
			this.bar_Stack3DColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("bar_Stack3DColumnChart.Image")));
			this.bar_Stack3DColumnChart.Location = new System.Drawing.Point(120, 0);
			this.bar_Stack3DColumnChart.Name = "bar_Stack3DColumnChart";
			this.bar_Stack3DColumnChart.Size = new System.Drawing.Size(40, 40);
			this.bar_Stack3DColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_Stack3DColumnChart.TabIndex = 40;
			this.bar_Stack3DColumnChart.TabStop = false;
			// 
			// bar_StackColumnChart
			// 
			this.bar_StackColumnChart.BackColor = System.Drawing.Color.White;
			this.bar_StackColumnChart.Image = ((System.Drawing.Image)(resources.GetObject("bar_StackColumnChart.Image")));
			this.bar_StackColumnChart.Location = new System.Drawing.Point(40, 0);
			this.bar_StackColumnChart.Name = "bar_StackColumnChart";
			this.bar_StackColumnChart.Size = new System.Drawing.Size(40, 40);
			this.bar_StackColumnChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bar_StackColumnChart.TabIndex = 39;
			this.bar_StackColumnChart.TabStop = false;
			// 
			// tabPageOther
			// 
			this.tabPageOther.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.other_Composite,
																					   this.other_HeatMapChart,
																					   this.other_PieChart,
																					   this.other_PieChart3D,
																					   this.other_DoughnutChart,
																					   this.other_ScatterLineChart,
																					   this.other_RadarChart,
																					   this.other_HeatMapChart3D,
																					   this.other_CandleChart,
																					   this.other_ColumnLineChart,
																					   this.other_GanttChart});
			this.tabPageOther.Location = new System.Drawing.Point(4, 22);
			this.tabPageOther.Name = "tabPageOther";
			this.tabPageOther.Size = new System.Drawing.Size(160, 366);
			this.tabPageOther.TabIndex = 3;
			this.tabPageOther.Text = "Other";
			// 
			// other_Composite
			// 
			this.other_Composite.Image = ((System.Drawing.Image)(resources.GetObject("other_Composite.Image")));
			this.other_Composite.Location = new System.Drawing.Point(80, 80);
			this.other_Composite.Name = "other_Composite";
			this.other_Composite.Size = new System.Drawing.Size(40, 40);
			this.other_Composite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_Composite.TabIndex = 44;
			this.other_Composite.TabStop = false;
			// 
			// other_HeatMapChart
			// 
			this.other_HeatMapChart.BackColor = System.Drawing.Color.White;
			this.other_HeatMapChart.Image = ((System.Drawing.Image)(resources.GetObject("other_HeatMapChart.Image")));
			this.other_HeatMapChart.Location = new System.Drawing.Point(0, 40);
			this.other_HeatMapChart.Name = "other_HeatMapChart";
			this.other_HeatMapChart.Size = new System.Drawing.Size(40, 40);
			this.other_HeatMapChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_HeatMapChart.TabIndex = 43;
			this.other_HeatMapChart.TabStop = false;
			// 
			// other_PieChart
			// 
			this.other_PieChart.BackColor = System.Drawing.Color.White;
			this.other_PieChart.Image = ((System.Drawing.Image)(resources.GetObject("other_PieChart.Image")));
			this.other_PieChart.Name = "other_PieChart";
			this.other_PieChart.Size = new System.Drawing.Size(40, 40);
			this.other_PieChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_PieChart.TabIndex = 40;
			this.other_PieChart.TabStop = false;
			// 
			// other_PieChart3D
			// 
			this.other_PieChart3D.BackColor = System.Drawing.Color.White;
			this.other_PieChart3D.Image = ((System.Drawing.Image)(resources.GetObject("other_PieChart3D.Image")));
			this.other_PieChart3D.Location = new System.Drawing.Point(40, 0);
			this.other_PieChart3D.Name = "other_PieChart3D";
			this.other_PieChart3D.Size = new System.Drawing.Size(40, 40);
			this.other_PieChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_PieChart3D.TabIndex = 42;
			this.other_PieChart3D.TabStop = false;
			// 
			// other_DoughnutChart
			// 
			this.other_DoughnutChart.BackColor = System.Drawing.Color.White;
			this.other_DoughnutChart.Image = ((System.Drawing.Image)(resources.GetObject("other_DoughnutChart.Image")));
			this.other_DoughnutChart.Location = new System.Drawing.Point(80, 0);
			this.other_DoughnutChart.Name = "other_DoughnutChart";
			this.other_DoughnutChart.Size = new System.Drawing.Size(40, 40);
			this.other_DoughnutChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_DoughnutChart.TabIndex = 41;
			this.other_DoughnutChart.TabStop = false;
			// 
			// other_ScatterLineChart
			// 
			this.other_ScatterLineChart.Image = ((System.Drawing.Image)(resources.GetObject("other_ScatterLineChart.Image")));
			this.other_ScatterLineChart.Location = new System.Drawing.Point(40, 80);
			this.other_ScatterLineChart.Name = "other_ScatterLineChart";
			this.other_ScatterLineChart.Size = new System.Drawing.Size(40, 40);
			this.other_ScatterLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_ScatterLineChart.TabIndex = 39;
			this.other_ScatterLineChart.TabStop = false;
			// 
			// other_RadarChart
			// 
			this.other_RadarChart.BackColor = System.Drawing.Color.White;
			this.other_RadarChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.other_RadarChart.Image = ((System.Drawing.Image)(resources.GetObject("other_RadarChart.Image")));
			this.other_RadarChart.Location = new System.Drawing.Point(120, 0);
			this.other_RadarChart.Name = "other_RadarChart";
			this.other_RadarChart.Size = new System.Drawing.Size(40, 40);
			this.other_RadarChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_RadarChart.TabIndex = 37;
			this.other_RadarChart.TabStop = false;
			// 
			// other_HeatMapChart3D
			// 
			this.other_HeatMapChart3D.BackColor = System.Drawing.Color.White;
			this.other_HeatMapChart3D.Image = ((System.Drawing.Image)(resources.GetObject("other_HeatMapChart3D.Image")));
			this.other_HeatMapChart3D.Location = new System.Drawing.Point(40, 40);
			this.other_HeatMapChart3D.Name = "other_HeatMapChart3D";
			this.other_HeatMapChart3D.Size = new System.Drawing.Size(40, 40);
			this.other_HeatMapChart3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_HeatMapChart3D.TabIndex = 36;
			this.other_HeatMapChart3D.TabStop = false;
			// 
			// other_CandleChart
			// 
			this.other_CandleChart.BackColor = System.Drawing.Color.White;
			this.other_CandleChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.other_CandleChart.Image = ((System.Drawing.Image)(resources.GetObject("other_CandleChart.Image")));
			this.other_CandleChart.Location = new System.Drawing.Point(80, 40);
			this.other_CandleChart.Name = "other_CandleChart";
			this.other_CandleChart.Size = new System.Drawing.Size(40, 40);
			this.other_CandleChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_CandleChart.TabIndex = 35;
			this.other_CandleChart.TabStop = false;
			// 
			// other_ColumnLineChart
			// 
			this.other_ColumnLineChart.BackColor = System.Drawing.Color.White;
			this.other_ColumnLineChart.Image = ((System.Drawing.Image)(resources.GetObject("other_ColumnLineChart.Image")));
			this.other_ColumnLineChart.Location = new System.Drawing.Point(0, 80);
			this.other_ColumnLineChart.Name = "other_ColumnLineChart";
			this.other_ColumnLineChart.Size = new System.Drawing.Size(40, 40);
			this.other_ColumnLineChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_ColumnLineChart.TabIndex = 34;
			this.other_ColumnLineChart.TabStop = false;
			// 
			// other_GanttChart
			// 
			this.other_GanttChart.Image = ((System.Drawing.Image)(resources.GetObject("other_GanttChart.Image")));
			this.other_GanttChart.Location = new System.Drawing.Point(120, 40);
			this.other_GanttChart.Name = "other_GanttChart";
			this.other_GanttChart.Size = new System.Drawing.Size(40, 40);
			this.other_GanttChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.other_GanttChart.TabIndex = 38;
			this.other_GanttChart.TabStop = false;
			// 
			// ChartTypeCtrl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabControl1});
			this.Name = "ChartTypeCtrl";
			this.Size = new System.Drawing.Size(168, 392);
			this.tabControl1.ResumeLayout(false);
			this.tabPageAll.ResumeLayout(false);
			this.tabPageLine.ResumeLayout(false);
			this.tabPageXY.ResumeLayout(false);
			this.tabPageComposite.ResumeLayout(false);
			this.tabPageBar.ResumeLayout(false);
			this.tabPageOther.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event handling code

		/// <summary>
		/// In response to MouseDown event, the chart type is set from the clicked picture and the selection is confirmed.
		/// </summary>
		private void pictureBoxes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The handler is attached only to PictureBox controls, so the cast yields a box.
			// Enum.Parse throws ArgumentException if the name without tags is not a ChartType
			// member. On success, done stores the value through Ok and then raises Click.
			PictureBox pb = sender as PictureBox;

			// chartType selected is related to the current sender/PictureBox
			this.ctype = GetChartType( pb.Name );

			// Invoke the appropriate method.
			this.done();
		}

		#endregion Event handling code

		#region Helper Methods

		/// <summary>
		/// Get ChartType String corresponding to the sender/PictureBox control.
		/// </summary>
		private string GetChartTypeString( string controlName )
		{
			// this function is weak if someone decides to change the picture box name value.
            return controlName.Replace("bar_", "").Replace("line_", "").Replace("xy_", "").Replace("other_", "").Replace("composite_", "");
		}

		/// <summary>
		/// Get ChartType corresponding to the sender/PictureBox control.
		/// </summary>
		private ChartType GetChartType( string controlName )
		{
			/*
			 * Chart types have the same names as the PictureBoxes on these tabPages.
			 * bar_LineChart, line_LineChart, other_LineChart are all "LineChart". 
			 * After stripping out the string before the underscore, then building the ChartType enumeration
			 * this will return ChartType.LineChart. This handles the issue with PictureBoxes having the 
			 * same name on different tabsheets.
			 */
			return (ChartType) System.Enum.Parse( typeof(ChartType) ,  this.GetChartTypeString( controlName ));
		}

		/// <summary>
		/// Select the charttype corresponding to the sender/PictureBox, then finalize this.
		/// </summary>
		private void done()
		{
			// save ctype value
			Ok();

			// fire the event
			this.OnClick( new EventArgs() );
		}

		/// <summary>
		/// Draws an "X" across the area of the AreaChart PictureBox.
		/// </summary>
		private void paintCross( PaintEventArgs e )
		{
			// The size comes from AreaChart no matter which control is painting. With the 40x40
			// boxes, the two red lines run from (0,0) to (40,40) and from (0,40) to (40,0).
			e.Graphics.DrawLine( new Pen(Color.Red,.5F) , 0, 0, this.AreaChart.Size.Width, this.AreaChart.Size.Height );
			e.Graphics.DrawLine( new Pen(Color.Red,.5F) , 0, this.AreaChart.Size.Height, this.AreaChart.Size.Width, 0  );
		}
		#endregion  Helper Methods

		#region Base Class Overridden Methods

		/// <summary>
		/// Set the object value obj to be edited.  This is called
		/// by the property grid to set the value to be edited by
		/// the custom control.
		/// </summary>
		public override void SetValue(object val)
		{
			// Unboxes the incoming value directly, so a null or non-enum object throws here
			// instead of leaving ctype unchanged.
			ctype = (ChartType)val;
		}

		/// <summary>
		/// Return the edited value of the object from the control.
		/// This is called by the property grid to retrieve the 
		/// edited value of the object from the control.
		/// </summary>
		public override object GetValue()
		{
			// Returns ctype boxed. After a click it holds the clicked type, otherwise the value
			// last passed to SetValue, or AreaChart if SetValue was never called.
			return ctype;
		}

		#endregion
	}
}
