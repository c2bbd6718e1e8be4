using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;

namespace Infragistics.UltraChart.Resources.Editor {
	/// <summary>
	/// Summary description for UIEditor.
	/// </summary>
	public class ChartUIEditorBase : UITypeEditor {
        /// <summary>
        /// Editor service instance. 
        /// This gets assigned when the design mode editor is invoked.
        /// </summary>
        public System.Windows.Forms.Design.IWindowsFormsEditorService edSvc;
        /// <summary>
        /// The concrete type of the editor control to use.
        /// </summary>
        protected Type ControlType;
        /// <summary>
        /// Reserved for internal use.
        /// </summary>
        protected ChartEditorControlBase EditorControl {
			get {
				return _editorControl;
			}
			set {
				_editorControl = value;
			}
		}

		/// <summary>
		/// The control type must derive from ChartEditorControlBase and have a constructor taking
		/// ChartUIEditorBase, or construction throws. One control is built per editor and reused
		/// for every edit.
		/// </summary>
		public ChartUIEditorBase(Type type)
		{
			ControlType = type;
			if (ControlType != null)
				EditorControl = (ChartEditorControlBase)ControlType.GetConstructor(new Type[]{typeof(ChartUIEditorBase)}).Invoke(new object[]{this});
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider,
			object val) {
			if (context != null && context.Instance != null && provider != null) {
				// Public so the control can close the drop-down through Editor.edSvc.
				edSvc = (System.Windows.Forms.Design.IWindowsFormsEditorService) 
					provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
				
				if (edSvc != null) { 
					EditorControl.Component = context.Instance;
					EditorControl.Context = context;
					EditorControl.SetValue(val);
					edSvc.DropDownControl(EditorControl);
					return EditorControl.GetValue();
				}

			}

			// No drop-down was shown, so the value comes back unchanged.
			return val;
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}

		private ChartEditorControlBase _editorControl;

	}
}
