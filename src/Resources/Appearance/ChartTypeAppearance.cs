using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;
using System.Reflection;
using System.Drawing.Design;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The converter lets designer serialization emit a constructor call for the concrete
	/// appearance type.
	/// </summary>
	[TypeConverter(typeof(ChartTypeAppearance.ChartTypeAppearanceConverter))]
	public abstract class ChartTypeAppearance : ChartAppearance
	{
		#region Protected Methods

		#region Public Methods

		#region Abstract

		/// <summary>
		/// Returns true if this object should be serialized.
		/// </summary>
		public abstract bool ShouldSerialize();

		#endregion //Abstract

		/// <summary>
		/// Initializes a new instance of the <see cref="ChartTypeAppearance"/> class.
		/// </summary>
		public ChartTypeAppearance() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ChartTypeAppearance"/> class.
		/// </summary>
		/// <param name="component">The component associated with the appearance.</param>
		public ChartTypeAppearance(Infragistics.UltraChart.Resources.Appearance.IChartComponent component) : base(component) { }

		#region CopyProperties
		/// <summary>
		/// Copies all of this object's properties to the specified other object
		/// </summary>
		public virtual void CopyProperties(ChartTypeAppearance copyTo)
		{
			// Only the base state is copied here: the component reference, which is shared and not
			// cloned, and the dirty and noUpdate flags. Subclasses are expected to override this
			// to copy their own values.
			copyTo.component = this.component;
			copyTo.dirty = this.dirty;
			copyTo.noUpdate = this.noUpdate;
		}
		#endregion //CopyProperties
		#endregion Public Methods

		#region ToString
		/// <summary>
		/// Returns the localized display text of the appearance.
		/// </summary>
		public override string ToString()
		{
			return SR.GetString("SR_61");
		}
		#endregion // ToString

		#region CreateInstanceDescriptor
		/// <summary>
		/// Creates the instance descriptor for this appearance.
		/// </summary>
		/// <returns>Returns an instance descriptor for serialization.</returns>
		protected virtual InstanceDescriptor CreateInstanceDescriptor()
		{
			// base on the current type create an instance descriptor
			Type t = this.GetType();

			// Looks up the public parameterless constructor of the runtime type. A subclass
			// without one gets a null constructor.
			ConstructorInfo constructor = t.GetConstructor(new Type[0]);

			// Passing false marks the descriptor as incomplete, so the serializer also writes the
			// individual properties after construction.
			return new InstanceDescriptor(constructor, new object[0], false);
		}
		#endregion // CreateInstanceDescriptor
		#endregion Protected Methods

		#region Nested Types

        /// <summary>
        /// TypeConverter for the ChartTypeAppearance
        /// </summary>
		internal class ChartTypeAppearanceConverter : ExpandableObjectConverter
		{
			#region CanConvertTo
			/// <summary>
			/// Returns whether this converter can convert the object to the specified type.
			/// </summary>
			/// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
			/// <param name="destinationType">A Type that represents the type you want to convert to.</param>
			/// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(InstanceDescriptor))
					return true;
				return base.CanConvertTo (context, destinationType);
			}
			#endregion // CanConvertTo

			#region ConvertTo
			/// <summary>
			/// Converts the given value object to the specified type, using the specified context and culture information.
			/// </summary>
			/// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
			/// <param name="culture">A CultureInfo. If null is passed, the current culture is assumed.</param>
			/// <param name="value">The Object to convert.</param>
			/// <param name="destinationType">The Type to convert the value parameter to.</param>
			/// <returns>An Object that represents the converted value.</returns>
			public override object ConvertTo (ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType == typeof(InstanceDescriptor))
				{
					// Assumes the value is a ChartTypeAppearance. Any other value throws
					// InvalidCastException.
					return ((ChartTypeAppearance)value).CreateInstanceDescriptor();
				}

				return base.ConvertTo (context, culture, value, destinationType);
			}
			#endregion // ConvertTo

			#region CanConvertFrom
			/// <summary>
			/// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
			/// </summary>
			/// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
			/// <param name="sourceType">A Type that represents the type you wish to convert from.</param>
			/// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				// Conversion goes through the base ExpandableObjectConverter, so only what it
				// converts is claimed.
				return base.CanConvertFrom(context, sourceType);
			}
			#endregion // CanConvertFrom
		}
		#endregion Nested Types
	}


}
