/*
 * Gives the typed point lists a binding-list face whose change events follow the list. AddPoint
 * appends a point and raises ItemAdded at its new index, a removal raises ItemDeleted at the old
 * index, and Clear raises Reset with index -1. Subclasses decide how a list is cloned and how a
 * new point is made for AddNew. The chart component is kept for an owning collection to read or
 * replace through the interface, and searching and sorting are refused.
 */
using System;
using System.Collections;
using System.ComponentModel;

using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A series as the chart reads it.
	/// </summary>
	public interface ISeries
	{
	}

	/// <summary>
	/// The points of a series, as the chart reads them.
	/// </summary>
	public interface IProvideDataPoints
	{
	}

	/// <summary>
	/// The base of the typed point lists: a binding list that tells of every point added,
	/// removed or cleared.
	/// </summary>
	public abstract class DataPointCollection : CollectionBase, IBindingList, IProvideDataPoints, IProvideChartComponent
	{
		public DataPointCollection(IChartComponent chartComponent)
		{
			this.chartComponent = chartComponent;
		}

		/// <summary>
		/// Implemented explicitly, so it is reached only through the interface, which is how
		/// ChartCollectionBase hands its chart to each item it adopts.
		/// </summary>
		IChartComponent IProvideChartComponent.ChartComponent
		{
			get { return this.chartComponent; }
			set { this.chartComponent = value; }
		}
		private IChartComponent chartComponent;

		public event ListChangedEventHandler ListChanged;

		protected void OnListChanged(ListChangedType type, int index)
		{
			// With no handler attached, nothing is raised and no event args are built.
			if (this.ListChanged != null)
				this.ListChanged(this, new ListChangedEventArgs(type, index));
		}

		protected int AddPoint(DataPointBase point)
		{
			int index = this.List.Add(point);
			// List.Add returns the position the point landed at, the last one, so listeners get
			// the index of the new point.
			this.OnListChanged(ListChangedType.ItemAdded, index);
			return index;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			// Runs after the point is gone, so index is the position it used to hold.
			this.OnListChanged(ListChangedType.ItemDeleted, index);
		}

		protected override void OnClearComplete()
		{
			// A clear touches every point, so Reset is sent with -1 rather than a single index.
			this.OnListChanged(ListChangedType.Reset, -1);
		}

		protected abstract DataPointCollection OnClone();

		protected abstract object OnAddNew();

		public DataPointCollection Clone()
		{
			return this.OnClone();
		}

		#region IBindingList

		object IBindingList.AddNew()
		{
			// A bound control asking for a new row gets whatever the subclass creates. Whether
			// that point also joins the list is up to OnAddNew.
			return this.OnAddNew();
		}

		bool IBindingList.AllowEdit { get { return true; } }
		bool IBindingList.AllowNew { get { return true; } }
		bool IBindingList.AllowRemove { get { return true; } }
		bool IBindingList.SupportsChangeNotification { get { return true; } }
		bool IBindingList.SupportsSearching { get { return false; } }
		bool IBindingList.SupportsSorting { get { return false; } }
		bool IBindingList.IsSorted { get { return false; } }
		ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
		PropertyDescriptor IBindingList.SortProperty { get { return null; } }

		// Searching and sorting are not supported, as SupportsSearching and SupportsSorting say.
		void IBindingList.AddIndex(PropertyDescriptor property) { }
		void IBindingList.RemoveIndex(PropertyDescriptor property) { }
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
		int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void IBindingList.RemoveSort() { throw new NotSupportedException(); }

		#endregion IBindingList
	}
}
