#region Using directives

using System;
using System.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Security;
using System.Security.Policy;
using System.Text;using System.Drawing.Imaging;

#endregion Using directives


namespace Infragistics.UltraChart.Resources.Editor
{	
	/// <summary>
	/// A <see cref="ChartCollectionEditorBase"/> derived class that is used to edit the ChartText collection of a chart.
	/// </summary>
	internal sealed class ChartTextCollectionEditor : ChartCollectionEditorBase
	{
		#region CollectionEditorFormType

		/// <summary>
		/// Gets the type of the form that shows the collection editor UI.
		/// </summary>
		protected override System.Type CollectionEditorFormType { get { return typeof(ChartTextCollectionEditorForm); } }
	
		#endregion
		//	END CollectionEditorFormType
		
		#region CollectionPropertyName

		/// <summary>
		/// Gets the name of the property whose value is the collection being edited in the form.
		/// </summary>
		protected override string CollectionPropertyName { get { return "ChartText"; } }

		#endregion
		//	END CollectionPropertyName
	}
}
