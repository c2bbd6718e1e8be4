using System.ComponentModel;
using System.Web.UI;

using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Encapsulates the Composite chart appearance properties. 
	/// </summary>
	[
	TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)),
	]
	public class CompositeChartAppearance : ChartTypeAppearance
	{

		#region Private Vars
		/// <summary>
		/// The four collections are created once in the constructor and have no setters. Callers
		/// change their contents and never replace them.
		/// </summary>
		private SeriesCollection			_Series;
		private ChartLayerCollection		_ChartLayers;
		private ChartAreaCollection			_ChartAreas;
		private CompositeLegendCollection	_Legends;
		#endregion Private Vars

		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CompositeChartAppearance( ) : this( null ) {}
		/// <summary>
		/// Full Constructor
		/// </summary>
		/// <param name="chartComponent">A component that can update the UltraChart</param>
		public CompositeChartAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
			// Every collection receives the same component as the base, so changes in any of them
			// reach the same chart.
			this._Series		= new SeriesCollection( chartComponent );
			this._ChartLayers	= new ChartLayerCollection( chartComponent );
			this._ChartAreas	= new ChartAreaCollection( chartComponent );
			this._Legends		= new CompositeLegendCollection( chartComponent );
		}
		#endregion Constructors
		
		#region Series
		/// <summary>
		/// Gets the collection of Series belonging to a CompositeChart
		/// </summary>
		[
		LocalizedDescription("SR_20053_4"),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		Editor(typeof(SeriesCollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
		PersistenceMode( PersistenceMode.InnerProperty ),
		]
		public SeriesCollection Series
		{
			get
			{
				return this._Series;
			}
		}

		/// <summary>
		/// Determines if the property should be serialized
		/// Used by Serialization, not for in code usage
		/// </summary>
		/// <returns>True if should be serialized, false if not</returns>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeSeries( )
		{
			// An empty collection is not saved. Any non-empty collection is saved, whatever its
			// items hold.
			return ( this.Series.Count > 0 );
		}

		/// <summary>
		/// Resets Series to its default values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetSeries( )
		{
			// The collection is cleared in place rather than replaced. A reference obtained from
			// Series stays valid after a reset.
			this.Series.Clear( );
		}

		#endregion Series

		#region SetComponent
		/// <summary>
		/// Method for setting the component associated with this instance.
		/// </summary>
		/// <param name="component">The associated component</param>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public override void SetComponent( IChartComponent component )
		{
			// The base is rebound first, then each collection. All four must be updated here, or a
			// collection would keep pointing at the old component.
			base.SetComponent(component);
			this.Series.SetComponent( component );
			this.ChartLayers.SetComponent( component );
			this.ChartAreas.SetComponent( component );
			this.Legends.SetComponent( component );
		}
		
		#endregion SetComponent

		#region ChartLayers
		/// <summary>
		/// A collection of layers which are drawn on top of the surface.
		/// </summary>
		[
		LocalizedDescription("SR_20053_6"),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		Editor(typeof(Infragistics.UltraChart.Resources.Editor.ChartLayerCollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
		PersistenceMode( PersistenceMode.InnerProperty ),
		]
		public ChartLayerCollection ChartLayers
		{
			get
			{
				return this._ChartLayers;
			}
		}

		/// <summary>
		/// Determines if the property should be serialized
		/// Used by Serialization, not for in code usage
		/// </summary>
		/// <returns>True if should be serialized, false if not</returns>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeChartLayers( )
		{
			// ChartLayers is saved only when it has at least one layer, the same rule used for the
			// other collections.
			return ( this.ChartLayers.Count > 0 );
		}

		/// <summary>
		/// Resets ChartLayers to its default values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetChartLayers( )
		{
			// Clearing leaves the same collection object in place, matching the read-only
			// property.
			this.ChartLayers.Clear( );
		}
		#endregion ChartLayers

		#region ChartAreas
		/// <summary>
		/// Gets the collection of ChartAreas belonging to a CompositeChart
		/// </summary>
		[
		LocalizedDescription("SR_20053_7"),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		PersistenceMode( PersistenceMode.InnerProperty ),
		]
		public ChartAreaCollection ChartAreas
		{
			get
			{
				return this._ChartAreas;
			}
		}

		/// <summary>
		/// Determines if the property should be serialized
		/// Used by Serialization, not for in code usage
		/// </summary>
		/// <returns>True if should be serialized, false if not</returns>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeChartAreas( )
		{
			// ChartAreas is saved only when it has at least one area.
			return ( this.ChartAreas.Count > 0 );
		}

		/// <summary>
		/// Resets ChartAreas to its default values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetChartAreas( )
		{
			// This clears in place, so existing references to ChartAreas remain the live
			// collection.
			this.ChartAreas.Clear( );
		}
		#endregion ChartAreas

		#region Legends
		/// <summary>
		/// Gets the collection of Legends belonging to a CompositeChart
		/// </summary>
		[
		LocalizedDescription("SR_20053_8"),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		PersistenceMode( PersistenceMode.InnerProperty ),
		]
		public CompositeLegendCollection Legends
		{
			get
			{
				return this._Legends;
			}
		}

		/// <summary>
		/// Determines if the property should be serialized
		/// Used by Serialization, not for in code usage
		/// </summary>
		/// <returns>True if should be serialized, false if not</returns>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		protected bool ShouldSerializeLegends( )
		{
			// Legends is saved only when it has at least one legend.
			return ( this.Legends.Count > 0 );
		}

		/// <summary>
		/// Resets Legends to its default values.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public void ResetLegends( )
		{
			// This clears in place, so existing references to Legends remain the live collection.
			this.Legends.Clear( );
		}

		#endregion Legends

		#region ShouldSerialize


		/// <summary>
		/// Determines if the properties of this type should be serialized.
		/// </summary>
		/// <returns>True if any property should be serialized.</returns>
		[
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public override bool ShouldSerialize()
		{
			// The object is saved when any collection is non-empty. With all four empty, nothing
			// is written.
			return 
				this.ShouldSerializeChartAreas() ||
				this.ShouldSerializeChartLayers() ||
				this.ShouldSerializeLegends() ||
				this.ShouldSerializeSeries()
				;
				
		}
		#endregion ShouldSerialize
	}
}
