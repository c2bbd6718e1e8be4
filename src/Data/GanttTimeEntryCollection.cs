using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;

using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data
{
	/// <summary>
	/// Represents a collection of GanttTimeEntry objects.
	/// </summary>
	[Editor(typeof (Infragistics.UltraChart.Resources.Editor.GanttTimeEntryCollectionEditor), typeof (UITypeEditor))]
	public class GanttTimeEntryCollection : Infragistics.UltraChart.Data.Series.DataPointCollection		
	{

		/// <summary>
		/// Initializes a new GanttTimeEntryCollection 
		/// </summary>
		public GanttTimeEntryCollection() : this (null){}

		/// <summary>
		/// Initializes a new instance of GanttTimeEntryCollection 
		/// </summary>
		public GanttTimeEntryCollection (IChartComponent chartComponent) : base (chartComponent){}

		/// <summary>
		/// Add a GanttTimeEntry to the collection
		/// </summary>
		/// <param name="startTime">Start time of the time entry to be added</param>
		/// <param name="endTime">end time of the time entry to be added</param>
		/// <returns>index of the newly added GanttTimeEntry object into this collection</returns>
		public int Add (DateTime startTime, DateTime endTime)
		{
			// The entry is built with the two-argument constructor, so ID and LinkToID are -1,
			// Owner is "" and PercentComplete is 0.
			return this.Add (new GanttTimeEntry (startTime, endTime));
		}

		/// <summary>
		/// Add a specific GanttTimeEntry to the collection
		/// </summary>
		/// <param name="timeEntry"></param>
		/// <returns>index of the newly added GanttTimeEntry object into this collection</returns>
		public int Add (GanttTimeEntry timeEntry)
		{
			// AddPoint raises ItemAdded only after the insert, so listeners receive the index the
			// entry actually got.
			return this.AddPoint (timeEntry);
		}

		/// <summary>
		/// Accesses a given GanttTimeEntry in the series using its index
		/// </summary>
		public GanttTimeEntry this[int index]
		{
			get
			{
				// The as cast gives null instead of throwing when the slot holds some other type.
				return this.List[index] as GanttTimeEntry;
			}
			set
			{
				// The setter writes straight into List and raises no notification of its own,
				// unlike Add.
				this.List[index] = value;
			}
        }

		/// <summary>
		/// Clones the existing collection
		/// </summary>
		/// <returns>newly cloned collection</returns>
		protected override Infragistics.UltraChart.Data.Series.DataPointCollection OnClone()
		{
			return Clone();
		}

		/// <summary>
		/// Clones the existing collection
		/// </summary>
		/// <returns>newly cloned collection</returns>		
		public new GanttTimeEntryCollection Clone()
		{
			// The copy is created without a chart component. Each entry is cloned, so edits to the
			// copy do not reach the original entries.
			GanttTimeEntryCollection collection = new GanttTimeEntryCollection();
			for (int x = 0; x < this.Count; x++)
			{
				collection.Add (this[x].Clone());
			}
			return collection;
		}

		
		/// <summary>
		/// Adds a new GanttTimeEntry 
		/// </summary>
		/// <returns>The newly added DataPoint</returns>
		protected override object OnAddNew()
		{
			// Backs "add new" in designers and binding: a zero-length entry at the current time,
			// fetched back by the index Add returned.
			return this[this.Add (DateTime.Now, DateTime.Now)];	
		}

		
	}
}
