/*
 * Stands in for the property grid when a test drives a UITypeEditor: one object is both the type
 * descriptor context and the editor service, so Edit passes itself twice to EditValue. When the
 * editor drops down a control or opens a dialog, the control is hosted and shown, the user action
 * runs against it, and the host is then taken down or the dialog closed. Changes and Closes count
 * what the editor reports back. The static helpers count chart events around an action, read a
 * field by reflection, and click a button by its text.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Chart.Tests
{
	/// <summary>
	/// Plays the property grid's part for an editor: the context of the edited property and the
	/// editor service, whose drop-down or dialog hands the shown control to the "user" action.
	/// </summary>
	internal class GridContext : ITypeDescriptorContext, IWindowsFormsEditorService
	{
		private readonly object instance;
		private readonly PropertyDescriptor property;
		private readonly Action<Control> user;
		public int Changes;
		public int Closes;

		public GridContext(object instance, string property, Action<Control> user)
		{
			this.instance = instance;
			// A null name leaves no descriptor, so Editor() can only be used when a property name
			// was given.
			this.property = property == null ? null : TypeDescriptor.GetProperties(instance)[property];
			this.user = user;
		}

		public object Edit(UITypeEditor editor, object value)
		{
			// The editor gets this object as its service provider, and GetService returns this
			// same object as the IWindowsFormsEditorService.
			return editor.EditValue(this, this, value);
		}

		public UITypeEditor Editor()
		{
			return (UITypeEditor)this.property.GetEditor(typeof(UITypeEditor));
		}

		public object Instance { get { return this.instance; } }
		public PropertyDescriptor PropertyDescriptor { get { return this.property; } }
		public IContainer Container { get { return null; } }
		public void OnComponentChanged() { this.Changes++; }
		/// <summary>
		/// Returning true lets the editor go ahead with every change.
		/// </summary>
		public bool OnComponentChanging() { return true; }

		public object GetService(Type serviceType)
		{
			// Only the editor service is offered; any other service type gets null.
			return serviceType == typeof(IWindowsFormsEditorService) ? this : null;
		}

		public void DropDownControl(Control control)
		{
			// The control is shown on a real form so it has a parent and a handle before the
			// action runs. It is removed before the form is disposed, so disposing the form does
			// not also dispose the editor's control.
			using (Form host = new Form())
			{
				host.Controls.Add(control);
				host.Show();
				this.user(control);
				host.Controls.Remove(control);
			}
		}

		public void CloseDropDown()
		{
			this.Closes++;
		}

		public DialogResult ShowDialog(Form dialog)
		{
			// ShowDialog blocks, so the action runs from Shown. Close then ends the modal loop,
			// and the result set by the action (Cancel if none was set) is returned.
			dialog.Shown += delegate { this.user(dialog); dialog.Close(); };
			return dialog.ShowDialog();
		}

		/// <summary>
		/// Counts what an action makes reach the chart control: repaints, layouts and update notices.
		/// </summary>
		public static int[] Reaching(Infragistics.Win.UltraWinChart.UltraChart chart, Action act)
		{
			// Slot 0 counts Invalidated, slot 1 Layout and slot 2 Updated.
			int[] counts = new int[3];
			chart.Size = new System.Drawing.Size(100, 100);
			// The size and the created handle are needed for invalidation to raise events during
			// the action.
			chart.CreateControl();
			InvalidateEventHandler repaint = delegate { counts[0]++; };
			LayoutEventHandler layout = delegate { counts[1]++; };
			EventHandler update = delegate { counts[2]++; };
			chart.Invalidated += repaint;
			chart.Layout += layout;
			chart.Updated += update;
			act();
			// The handlers are detached so later work on the same chart is not counted.
			chart.Invalidated -= repaint;
			chart.Layout -= layout;
			chart.Updated -= update;
			return counts;
		}

		public static object Field(object target, string name)
		{
			// Each type in the chain is searched in turn, because private fields declared on base
			// classes are not returned for the derived type.
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null)
					return field.GetValue(target);
			}
			throw new ArgumentException(name);
		}

		public static void Click(Control root, string text)
		{
			// Only direct children are searched, and the first Button whose text matches exactly
			// is clicked.
			foreach (Control control in root.Controls)
			{
				if (control is Button && control.Text == text)
				{
					((Button)control).PerformClick();
					return;
				}
			}
			throw new ArgumentException(text);
		}
	}
}
