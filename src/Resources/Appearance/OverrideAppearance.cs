/*
 * Keeps a list of chart overrides and an on/off flag for one chart component. The indexer and the
 * add and remove wrappers all go through the Overrides property, which creates the list lazily.
 * Changing Enabled asks the owning component to redraw from its layer-level cache. The
 * ShouldSerialize methods report whether either setting differs from its default, so designers
 * persist only changed state.
 */
using System;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region OverrideAppearance Class

	/// <summary>
	/// Enables chart appearances to be specified at run time.
	/// </summary>
	public class OverrideAppearance : ChartAppearance
	{
		#region Private Members
		private OverrideCollection _overrides;
		private bool _enabled = true;
		#endregion
		/// <summary>
		/// OverrideAppearance constructor.
		/// </summary>
		public OverrideAppearance(IChartComponent component) : base( component )
		{
			// The collection is bound to the same component that is passed to the base class.
			this._overrides = new OverrideCollection( this.component );
		}

		#region Public Properties

        /// <summary>
        /// A collection of Override objects.
        /// </summary>
        [
        LocalizedDescription("SR_293"),
        NotifyParentProperty(true),
        PersistenceMode(PersistenceMode.InnerProperty),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
        Editor( typeof( OverridesCollectionEditor ), typeof( UITypeEditor ) )
        ]
		public OverrideCollection Overrides
		{
			get
			{
				// Rebuilds the collection if it is null, so the indexer and the Add and Remove
				// wrappers never see null.
				if ( null == this._overrides )
				{
					this._overrides = new OverrideCollection( component );
				}
				return _overrides;
			}
		}

		/// <summary>
		/// Forwards to Overrides by position, so the index rules are those of OverrideCollection.
		/// </summary>
		public Override this[int index] 
		{
			get 
			{ 
				return this.Overrides[index]; 
			}
			set 
			{ 
				this.Overrides[index] = value; 
			}
		}


		/// <summary>
		/// Indicates whether the overrides are used.
		/// </summary>
		[
		LocalizedDescription("SR_294"),
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.Attribute),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
		DefaultValue( true )
		]
		public bool Enabled 
		{
			get
			{
				return this._enabled; 
			}
			set
			{ 
                this._enabled = value;

				// The flag is stored even without a component, and assigning the current value
				// still triggers invalidation.
				if (null != this.component) 
				{
					this.component.Invalidate( Shared.Styles.CacheLevel.LayerLevelCache);
				}
			}
		}
		#endregion

		#region Public Methods
		public int Add( Override ov )
		{
			return this.Overrides.Add( ov );
		}

		public void Remove( Override ov )
		{
			this.Overrides.Remove( ov );
		}

		public void RemoveAt( int index )
		{
			this.Overrides.RemoveAt( index );
		}
		#endregion

		#region Methods to determine if there have been changes to the appearance
		#region ShouldSerialize
		/// <summary>
		/// Indicates whether any properties of this object have been changed.
		/// This acts as both a ShouldSerializeXXXX as well as a "Changed" indicator.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// This returns true if any override exists or Enabled is false; with no overrides and
			// Enabled true, it returns false.
			return this.ShouldSerializeOverrides() || this.ShouldSerializeEnabled();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeOverrides()
		{
			return this.Overrides.Count > 0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeEnabled()
		{
			// Only false differs from the declared default of true.
			return 	!this.Enabled;
		}

		#endregion //ShouldSerialize

		#endregion  //Methods to determine if there have been changes to the appearance
	}
	#endregion
}
