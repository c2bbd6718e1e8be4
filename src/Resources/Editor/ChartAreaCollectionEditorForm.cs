/*
 * Collection editor form for chart areas, with one add choice that creates ChartArea items. The
 * list box and property grid are inherited from the base form, and InitializeComponent only makes
 * them visible, turns on the grid's help pane and toolbar, and sets the form's size and title.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Editor
{
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    /// <summary>
    /// ChartAreaCollectionEditorForm.
    /// </summary>
    internal sealed class ChartAreaCollectionEditorForm : ChartCollectionEditorBaseForm
    {
        protected override string[] TypeNames
        {
            get
            {
                return new string[] { "Chart Area" };
            }
        }
        protected override System.Type[] ItemTypes
        {
            get
            {
                return new Type[] { typeof(ChartArea) };
            }
        }
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;
        #region constructor

        /// <summary>
        /// The base constructor receives the collection and property before InitializeComponent
        /// touches propertyGrid and listBox, which are inherited from the base form.
        /// </summary>
        public ChartAreaCollectionEditorForm(IChartCollection collection, System.ComponentModel.PropertyDescriptor property) : base(collection, property)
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
            // ChartAreaCollectionEditorForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(624, 405);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.propertyGrid,
                                                                          this.listBox});
            this.Name = "ChartAreaCollectionEditorForm";
            this.Text = "ChartArea Collection Editor";
            this.ResumeLayout(false);

        }
        #endregion

	}
}
