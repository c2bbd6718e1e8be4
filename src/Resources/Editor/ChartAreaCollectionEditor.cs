/*
 * Ties the ChartAreas collection property to ChartAreaCollectionEditorForm; the base collection
 * editor reads these overrides to choose the form it opens and the property it edits.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Editor 
{
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    /// <summary>
    /// ChartAreaCollectionEditor.
    /// </summary>
    internal sealed class ChartAreaCollectionEditor : ChartCollectionEditorBase
    {
        protected override Type CollectionEditorFormType
        {
            get
            {
                return typeof(ChartAreaCollectionEditorForm);
            }
        }

        protected override string CollectionPropertyName
        {
            get
            {
                return "ChartAreas";
            }
        }
    }
}
