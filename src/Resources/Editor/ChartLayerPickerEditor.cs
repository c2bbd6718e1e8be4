using Infragistics.UltraChart.Resources.Appearance;

#region Using directives

using System;
using System.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Data;
using System.Security;
using System.Security.Policy;
using System.Runtime.InteropServices;
using System.Text;using System.Drawing.Imaging;

#endregion Using directives


namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Type editor that lets the user pick chart layers from the composite chart's layers.
	/// </summary>
	public class ChartLayerPickerEditor : UITypeEditor
	{
		/// <summary>
		/// Held in a field so OkButtonClick can close the dialog; each EditValue call replaces it
		/// and disposes it once the dialog is closed.
		/// </summary>
		private Form _designForm;

		#region EditValue

		[ComVisible(false)]
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			ChartLayerCollection chartlayers = value as ChartLayerCollection;

			// Only a ChartLayerCollection with a full context gets edited; anything else is
			// returned untouched.
			if (context != null && context.Instance != null && provider != null && chartlayers != null)
			{
				PropertyInfo _propertyInfo = context.Instance.GetType().GetProperty("ChartLayers");
				if (_propertyInfo != null)
				{
					IChartCollection chartCollection = _propertyInfo.GetValue( context.Instance, null ) as IChartCollection;
	
					if (chartCollection != null)
					{
						// The choices come from the composite appearance's layers, not from the
						// collection being edited. The cast throws if the composite appearance is
						// another type.
						ChartLayerCollection globalsLayers = ((Resources.Appearance.CompositeChartAppearance)((IProvideChartComponent)chartCollection).ChartComponent.GetChartAppearance(ChartAppearanceTypes.Composite)).ChartLayers;
						_designForm = new Form();

						ListBox ctlListBox = new ListBox();
						ctlListBox.SelectionMode = SelectionMode.MultiSimple;
						Label ctlLabel = new Label();
						ctlLabel.Text = SR.GetString("SR_20053_3");
						ctlLabel.Dock = DockStyle.Bottom;
						ctlLabel.Height = 25;
						Button ctlOk = new Button();
						ctlOk.Text = "OK";
						_designForm.AcceptButton = ctlOk;
						ctlOk.Dock = DockStyle.Bottom;
						_designForm.Text = SR.GetString("SR_20053_2");
						// Force window handle create without showing the form: a form shown before
						// ShowDialog stays disabled in the dialog under Mono.
						IntPtr handle = _designForm.Handle;
						// Zero opacity keeps the handle-created form invisible while controls are
						// added and the selection is set.
						_designForm.Opacity = 0;
						_designForm.Controls.Add(ctlLabel);
						_designForm.Controls.Add(ctlOk);
						_designForm.Controls.Add(ctlListBox);
						ctlListBox.Dock = DockStyle.Fill;

						ctlOk.Click += new EventHandler(this.OkButtonClick);

						// Initialize the list of items
						ctlListBox.Items.AddRange(globalsLayers.ToArray());
						
						// Turn on the current selected ones
						for (int i = 0; i < ctlListBox.Items.Count; i++)
						{
							ChartLayerAppearance appearance = ctlListBox.Items[i] as ChartLayerAppearance;
							// Layers are matched by Key, so an item is preselected when a layer
							// with its key is already in the collection.
							if (appearance != null && chartlayers.FromKey(appearance.Key) != null)
							{
								ctlListBox.SetSelected(i, true);
							}
						}

						// Show window
						_designForm.Visible = false;
						_designForm.Opacity = 100;
						// ShowDialog throws on a form that is already visible, which is why
						// Visible is set false first. Opacity 100 is clamped to 1.0, fully opaque.
						// Closing any other way leaves the collection unchanged.
						if (_designForm.ShowDialog() == DialogResult.OK)
						{
							// Clear out the previous collection
							chartlayers.Clear();

							// Get selected and add them to the collection
							foreach(ChartLayerAppearance appearance in ctlListBox.SelectedItems)
							{
								// SelectedItems enumerates in list order, so the rebuilt
								// collection follows the composite order, not the click order.
								chartlayers.Add(appearance);
							}

						}
						_designForm.Dispose();
					}
				}
			}
			// The collection is edited in place, so the same instance goes back.
			return value;
		}

		
		#endregion EditValue

		#region OkButtonClick

		private void OkButtonClick(object sender, EventArgs e)
		{
			_designForm.DialogResult = DialogResult.OK;
			_designForm.Close();	
		}

		#endregion OkButtonClick

		#region GetEditStyle

		[ComVisible(false)]
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Without an instance, the base style applies and no dialog is offered.
			if (context != null && context.Instance != null)
				return UITypeEditorEditStyle.Modal;

			return base.GetEditStyle (context);
		}
		
		#endregion GetEditStyle

		#region GetPaintValueSupported

		[ComVisible(false)]
		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return false;
		}

		#endregion GetPaintValueSupported
	}
}
