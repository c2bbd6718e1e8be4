using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Styles;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Encapsulates the Column-Line chart appearance properties. 
	/// </summary>
	/// <remarks>
	/// 	<para class="body">Inherits from <see cref="ChartTypeAppearance"/></para>
	/// </remarks>
	/// <seealso cref="ChartTypeAppearance"/>
	public class ColumnLineChartAppearance : ChartTypeAppearance
	{
		#region Private Members

		
		private ColumnChartAppearance	columnAppearance;
		private LineChartAppearance		lineAppearance;
		private DataAppearance			dataAppearanceColumn;
		private DataAppearance			dataAppearanceLine;

		#endregion Private Members

		#region Constructor
		/// <summary>
		/// Constructor for the Column-Line appearance object.
		/// </summary>
		public ColumnLineChartAppearance( ) : this( null ) 
		{
		}

		/// <summary>
		/// Constructor for the Column-Line appearance object.
		/// </summary>
		/// <param name="component">The chart with which the object is associated.</param>
		public ColumnLineChartAppearance( IChartComponent component ) : base(component)
		{
			
			// The column part starts with SeriesSpacing forced to 0. The Column setter repeats
			// this step when it is given null, so both paths must be changed together.
			this.columnAppearance			= new ColumnChartAppearance( component );
			// The current no-update flag is saved here and restored afterwards, not simply
			// cleared. A flag that was already set stays set after the constructor.
			bool noUpdate = this.columnAppearance.GetNoUpdate();
			this.columnAppearance.SetNoUpdate(true);
			this.columnAppearance.SeriesSpacing = 0;
			this.columnAppearance.SetNoUpdate(noUpdate);

			// The line part and both data parts keep their own defaults. Only the column part gets
			// a value changed at construction.
			this.lineAppearance				= new LineChartAppearance( component );

			this.dataAppearanceColumn		= new DataAppearance( component );
			this.dataAppearanceLine			= new DataAppearance( component );
		}

		#endregion Constructor

		#region Line

		/// <summary>
		/// Specifies the appearance properties for the Line portion of a Column Line chart.
		/// </summary>
		[
		LocalizedCategory("Win_SR_1"),
		LocalizedDescription("Win_SR_17"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		PersistenceMode( PersistenceMode.InnerProperty ),
		TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)),
		]
		public LineChartAppearance Line
		{
			get 
			{
				return this.lineAppearance;
			}
			set 
			{
				// A null value is swapped for a fresh appearance. Line is therefore never null,
				// which ShouldSerializeLine and ResetLine depend on.
				if ( value == null )
					value = new LineChartAppearance( this.component );
				this.lineAppearance = value;
				// The incoming object may belong to another chart, so it is rebound to this
				// object's component before the update runs.
				this.lineAppearance.SetComponent( this.component );
				this.UpdateAll( false, true );
			}
		}
		/// <summary>
		/// Determines if the Line should be serialize its property values.
		/// Used by Serialization, not intended for use in code.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeLine( ) 
		{
			// The decision is left to the line appearance. Line is saved only when one of its own
			// values differs from its default.
			return this.lineAppearance.ShouldSerialize(); 
		}

		/// <summary>
		/// Resets the Line object's property values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetLine( ) 
		{
			// Each sub-property is reset in place rather than the object being replaced. Code
			// holding a reference to Line keeps seeing the same object.
			this.lineAppearance.ResetDrawStyle();
			this.lineAppearance.ResetEndStyle();
			this.lineAppearance.ResetMidPointAnchors();
			this.lineAppearance.ResetNullHandling();
			this.lineAppearance.ResetStartStyle();
			this.lineAppearance.ResetThickness();
		}

		#endregion Line

		#region Column

		/// <summary>
		/// Specifies the appearance properties for the Column portion of a Column Line chart.
		/// </summary>
		[
		LocalizedCategory("Win_SR_1"),
		LocalizedDescription("Web_SR_21"),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		NotifyParentProperty(true),
		PersistenceMode( PersistenceMode.InnerProperty ),
		TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)),
		]
		public ColumnChartAppearance Column
		{
			get 
			{
				return this.columnAppearance;
			}
			set 
			{
				
				if ( value == null )
				{
					// This path builds a new appearance with the same zero SeriesSpacing as the
					// constructor, so assigning null gives the same state as a fresh object.
					this.columnAppearance = new ColumnChartAppearance( component );
					bool noUpdate = this.columnAppearance.GetNoUpdate();
					// This works like the constructor: the no-update flag is set only while
					// SeriesSpacing changes, then put back to its earlier value.
					this.columnAppearance.SetNoUpdate(true);					
					this.columnAppearance.SeriesSpacing = 0;
					this.columnAppearance.SetNoUpdate(noUpdate);
				}
				else
				{
					this.columnAppearance = value;
					// Only a value that was passed in needs rebinding. The object built on the
					// null path already got the component in its constructor.
					this.columnAppearance.SetComponent( this.component );
				}
				// Both branches end in one update, so the chart redraws once for any assignment.
				this.UpdateAll( false, true );
			}
		}
		/// <summary>
		/// Determines if the Column should be serialize its property values.
		/// Used by Serialization, not intended for use in code.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeColumn( ) 
		{
			return this.columnAppearance.ShouldSerialize(); 
		}

		/// <summary>
		/// Resets the Column object's property values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetColumn( ) 
		{
			// The column part is reset in place, as with ResetLine, so the Column reference does
			// not change.
			this.columnAppearance.ResetColumnSpacing();
			this.columnAppearance.ResetNullHandling();
			this.columnAppearance.ResetSeriesSpacing();
		}

		#endregion Column

		#region ColumnData

		/// <summary>
		/// Specifies the appearance properties for the Data portion of a Column component of a Column Line chart.
		/// </summary>
		[
		LocalizedCategory("Win_SR_1"),
		LocalizedDescription("Win_SR_13"),
		NotifyParentProperty(true),
		PersistenceMode( PersistenceMode.InnerProperty ),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)),
		]
		public DataAppearance ColumnData
		{
			get 
			{
				return this.dataAppearanceColumn;
			}
			set 
			{
				// A null value becomes a fresh DataAppearance, so ColumnData is never null.
				// ResetColumnData relies on this by assigning null.
				if ( value == null )
					value = new DataAppearance( this.component );
				this.dataAppearanceColumn = value;
				this.dataAppearanceColumn.SetComponent( this.component );
				// Unlike Line and Column, a new data appearance is marked dirty when assigned.
				this.dataAppearanceColumn.SetDirty( true );
				this.UpdateAll( false, true );
			}
		}

		/// <summary>
		/// Determines if the Column.Data should be serialized
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeColumnData( ) 
		{
			return this.dataAppearanceColumn.ShouldSerialize(); 
		}

		/// <summary>
		/// Resets column.data to its default values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetColumnData( )
		{
			// Resetting goes through the setter with null. This swaps in a new default object and
			// runs the rebinding, dirty marking and update, instead of resetting values in place.
			this.ColumnData = null;
		}

		#endregion ColumnData

		#region LineData

		/// <summary>
		/// Specifies the appearance properties for the Data portion of the Line component of a Column Line chart.
		/// </summary>
		[
		LocalizedCategory("Win_SR_1"),
		LocalizedDescription("Win_SR_13"),
		NotifyParentProperty(true),
		PersistenceMode( PersistenceMode.InnerProperty ),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)),
		]
		public DataAppearance LineData
		{
			get 
			{
				return this.dataAppearanceLine;
			}
			set 
			{
				// This follows the same rules as ColumnData: null becomes a fresh DataAppearance,
				// which is rebound, marked dirty and updated.
				if ( value == null )
					value = new DataAppearance( this.component );
				this.dataAppearanceLine = value;
				this.dataAppearanceLine.SetComponent( this.component );
				this.dataAppearanceLine.SetDirty( true );
				this.UpdateAll( false, true );
			}
		}

		/// <summary>
		/// Determines if the Line.Data should be serialized
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeLineData( ) 
		{
			return this.dataAppearanceLine.ShouldSerialize(); 
		}

		/// <summary>
		/// Resets line.data to its default values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetLineData( )
		{
			// As with ResetColumnData, a new default object replaces the old one. References to
			// the previous LineData no longer reflect the chart.
			this.LineData = null;
		}

		#endregion LineData

		/// <summary>
		/// Determines if the appearance properties of the Column-Line object should be serialized.
		/// </summary>
		/// <returns>True if any appearance property should be serialized.</returns>
		public override bool ShouldSerialize()
		{
			// The whole object is saved if any one of its four parts differs from its default. The
			// check stops at the first part that does.
			return 
				this.columnAppearance.ShouldSerialize() ||
				this.lineAppearance.ShouldSerialize() ||
				this.dataAppearanceColumn.ShouldSerialize() ||
				this.dataAppearanceLine.ShouldSerialize();
		}
	}	
}
