using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Edits a GanttTimeEntryCollection.
	/// </summary>
	public class GanttTimeEntryCollectionEditor : CollectionEditor
	{
		public GanttTimeEntryCollectionEditor(Type type) : base(type)
		{
		}
	}

	/// <summary>
	/// Drops down the names of the bound DataTable's columns whose type is of the editor's kind
	/// and returns the one picked.
	/// </summary>
	public abstract class SeriesDataColumnEditor : UITypeEditor
	{
		private IWindowsFormsEditorService editorService;

		protected abstract bool IsOfKind(Type columnType);

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			SeriesDataAppearance data = context == null ? null : context.Instance as SeriesDataAppearance;
			DataTable table = data == null ? null : data.DataSource as DataTable;
			if (table != null && provider != null)
			{
				this.editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (this.editorService != null)
				{
					ListBox columns = new ListBox();
					foreach (DataColumn column in table.Columns)
					{
						if (this.IsOfKind(column.DataType))
							columns.Items.Add(column.ColumnName);
					}
					columns.SelectedIndexChanged += new EventHandler(this.ColumnPicked);
					this.editorService.DropDownControl(columns);
					if (columns.SelectedItem != null)
						return columns.SelectedItem;
				}
			}
			return value;
		}

		private void ColumnPicked(object sender, EventArgs e)
		{
			this.editorService.CloseDropDown();
		}
	}

	public class SeriesDateTimeDataColumnEditor : SeriesDataColumnEditor
	{
		protected override bool IsOfKind(Type columnType)
		{
			return columnType == typeof(DateTime);
		}
	}

	public class SeriesNumericDataColumnEditor : SeriesDataColumnEditor
	{
		protected override bool IsOfKind(Type columnType)
		{
			TypeCode code = Type.GetTypeCode(columnType);
			return code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}
	}

	public class SeriesInt32DataColumnEditor : SeriesDataColumnEditor
	{
		protected override bool IsOfKind(Type columnType)
		{
			return columnType == typeof(int);
		}
	}

	public class SeriesStringDataColumnEditor : SeriesDataColumnEditor
	{
		protected override bool IsOfKind(Type columnType)
		{
			return columnType == typeof(string);
		}
	}

	/// <summary>
	/// Offers the list sources (tables, data sets) of the designed form as a series' DataSource.
	/// </summary>
	public class SeriesDataSourceConverter : ReferenceConverter
	{
		public SeriesDataSourceConverter() : base(typeof(IListSource))
		{
		}
	}

	/// <summary>
	/// Edits a line thickness; the grid's own number editing does the work.
	/// </summary>
	public class LineThicknessEditor : UITypeEditor
	{
	}

	/// <summary>
	/// Edits a line cap style; the grid's own enum list does the work.
	/// </summary>
	public class LineCapStyleEditor : UITypeEditor
	{
	}

	/// <summary>
	/// Edits a line draw style; the grid's own enum list does the work.
	/// </summary>
	public class LineStyleEditor : UITypeEditor
	{
	}
}
