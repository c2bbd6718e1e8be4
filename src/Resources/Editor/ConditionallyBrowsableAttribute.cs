using System;

namespace Infragistics.UltraChart.Resources.Editor {
	/// <summary>
	/// Base Class of all conditional bit-wise browsable attributes.  
	/// 
	/// This contains an int that is used to filter toolbox properties
	/// </summary>
	/// <remarks>
	/// 
	/// The design for this conditional browsable attributes is comparable to our AppStyling design for appearance properties,
	/// which is used within our Web, Win and ASP product.
	/// 
	/// <b>NOTE</b> This conditional browsable attrib design requires the usage of one object to maintain the state of the all
	/// conditional attributes during the same toolbox session.
	/// </remarks>
	[AttributeUsage(AttributeTargets.All)]
	public abstract class ConditionallyBrowsableAttribute:Attribute
	{
		/// <summary>
		/// Holds a boxed enum flags value. Bitwise subclasses unbox it to int.
		/// </summary>
		private object _value;

		#region Abstract properties
		/// <summary>
		/// Gets the default ConditionallyBrowsable derived attribute
		/// </summary>
		/// <remarks>
		/// All concrete classes, should define a static const property of themselves  i.e.
		/// 
		/// Example:
		/// 
		/// public static BrowsableForMarkerShape  Default = new BrowsableForMarkerShape(-1);
		/// 
		/// And override this abstract read-only property to return that const.  While this is bit
		/// redundant, it allows protocol-agnostic (i.e. operating on the ConditionallyBrowsableAttribute
		/// base class) code.
		/// </remarks>
		public abstract ConditionallyBrowsableAttribute DefaultValue
		{
			// Must return the same shared instance on every call, because Equals tests against it
			// by reference.
			get;
		}

		#endregion  //Abstract properties

		#region Equals
		/// <summary>
		/// Equals method responsible to comparing the contents 
		/// of ConditionallyBrowsableAttribute instances
		/// </summary>
		/// <param name="obj">A conditionally browsable attribute object</param>
		/// <returns>a boolean</returns>
		public override bool Equals(object obj)
		{
			//compare reference
			if (obj == this) return true;
			//compare derived attribute
			if (obj is ConditionallyBrowsableAttribute)
			{
				// == here compares references, so only the shared DefaultValue instance takes the
				// first branch, and it always matches.
				ConditionallyBrowsableAttribute cba = (ConditionallyBrowsableAttribute)obj;
				// Otherwise object.Equals compares the boxed values, so a match needs the same
				// enum type and the same value.
				if (cba == this.DefaultValue) return true; else return object.Equals(this.Value, cba.Value);
			}
			//return false
			return false;
		}
		#endregion  //Equals

		#region Value
		/// <summary>
		/// Gets or Sets the value</summary>
		/// <remarks>We have throught about making this protected, but right now, that gets in the way</remarks>
		public object  Value
		{
			get
			{
				return _value;
			}
			set 
			{
				this._value = value;
			}
		}		
		#endregion  //Value

		#region GetHashCode
		/// <summary>
		/// Override that returns hashcode for this value object
		/// </summary>
		/// <returns>hashcode</returns>
		/// <remarks>Base class simply returns the hashcode of the value</remarks>
		public override int GetHashCode() 
		{
			// Value must be set first. A null Value throws here.
			return Value.GetHashCode();
		}
		#endregion  //GetHashCode

		#region IsDefaultAttribute
		/// <summary>
		/// Override of IsDefaultAttribute which returns if Attribute is default,
		/// </summary>
		/// <returns>returns true if it is the default value</returns>
		public override bool IsDefaultAttribute()
		{
			return this.Equals(DefaultValue);
		}
		#endregion  //IsDefaultAttribute

	}

	/// <summary>
	///  intermediate ConditionallyBrowsableAttribute derived abstract base class for all the
	/// bitwise condtionally browsable attributes
	/// </summary>
	public abstract class ConditionallyBrowsableAttributeBitwise:ConditionallyBrowsableAttribute
	{
		#region Equals
		/// <summary>
		/// Overrided version of the ConditionallyBrowsableAttribute's Equals method 
		/// that checks that the BitWiseValues share at least one bit
		/// </summary>
		/// <param name="obj">Another ConditionallyBrowsableAttribute object</param>
		/// <returns>true if both objects share a bit of their BitWiseValue</returns>
		public override bool Equals(object obj)
		{
			// Checking the reference first means an attribute always equals itself, even when its
			// value is 0.
			if (obj == this) return true;
			if (obj is ConditionallyBrowsableAttributeBitwise)
			{
				ConditionallyBrowsableAttributeBitwise cba = (ConditionallyBrowsableAttributeBitwise)obj;
				// True when the flags share a bit. For example, 5 & 4 = 4 matches and 5 & 2 = 0
				// does not. A value of 0 matches only itself or the default. Sharing only the sign
				// bit gives a negative result, which does not count.
				if (cba == this.DefaultValue) return true; else return (this.BitWiseValue & cba.BitWiseValue) > 0;
			}
			return false;
		}
		#endregion //Equals

