using System;

using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A collection of XYZDataPoints.
	/// </summary>
	public class XYZDataPointCollection : DataPointCollection
	{
		/// <summary>
		/// Initializes a new instance of XYZDataPointCollection class.
		/// </summary>
		public XYZDataPointCollection() : this(null)
		{

		}

		/// <summary>
		/// Initializes a new instance of XYZDataPointCollection class using the specified chart component.
		/// </summary>
		/// <param name="component"></param>
		public XYZDataPointCollection(IChartComponent component) : base(component)
		{

		}

		/// <summary>
		/// Gets or sets an XYZDataPoint based on the index.
		/// </summary>
		public XYZDataPoint this[int index]
		{
			get
			{ 
				// The as cast gives null instead of throwing for an item of another type.
				return this.List[index] as XYZDataPoint; 
			}
			set
			{ 
				this.List[index] = value;
			}
		}

		/// <summary>
		/// Add the specified XYZDataPoint to the collection.
		/// </summary>
		/// <param name="point"></param>
		/// <returns>Index of the newly added XYZDataPoint</returns>
		public int Add (XYZDataPoint point)
		{
			// Delegates to the base AddPoint and returns the index it assigns.
			return this.AddPoint(point);
		}

		
		protected override DataPointCollection OnClone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Clones the existing collection.
		/// </summary>
		/// <returns>A new XYZDataPointCollection that is a clone of the existing collection.</returns>
		public new XYZDataPointCollection Clone()
		{
			// The copy has no chart component. Each point is cloned, so edits to the copy do not
			// reach the original.
			XYZDataPointCollection collection = new XYZDataPointCollection();

			for (int x = 0; x < this.Count; x++)
			{
				collection.Add (this[x].Clone());
			}

			return collection;
		}

		protected override object OnAddNew()
		{
			// Backs "add new" with a point at (0, 0, 0), fetched back by its index.
			return this[this.Add(new XYZDataPoint())];
		}
		
		
	}
}
