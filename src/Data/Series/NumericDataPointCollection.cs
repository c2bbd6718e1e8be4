using System;

using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A collection of NumericDataPoint objects.
	/// </summary>
	public class NumericDataPointCollection : DataPointCollection
	{
		/// <summary>
		/// Initializes a new instance of NumericDataPointCollection class.
		/// </summary>
		public NumericDataPointCollection() : this(null)
		{

		}

		/// <summary>
		/// Initializes a new instance of NumericDataPointCollection class using the specified chart component.
		/// </summary>
		/// <param name="chartComponent"></param>
		public NumericDataPointCollection(IChartComponent chartComponent) : base(chartComponent)
		{

		}

		/// <summary>
		/// Gets or sets a NumericDataPoint based on the index.
		/// </summary>
		public NumericDataPoint this[int index]
		{
			get
			{ 
				// The as cast gives null instead of throwing for an item of another type.
				return this.List[index] as NumericDataPoint; 
			}
			set
			{ 
				this.List[index] = value;
			}
		}

		/// <summary>
		/// Add the specified NumericDataPoint to the collection.
		/// </summary>
		/// <param name="point"></param>
		/// <returns>Index of the newly added NumericDataPoint.</returns>
		public int Add (NumericDataPoint point)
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
		public new NumericDataPointCollection Clone()
		{
			// The copy has no chart component. Each point is cloned, so edits to the copy do not
			// reach the original.
			NumericDataPointCollection collection = new NumericDataPointCollection();

			for (int x = 0; x < this.Count; x++)
			{
				collection.Add (this[x].Clone());
			}

			return collection;
		}

		protected override object OnAddNew()
		{
			// Backs "add new" with a zero-valued point, fetched back by its index.
			return this[this.Add(new NumericDataPoint())];
		}

        
	}
}
