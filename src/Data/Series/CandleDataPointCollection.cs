using System;

using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A collection of CandleDataPoint objects.
	/// </summary>
	public class CandleDataPointCollection : DataPointCollection
	{
		/// <summary>
		/// Initializes a new instance of CandleDataPointCollection class.
		/// </summary>
		public CandleDataPointCollection() : this(null)
		{

		}

		/// <summary>
		/// Initializes a new instance of CandleDataPointCollection class using the specified chart component.
		/// </summary>
		/// <param name="chartComponent"></param>
		public CandleDataPointCollection(IChartComponent chartComponent) : base(chartComponent)
		{

		}

		/// <summary>
		/// Gets or sets a CandleDataPoint based on the index.
		/// </summary>
		public CandleDataPoint this[int index]
		{
			get
			{ 
				// The as cast gives null instead of throwing when the slot holds some other type.
				return this.List[index] as CandleDataPoint; 
			}
			set
			{ 
				this.List[index] = value;
			}
		}

		/// <summary>
		/// Add the specified CandleDataPoint to the collection.
		/// </summary>
		/// <param name="point"></param>
		/// <returns>Index of the newly added CandleDataPoint</returns>
		public int Add (CandleDataPoint point)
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
		public new CandleDataPointCollection Clone()
		{
			// The copy has no chart component. Every point is cloned, so the two collections share
			// no points.
			CandleDataPointCollection collection = new CandleDataPointCollection();

			for (int x = 0; x < this.Count; x++)
			{
				collection.Add (this[x].Clone());
			}

			return collection;
		}

		protected override object OnAddNew()
		{
			// Backs "add new" in designers and binding with a default point, fetched back by its
			// new index.
			return this[this.Add(new CandleDataPoint())];
		}

		
	}
}
