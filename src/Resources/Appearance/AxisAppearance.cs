using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;

using System.Web.UI;

using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared;
using Infragistics.UltraChart.Shared.Styles;


namespace Infragistics.UltraChart.Resources.Appearance
{
	#region AxisAppearance
	[Browsable(true)]
	public class AxisAppearance : ChartAppearance
	{
		private ChartAxisFormatSource cafs;

		public AxisNumber axisNumber;

		/// <summary>
		/// Designer serialization rebuilds this object through the public parameterless constructor
		/// of its runtime type, so subclasses are recreated as their own type.
		/// </summary>
		protected virtual InstanceDescriptor CreateInstanceDescriptor()
		{
			Type t = this.GetType();
			ConstructorInfo c = t.GetConstructor(new Type[] {});
			return new InstanceDescriptor(c, new object[] {}, false);
		}

		private bool _BaseChartAxis = false;
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		internal bool BaseChartAxis
		{
			set
			{
				_BaseChartAxis = value;
			}
			get
			{
				return _BaseChartAxis;
			}
		}

		private AxisRangeType axisRangeType = AxisRangeType.Automatic;

		#region Documentation - SR_232

///
///&lt;Summary>
///

/// Allows you to set the minimum and maximum for the x-axis.  

///
///&lt;/Summary>

		#endregion //Documentation - SR_232
		
