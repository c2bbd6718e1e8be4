using System;
using System.ComponentModel;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Primitives;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// AreaChart specific attributes 
	/// </summary>
	public class AreaChartAppearance : ChartTypeAppearance
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AreaChartAppearance() : base()
		{
			// Both constructors create the collection, so ChartText is never null.
			this.chartTextAppearance = new ChartTextCollection(this);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public AreaChartAppearance(Infragistics.UltraChart.Resources.Appearance.IChartComponent component)
			: base(component)
		{
			this.chartTextAppearance = new ChartTextCollection(this);
		}

		#endregion Constructors

		#region Properties

		#region Public Properties
		/// <summary>
		/// Changes the thickness of the outline surrounding the family of shapes
		/// </summary>
		[LocalizedDescription("SR_0")]
		[NotifyParentProperty(true)]
		public int LineThickness
		{
			get 
			{
				return this.lineThickness;
			}
			set 
			{
				// Valid thickness runs from 0 to D_LineLineThicknessMax inclusive. Out-of-range
				// values are rejected before the field changes.
				ValidatePropertyInt("LineThickness", value, 0, DefaultConstants.D_LineLineThicknessMax);
				this.lineThickness = value;
				// Every setter in this class triggers UpdateAll(false, true) after storing the
				// value, so the chart refreshes.
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns whether to serialize or provides the default.
		/// </summary>
		/// <returns>Returns whether to serialize or provides the default.</returns>		
		protected bool ShouldSerializeLineThickness()
		{
			return (this.lineThickness != DefaultConstants.D_AreaChartLineThickness);
		}

		/// <summary>
		/// Resets the property
		/// </summary>		
		public void ResetLineThickness()
		{
			this.LineThickness = DefaultConstants.D_AreaChartLineThickness;
		}

		/// <summary>
		/// Use this property to set how you want the ends of the lines to appear
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_1")]
		public LineCapStyle LineStartCapStyle
		{
			get 
			{
				return this.startStyle;
			}
			set 
			{
				this.startStyle = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns whether to serialize or provides the default.
		/// </summary>
		/// <returns>Returns whether to serialize or provides the default.</returns>		
		protected bool ShouldSerializeLineStartCapStyle()
		{
			return (this.startStyle != DefaultConstants.D_AreaChartStartStyle);
		}

		/// <summary>
		/// Resets the property
		/// </summary>		
		public void ResetLineStartCapStyle()
		{
			this.LineStartCapStyle = DefaultConstants.D_AreaChartStartStyle;
		}

		/// <summary>
		/// Use this property to set how you want the ends of the lines to appear
		/// </summary>
		[LocalizedDescription("SR_2")]
		[NotifyParentProperty(true)]
		public LineCapStyle LineEndCapStyle
		{
			get 
			{
				return this.endStyle;
			}
			set 
			{
				this.endStyle = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns whether to serialize or provides the default.
		/// </summary>
		/// <returns>Returns whether to serialize or provides the default.</returns>		
		protected bool ShouldSerializeLineEndCapStyle()
		{
			return (this.endStyle != DefaultConstants.D_AreaChartEndStyle);
		}

		/// <summary>
		/// Resets the property
		/// </summary>		
		public void ResetLineEndCapStyle()
		{
			this.LineEndCapStyle = DefaultConstants.D_AreaChartEndStyle;
		}

		/// <summary>
		/// Use this property to set how to draw the linefamily (Quadratic, Linear) 
		/// </summary>
		[LocalizedDescription("SR_3")]
		[NotifyParentProperty(true)]
		public LineDrawStyle LineDrawStyle
		{
			get 
			{
				return this.drawStyle;
			}
			set 
			{
				this.drawStyle = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns whether to serialize or provides the default.
		/// </summary>
		/// <returns>Returns whether to serialize or provides the default.</returns>	
		protected bool ShouldSerializeLineDrawStyle()
		{
			// Named after the property, so that the designer's name-based ShouldSerialize/Reset
			// lookup pairs this method and ResetLineDrawStyle with LineDrawStyle.
			return (this.drawStyle != DefaultConstants.D_AreaChartDrawStyle);
		}
		
		/// <summary>
		/// Resets the property
		/// </summary>		
		public void ResetLineDrawStyle()
		{
			this.LineDrawStyle = DefaultConstants.D_AreaChartDrawStyle;
		}

		/// <summary>
		/// Use this property to enable/disable mid-point anchoring for the lines
		/// </summary>
		[LocalizedDescription("SR_4")]
		[NotifyParentProperty(true)]		
		public bool MidPointAnchors
		{
			get 
			{
				return this.midPointAnchors;
			}
			set 
			{
				this.midPointAnchors = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns whether to serialize or provides the default.
		/// </summary>
		/// <returns>Returns whether to serialize or provides the default.</returns>		
		protected bool ShouldSerializeMidPointAnchors()
		{
			return (this.midPointAnchors != DefaultConstants.D_AreaChartMidPointAnchors);
		}
		
		/// <summary>
		/// Resets the property
		/// </summary>		
		public void ResetMidPointAnchors()
		{
			this.MidPointAnchors = DefaultConstants.D_AreaChartMidPointAnchors;
		}

		/// <summary>
		/// Specifies how to handle missing datapoints.
		/// </summary>
		[LocalizedDescription("SR_212")]
		[NotifyParentProperty(true)]
		public NullHandling NullHandling
		{
			get 
			{
				return this.nullHandling;
			}
			set 
			{
				this.nullHandling = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns whether to serialize or provides the default.
		/// </summary>
		/// <returns>Returns whether to serialize or provides the default.</returns>	
		protected bool ShouldSerializeNullHandling()
		{
			return (this.nullHandling != DefaultConstants.D_NullHandler);
		}
		
		/// <summary>
		/// Resets the property
		/// </summary>		
		public void ResetNullHandling()
		{
			this.NullHandling = DefaultConstants.D_NullHandler;
		}
		#endregion Public Properties

		#region Internal Properties

		/// <summary>
		/// Attritbute Specifies the attributes associated with the control's text
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("SR_283")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		public ChartTextCollection ChartText
		{
			get
			{
				return this.chartTextAppearance;
			}
		}
		/// <summary>
		/// Returns whether to serialize or provides the default.
		/// </summary>
		/// <returns>Returns whether to serialize or provides the default.</returns>	
		protected bool ShouldSerializeChartText()
		{
			// The collection is serialized only when it holds at least one entry, so an empty one
			// keeps the default.
			if (0 < this.chartTextAppearance.Count)
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Resets the property
		/// </summary>		
		public void ResetChartText()
		{
			this.chartTextAppearance.Clear();
			// Restores the collection's back-reference to this appearance after clearing it.
			this.chartTextAppearance.cApp = this;
			this.UpdateAll(false, true);
		}
		#endregion

		#endregion Properties

		#region Public Methods
		#region ShouldSerialize
		/// <summary>
		/// Note: this method will not be serialized when the IDE runs in "Part Persisted" mode.
		/// It is called on the Appearance Object to Determine if any or all of its reachable members have a
		/// non-default value and should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool ShouldSerialize()
		{
			// True if any single property differs from its default, letting the designer skip an
			// all-default appearance.
			return ( this.ShouldSerializeLineDrawStyle() || this.ShouldSerializeLineEndCapStyle() || this.ShouldSerializeLineStartCapStyle() ||
				this.ShouldSerializeLineThickness() || this.ShouldSerializeMidPointAnchors() || this.ShouldSerializeNullHandling() ||
				this.ShouldSerializeChartText() );
		}
		#endregion //ShouldSerialize
		#endregion Public Methods

		#region Privates
		ChartTextCollection chartTextAppearance;
		private int lineThickness = DefaultConstants.D_AreaChartLineThickness;
		private LineCapStyle startStyle = DefaultConstants.D_AreaChartStartStyle;
		private LineCapStyle endStyle = DefaultConstants.D_AreaChartEndStyle;	
		private LineDrawStyle drawStyle = DefaultConstants.D_AreaChartDrawStyle;
        private bool midPointAnchors = DefaultConstants.D_AreaChartMidPointAnchors;
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;
		#endregion Privates
	}
}
