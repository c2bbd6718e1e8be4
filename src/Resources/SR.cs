using System;
using System.ComponentModel;
using System.Resources;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// Looks up the library's texts by key in its string table. A key the table does not hold,
	/// or a missing table, gives the key itself back.
	/// </summary>
	internal sealed class SR
	{
		private static ResourceManager resources = new ResourceManager("Infragistics.UltraChart.Resources.UltraChartStringTable", typeof(SR).Assembly);

		private SR()
		{
		}

		public static string GetString(string key)
		{
			string text = null;
			try
			{
				text = resources.GetString(key);
			}
			catch (MissingManifestResourceException)
			{
			}
			return text != null ? text : key;
		}
	}

	/// <summary>
	/// A description that the property grid shows, given as a key of the string table and looked
	/// up the first time it is read.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private bool localized = false;

		public LocalizedDescriptionAttribute(string key) : base(key)
		{
		}

		public override string Description
		{
			get
			{
				if (!this.localized)
				{
					this.localized = true;
					this.DescriptionValue = SR.GetString(base.Description);
				}
				return base.Description;
			}
		}
	}

	/// <summary>
	/// A category that the property grid shows, given as a key of the string table.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string key) : base(key)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}

	/// <summary>
	/// Whether a property is offered in the web chart's designer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class WebBrowsableAttribute : Attribute
	{
		private bool browsable;

		public WebBrowsableAttribute(bool browsable)
		{
			this.browsable = browsable;
		}

		public bool Browsable
		{
			get { return this.browsable; }
		}
	}

	/// <summary>
	/// Whether a property is offered in the Windows Forms chart's designer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class WinBrowsableAttribute : Attribute
	{
		private bool browsable;

		public WinBrowsableAttribute(bool browsable)
		{
			this.browsable = browsable;
		}

		public bool Browsable
		{
			get { return this.browsable; }
		}
	}

	/// <summary>
	/// An object that belongs to a chart and knows it.
	/// </summary>
	public interface IProvideChartComponent
	{
		Infragistics.UltraChart.Resources.Appearance.IChartComponent ChartComponent
		{
			get;
			set;
		}
	}
}
