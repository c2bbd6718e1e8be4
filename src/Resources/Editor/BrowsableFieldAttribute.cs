using System;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// BrowsableFieldAttribute  
	/// Browsable field that tells whether a field is browsable or not.
	/// Must be bool initialized.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class BrowsableFieldAttribute : System.Attribute 
	{
		/// <summary>
		/// The initializer is always overwritten, because the only constructor sets the flag.
		/// </summary>
		private bool browsable = true;

		#region constructor
		public BrowsableFieldAttribute(bool browsable) 
		{
			this.browsable = browsable;
		}
		#endregion constructorattribute

		#region Yes
		public static readonly BrowsableFieldAttribute Yes = new BrowsableFieldAttribute (true); 
		#endregion Yes

		#region No
        /// <summary>
        /// Constant used with the BroswableField attribute to idnetify no visiblity.
        /// </summary>
		public static readonly BrowsableFieldAttribute No = new BrowsableFieldAttribute (false); 
		#endregion No

		#region Default
		/// <summary>
		/// The same instance as Yes, so IsDefaultAttribute is true exactly when the flag is true.
		/// </summary>
		public static readonly BrowsableFieldAttribute Default = Yes;
		#endregion Default

		#region Equals
		public override bool Equals(object obj) 
		{
			if (obj == this) 
			{
				return true;
			}

			BrowsableFieldAttribute other = obj as BrowsableFieldAttribute;

			// Equality depends only on the flag, and GetHashCode uses the same flag, so equal
			// attributes hash alike.
			return (other != null) && other.Browsable == browsable;
		}
		#endregion Equals

		#region GetHashCode
		public override int GetHashCode() 
		{
			return (browsable.GetHashCode());
		}
		#endregion GetHashCode

		#region IsDefaultAttribute
		public override bool IsDefaultAttribute() 
		{ 
			return Equals(Default);
		}
		#endregion IsDefaultAttribute

		#region Browsable
		/// <summary>
		/// Indicates if the toolbox and subframework should present this property information to the user
		/// </summary>
		public bool Browsable 
		{
			get 
			{
				return this.browsable;
			}
		}
		#endregion Browsable
	}

}