		[LocalizedDescription("SR_232")]
		[NotifyParentProperty(true)]
		public AxisRangeType RangeType
		{
			get
			{
				return axisRangeType;
			}
			set
			{
				// validForLog only returns true or throws. A custom range type on a logarithmic
				// axis requires RangeMin and RangeMax to be at least double.Epsilon before the new
				// type is stored.
				if(validForLog(value))
				{
					axisRangeType = value;
					UpdateAll(true,true);
				}
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeRangeType() 
		{
			return axisRangeType != AxisRangeType.Automatic;
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRangeType() 
		{
			this.axisRangeType = AxisRangeType.Automatic;
		}		
		private double rangeMin = 0;

		#region Documentation - SR_234

///
///&lt;Summary>
///

/// Minimum value for the axis.
///
///&lt;/Summary>

		#endregion //Documentation - SR_234
		
		
		[LocalizedDescription("SR_234")]
		[NotifyParentProperty(true)]
		public double RangeMin
		{
			get
			{
				return rangeMin;
			}
			set
			{
				// A non-positive bound is dropped silently while a custom range is used on a
				// logarithmic axis, so a log range cannot reach zero or below through this setter.
				// In every other mode any finite double is accepted.
				if (!(axisRangeType == AxisRangeType.Custom
					&& this._NumericAxisType == NumericAxisType.Logarithmic && value <= 0))
				{
					base.ValidatePropertyDouble2("RangeMin",value,double.MinValue,double.MaxValue,false);
					rangeMin = value;
					UpdateAll(true,true);
				}
			}
		}

		
		protected bool ShouldSerializeRangeMin()
		{
			return !(this.RangeMin == 0);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRangeMin()
		{
			this.RangeMin = 0;
		}			
		private double rangeMax = 0;

		#region Documentation - SR_233

///
///&lt;Summary>
///

/// Maximum value for the axis.
///
///&lt;/Summary>

		#endregion //Documentation - SR_233
		
		
		[LocalizedDescription("SR_233")]
		[NotifyParentProperty(true)]
		public double RangeMax
		{
			get
			{
				return rangeMax;
			}
			set
			{
				// Same rule as RangeMin: with a custom range on a logarithmic axis, a value of
				// zero or less is ignored and no exception is raised.
				if (!(axisRangeType == AxisRangeType.Custom
					&& this._NumericAxisType == NumericAxisType.Logarithmic && value <= 0))
				{
					base.ValidatePropertyDouble2("RangeMax",value,double.MinValue,double.MaxValue,false);
					rangeMax = value;
					UpdateAll(true,true);
				}
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeRangeMax()
		{
			return !(this.RangeMax == 0);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRangeMax()
		{
			this.RangeMax = 0;
		}
		private NumericAxisType _NumericAxisType = NumericAxisType.Linear;

		#region Documentation - SR_235

///
///&lt;Summary>
///

/// Type of axis. 

///
///&lt;/Summary>

		#endregion //Documentation - SR_235

		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_235")]
		public NumericAxisType NumericAxisType
		{
			get
			{
				return _NumericAxisType;
			}
			set
			{
				// Switching from logarithmic back to linear skips the log range check, because a
				// linear axis accepts any range. In design mode the demo data is regenerated so
				// the preview fits the new scale.
				if (_NumericAxisType == NumericAxisType.Logarithmic
					&& value == NumericAxisType.Linear)
				{
					_NumericAxisType = value;
					if (component != null)
					{
						if (component.IsDesignMode())
						{
							component.ResetDemoData();
						}
					}
					UpdateAll(true,true);
					return;
				}
				// The new type is stored only after validation. If the custom range is not
				// positive, validForLog throws and the axis keeps its old type.
				if(this.validForLog(value))
				{
					_NumericAxisType = value;
					if (component != null)
					{
						// Demo data is only regenerated when switching to logarithmic; other
						// changes keep the current preview data.
						if (component.IsDesignMode() 
							&& value == NumericAxisType.Logarithmic)
						{
							component.ResetDemoData();
						}
					}
					this.UpdateAll(true,true);
				}

			}
		}
		

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNumericAxisType()
		{
			return !(this.NumericAxisType == NumericAxisType.Linear);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNumericAxisType()
		{
			this.NumericAxisType = NumericAxisType.Linear;
		}

		private double _LogBase = 10d;
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_237")]
		public double LogBase
		{
			get
			{
				return _LogBase;
			}
			set
			{
				// The base must be greater than 1, since base 1 has no logarithm. The limit
				// 1.0000001 together with the precision argument of 7 keeps it measurably above 1.
				base.ValidatePropertyDouble("LogBase",value,1.0000001,1000000d,7);
				_LogBase = value;

				UpdateAll(true,true);
			}
		}
		

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLogBase()
		{
			return !(_LogBase == 10d);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLogBase()
		{
			LogBase = 10d;
		}

		#region Documentation - SR_238

///
///&lt;Summary>
///

/// AxisAppearance.ScrollScale Appearance.
///
///&lt;/Summary>

		#endregion //Documentation - SR_238

		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[LocalizedDescription("SR_238")]
		public virtual ScrollScaleAppearance ScrollScale
		{
			get
			{
				return _ScrollScale;
			}
			set
			{
				_ScrollScale = value;
				UpdateAll(true, true);
			}
		}

		#region Documentation - SR_2005

///
///&lt;Summary>
///

/// Axis.Margin property.
///
///&lt;/Summary>

		#endregion //Documentation - SR_2005

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("SR_2005")]
		public AxisMarginAppearance Margin
		{
			get
			{
				return _Margin;
			}
			set
			{
				_Margin = value;
				UpdateAll(true, true);
			}
		}


		#region Documentation - SR_5

///
///&lt;Summary>
///

/// Shows or hides the x-axis.
///
///&lt;/Summary>
///&lt;Remarks>
///

/// Visible property is useful if you don't want to dipsplay or print the x axis. It will be invisible with
/// its tick marks and labels. If Visible property is true, the x axis will be visible.
///
///&lt;/Remarks>
///&lt;example>
///
/// &lt;code language="C#">
///

/// chart.Axis.X.Visible = false; &lt;/code>
///&lt;/example>

		#endregion //Documentation - SR_5

		[LocalizedDescription("SR_5")]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.Attribute)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool Visible
		{
			get
			{
				return axisVisible;
			}
			set
			{
				axisVisible = value;
				UpdateAll(true,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeVisible()
		{ 
			bool val = DefaultConstants.D_AxisVisible;
			if (this.component != null)
			{
				// The default visibility depends on the chart type and on which axis this is, so a
				// value is only written out when it differs from that default. Without a component
				// the constant default is used.
				val = this.cafs.IsVisible(this.component.ChartType, this.axisNumber);
			}
			return (axisVisible != val);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetVisible()
		{ 
			bool val = DefaultConstants.D_AxisVisible;
			if (this.component != null)
			{
				// Resets to the same chart-type-dependent default that ShouldSerializeVisible
				// compares against, so after a reset nothing is serialized.
				val = this.cafs.IsVisible(this.component.ChartType, this.axisNumber);
			}
			this.Visible = val;
		}

		private int lineThickness = DefaultConstants.D_AxisThickness;

		#region Documentation - SR_6

///
///&lt;Summary>
///

/// Line thickness in pixels for the axis.
///
///&lt;/Summary>
///&lt;Remarks>
///

/// To make the axis line thicker or thinner, set this property to a higher or lower pixel value accordingly.
/// If LineThickness is set to 0, the axis line will not show up at all when chart is rendered.
/// If LineDrawStyle is set to DrawStyle.None, the axis line will not show up at all when chart is rendered.
/// See the LineDrawStyle for further information.
///
///&lt;/Remarks>
///&lt;example>
///
/// &lt;code language="C#">

/// double[] yBarData ={45, 20, 60, 70, 80};
/// chart.Data.SetData(yBarData);
/// chart.ChartType = ChartType.StackBarChart;
/// chart.Axis.X.LineThickness = 10;
/// &lt;/code>
///
/// 
///&lt;/example>

		#endregion //Documentation - SR_6

		[NotifyParentProperty(true)]
		[System.ComponentModel.Editor(typeof(Editor.LineThicknessEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_6")]
		public int LineThickness
		{
			get
			{
				return lineThickness;
			}
			set
			{
				base.ValidatePropertyInt("Thickness",value,0,DefaultConstants.D_LineLineThicknessMax);
				lineThickness = value;
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineThickness()
		{
			return !(lineThickness == DefaultConstants.D_AxisThickness);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineThickness()
		{
			LineThickness = DefaultConstants.D_AxisThickness;
		}		
		private LineCapStyle endStyle = LineCapStyle.NoAnchor;

		#region Documentation - SR_7

///
///&lt;Summary>
///

/// Style of line cap used around the ends of the axis. NoAnchor, Round, Square, or Triangle.
///
///&lt;/Summary>
///&lt;Remarks>
///

/// Since the x axis in most instances is simple a straight line, the probably of using cap style is
/// very low. The context of defining &amp;quot;cap style&amp;quot; in UltraChart is to decorate the line
/// with shapes such as round, square or triangle.
///&lt;/Remarks>

		#endregion //Documentation - SR_7

		[LocalizedDescription("SR_7")]
		[NotifyParentProperty(true)]
		[System.ComponentModel.Editor(typeof(Editor.LineCapStyleEditor), typeof(UITypeEditor))]
		public LineCapStyle LineEndCapStyle
		{
			get
			{
				return endStyle;
			}
			set
			{
				endStyle = value;
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineEndCapStyle()
		{
			return !(endStyle == DefaultConstants.D_AxisLineStyle.EndStyle);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineEndCapStyle()
		{
			LineEndCapStyle = DefaultConstants.D_AxisLineStyle.EndStyle;
		}

		private LineDrawStyle drawStyle = LineDrawStyle.Solid;

		#region Documentation - SR_8

///
///&lt;Summary>
///

/// Style of line used to draw the axis.
///
///&lt;/Summary>
///&lt;Remarks>
///

/// If set to None, meaning no line is drawn, the x axis will only display tick marks.
/// If you wish to hide both the x axis and set the tick marks to none, please use the Visible
/// property instead.
/// See Visible Property.
///
///&lt;/Remarks>
///&lt;seealso cref="Visible"/>

		#endregion //Documentation - SR_8

		[LocalizedDescription("SR_8")]
		[NotifyParentProperty(true)]
		[System.ComponentModel.Editor(typeof(Editor.LineStyleEditor), typeof(UITypeEditor))]
		public LineDrawStyle LineDrawStyle
		{
			get
			{
				return drawStyle;
			}
			set
			{
				drawStyle = value;
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineDrawStyle()
		{
			return !(drawStyle == DefaultConstants.D_AxisLineStyle.DrawStyle);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineDrawStyle()
		{
			LineDrawStyle = DefaultConstants.D_AxisLineStyle.DrawStyle;
		}

		private GridlinesAppearance majorGridLines;

		#region Documentation - SR_9

///
///&lt;Summary>
///

/// A GridlinesAppearance object containing properties used to draw gridlines at major Tickmark intervals.
///
///&lt;/Summary>
///&lt;seealso cref="MinorGridLines"/>

		#endregion //Documentation - SR_9

		[LocalizedDescription("SR_9")]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public GridlinesAppearance MajorGridLines
		{
			get
			{
				return majorGridLines;
			}
			set
			{
				// Null is turned into a fresh default object, so this property is never null
				// afterwards; Reset relies on this. The assigned object is always reattached to
				// this parent under its property name.
				if(value==null)
					value = new GridlinesAppearance(this,"MajorGridLines",GridlinesAppearance.GridlinesType.Major);
				majorGridLines = value;
				majorGridLines.SetParentAppearance(this);
				majorGridLines.SetParentProperty("MajorGridLines");
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeMajorGridLines()
		{
			return majorGridLines.ShouldSerialize();
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMajorGridLines()
		{
			MajorGridLines = null;
		}

		private GridlinesAppearance minorGridLines;

		#region Documentation - SR_10

///
///&lt;Summary>
///

/// A GridlinesAppearance object containing properties used to draw gridlines at minor Tickmark intervals.
///
///&lt;/Summary>
///&lt;seealso cref="MajorGridLines"/>

		#endregion //Documentation - SR_10

		[LocalizedDescription("SR_10")]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public GridlinesAppearance MinorGridLines
		{
			get
			{
				return minorGridLines;
			}
			set
			{
				// Same null-to-default rule as MajorGridLines, so ShouldSerializeMinorGridLines
				// can read the field without a null check.
				if(value==null)
					value = new GridlinesAppearance(this,"MinorGridLines",GridlinesAppearance.GridlinesType.Minor);
				minorGridLines = value;
				minorGridLines.SetParentAppearance(this);
				minorGridLines.SetParentProperty("MinorGridLines");
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeMinorGridLines()
		{
			return minorGridLines.ShouldSerialize();
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMinorGridLines()
		{
			MinorGridLines = null;
		}

		private StripLineAppearance stripLineAppearance;			

		#region Documentation - SR_236

///
///&lt;Summary>
///

/// StripLine appearance property.
///
///&lt;/Summary>

		#endregion //Documentation - SR_236

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedDescription("SR_236")]
		public StripLineAppearance StripLines
		{
			get
			{
				return stripLineAppearance;
			}
			set
			{
				// A null value creates a default strip line object, so the field stays non-null
				// for ShouldSerializeStripLines.
				if(value==null)
					value = new StripLineAppearance(this,"StripLines");
				stripLineAppearance = value;
				stripLineAppearance.SetParentAppearance(this);
				stripLineAppearance.SetParentProperty("StripLines");
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeStripLines()
		{
			return stripLineAppearance.ShouldSerialize();
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStripLines()
		{
			StripLines = null;
		}

		private AxisTickStyle tickStyle = DefaultConstants.D_AxisTickStyle;

		#region Documentation - SR_11

///
///&lt;Summary>
///

/// Method used to apply the tick mark interval to the axis.
///
///&lt;/Summary>
///&lt;Remarks>
///

/// This is applicable to the x axis.
///
///&lt;/Remarks>
///&lt;example>
///

/// Note: In these examples, we are concerning with the x axis of the chart while adjusting
/// the TickmarkStyle, TickmarkPercentage, and TickmarkInteverl properties. If your application uses the default
/// TickmarkStyle property, you do not need to use TickmarkPercentage nor TickmarkInterval since it is not applicable.
///
///&lt;/example>

		#endregion //Documentation - SR_11

		[LocalizedDescription("SR_11")]
		[NotifyParentProperty(true)]
		public AxisTickStyle TickmarkStyle
		{
			get
			{
				return tickStyle;
			}
			set
			{
				tickStyle = value;
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTickmarkStyle()
		{
			return !(tickStyle == DefaultConstants.D_AxisTickStyle);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTickmarkStyle()
		{
			TickmarkStyle = DefaultConstants.D_AxisTickStyle;
		}

		private double tickPercentage = DefaultConstants.D_AxisTickDistanceDefaultPercentage;

		#region Documentation - SR_12

///
///&lt;Summary>
///

/// A percent value (0-100) such as 50 that represents the percentage of the chart height or width the tick mark distance 
/// will be.
///&lt;/Summary>
///&lt;remarks>
///

/// This is applicable to the x axis. The value is used when TickmarkStyle is set to Percentage.
///&lt;/remarks>

		#endregion //Documentation - SR_12

		[LocalizedDescription("SR_12")]
		[NotifyParentProperty(true)]
		public double TickmarkPercentage
		{
			get
			{
				return tickPercentage;
			}
			set
			{
				// The percentage must lie between 0 and 100 inclusive; anything outside this range
				// throws.
				if (value > 100 || value < 0)
				{
					throw new ArgumentException(SR.GetString("E_PROP_PERCENTAGE"));
				}
				tickPercentage = value;
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTickmarkPercentage()
		{
			return !(tickPercentage == DefaultConstants.D_AxisTickDistanceDefaultPercentage);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTickmarkPercentage()
		{
			TickmarkPercentage = DefaultConstants.D_AxisTickDistanceDefaultPercentage;
		}

		private double tickInterval = DefaultConstants.D_AxisTickInterval;

		#region Documentation - SR_13

///
///&lt;Summary>
///

/// A tick mark interval value which specifying the distance between tick marks.
///
///&lt;/Summary>
///&lt;Remarks>
///

/// This is applicable to the x axis. See example below.
///
///&lt;/Remarks>
///&lt;example>
///
/// &lt;code language="C#">
/// double[] yBarData ={45, 20, 60, 70, 80};
/// chart.Data.SetData(yBarData);
/// chart.ChartType = ChartType.StackBarChart;
/// chart.Axis.X.TickmarkStyle = AxisTickStyle.DataInterval;
/// chart.Axis.X.TickmarkInterval = 4;    //If you do not set your TickmarkStyle to this mode, the TickmarkInterval is ignored.
/// &lt;/code>
///
///
///&lt;/example>

		#endregion //Documentation - SR_13

		[LocalizedDescription("SR_13")]
		[NotifyParentProperty(true)]
		public double TickmarkInterval
		{
			get
			{
				return tickInterval;
			}
			set
			{
				// Infinity is replaced with 0.1. NaN and negative values are stored unchanged.
				if(Double.IsInfinity(value))
					value = 0.1;
				tickInterval = value;
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTickmarkInterval()
		{
			return !(tickInterval == DefaultConstants.D_AxisTickInterval);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTickmarkInterval()
		{
			TickmarkInterval = DefaultConstants.D_AxisTickInterval;
		}

		
		private int widthOrHeight = DefaultConstants.D_AxisExtent;

		#region Documentation - SR_14

///
///&lt;Summary>
///

/// Height of the x axis in pixels.
///
///&lt;/Summary>
///&lt;Remarks>
///

/// Extent proeprty allows you to set a specific height in pixels for the x axis.
/// This will cause the X axis to extend above and past the plot area of a chart if height is too high.
///
///&lt;/Remarks>
///&lt;example>
///		
/// &lt;code language="C#">
/// double[] yBarData ={45, 20, 60, 70, 80};
/// chart.Data.SetData(yBarData);
/// chart.ChartType = ChartType.StackBarChart;
/// chart.Axis.X.Extent = 50;   
/// &lt;/code>
///
/// 
///&lt;/example>

		#endregion //Documentation - SR_14

		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_14")]
		public int Extent
		{
			get
			{
				return widthOrHeight;
			}
			set
			{
				// The extent is limited to the range 0 to D_AxisExtentMax pixels. The name in the
				// error message comes from SR_202.
				base.ValidatePropertyInt(SR.GetString("SR_202"),value,0,DefaultConstants.D_AxisExtentMax);
				widthOrHeight = value;
				UpdateAll(true,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeExtent()
		{
			return !(widthOrHeight == DefaultConstants.D_AxisExtent);
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetExtent()
		{
			Extent = DefaultConstants.D_AxisExtent;
		}

		private Color lineColor = DefaultConstants.D_TextColor;

		#region Documentation - SR_15

///
///&lt;Summary>
///

/// Line color of the x axis.
///
///&lt;/Summary>

		#endregion //Documentation - SR_15

		[LocalizedDescription("SR_15")]
		[NotifyParentProperty(true)]
		public Color LineColor
		{
			get
			{
				return lineColor;
			}
			set
			{
				lineColor = value;
				UpdateAll(false,true);
			}
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineColor()
		{
			return lineColor != DefaultConstants.D_TextColor;
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineColor()
		{
			LineColor = DefaultConstants.D_TextColor;
		}

		private AxisLabelAppearance labelAppearance;

		#region Documentation - SR_17

///
///&lt;Summary>
///

/// An AxisLabelAppearance object that is used to set colors and other attributes of an axis label.
///
///&lt;/Summary>

		#endregion //Documentation - SR_17

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("SR_17")]
		public AxisLabelAppearance Labels
		{
			get
			{
				return labelAppearance;
			}
			set
			{
				// The axis number is pushed into the label object even when it is supplied by the
				// caller, so labels always follow the axis they belong to.
				if(value==null)
					value = new AxisLabelAppearance(this,"Labels",axisNumber);
				labelAppearance = value;
				labelAppearance.SetAxisNumber(axisNumber);
				labelAppearance.SetParentAppearance(this);
				labelAppearance.SetParentProperty("Labels");
				UpdateAll(true,true);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLabels()
		{
			return labelAppearance.ShouldSerialize();
		}

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLabels()
		{
			// An existing label object is reset in place rather than replaced, so outside
			// references to it stay valid.
			if(labelAppearance!=null)
				Labels.Reset();
			else
				Labels = null;
		}

		/// <summary>
		/// Both stored bounds must be strictly positive for a logarithmic custom range; the lower
		/// limit is double.Epsilon, so zero fails.
		/// </summary>
		private void validateRangeForLog()
		{
			base.ValidatePropertyDouble2("RangeMin",rangeMin,double.Epsilon,double.MaxValue,true);
			base.ValidatePropertyDouble2("RangeMax",rangeMax,double.Epsilon,double.MaxValue,true);
		}

		/// <summary>
		/// The three overloads apply the same check from the point of view of whichever setting is
		/// changing. Each one returns true or throws, and never returns false.
		/// </summary>
		private bool validForLog(NumericAxisType nat)
		{
			if (nat == NumericAxisType.Logarithmic && axisRangeType == AxisRangeType.Custom)
				validateRangeForLog();
			return true;
		}

		private bool validForLog(AxisRangeType art)
		{
			if (art == AxisRangeType.Custom && _NumericAxisType == NumericAxisType.Logarithmic)
				validateRangeForLog();
			return true;
		}

		private bool validForLog(double rangeLimit)
		{
			if (axisRangeType == AxisRangeType.Custom && _NumericAxisType == NumericAxisType.Logarithmic)
				validateRangeForLog();
			return true;
		}

		/// <summary>
		/// Covers only some of the settings. Range, axis type, log base, strip lines, scroll scale,
		/// margin and time axis style are not part of this check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return ShouldSerializeExtent()
				|| ShouldSerializeLineColor()
				|| ShouldSerializeLineDrawStyle()
				|| ShouldSerializeLineEndCapStyle()
				|| ShouldSerializeLineThickness()
				|| ShouldSerializeTickmarkInterval()
				|| ShouldSerializeMinorGridLines()
				|| ShouldSerializeMajorGridLines()
				|| ShouldSerializeTickmarkPercentage()
				|| ShouldSerializeTickmarkStyle()
				|| ShouldSerializeVisible()
				|| ShouldSerializeLabels();
		}

		public override string ToString()
		{
			string text = "(" + SR.GetString("SR_187") + "=";
			if (TickmarkStyle == AxisTickStyle.DataInterval)
			{
				// An interval of 0 is shown as the SR_188 text instead of the number.
				if (tickInterval == 0)
					text += SR.GetString("SR_188");
				else
					text += tickInterval.ToString();
			}
			else if (TickmarkStyle == AxisTickStyle.Percentage)
			{
				text += TickmarkPercentage.ToString("#0.#") + "%";
			}
			else if (TickmarkStyle == AxisTickStyle.Smart)
			{
				text += "Smart";
			}
			text += ")";
			return text;
		}

		/// <summary>
		/// The parameterless constructor is used by InstanceDescriptor. It has no component and no
		/// axis number, so the Margin and time axis objects are created without a component; the
		/// Margin created in CreateApp is replaced here.
		/// </summary>
		public AxisAppearance()
		{
			CreateApp();
			timeAxisAppearance = new TimeAxisAppearance();
			this._Margin = new AxisMarginAppearance();
		}

		public AxisAppearance(IChartComponent component, AxisNumber axisNumber) : base(component)
		{
			this.axisNumber = axisNumber;
			CreateApp();
			// Only the Y axis listens for chart type changes, so that radar charts force
			// horizontal labels.
			if(axisNumber == AxisNumber.Y_Axis && component!=null)
				component.Subscribe("+ChartTypeChanged",new System.EventHandler(this.updateRadarYLabelOrientation));

			timeAxisAppearance = new TimeAxisAppearance(component);
		}

		/// <summary>
		/// axisNumber and component must already be set, because the label and margin objects
		/// capture them here.
		/// </summary>
		private void CreateApp()
		{
			labelAppearance = new AxisLabelAppearance(this,"Labels",axisNumber,component);
			majorGridLines = new GridlinesAppearance(this,"MajorGridLines",GridlinesAppearance.GridlinesType.Major);
			minorGridLines = new GridlinesAppearance(this,"MinorGridLines",GridlinesAppearance.GridlinesType.Minor);
			stripLineAppearance = new StripLineAppearance(this, "StripLines");
			this._ScrollScale = new ScrollScaleAppearance(this, "ScrollScale");
			cafs = new ChartAxisFormatSource();
			this._Margin = new AxisMarginAppearance(this, "Margin", component);
		}
		
		public void SetAxisNumber(AxisNumber number)
		{
			axisNumber = number;
		}
		
		private void updateRadarYLabelOrientation(Object sender, System.EventArgs args)
		{
			if(component.ChartType == ChartType.RadarChart)
				Labels.Orientation = TextOrientation.Horizontal;
		}

		protected bool ShouldSerializeTimeAxisStyle()
		{
			return this.timeAxisAppearance.ShouldSerialize();
		}

		public void ResetTimeAxisStyle()
		{
			// This checks labelAppearance rather than timeAxisAppearance before resetting in
			// place.
			if(labelAppearance!=null)
				this.TimeAxisStyle.ResetTimeAxisStyle();
			else
				this.TimeAxisStyle=null;
		}
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[LocalizedDescription("SR_259")]
		public virtual TimeAxisAppearance TimeAxisStyle
		{
			get
			{
				return this.timeAxisAppearance;
			}
			set
			{
				// Null creates a new default time axis. Unlike the other setters, this one does
				// not trigger a redraw.
				if(value==null)
					this.timeAxisAppearance = new TimeAxisAppearance(component);
				else
					this.timeAxisAppearance = value;
			}
		}

		/// <summary>
		/// Applies only when TickmarkStyle is Smart and the axis maximum is a double; otherwise the
		/// axis and tickInterval are left unchanged. It picks a tick count from the pixel length of
		/// the axis and the label font height, then rounds the axis range to that scale.
		/// </summary>
		internal void SmartAxisTickmarks(IAdvanceAxis axis)
		{
			if (tickStyle == AxisTickStyle.Smart)
			{
				if (axis.Maximum is double)
				{
					int minticks = 1;
					int maxticks = 10;
					int target = maxticks;
					const float TICK_MARK_SPACING_FACTOR = 1.2f;

					// Each tick needs about 1.2 label heights of space. For example, a MapRange of
					// 300 with a 12 pixel font gives 300 / 14.4 = 20.8, which truncates to 20 and
					// is then capped to 10 below.
					target = (int) (Math.Abs(axis.MapRange) / (this.Labels.Font.Height * TICK_MARK_SPACING_FACTOR));

					// The count is kept within 1 to 10, so a very short axis still gets one
					// interval and a long one never gets more than ten.
					if (target < minticks)
						target = minticks;

					if (target > maxticks)
						target = maxticks;

					AnInterval interval = AnInterval.GetScale((double)axis.Minimum, (double)axis.Maximum, target);

					// On a logarithmic ruler the rounded bounds are taken only when positive,
					// because zero or negative values have no logarithm. tickInterval is not
					// touched on this path.
					if (axis.RulerType == NumericAxisType.Logarithmic)
					{
						if (interval.Minimum > 0)
							axis.Minimum = interval.Minimum;

						if (interval.Maximum > 0)
							axis.Maximum = interval.Maximum;

					}
					else
					{
						// An infinite interval, for example from a zero-width range, is replaced
						// with 0.1, the same substitute the TickmarkInterval setter uses.
						if (double.IsInfinity(interval.TickInterval))
							interval.TickInterval = 0.1d;

						// The field is written directly so that the computed interval does not
						// trigger UpdateAll and redraw the chart while it is being laid out.
						tickInterval = interval.TickInterval;

						// Maximum is assigned before Minimum; any change to this order must keep
						// in mind that IAdvanceAxis may check one bound against the other as each
						// is set.
						axis.Maximum = interval.Maximum;
						axis.Minimum = interval.Minimum;
					}
				}
			}
		}

		private bool axisVisible = DefaultConstants.D_AxisVisible;

		private TimeAxisAppearance timeAxisAppearance;

		private AxisMarginAppearance _Margin = null;

		private ScrollScaleAppearance _ScrollScale = null;

	}
	#endregion AxisAppearance
}
