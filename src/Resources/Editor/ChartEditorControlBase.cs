using System.ComponentModel;
using System.Windows.Forms;


namespace Infragistics.UltraChart.Resources.Editor {
    using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    /// <summary>
    /// This class is the base editor control for the Chart UI editors.
    /// <para>
    /// It is inherited by all editor controls in the namespace 
    /// Infragistics.UltraChart.Resources.Editor
    /// </para>
    /// </summary>
	[ToolboxItem(false)]
	public class ChartEditorControlBase : System.Windows.Forms.UserControl, IHaveComponent, IUpdateComponent
	{
		public ChartEditorControlBase():base()
		{
			
		}

		/// <summary>
		/// ChartUIEditorBase finds this constructor by reflection, with exactly one
		/// ChartUIEditorBase parameter, and passes itself in.
		/// </summary>
		public ChartEditorControlBase(ChartUIEditorBase editor) : this() {
			PropEditor = editor;
		}


		private object component;
		/// <summary>
		/// Gets or sets the Instance object of the CLR component to which the ITypeDescriptorContext refers in context.
		/// </summary>
		public object Component
		{
			get { return component; }
			set { component = value; }
		}
		private System.ComponentModel.PropertyDescriptor property;
		/// <summary>
		/// Gets or sets the PropertyDescriptor that describes the property associated with the CLR component.
		/// </summary>
		public System.ComponentModel.PropertyDescriptor Property
		{
			get { return property; }
			set { property = value; }
		}

		private System.ComponentModel.ITypeDescriptorContext context;
		/// <summary>
		/// Provides contextual information as currently used by 
		/// the editor control.
		/// </summary>
		public System.ComponentModel.ITypeDescriptorContext Context {
			get {
				return context;
			}
			set {
				context = value;
			}
		}

		/// <summary>
		/// Applies the edited value.
		/// <para>
		/// This invalidates the chart component, then calls 
		/// the OnComponentChanged method of the 
		/// ITypeDescriptorContext. 
		/// </para>
		/// <para>
		/// This ensures that the designer will get the 
		/// assigned value.
		/// </para>
		/// </summary>
		public void Apply() {
			// This ensures that chart will paint.
			if (this.component is IChartComponent) {
				((IChartComponent)this.component).Invalidate(Infragistics.UltraChart.Shared.Styles.CacheLevel.LayerLevelCache);
			}

			// The repaint above runs first, so the chart redraws even when no context is attached.
			if (this.Context != null) {
				// call this to ensure the designer property is updated.
				this.Context.OnComponentChanged();
			}

		}

		/// <summary>
		/// Only closes the drop-down. It does not raise OnComponentChanged and does not repaint.
		/// </summary>
		public void Cancel() {
			// Close the drop down
			if (this.Editor != null) {
				// edSvc is assigned only by ChartUIEditorBase.EditValue, so it is null until a
				// drop-down has been shown.
				this.Editor.edSvc.CloseDropDown();
			}
			
		}
		/// <summary>
		/// Notifies the designer before closing. The repaint runs only when an editor is attached.
		/// </summary>
		public void Ok() {
			if (this.Context != null) {
				// call this to ensure the designer property is updated.
				this.Context.OnComponentChanged();
			}
			if (this.Editor != null) {
				// Close the drop down
				this.Editor.edSvc.CloseDropDown();
				// This ensures that chart will paint.
				if (this.component is IChartComponent) {
					((IChartComponent)this.component).Invalidate(Infragistics.UltraChart.Shared.Styles.CacheLevel.LayerLevelCache);
				}
			}

		}

		/// <summary>
		/// Same notification and repaint as Ok, but the drop-down stays open.
		/// </summary>
		public void Preview() {
			// call this to ensure the designer property is updated.
			if (this.Context != null) 
				this.Context.OnComponentChanged();

			// This ensures that chart will paint.
			if (this.component is IChartComponent) {
				((IChartComponent)this.component).Invalidate(Infragistics.UltraChart.Shared.Styles.CacheLevel.LayerLevelCache);
			}
		}
		private ChartUIEditorBase PropEditor;
		public ChartUIEditorBase Editor {
			get {
				return PropEditor;
			}
			set {
				PropEditor = value;
			}
		}

		private object val;
		/// <summary>
		/// ChartUIEditorBase returns GetValue() as the edited result, so an override of one needs a
		/// matching override of the other.
		/// </summary>
		public virtual void SetValue(object val) {
			this.val = val;
		}
		public virtual object GetValue() {
			return val;
		}
	}
}
