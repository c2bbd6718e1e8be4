using System;

using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A collection of XYDataPoint objects.
	/// </summary>
	public class XYDataPointCollection : DataPointCollection
	{
		/// <summary>
		/// Initializes a new instance of XYDataPointCollection class.
		/// </summary>
		public XYDataPointCollection() : this(null)
		{

		}

		/// <summary>
		/// Initializes a new instance of XYDataPointCollection class using the specified chart component.
		/// </summary>
		/// <param name="component"></param>
		public XYDataPointCollection(IChartComponent component) : base(component)
		{

		}

		/// <summary>
		/// Gets or sets a XYDataPoint based on the index.
		/// </summary>
		public XYDataPoint this[int index]
		{
			get
			{ 
				// The as cast gives null instead of throwing for an item of another type.
				return this.List[index] as XYDataPoint; 
			}
			set
			{ 
				this.List[index] = value;
			}
		}

		/// <summary>
		/// Add the specified XYDataPoint to the collection.
		/// </summary>
		/// <param name="point"></param>
		/// <returns>Index of the newly added XYDataPoint.</returns>
		public int Add (XYDataPoint point)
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
		/// <returns>A new DataPointCollection that is a clone of the existing collection.</returns>
		public new XYDataPointCollection Clone()
		{
			// The copy has no chart component. Each point is cloned, so the collections share no
			// points.
			XYDataPointCollection collection = new XYDataPointCollection();

			for (int x = 0; x < this.Count; x++)
			{
				collection.Add (this[x].Clone());
			}

			return collection;
		}

		protected override object OnAddNew()
		{
			// Backs "add new" with a point at (0, 0), fetched back by its index.
			return this[this.Add(new XYDataPoint())];
		}

		
	}
}