		#region GetHashCode
		/// <summary>
		/// Overrided version of ConditionallyBrowsableAttribute's GetHashCode method that returns the 
		/// base classes' hashcode</summary>
		/// <remarks>Should derivers choose to create other ConditionallyBrowsableAttribute clases, they should
		/// override and provide an implemenation that conforms to the styles of that attr</remarks>
		/// <returns>a hashcode from the base class</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		#endregion //GetHashCode

		#region BitWiseValue
		/// <summary>
		/// Returns the BitWiseValue of the base value
		/// </summary>
		public int BitWiseValue
		{
			get
			{
				// Unboxing to int works only when the enum's underlying type is int. Any other
				// underlying type throws InvalidCastException, and a null Value throws
				// NullReferenceException.
				return (int)Value;
			}
		}
		#endregion //BitWiseValue
	}

	/// <summary>
	/// The BrowsableForLocationType intermediate ConditionallyBrowsableAttribute derived 
	/// class
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class BrowsableForLocationTypeAttribute:ConditionallyBrowsableAttributeBitwise
	{
		#region Constructor
		/// <summary>
		/// The Constructor which takes a LocationType object
		/// </summary>
		/// <param name="locationType">a LocationType object</param>
		public BrowsableForLocationTypeAttribute(Infragistics.UltraChart.Shared.Styles.LocationType locationType)
		{
			// Stored boxed. LocationType must be int-based for BitWiseValue to unbox it.
			Value = locationType;
		}
		#endregion //Constructor

		#region DefaultValue
		/// <summary>
		/// Returns the default BrowsableForLocationType attribute
		/// </summary>
		public override ConditionallyBrowsableAttribute DefaultValue
		{
			get
			{
				// Always the same static instance, as the reference test in Equals requires.
				return BrowsableForLocationTypeAttribute.Default;
			}
		}
		#endregion // DefaultValue

		#region Default
		/// <summary>
		/// The default is for all location types to be browsable.
		/// </summary>
		public static readonly BrowsableForLocationTypeAttribute Default = new BrowsableForLocationTypeAttribute(
			Infragistics.UltraChart.Shared.Styles.LocationType.RowColumn | 
			Infragistics.UltraChart.Shared.Styles.LocationType.DataValues | 
			Infragistics.UltraChart.Shared.Styles.LocationType.Pixels | 
			Infragistics.UltraChart.Shared.Styles.LocationType.Percentage);
		#endregion //Default
	}

	/// <summary>
	/// The BrowsableForOffsetMode intermediate ConditionallyBrowsableAttribute derived 
	/// class
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class BrowsableForOffsetModeAttribute:ConditionallyBrowsableAttributeBitwise
	{
		#region Constructor
		/// <summary>
		/// The Constructor which takes a LocationOffsetMode object
		/// </summary>
		/// <param name="offsetMode">a LocationOffsetMode object</param>
		public BrowsableForOffsetModeAttribute(Infragistics.UltraChart.Shared.Styles.LocationOffsetMode offsetMode)
		{
			Value = offsetMode;
		}
		#endregion //Constructor

		#region DefaultValue
		/// <summary>
		/// Returns the default BrowsableForOffsetMode attribute
		/// </summary>
		public override ConditionallyBrowsableAttribute DefaultValue
		{
			get
			{
				// Always the same static instance, as the reference test in Equals requires.
				return BrowsableForOffsetModeAttribute.Default;
			}
		}
		#endregion // DefaultValue

		#region Default
		/// <summary>
		/// The default is for all offset modes to be browsable.
		/// </summary>
		public static readonly BrowsableForOffsetModeAttribute Default = new BrowsableForOffsetModeAttribute(
			Infragistics.UltraChart.Shared.Styles.LocationOffsetMode.Automatic | 
			Infragistics.UltraChart.Shared.Styles.LocationOffsetMode.Manual);
		#endregion //Default
	}

	/// <summary>
	/// The BrowsableForPaintElementType intermediate ConditionallyBrowsableAttribute derived 
	/// class
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class BrowsableForPaintElementTypeAttribute:ConditionallyBrowsableAttributeBitwise
	{
		#region Constructor
		/// <summary>
		/// The Constructor which takes a PaintElementType object
		/// </summary>
		/// <param name="paintElementType">a PaintElementType object</param>
		public BrowsableForPaintElementTypeAttribute(Infragistics.UltraChart.Shared.Styles.PaintElementType paintElementType)
		{
			Value = paintElementType;
		}
		#endregion //Constructor

		#region DefaultValue
		/// <summary>
		/// Returns the default BrowsableForPaintElementType attribute
		/// </summary>
		public override ConditionallyBrowsableAttribute DefaultValue
		{
			get
			{
				// Always the same static instance, as the reference test in Equals requires.
				return BrowsableForPaintElementTypeAttribute.Default;
			}
		}
		#endregion // DefaultValue

		#region Default
		/// <summary>
		/// The default is for all paint element types to be browsable.
		/// </summary>
		public static readonly BrowsableForPaintElementTypeAttribute Default = new BrowsableForPaintElementTypeAttribute(
			Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill |
			Infragistics.UltraChart.Shared.Styles.PaintElementType.Image |
			Infragistics.UltraChart.Shared.Styles.PaintElementType.Hatch |
			Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient |
			Infragistics.UltraChart.Shared.Styles.PaintElementType.CustomBrush |
			Infragistics.UltraChart.Shared.Styles.PaintElementType.Texture);
		#endregion //Default
	}
}
