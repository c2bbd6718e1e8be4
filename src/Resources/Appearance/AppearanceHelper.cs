using System;
using System.Text;
using System.Reflection;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region AppearanceHelper
	/// <summary>
	/// A class that serves as a basis for all appearances.
	/// </summary>
	[Serializable]
	public abstract class AppearanceHelper : ChartAppearance
	{
		#region Protected Methods

		#region Public Methods

		/// <summary>
		/// Returns the parent of this appearance.
		/// </summary>
		/// <returns>ChartAppearance</returns>
		public ChartAppearance GetParentAppearance()
		{
			return this.parentAppearance;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AppearanceHelper"/> class.
		/// </summary>
		public AppearanceHelper()
		{
			// An empty property name means UpdateParentProperty finds no matching property, as
			// long as no parent is set later, and returns false.
			this.Initialize(null, "");
		}

		/// <summary>
		/// Initializes this instance
		/// </summary>
		/// <param name="parent">The parent appearance</param>
		/// <param name="propertyName">The property on the parent to update when this appearance changes</param>
		public void Initialize(ChartAppearance parent, string propertyName)
		{
			this.parentAppearance = parent;
			this.appearanceProperty = propertyName;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AppearanceHelper"/> class.
		/// </summary>
		/// <param name="parent">The parent appearance</param>
		/// <param name="propertyName">The property on the parent to update when this appearance changes</param>
		public AppearanceHelper(ChartAppearance parent, string propertyName) 
		{
			this.Initialize(parent, propertyName);
		}

		public AppearanceHelper(ChartAppearance parent, string propertyName, Infragistics.UltraChart.Resources.Appearance.IChartComponent component)
			: base(component)
		{
			this.Initialize(parent, propertyName);
		}

		/// <summary>
		/// Sets the parent appearance.
		/// </summary>
		/// <param name="parent">The parent appearance</param>
		public void SetParentAppearance(ChartAppearance parent) 
		{
			this.parentAppearance = parent;
		}

		/// <summary>
		/// Sets the parent property.
		/// </summary>
		/// <param name="propertyName">The property to update when this changes</param>
		public void SetParentProperty(string propertyName) 
		{
			// Null is rejected here so that UpdateParentProperty never reaches GetProperty with a
			// null name.
			if (propertyName != null) 
			{
				this.appearanceProperty = propertyName;
			}
			else 
			{
				throw new ArgumentNullException("propertyName", string.Format(SR.GetString("SR_203"), "SetParentProperty"));
			}
		}
		#endregion Public Methods

		#endregion Protected Methods

		#region Internal Methods

		internal bool UpdateParentProperty()
		{
			// Returns true while updates are suppressed, so callers treat the update as done.
			if (this.noUpdate) { return true; }// nothing for us to do

			if (this.parentAppearance != null)
			{
				PropertyInfo parentProperty = null;
				try
				{
					// The property is looked up by name with reflection. A rename of the parent's
					// property must be matched in the propertyName string.
					parentProperty = this.parentAppearance.GetType().GetProperty(this.appearanceProperty);
				}
				catch (ArgumentNullException)
				{
					// Rethrown with a message that names appearanceProperty instead of
					// GetProperty's own parameter.
					throw new ArgumentNullException("appearanceProperty", SR.GetString("SR_204"));
				}
				catch (AmbiguousMatchException ame)
				{
					throw new AmbiguousMatchException(string.Format(SR.GetString("SR_205"), this.appearanceProperty, this.parentAppearance.GetType().Name), ame);
				}

				if (parentProperty != null)
				{
					try
					{
						// Writes this instance back into the parent property so that the parent
						// sees the change. The property type must accept this appearance.
						parentProperty.SetValue(this.parentAppearance, this, null);
					}
					catch (ArgumentException)
					{
						throw new ArgumentException(string.Format(SR.GetString("SR_206"), this.appearanceProperty), "appearanceProperty");
					}

					return true;
				}
			}

			// False means no parent is set or the parent has no property with that name.
			return false;
		}
		#endregion Internal Methods

		#region Privates

		/// <summary>
		/// The parent appearance object.
		/// </summary>
		protected ChartAppearance parentAppearance;
		/// <summary>
		/// The given appearance in the parent.
		/// </summary>
		protected string appearanceProperty;

		#endregion Privates

	}
	#endregion AppearanceHelper
}
