/*
 * Ties the chart's Axes collection property to AxisCollectionEditorForm: the base collection
 * editor reads these two overrides to know which form to open and which property it edits.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Editor 
{
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    /// <summary>
    /// AxisCollectionEditor.
    /// </summary>
    internal sealed class AxisCollectionEditor : ChartCollectionEditorBase
    {
        protected override Type CollectionEditorFormType
        {
            get
            {
                return typeof(AxisCollectionEditorForm);
            }
        }

        protected override string CollectionPropertyName
        {
            get
            {
                return "Axes";
            }
        }
    }
}
