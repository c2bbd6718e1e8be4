using System;

using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A collection of NumericTimeDataPoint objects.
	/// </summary>
	public class NumericTimeDataPointCollection : DataPointCollection
	{
		/// <summary>
		/// Initializes a new instance of NumericTimeDataPointCollection class.
		/// </summary>
		public NumericTimeDataPointCollection() : this(null)
		{

		}

		/// <summary>
		/// Initializes a new instance of NumericTimeDataPointCollection class using the specified chart component.
		/// </summary>
		/// <param name="chartComponent"></param>
		public NumericTimeDataPointCollection(IChartComponent chartComponent) : base(chartComponent)
		{

		}

		/// <summary>
		/// Gets or sets a NumericTimeDataPoint based on the index.
		/// </summary>
		public NumericTimeDataPoint this[int index]
		{
			get
			{ 
				// The as cast gives null instead of throwing for an item of another type.
				return this.List[index] as NumericTimeDataPoint; 
			}
			set
			{ 
				this.List[index] = value;
			}
		}

		/// <summary>
		/// Add the specified NumericTimeDataPoint to the collection.
		/// </summary>
		/// <param name="point"></param>
		/// <returns>Index of the newly added NumericTimeDataPoint.</returns>
		public int Add (NumericTimeDataPoint point)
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
		public new NumericTimeDataPointCollection Clone()
		{
			// The copy has no chart component. Each point is cloned, so edits to the copy do not
			// reach the original.
			NumericTimeDataPointCollection collection = new NumericTimeDataPointCollection();

			for (int x = 0; x < this.Count; x++)
			{
				collection.Add (this[x].Clone());
			}

			return collection;
		}

		protected override object OnAddNew()
		{
			// Backs "add new" with a point at the current time and value 0, fetched back by its
			// index.
			return this[this.Add(new NumericTimeDataPoint())];
		}

		
	}
}
