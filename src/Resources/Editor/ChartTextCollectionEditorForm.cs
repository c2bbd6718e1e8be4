/*
 * Edits a chart's text collection in a resource-laid-out form built on the base editor form, whose
 * inherited list box and property grid are set up here. A button creates a new
 * ChartTextAppearance, adds it to the underlying collection, then adds it to the list, selects it
 * and refreshes the chart. ItemTypes names ChartTextAppearance as the one item type.
 */
using Infragistics.UltraChart.Resources.Appearance;

#region Using directives

using System;
using System.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Security;
using System.Security.Policy;
using System.Text;using System.Drawing.Imaging;

#endregion Using directives


namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Form that edits the chart text collection of a chart.
	/// </summary>
	internal sealed class ChartTextCollectionEditorForm : ChartCollectionEditorBaseForm
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ChartTextCollectionEditorForm"/> class.
		/// </summary>
		/// <param name="collection">The collection to edit in this form.</param>
		/// <param name="property">The descriptor of the property being edited in this form.</param>
		public ChartTextCollectionEditorForm( IChartCollection collection, PropertyDescriptor property ) : base( collection, property )
		{
			// Runs after the base constructor has taken the collection and property, then sets
			// properties on the inherited propertyGrid and listBox.
			InitializeComponent();
		}

		#endregion Constructors and Destructors

		#region Destructor

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not from a
			// finalizer; base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		#endregion Destructor

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartTextCollectionEditorForm));
			this.addPaintElementButton = new System.Windows.Forms.Button();
			this.paintElementsListLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.HelpVisible = ((bool)(resources.GetObject("propertyGrid.HelpVisible")));
			this.propertyGrid.ToolbarVisible = true;
			this.propertyGrid.Visible = ((bool)(resources.GetObject("propertyGrid.Visible")));
			// 
			// listBox
			// 
			this.listBox.Visible = ((bool)(resources.GetObject("listBox.Visible")));
			// 
			// addPaintElementButton
			// 
			this.addPaintElementButton.AccessibleDescription = ((string)(resources.GetObject("addPaintElementButton.AccessibleDescription")));
			this.addPaintElementButton.AccessibleName = ((string)(resources.GetObject("addPaintElementButton.AccessibleName")));
			this.addPaintElementButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addPaintElementButton.Anchor")));
			this.addPaintElementButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addPaintElementButton.BackgroundImage")));
			this.addPaintElementButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addPaintElementButton.Dock")));
			this.addPaintElementButton.Enabled = ((bool)(resources.GetObject("addPaintElementButton.Enabled")));
			this.addPaintElementButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("addPaintElementButton.FlatStyle")));
			this.addPaintElementButton.Font = ((System.Drawing.Font)(resources.GetObject("addPaintElementButton.Font")));
			this.addPaintElementButton.Image = ((System.Drawing.Image)(resources.GetObject("addPaintElementButton.Image")));
			this.addPaintElementButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addPaintElementButton.ImageAlign")));
			this.addPaintElementButton.ImageIndex = ((int)(resources.GetObject("addPaintElementButton.ImageIndex")));
			this.addPaintElementButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addPaintElementButton.ImeMode")));
			this.addPaintElementButton.Location = ((System.Drawing.Point)(resources.GetObject("addPaintElementButton.Location")));
			this.addPaintElementButton.Name = "addPaintElementButton";
			this.addPaintElementButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addPaintElementButton.RightToLeft")));
			this.addPaintElementButton.Size = ((System.Drawing.Size)(resources.GetObject("addPaintElementButton.Size")));
			this.addPaintElementButton.TabIndex = ((int)(resources.GetObject("addPaintElementButton.TabIndex")));
			this.addPaintElementButton.Text = resources.GetString("addPaintElementButton.Text");
			this.addPaintElementButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addPaintElementButton.TextAlign")));
			this.addPaintElementButton.Visible = ((bool)(resources.GetObject("addPaintElementButton.Visible")));
			this.addPaintElementButton.Click += new System.EventHandler(this.addChartTextButton_Click);
			// 
			// paintElementsListLabel
			// 
			this.paintElementsListLabel.AccessibleDescription = ((string)(resources.GetObject("paintElementsListLabel.AccessibleDescription")));
			this.paintElementsListLabel.AccessibleName = ((string)(resources.GetObject("paintElementsListLabel.AccessibleName")));
			this.paintElementsListLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("paintElementsListLabel.Anchor")));
			this.paintElementsListLabel.AutoSize = ((bool)(resources.GetObject("paintElementsListLabel.AutoSize")));
			this.paintElementsListLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("paintElementsListLabel.Dock")));
			this.paintElementsListLabel.Enabled = ((bool)(resources.GetObject("paintElementsListLabel.Enabled")));
			this.paintElementsListLabel.Font = ((System.Drawing.Font)(resources.GetObject("paintElementsListLabel.Font")));
			this.paintElementsListLabel.Image = ((System.Drawing.Image)(resources.GetObject("paintElementsListLabel.Image")));
			this.paintElementsListLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("paintElementsListLabel.ImageAlign")));
			this.paintElementsListLabel.ImageIndex = ((int)(resources.GetObject("paintElementsListLabel.ImageIndex")));
			this.paintElementsListLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("paintElementsListLabel.ImeMode")));
			this.paintElementsListLabel.Location = ((System.Drawing.Point)(resources.GetObject("paintElementsListLabel.Location")));
			this.paintElementsListLabel.Name = "paintElementsListLabel";
			this.paintElementsListLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("paintElementsListLabel.RightToLeft")));
			this.paintElementsListLabel.Size = ((System.Drawing.Size)(resources.GetObject("paintElementsListLabel.Size")));
			this.paintElementsListLabel.TabIndex = ((int)(resources.GetObject("paintElementsListLabel.TabIndex")));
			this.paintElementsListLabel.Text = resources.GetString("paintElementsListLabel.Text");
			this.paintElementsListLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("paintElementsListLabel.TextAlign")));
			this.paintElementsListLabel.Visible = ((bool)(resources.GetObject("paintElementsListLabel.Visible")));
			// 
			// ChartTextCollectionEditorForm
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.propertyGrid,
																		  this.listBox,
																		  this.paintElementsListLabel,
																		  this.addPaintElementButton});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ChartTextCollectionEditorForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);

		}
		#endregion

		#region Member Variables

		private System.Windows.Forms.Button addPaintElementButton;
		private System.Windows.Forms.Label paintElementsListLabel;
		private System.ComponentModel.Container components = null;

		#endregion Member Variables

		#region Event Handlers

		private void addChartTextButton_Click(object sender, System.EventArgs e)
		{
			// The same instance goes into the collection and the list, so selecting it lets the
			// property grid edit the live item; Items.Add returns the new index, which is then
			// selected.
			ChartTextAppearance element = new ChartTextAppearance();
			
			// update the underlying component data
			Collection.Add(element);

			// update the UI since we've changed the data
			listBox.SelectedIndex = listBox.Items.Add(element);
			RefreshChart();
		}

		#endregion Event Handlers

		#region ItemTypes

		/// <summary>
		/// Gets the types that participate in the collection.
		/// </summary>
		protected override System.Type[] ItemTypes 
		{
			get 
			{
				// A new array is built on each get.
				return new System.Type[] { typeof(ChartTextAppearance) };
			}
		}

		#endregion ItemTypes
	}
}
