/*
 * Holds the data-binding settings shared by every series: the source object in DataSource and the
 * column name for point labels in LabelColumn. Derived appearances for candle and Gantt series add
 * their own column-name properties. CandleSeries.InitializeData reads these settings when
 * DataSource is a DataTable, building one point per row.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data;
using System.Web.UI;

using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	#region SeriesDataAppearance Class

	/// <summary>
	/// ExpandableObjectConverter lets a property grid show the nested properties inline under the
	/// owning series.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class SeriesDataAppearance : ChartAppearance
	{

		#region Constructors
		/// <summary>
		/// Chains to the component overload with null, as the derived parameterless constructors
		/// do.
		/// </summary>
		public SeriesDataAppearance() : this(null)
		{
		}

		public SeriesDataAppearance(IChartComponent chartComponent):base(chartComponent)
		{
		}
		/// <summary>
		/// Returns/Sets the DataSource for the series data.
		/// </summary>
		/// <remarks>
		/// <p class="body">Possible DataSource types include:
		/// <UL><LI>Float[]</LI>
		/// <LI>Double[]</LI>
		/// <LI>Byte[]</LI>
		/// <LI>Int16[]</LI>
		/// <LI>Int32[]</LI>
		/// <LI>Int64[]</LI>
		/// <LI>DateTime[]</LI>
		/// <LI>String[]</LI>
		/// <LI>ArrayList</LI>
		/// <LI>DataTable</LI></UL>
		/// </p></remarks>
		[PersistenceMode(PersistenceMode.Attribute), DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), TypeConverter (typeof(Infragistics.UltraChart.Resources.Editor.SeriesDataSourceConverter)), NotifyParentProperty (true)]
		public object DataSource
		{
			get
			{
				return this._DataSource;
			}
			set
			{
				// Any object is accepted; CandleSeries.InitializeData only builds points when this
				// is a DataTable.
				this._DataSource = value;
			}
		}
		#endregion //Constructors

		#region Attributes
		/// <summary>
		/// Null by default; CandleSeries treats null or empty as no label column, so points keep
		/// their default label.
		/// </summary>
		private string _LabelColumn;
		private object _DataSource = null;

		#endregion //Attributes

		#region Properties

		#region LabelColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the Label for the current point.
		/// </summary>
		[PersistenceMode(PersistenceMode.Attribute), DesignerSerializationVisibility (DesignerSerializationVisibility.Visible), Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor), typeof (UITypeEditor)), NotifyParentProperty (true)]
		public string LabelColumn
		{
			get
			{
				return this._LabelColumn;
			}
			set
			{
				this._LabelColumn = value;
			}
		}

		#endregion //LabelColumn Property

		#endregion // Properties
	}
	#endregion //SeriesDataAppearance Class
}
