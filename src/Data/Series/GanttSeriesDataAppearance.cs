using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;


namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Holds the names of the table columns for Gantt entries: start, end, ID, link, percent and
	/// owner.
	/// </summary>
	public class GanttSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors
		public GanttSeriesDataAppearance() : this(null)
		{
		}

		public GanttSeriesDataAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
		}
		#endregion //Constructors
		#region Attributes

		/// <summary>
		/// All column names start null until assigned.
		/// </summary>
		private string _StartTimeColumn = null;
		private string _EndTimeColumn = null;
		private string _TimeEntryIDColumn;
		private string _LinkToIDColumn;
		private string _PercentCompleteColumn;
		private string _OwnerColumn;

		#endregion //Attributes

		#region Properties

		#region StartTimeColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the StartTime of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor), typeof (UITypeEditor))]
		public string StartTimeColumn
		{
			get
			{
				return this._StartTimeColumn;
			}
			set
			{
				this._StartTimeColumn = value;
			}
		}

		#endregion //StartTimeColumn Column Property

		#region EndTimeColumn Property

		/// <summary>
		/// Returns/Sets the Column to use as the EndTime of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor), typeof (UITypeEditor))]
		public string EndTimeColumn
		{
			get
			{
				return this._EndTimeColumn;
			}
			set
			{
				this._EndTimeColumn = value;
			}
		}

		#endregion //EndTimeColumn Property		

		#region TimeEntryIDColumn property

		/// <summary>
		/// Returns/Sets the Column to use as the TimeEntryID of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor), typeof (UITypeEditor))]
		public string TimeEntryIDColumn
		{
			get
			{
				return this._TimeEntryIDColumn;
			}
			set
			{
				this._TimeEntryIDColumn = value;
			}
		}

		#endregion //TimeEntryIDColumn property

		#region LinkToIDColumn property

		/// <summary>
		/// Returns/Sets the Column to use as the LinkToID of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor), typeof (UITypeEditor))]
		public string LinkToIDColumn
		{
			get
			{
				return this._LinkToIDColumn;
			}
			set
			{
				this._LinkToIDColumn = value;
			}
		}

		#endregion //LinkToIDColumn property

		#region PercentCompleteColumn property

		/// <summary>
		/// Returns/Sets the Column to use as the PercentComplete of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor), typeof (UITypeEditor))]
		public string PercentCompleteColumn
		{
			// The named column supplies values meant to lie between 0 and 1, matching
			// GanttTimeEntry.PercentComplete.
			get
			{
				return this._PercentCompleteColumn;
			}
			set
			{
				this._PercentCompleteColumn = value;
			}
		}

		#endregion //PercentCompleteColumn property		

		#region OwnerColumn property

		/// <summary>
		/// Returns/Sets the Column to use as the Owner of the data point.
		/// </summary>
		[Editor (typeof (Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor), typeof (UITypeEditor))]
		public string OwnerColumn
		{
			get
			{
				return this._OwnerColumn;
			}
			set
			{
				this._OwnerColumn = value;
			}
		}

		#endregion //OwnerColumn property

		#endregion // Properties
	}
}
