/*
 * Collection editor form for chart axes, offering two add choices, horizontal and vertical, both
 * backed by AxisAppearance items. After the form loads, the two add-menu entries are wired to
 * AddItemClick. That handler builds an AxisItem for the chosen direction from the collection's
 * chart component, adds it to the axis collection and to the list box, selects it and redraws the
 * chart.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Editor
{
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    /// <summary>
    /// AxisCollectionEditorForm.
    /// </summary>
    internal sealed class AxisCollectionEditorForm : ChartCollectionEditorBaseForm
    {
        protected override string[] TypeNames
        {
            get
            {
                // AddItemClick matches menu text against index 0 to make an X axis and index 1 to
                // make a Y axis, so the order matters.
                return new string[] { "Horizontal Axis", "Vertical Axis" };
            }
        }

        protected override System.Type[] ItemTypes
        {
            get
            {
                return new Type[] { typeof(AxisAppearance), typeof(AxisAppearance) };
            }
        }
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;
        #region constructor

        public AxisCollectionEditorForm(IChartCollection collection, System.ComponentModel.PropertyDescriptor property) : base(collection, property)
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.HelpVisible = true;
            this.propertyGrid.ToolbarVisible = true;
            this.propertyGrid.Visible = true;
            // 
            // listBox
            // 
            this.listBox.Visible = true;
            // 
            // AxisCollectionEditorForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(624, 405);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.propertyGrid,
                                                                          this.listBox});
            this.Name = "AxisCollectionEditorForm";
            this.Text = "Axis Collection Editor";
            this.ResumeLayout(false);

        }
        #endregion

		#region Overrides
		/// <summary>
		/// Left empty; axes are added through the menu handlers hooked up in OnLoaded instead.
		/// </summary>
		protected override void AddItem(System.Type type)
		{
		}
		protected override void OnLoaded()
		{
			this.addTypeMenu.MenuItems[0].Click += new EventHandler(AddItemClick);
			this.addTypeMenu.MenuItems[1].Click += new EventHandler(AddItemClick);

		}
		
		private void AddItemClick(object sender, EventArgs e) {
			MenuItem mi = sender as MenuItem;
			if (mi != null) {
				if (Collection != null) {
					AxisItem ai = null;
					// The menu text is matched by substring, so an entry reading Vertical Axis
					// falls to the second branch and gets a Y axis; text matching neither name
					// adds nothing but still redraws the chart.
					if (mi.Text.IndexOf(TypeNames[0]) >= 0) {
							ai = new AxisItem(((IProvideChartComponent)Collection).ChartComponent, AxisNumber.X_Axis);
					} else if (mi.Text.IndexOf(TypeNames[1]) >= 0) {
							ai = new AxisItem(((IProvideChartComponent)Collection).ChartComponent, AxisNumber.Y_Axis);
					}
					if (ai != null) {
						((AxisCollection)Collection).Add(ai);
						// ListBox.Items.Add returns the new item's index, so the added axis
						// becomes the selection.
						this.listBox.SelectedIndex = this.listBox.Items.Add(ai);
					}
				}
			}
			this.RefreshChart();
		}
		#endregion

	}
}
