/*
 * Checks the SVG the container writes by rendering one section for one primitive into a temporary
 * folder and parsing chart.svg back. Each test instance gets its own folder, created in the
 * constructor and deleted with its contents in Dispose, which xUnit calls after each test. Write
 * sets up a chart with fixed tooltip colours, calls the container in a fixed order and returns the
 * parsed document along with the HTML tag. The tests then check how the anchor, transform, clip
 * path and tooltip group nest.
 */
using System;
using System.Drawing;
using System.IO;
using System.Web.UI;
using System.Xml;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Render;
using Infragistics.Win.UltraWinChart;
using Xunit;

namespace Chart.Tests
{
	public class SvgTests : IDisposable
	{
		/// <summary>
		/// "N" gives 32 hex digits with no hyphens, and a new GUID per instance keeps tests from
		/// sharing files.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		public SvgTests()
		{
			Directory.CreateDirectory(this.folder);
		}

		public void Dispose()
		{
			Directory.Delete(this.folder, true);
		}

		// Writes one section the way the renderer would, and gives back the file and the HTML tag.
		private XmlDocument Write(Primitive primitive, Graphics graphics, out string tag)
		{
			UltraChart chart = new UltraChart();
			// Write later loads chart.svg from this same folder.
			chart.ImageFileName = Path.Combine(this.folder, "chart.png");
			// An alpha of 128 out of 255 is expected as fill-opacity 0.502 (128/255 = 0.50196,
			// rounded to three places), and the colour as #ffff00.
			chart.Tooltips.BackColor = Color.FromArgb(128, 255, 255, 0);
			chart.Tooltips.BorderColor = Color.Navy;
			chart.Tooltips.FontColor = Color.Red;
			StringWriter html = new StringWriter();
			SvgContainer svg = new SvgContainer();

			svg.CreateFile(chart, new HtmlTextWriter(html), 400, 300, "onChartEvent");
			// Primitive values are set before the section opens and closed before it closes; the
			// file is read only after CloseFile.
			svg.SetPrimitiveValues(primitive);
			svg.OpenSection(graphics);
			svg.ClosePrimitiveValues();
			svg.CloseSection();
			svg.CloseFile();

			tag = html.ToString();
			XmlDocument document = new XmlDocument();
			document.Load(Path.Combine(this.folder, "chart.svg"));
			return document;
		}

		[Fact]
		public void AWholeDocumentWithAnchorTransformClipAndTooltips()
		{
			Line line = new Line();
			line.Url = "details.html";
			line.Caption = "a line";
			using (Bitmap bitmap = new Bitmap(400, 300))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				// The clip is set while the transform is still identity, so after translating by
				// (10, 20) its left edge in world space is 5 - 10 = -5, which is the x asserted
				// below.
				graphics.SetClip(new Rectangle(5, 6, 50, 60));
				graphics.TranslateTransform(10, 20);
				string tag;
				XmlElement root = this.Write(line, graphics, out tag).DocumentElement;

				Assert.Equal("svg", root.Name);
				Assert.Equal("400", root.GetAttribute("width"));
				Assert.Equal("300", root.GetAttribute("height"));
				// Expected nesting: the anchor holds the transform element, which holds the
				// clipPath followed by the element that uses it. The tooltip group comes after the
				// anchor.
				XmlElement anchor = (XmlElement)root.FirstChild;
				Assert.Equal("a", anchor.Name);
				Assert.Equal("details.html", anchor.GetAttribute("xlink:href"));
				XmlElement matrix = (XmlElement)anchor.FirstChild;
				Assert.Equal("matrix(1 0 0 1 10 20)", matrix.GetAttribute("transform"));
				XmlElement clip = (XmlElement)matrix.FirstChild;
				Assert.Equal("clipPath", clip.Name);
				Assert.Equal("ClipRegion1", clip.GetAttribute("id"));
				Assert.Equal("-5", ((XmlElement)clip.FirstChild).GetAttribute("x"));
				Assert.Equal("url(#ClipRegion1)", ((XmlElement)clip.NextSibling).GetAttribute("clip-path"));

				XmlElement tooltips = (XmlElement)anchor.NextSibling;
				Assert.Equal("tooltips", tooltips.GetAttribute("id"));
				XmlElement background = (XmlElement)tooltips.FirstChild;
				Assert.Equal("#ffff00", background.GetAttribute("fill"));
				Assert.Equal("0.502", background.GetAttribute("fill-opacity"));
				Assert.Equal("#000080", background.GetAttribute("stroke"));
				// Navy is fully opaque, so no stroke-opacity is written.
				Assert.False(background.HasAttribute("stroke-opacity"));
				Assert.Equal("#ff0000", ((XmlElement)background.NextSibling).GetAttribute("fill"));
				// The element after the tooltip group carries the script text.
				Assert.Contains("ShowTooltips", tooltips.NextSibling.InnerText);
				Assert.Contains("chart.svg", tag);
				Assert.Contains("width=\"400\"", tag);
			}
		}

		[Fact]
		public void NoLinkWritesNoAnchorAndNoClipWritesNoClipPath()
		{
			using (Bitmap bitmap = new Bitmap(40, 30))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				string tag;
				XmlElement root = this.Write(new Line(), graphics, out tag).DocumentElement;

				// With no Url there is no anchor, and a Graphics whose clip was never set gets no
				// clipPath, so the tooltip group becomes the root's first child.
				Assert.Empty(root.GetElementsByTagName("a"));
				Assert.Empty(root.GetElementsByTagName("clipPath"));
				Assert.Equal("tooltips", ((XmlElement)root.FirstChild).GetAttribute("id"));
			}
		}
	}
}
