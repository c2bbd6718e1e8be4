using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Resources.Editor {
	/// <summary>
	/// Summary description for AxisPicker.
	/// </summary>
	public class AxisPickerEditor : UITypeEditor {
		public System.Windows.Forms.ListBox AxesListBox {
			get {
				return this._AxesListBox;
			}
			set {
				this._AxesListBox = value;
			}
		}

		private System.Windows.Forms.Design.IWindowsFormsEditorService EditorService {
			get {
				return this._EditorService;
			}
			set {
				this._EditorService = value;
			}
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context,
			IServiceProvider provider,
			object value) {

			// Without an instance, a provider or an editor service, the base UITypeEditor returns
			// the value unchanged.
			if (context != null && context.Instance != null && provider != null) {
				// Previously selected value of the property.
				object oPrevSelection = null;
				
				if (context.PropertyDescriptor != null) {
					oPrevSelection = context.PropertyDescriptor.GetValue(context.Instance);
				}
			
				EditorService = (System.Windows.Forms.Design.IWindowsFormsEditorService) 
					provider.GetService(typeof(IWindowsFormsEditorService));

				
				// Axes are offered only for a ChartLayerAppearance whose chart area has an axis
				// collection. Other instances fall through to the base.
				ChartLayerAppearance cla = context.Instance as ChartLayerAppearance;
				if (this.EditorService != null && cla != null && cla.ChartArea != null && cla.ChartArea.Axes != null) {
					// A new list box for each edit, so items and handlers from earlier edits do
					// not carry over; the earlier one is released.
					if (AxesListBox != null) {
						AxesListBox.Dispose();
					}
					AxesListBox = new System.Windows.Forms.ListBox();
					foreach (AxisItem axis in cla.ChartArea.Axes) {
						AxesListBox.Items.Add(axis);
					}

					// DropDownControl blocks until CloseDropDown is called. Picking an item calls
					// it through AxisChanged.
					AxesListBox.SelectedIndexChanged += new EventHandler(AxisChanged);

					// Drop the dropdown
					EditorService.DropDownControl(AxesListBox);

					// Closing without a pick returns the value read through the property
					// descriptor, not the passed value.
					if (AxesListBox.SelectedItem != null) {
						return AxesListBox.SelectedItem;
					}
					else {
						return oPrevSelection;
					}
				}
			}

			return base.EditValue(context, provider, value);
		}


		// This is called when the drop-down/list box entry has been chosen.
		// This Closes the drop down
		private void AxisChanged(object sender, EventArgs e) {
			EditorService.CloseDropDown();
		}


        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}


		private System.Windows.Forms.ListBox _AxesListBox = null;
		private System.Windows.Forms.Design.IWindowsFormsEditorService _EditorService = null;
	}
}
