/*
 * Base for chart appearance objects: it holds a link to the owning chart component, dirty and
 * no-update flags, and range checks that throw ArgumentOutOfRangeException with localized
 * messages. Subclasses call UpdateAll after a change so the component resizes, redraws and raises
 * its update notice. SetNoUpdate(true) suppresses that work, so several changes can be made before
 * one update. The component link is not serialized, so a deserialized object stays detached until
 * SetComponent or the interface setter supplies one, and until then UpdateAll does nothing.
 */
using System;
using System.Web.UI;
using System.Reflection;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Summary description for ChartAppearance.
	/// </summary>
	[Serializable()]
	public abstract class ChartAppearance : IProvideChartComponent
	{
		[NonSerialized()]
		internal IChartComponent component;

		/// <summary>
		/// Explicit interface access to the same field that SetComponent writes, so either route
		/// re-attaches the object.
		/// </summary>
		IChartComponent IProvideChartComponent.ChartComponent
		{
			get { return this.component; }
			set { this.component = value; }
		}
		
		/// <summary>
		/// Set by callers through SetDirty and read by IsDirty; nothing else in this class changes
		/// it.
		/// </summary>
		[NonSerialized()]
		protected bool dirty				  = false;
		[NonSerialized()]
		protected bool noUpdate				  = false;

		/// <summary>
		/// Fallback templates only; the constructor replaces all three with localized resource
		/// strings.
		/// </summary>
		private string propOutOfRangeMsg = "The value of this property must be between {0} and {1}";
		private string propOutOfRangeMsg2 = "The value of this property must be between {0:E6} and {1:E6}";
		private string logMsg = String.Empty;


		public ChartAppearance()
		{
			propOutOfRangeMsg = SR.GetString("SR_189");
			propOutOfRangeMsg2 = SR.GetString("SR_247");
			logMsg = SR.GetString("SR_248");
		}
		/// <summary>
		/// Chains to the parameterless constructor so the messages are loaded before the component
		/// is stored.
		/// </summary>
		public ChartAppearance(IChartComponent component) : this()
		{
			this.component  = component;
		}

		/// <summary>
		/// SetComponent Method - sets the component associated with an Appearance object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void SetComponent(IChartComponent component) 
		{
			this.component = component;
		}

		/// <summary>
		/// IsDirty Method - returns true if an object has been modified since last update/draw
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool IsDirty() 
		{
			return dirty;
		}

		/// <summary>
		/// SetDirty Method - set/reset the dirty flag for an Appearance object
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void SetDirty(bool dirty) 
		{
			this.dirty = dirty;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void SetNoUpdate(bool noUpdate) 
		{
			this.noUpdate = noUpdate;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool GetNoUpdate() 
		{
			return noUpdate;
		}

		/// <summary>
		/// With resize and invalidate both true, the component resizes, then invalidates at
		/// layer-cache level, then OnUpdated runs, so layout is recomputed before the cache is
		/// dropped. With both false only OnUpdated runs.
		/// </summary>
		internal virtual void UpdateAll(bool resize, bool invalidate) 
		{
			if (!noUpdate && component != null)
			{
				if ( resize )
					component.ResizeAll();

				if ( invalidate )
					component.Invalidate(CacheLevel.LayerLevelCache);

				component.OnUpdated();
			}
		}


		/// <summary>
		/// GetResourceString Method - returns a string value from the string resource file.
		/// </summary>
		internal string GetResourceString( string name )
		{
			// Builds a ResourceManager over the string table embedded in the executing assembly
			// and looks the name up in it on every call.
			System.Resources.ResourceManager rsrc = new System.Resources.ResourceManager("Infragistics.UltraChart.Resources.UltraChartStringTable", System.Reflection.Assembly.GetExecutingAssembly());
			if ( rsrc != null ) 
				return rsrc.GetString( name );
			return SR.GetString("SR_55");
		}

		
		// validation for int properties
		internal void ValidatePropertyInt(string propName, int propValue, int minValue, int maxValue) {
			// Bounds are inclusive: ValidatePropertyInt("X", 10, 0, 10) passes, while 11 throws
			// with 0 and 10 in the message.
			if (propValue < minValue || propValue > maxValue) {
				string rangeMsg = string.Format(propOutOfRangeMsg, minValue, maxValue);
				throw new System.ArgumentOutOfRangeException(propName, propValue, rangeMsg);
			}
		}

		// validation for double properties
		internal void ValidatePropertyDouble(string propName, double propValue, double minValue, double maxValue) {
			if (propValue < minValue || propValue > maxValue) {
				string rangeMsg = string.Format(propOutOfRangeMsg, minValue, maxValue);
				throw new System.ArgumentOutOfRangeException(propName, propValue, rangeMsg);
			}
		}

		// validation for double properties
		internal void ValidatePropertyDouble(string propName, double propValue, double minValue, double maxValue, double decimalPlaces) 
		{
			if (propValue < minValue || propValue > maxValue) 
			{
				// The bounds are shown with decimalPlaces zeros after the point: 2 gives "#.00",
				// so 0.5 prints as ".50" and 100 as "100.00".
				string format = "#.";
				for (int i=0;i<decimalPlaces;i++) 
				{
					format += "0";
				}
				string myMinValue = minValue.ToString(format);
				string myMaxValue = maxValue.ToString(format);
				
				string rangeMsg = string.Format(propOutOfRangeMsg, myMinValue, myMaxValue);
				throw new System.ArgumentOutOfRangeException(propName, propValue, rangeMsg);
			}
		}

		// validation for double properties
		internal void ValidatePropertyDouble2(string propName, double propValue, double minValue, double maxValue,bool useLogMsg) 
		{
			if (propValue < minValue || propValue > maxValue) {
				// useLogMsg swaps the range text for the fixed log message; otherwise the bounds
				// appear in exponent form with six decimals, such as 1.000000E+003 for 1000.
				string rangeMsg = useLogMsg ? logMsg : string.Format(propOutOfRangeMsg2, minValue, maxValue);
				throw new System.ArgumentOutOfRangeException(propName, propValue, rangeMsg);
			}
		}

		// display the object type
		public override string ToString() {
			// Returns a fixed localized string rather than any property values.
			return SR.GetString("SR_56");
		}

	} // class ChartAppearance
} // namespace
