using System;

using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data
{
	/// <summary>
	/// Represents a specific Time Entry within a Gantt Series.
	/// </summary>
	public class GanttTimeEntry : DataPointBase
	{
		#region Attributes

		private DateTime _start;
		private DateTime _end;

		#endregion // Attributes

		

		/// <summary>
		/// Clones the current GanttTimeEntry instance, returning a new one.
		/// </summary>
		/// <returns>The newly cloned object</returns>
		protected override Resources.Appearance.DataPointBase OnClone()
		{
			// Routes the base clone hook to the typed Clone, so a caller holding a DataPointBase
			// still gets a GanttTimeEntry back.
			return this.Clone();
		}

		/// <summary>
		/// Clones the current GanttTimeEntry instance, returning a new one.
		/// </summary>
	    /// <returns>The newly cloned object</returns>
		public new GanttTimeEntry Clone()
		{
			// Start and End go through the constructor. The other fields are then copied one by
			// one, overwriting the constructor defaults of -1, -1, "" and 0.
			GanttTimeEntry entry = new GanttTimeEntry(this.Start, this.End);
			entry.ID = this.ID;
			entry.LinkToID = this.LinkToID;
			entry.Owner = this.Owner;
			entry.PercentComplete = this.PercentComplete;
            entry.Label = this.Label;
			return entry;
		}

		#region Constructors

		/// <summary>
		/// Initializes a new instance of GanttTimeEntry
		/// </summary>
		public GanttTimeEntry() : this(DateTime.Now, DateTime.Now)
		{

		}

		/// <summary>
	    /// Initializes a new instance of GanttTimeEntry
	    /// </summary>
		/// <param name="startTime">Start time for this GanttTimeEntry</param>
		/// <param name="endTime">End time for this GanttTimeEntry</param>
		public GanttTimeEntry(DateTime startTime, DateTime endTime) : this(startTime, endTime, -1, -1, "", 0)
		{
		}

		/// <summary>
		/// Initializes a new instance of GanttTimeEntry 
		/// </summary>
		/// <param name="startTime">Start time for this GanttTimeEntry</param>
		/// <param name="endTime">End time for this GanttTimeEntry</param>
		/// <param name="id">ID of this GanttTimeEntry.</param>
		/// <param name="linkToID">ID link to from another GanttTimeEntry. </param>
		/// <param name="owner">Owner/resource of this GanttTimeEntry</param>
		/// <param name="percentComplete">Percentage completed of this task, as a value between 0 and 1</param>
		public GanttTimeEntry(DateTime startTime, DateTime endTime, int id, int linkToID, string owner, double percentComplete)
		{
			// No check is made that End follows Start or that percentComplete lies in 0..1; values
			// are stored as given.
			this.Start = startTime;
            this.End = endTime;
            ID = id;
            LinkToID = linkToID;
            Owner = owner;
            PercentComplete = percentComplete;
		} 

        #endregion //Constructors

		/// <summary>
		/// Gets or sets the start time (point) for this GanttTimeEntry
		/// </summary>
		[LocalizedDescription("SR_20053_39")]
		public DateTime Start
		{
			get { return _start; }
			set { _start = value; }
		}

		/// <summary>
		/// Gets or sets the end time (point) for this GanttTimeEntry
		/// </summary>
		[LocalizedDescription("SR_20053_40")]
		public DateTime End
		{
			get
			{
				return _end;
            }
            set
            {
				this._end = value;
            }
        }

		/// <summary>
		/// Gets a TimeSpan which is equal to (<see cref="GanttTimeEntry.End"/> - <see cref="GanttTimeEntry.Start"/>)
		/// </summary>
		[Browsable (false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TimeSpan Length
		{
			get
			{
				// The order of Start and End is not checked, so an End before Start gives a
				// negative span, e.g. Start 10:00 and End 09:30 give -00:30.
				return this.End.Subtract(this.Start);
			}
		}

		/// <summary>
		/// Gets or sets the ID of this GanttTimeEntry
		/// </summary>
		[LocalizedDescription("SR_20053_41")]
		[System.ComponentModel.DefaultValue(-1)]
		public int ID
		{
			get
			{
				return this._id;
			}
			set
			{
                this._id = value;
			}
		}

		/// <summary>
		/// Gets or sets a link to another GanttTimeEntry using its ID. 
		/// </summary>
		[LocalizedDescription("SR_20053_42")]
		public int LinkToID
		{
			get
			{
				return this._linkToID;
			}
			set
			{
                this._linkToID = value;
			}
		}

		/// <summary>
		/// Gets or sets representation of percent completed of this GanttTimeEntry, as a value between 0 and 1
		/// </summary>
		[LocalizedDescription("SR_20053_43")]
		public double PercentComplete
		{
			get
			{
				return this._percentComplete;
			}
			set
			{
				// Stored without clamping, so values outside 0..1 are kept as set.
				this._percentComplete = value;
			}
		}

		/// <summary>
		/// Gets or sets the owner or resource for this GanttTimeEntry
		/// </summary>
		[LocalizedDescription("SR_20053_44")]
		public string Owner
		{
			get
			{
				return this._owner;
			}
			set
			{
				this._owner = value;
			}
		}

		#region Attributes
		/// <summary>
		/// -1 matches the DefaultValue(-1) on ID and the -1 passed by the two-argument constructor,
		/// so an unset ID and the default read the same.
		/// </summary>
		private int _id = -1;
		private int _linkToID = -1;
		private double _percentComplete = 0;
		private string _owner = "";
		#endregion // Attributes		
	}
}
