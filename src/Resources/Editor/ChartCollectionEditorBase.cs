using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// A collection of chart objects that the collection editor forms edit.
	/// </summary>
	public interface IChartCollection : IList
	{
	}

	/// <summary>
	/// An editor that holds the object it edits.
	/// </summary>
	public interface IHaveComponent
	{
		object Component
		{
			get;
			set;
		}
	}

	/// <summary>
	/// An editor that writes its changes back to the chart.
	/// </summary>
	public interface IUpdateComponent
	{
		void Apply();
		void Cancel();
		void Ok();
		void Preview();
	}

	/// <summary>
	/// Opens the collection editor form on the collection that the edited object holds in the
	/// property named CollectionPropertyName.
	/// </summary>
	public abstract class ChartCollectionEditorBase : UITypeEditor
	{
		protected abstract Type CollectionEditorFormType
		{
			get;
		}

		protected abstract string CollectionPropertyName
		{
			get;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context != null && context.Instance != null && provider != null)
			{
				IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				PropertyInfo propertyInfo = context.Instance.GetType().GetProperty(this.CollectionPropertyName);
				IChartCollection collection = propertyInfo == null ? null : propertyInfo.GetValue(context.Instance, null) as IChartCollection;
				if (editorService != null && collection != null)
				{
					ChartCollectionEditorBaseForm form = (ChartCollectionEditorBaseForm)Activator.CreateInstance(this.CollectionEditorFormType, new object[] { collection, context.PropertyDescriptor });
					form.context = context;
					editorService.ShowDialog(form);
					form.Dispose();
				}
			}
			// The collection is edited in place.
			return value;
		}
	}

	/// <summary>
	/// The collection editor dialog: the items in a list, the selected one in a property grid,
	/// and buttons to add (one menu entry per TypeNames entry), remove and close.
	/// </summary>
	public abstract class ChartCollectionEditorBaseForm : Form
	{
		protected PropertyGrid propertyGrid;
		protected ListBox listBox;
		protected ContextMenu addTypeMenu;
		private Button addButton;
		private Button removeButton;
		private Button closeButton;
		private IChartCollection collection;
		internal ITypeDescriptorContext context;

		public ChartCollectionEditorBaseForm(IChartCollection collection, PropertyDescriptor property)
		{
			this.collection = collection;
			// The subclasses set AutoScaleBaseSize 5x13; where the font measures otherwise (Mono),
			// the form scales on load and Mono's PropertyGrid then loses its editor buttons.
			this.AutoScale = false;
			this.ClientSize = new Size(624, 405);
			this.StartPosition = FormStartPosition.CenterParent;

			this.listBox = new ListBox();
			this.listBox.SetBounds(8, 8, 200, 352);
			this.listBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.listBox.SelectedIndexChanged += new EventHandler(this.ListBoxSelectedIndexChanged);

			this.propertyGrid = new PropertyGrid();
			this.propertyGrid.SetBounds(216, 8, 400, 352);
			this.propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.PropertyGridValueChanged);

			this.addTypeMenu = new ContextMenu();
			foreach (string typeName in this.TypeNames)
				this.addTypeMenu.MenuItems.Add(new MenuItem(typeName, new EventHandler(this.AddMenuItemClick)));

			this.addButton = this.CreateButton("Add", 8, AnchorStyles.Left, new EventHandler(this.AddButtonClick));
			this.addButton.Visible = this.addTypeMenu.MenuItems.Count > 0;
			this.removeButton = this.CreateButton("Remove", 88, AnchorStyles.Left, new EventHandler(this.RemoveButtonClick));
			this.closeButton = this.CreateButton("Close", 541, AnchorStyles.Right, null);
			this.closeButton.DialogResult = DialogResult.OK;
			this.CancelButton = this.closeButton;

			foreach (object item in collection)
				this.listBox.Items.Add(item);
		}

		private Button CreateButton(string text, int x, AnchorStyles side, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.SetBounds(x, 372, 75, 23);
			button.Anchor = AnchorStyles.Bottom | side;
			if (click != null)
				button.Click += click;
			this.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// The names offered by the Add button, one per ItemTypes entry. None by default.
		/// </summary>
		protected virtual string[] TypeNames
		{
			get { return new string[0]; }
		}

		protected abstract Type[] ItemTypes
		{
			get;
		}

		public IChartCollection Collection
		{
			get { return this.collection; }
		}

		/// <summary>
		/// Creates an item of the type, adds it to the collection and the list, and selects it.
		/// </summary>
		protected virtual void AddItem(Type type)
		{
			object item = Activator.CreateInstance(type);
			this.collection.Add(item);
			this.listBox.SelectedIndex = this.listBox.Items.Add(item);
			this.RefreshChart();
		}

		/// <summary>
		/// Runs once the form is loaded.
		/// </summary>
		protected virtual void OnLoaded()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.OnLoaded();
		}

		/// <summary>
		/// Repaints the chart and tells the designer that the collection changed.
		/// </summary>
		public void RefreshChart()
		{
			IChartComponent chart = ((IProvideChartComponent)this.collection).ChartComponent;
			if (chart != null)
				chart.Invalidate(CacheLevel.LayerLevelCache);
			if (this.context != null)
				this.context.OnComponentChanged();
		}

		private void AddButtonClick(object sender, EventArgs e)
		{
			this.addTypeMenu.Show(this.addButton, new Point(0, this.addButton.Height));
		}

		private void AddMenuItemClick(object sender, EventArgs e)
		{
			this.AddItem(this.ItemTypes[this.addTypeMenu.MenuItems.IndexOf((MenuItem)sender)]);
		}

		private void RemoveButtonClick(object sender, EventArgs e)
		{
			int index = this.listBox.SelectedIndex;
			if (index >= 0)
			{
				this.collection.Remove(this.listBox.Items[index]);
				this.listBox.Items.RemoveAt(index);
				this.RefreshChart();
			}
		}

		private void ListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			this.propertyGrid.SelectedObject = this.listBox.SelectedItem;
		}

		private void PropertyGridValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			// Sets the item again so that the list shows its new text.
			this.listBox.Items[this.listBox.SelectedIndex] = this.listBox.SelectedItem;
			this.RefreshChart();
		}
	}
}
