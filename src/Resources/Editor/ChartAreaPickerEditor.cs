/*
 * Drop-down picker that lets a property be set to one of the chart areas of a composite chart.
 * EditValue gets the designer's editor service and the chart component behind the edited object.
 * It fills a new list box with the composite appearance's chart areas and shows it as a drop-down.
 * Choosing an entry fires ChartAreaChanged, which closes the drop-down so EditValue can return the
 * pick.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for ChartAreaPicker.
	/// </summary>
	public class ChartAreaPickerEditor : UITypeEditor
	{
		public System.Windows.Forms.ListBox ChartAreasListBox
		{
			get
			{
				return this._ChartAreasListBox;
			}
			set
			{
				this._ChartAreasListBox = value;
			}
		}

		private System.Windows.Forms.Design.IWindowsFormsEditorService EditorService
		{
			get
			{
				return this._EditorService;
			}
			set
			{
				this._EditorService = value;
			}
		}

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
			if (context != null && context.Instance != null && provider != null) 
			{
				EditorService = (System.Windows.Forms.Design.IWindowsFormsEditorService) provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));											
				IProvideChartComponent ptsrv = context.Instance as IProvideChartComponent;
				// Without an editor service or chart component no list is shown and the base
				// editor handles the call.
				if (this.EditorService != null && ptsrv != null && ptsrv.ChartComponent != null) 
				{
					// Areas are read from the Composite appearance of the chart, whatever kind of
					// object is being edited.
					Infragistics.UltraChart.Resources.Appearance.CompositeChartAppearance cca = (Infragistics.UltraChart.Resources.Appearance.CompositeChartAppearance)ptsrv.ChartComponent.GetChartAppearance(Infragistics.UltraChart.Resources.Appearance.ChartAppearanceTypes.Composite);
					Infragistics.UltraChart.Resources.Appearance.ChartAreaCollection chartAreas = cca.ChartAreas;
					// A fresh list box per edit keeps items and event handlers from an earlier
					// edit from piling up; the old one is disposed first.
					if (ChartAreasListBox != null)
						ChartAreasListBox.Dispose();
					ChartAreasListBox = new ListBox();
					foreach (Infragistics.UltraChart.Resources.Appearance.ChartArea ca in chartAreas)
					{
						ChartAreasListBox.Items.Add(ca);
					}
					ChartAreasListBox.SelectedIndexChanged += new EventHandler(ChartAreaChanged);
                    
					// Drop the dropdown
					this.EditorService.DropDownControl(ChartAreasListBox);
					// Closing without a pick keeps the previous value.
					return this.ChartAreasListBox.SelectedItem != null ? this.ChartAreasListBox.SelectedItem : value;
				}
			}
			return base.EditValue (context, provider, value);
		}

		// This is called when the drop-down/list box entry has been chosen.
		// This Closes the drop down
        private void ChartAreaChanged(object sender, EventArgs e)
        {
            this.EditorService.CloseDropDown();
        }
		/// <summary>
		/// DropDown style makes the property grid show an arrow button that calls EditValue.
		/// </summary>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
        }
		private System.Windows.Forms.ListBox _ChartAreasListBox = null;
		private System.Windows.Forms.Design.IWindowsFormsEditorService _EditorService = null;
	}
}
