/*
 * Writes a chart as an SVG file next to the chart's image file and puts an HTML embed tag for it
 * into the page output. CreateFile opens the writer and leaves the root svg element open, and
 * CloseFile ends it. In between, OpenSection opens up to three nested elements (a link, a
 * transform group and a clip group) and counts them in sectionLevel, so that CloseSection can end
 * them. Whether the link is written depends on the URL stored by SetPrimitiveValues. Before
 * closing the document, CloseFile appends a hidden tooltip group and the script that drives it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Web.UI;
using System.Xml;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Annotations;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace Infragistics.UltraChart.Render
{
	// ------------------------------------------------------------------------
	internal class SvgContainer
	{
		/// <summary>
		/// Exposes the writer that CreateFile creates, so other code can write elements into the
		/// open document. Setting it replaces the writer that OpenSection, CloseSection and
		/// CloseFile all write to.
		/// </summary>
		internal XmlTextWriter TextWriter
		{
			get
			{
				return this.svgTextWriter;
			}

			set
			{
				this.svgTextWriter = value;
			}
		}

		internal Infragistics.UltraChart.Shared.Styles.GradientStyle GradientStyle
		{
			get
			{
				return this.gradientStyle;
			}

			set
			{
				this.gradientStyle = value;
			}
		}

		// ------------------------------------------------------------------------
		internal SvgContainer()
		{
		}

		// ------------------------------------------------------------------------
		internal void SetPrimitiveValues(Primitive primitive)
		{
			// Read by the element writer (the tooltip) and by OpenSection (the anchor).
			this.toolTipsText = primitive.Caption;
			this.urlString = primitive.Url;
		}

		// ------------------------------------------------------------------------
		internal void ClosePrimitiveValues()
		{
			// OpenSection compares urlString with "". Clearing it here stops the next section from
			// being wrapped in the previous item's link.
			this.toolTipsText = "";
			urlString = "";
		}

		// ------------------------------------------------------------------------
		internal static string SetSvgExtension(string fileName)
		{
			// Drops the last three characters and appends "svg", so "chart.png" becomes
			// "chart.svg". A name shorter than three characters makes Substring throw
			// ArgumentOutOfRangeException.
			fileName = fileName.Substring(0, fileName.Length - 3);
			fileName += "svg";

			return fileName;
		}

		// ------------------------------------------------------------------------
		internal void CreateFile(Infragistics.Win.UltraWinChart.UltraChart chartControl, HtmlTextWriter output, int width, int height, string eventName)
		{
			// Kept so that CreateTooltipsScript can read the tooltip colors when CloseFile runs.
			this.chartControl = chartControl;
			this.eventFunctionName = eventName;
			// The same path names the file written to disk and becomes the embed's src in
			// CreateTag.
			string fileName = SetSvgExtension(chartControl.ImageFileName);

			// Namespaces stay off so that prefixed names such as xlink:href can be written as
			// they are; the root declares both prefixes.
			this.svgTextWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
			this.svgTextWriter.Namespaces = false;
			this.svgTextWriter.WriteStartDocument();
			// This root element stays open until CloseFile writes its end element.
			this.svgTextWriter.WriteStartElement("svg");
			this.svgTextWriter.WriteAttributeString("xmlns", "http://www.w3.org/2000/svg");
			this.svgTextWriter.WriteAttributeString("xmlns:xlink", "http://www.w3.org/1999/xlink");
			// InvariantCulture keeps the number format the same whatever the server's culture is.
			this.svgTextWriter.WriteAttributeString("width", width.ToString(CultureInfo.InvariantCulture));
			this.svgTextWriter.WriteAttributeString("height", height.ToString(CultureInfo.InvariantCulture));

			// The embed tag goes into the HTML output now, when the file is opened, before any
			// chart content is written to the SVG.
			this.CreateTag(chartControl, output, fileName, width, height);
		}

		// ------------------------------------------------------------------------
		internal void CloseFile()
		{
			// Open sections are ended first, so the tooltip group and script become direct
			// children of the root and not of the last link or clip group.
			this.CloseSection();
			this.CreateTooltipsScript();
			this.svgTextWriter.WriteEndElement();
			this.svgTextWriter.WriteEndDocument();
			this.svgTextWriter.Flush();
			this.svgTextWriter.Close();
		}

		// ------------------------------------------------------------------------
		private void CreateTag(Infragistics.Win.UltraWinChart.UltraChart chartControl, HtmlTextWriter output, string fileName, int width, int height)
		{
			// HtmlTextWriter attaches attributes queued with AddAttribute to the next tag it
			// renders, so they must come before RenderBeginTag.
			output.AddAttribute(HtmlTextWriterAttribute.Src, fileName);
			output.AddAttribute(HtmlTextWriterAttribute.Type, "image/svg+xml");
			output.AddAttribute(HtmlTextWriterAttribute.Width, width.ToString(CultureInfo.InvariantCulture));
			output.AddAttribute(HtmlTextWriterAttribute.Height, height.ToString(CultureInfo.InvariantCulture));
			output.RenderBeginTag("embed");
			output.RenderEndTag();
		}

		// ------------------------------------------------------------------------
		private void CreateTooltipsScript()
		{
			/// tooltips	<g id="tooltips" display="none">
			/// tooltips		<rect id="tooltipsBackground" fill="#FFFFE1" stroke="#000000" y="-17" height="17" width="80" shape-rendering="crispEdges"/>		
			/// tooltips		<text id="tooltipsText" fill="#000000" y="-4" x="4" font-size="12" text-rendering="optimizeLegibility">	
			/// tooltips			<tref id="tooltipsHref" xlink:href="#active"/> 			
			/// tooltips		</text>		
			/// tooltips	</g>
			/// tooltips
			/// tooltips	<script type="text/ecmascript"><![CDATA[	
			/// tooltips		document.rootElement.addEventListener( 'mousemove', MouseMove, false );
			/// tooltips		document.rootElement.addEventListener( 'mouseout', MouseOut, false );
			/// tooltips		
			/// tooltips		var xCoordinate;
			/// tooltips		var yCoordinate;
			/// tooltips		var target;
			/// tooltips		var tooltipsBackground = document.getElementById( 'tooltipsBackground' );
			/// tooltips		var tooltips = document.getElementById( 'tooltips' );
			/// tooltips		var tooltipsHref = document.getElementById( 'tooltipsHref' );
			/// tooltips		var tooltipsText = document.getElementById( 'tooltipsText' );
			/// tooltips		var timeout;
			/// tooltips
			/// tooltips		function ShowTooltips()
			/// tooltips		{
			/// tooltips			timeout = null;
			/// tooltips			tooltips.setAttribute( 'display', 'inline' );
			/// tooltips			tooltips.setAttribute( 'transform', 'translate(' + xCoordinate + ',' + yCoordinate + ')' );
			/// tooltips			tooltipsHref.setAttribute( 'xlink:href', '#' + target.id );
			/// tooltips			tooltipsBackground.setAttribute( 'width', tooltipsText.getComputedTextLength() + 8 );
			/// tooltips		}
			/// tooltips
			/// tooltips		function MouseMove( event )
			/// tooltips		{
			/// tooltips			var xPosition = event.clientX + 4;
			/// tooltips			var yPosition = event.clientY - 1;
			/// tooltips
			/// tooltips			if( target == event.target && xCoordinate == xPosition && yCoordinate == yPosition )
			/// tooltips			{
			/// tooltips				return;
			/// tooltips			}
			/// tooltips
			/// tooltips			MouseOut();
			/// tooltips			target = event.target;
			/// tooltips			if( target.id )
			/// tooltips			{
			/// tooltips				xCoordinate = xPosition;
			/// tooltips				yCoordinate = yPosition;
			/// tooltips				timeout = setTimeout( 'ShowTooltips()', 500 );
			/// tooltips			}
			/// tooltips		}
			/// tooltips
			/// tooltips		function MouseOut()
			/// tooltips		{
			/// tooltips			if( timeout )
			/// tooltips			{
			/// tooltips				clearTimeout( timeout );
			/// tooltips				timeout = null;
			/// tooltips			}
			/// tooltips			tooltips.setAttribute( 'display', 'none' );
			/// tooltips		}
			/// tooltips	]]></script>	
			///
			this.svgTextWriter.WriteStartElement("g");
			this.svgTextWriter.WriteAttributeString("id", "tooltips");
			// display none hides the tooltip until ShowTooltips in the script sets it to inline.
			this.svgTextWriter.WriteAttributeString("display", "none");

			this.svgTextWriter.WriteStartElement("rect");
			this.svgTextWriter.WriteAttributeString("id", "tooltipsBackground");
			GraphicsSvg.SetAttribute("fill", chartControl.Tooltips.BackColor, this.svgTextWriter);
			GraphicsSvg.SetAttribute("stroke", chartControl.Tooltips.BorderColor, this.svgTextWriter);
			// y of -17 with height 17 puts the box's bottom edge on the group origin. After the
			// script's translate, the box therefore sits just above the pointer, and the text at x
			// 4, y -4 sits inside it.
			this.svgTextWriter.WriteAttributeString("y", "-17");
			this.svgTextWriter.WriteAttributeString("height", "17");
			// This is only a starting width. ShowTooltips sets it to the text length plus 8: text
			// 60 units long gives 68, leaving 4 units on each side of text that starts at x 4.
			this.svgTextWriter.WriteAttributeString("width", "80");
			this.svgTextWriter.WriteAttributeString("shape-rendering", "crispEdges");
			this.svgTextWriter.WriteEndElement();

			this.svgTextWriter.WriteStartElement("text");
			this.svgTextWriter.WriteAttributeString("id", "tooltipsText");
			GraphicsSvg.SetAttribute("fill", chartControl.Tooltips.FontColor, this.svgTextWriter);
			this.svgTextWriter.WriteAttributeString("y", "-4");
			this.svgTextWriter.WriteAttributeString("x", "4");
			this.svgTextWriter.WriteAttributeString("font-size", "12");
			this.svgTextWriter.WriteAttributeString("text-rendering", "optimizeLegibility");

			this.svgTextWriter.WriteStartElement("tref");
			this.svgTextWriter.WriteAttributeString("id", "tooltipsHref");
			// A tref shows the character data of the element it references. The script repoints it
			// to the hovered element's id, so the tooltip shows that element's text content.
			this.svgTextWriter.WriteAttributeString("xlink:href", "#active");
			this.svgTextWriter.WriteEndElement();

			this.svgTextWriter.WriteEndElement();
			this.svgTextWriter.WriteEndElement();

			// MouseMove ignores events with the same target and position as before. Otherwise it
			// hides any tooltip and, if the element under the pointer has an id, records the
			// pointer position offset by 4 right and 1 up and shows the tooltip after 500 ms.
			// Elements without an id never get a tooltip. MouseOut cancels a pending timer and
			// hides the tooltip.
			string script = @"

				document.rootElement.addEventListener( 'mousemove', MouseMove, false );
				document.rootElement.addEventListener( 'mouseout', MouseOut, false );
				
				var xCoordinate;
				var yCoordinate;
				var target;
				var tooltipsBackground = document.getElementById( 'tooltipsBackground' );
				var tooltips = document.getElementById( 'tooltips' );
				var tooltipsHref = document.getElementById( 'tooltipsHref' );
				var tooltipsText = document.getElementById( 'tooltipsText' );
				var timeout;

				function ShowTooltips()
				{
					timeout = null;
					tooltips.setAttribute( 'display', 'inline' );
					tooltips.setAttribute( 'transform', 'translate(' + xCoordinate + ',' + yCoordinate + ')' );
					tooltipsHref.setAttribute( 'xlink:href', '#' + target.id );
					tooltipsBackground.setAttribute( 'width', tooltipsText.getComputedTextLength() + 8 );
				}

				function MouseMove( event )
				{
					var xPosition = event.clientX + 4;
					var yPosition = event.clientY - 1;

					if( target == event.target && xCoordinate == xPosition && yCoordinate == yPosition )
					{
						return;
					}

					MouseOut();
					target = event.target;
					if( target.id )
					{
						xCoordinate = xPosition;
						yCoordinate = yPosition;
						timeout = setTimeout( 'ShowTooltips()', 500 );
					}
				}

				function MouseOut()
				{
					if( timeout )
					{
						clearTimeout( timeout );
						timeout = null;
					}
					tooltips.setAttribute( 'display', 'none' );
				}
			";

			// The script is written after the tooltip elements so that its getElementById calls
			// find them. The CDATA section lets the "&&" in the script appear without XML
			// escaping.
			this.svgTextWriter.WriteStartElement("script");
            this.svgTextWriter.WriteCData(script);
			this.svgTextWriter.WriteEndElement();
		}

		// ------------------------------------------------------------------------
		internal void OpenSection(Graphics graphics)
		{
			/// <a xlink:href="url">
			if (urlString != "")
			{
				// Sections nest in a fixed order: link, then transform group, then clip group.
				// Each element opened adds one to sectionLevel so that CloseSection ends it.
				this.svgTextWriter.WriteStartElement("a");
				this.svgTextWriter.WriteAttributeString("xlink:href", urlString);
				sectionLevel++;
			}

			/// <g transform="matrix(1 0 0 1 0 0)">
			if (graphics.Transform.IsIdentity == false)
			{
				// Elements holds m11, m12, m21, m22, dx and dy, which is the order of SVG's
				// matrix(a b c d e f). A pure translation of 10, 20 gives "matrix(1 0 0 1 10 20)".
				float[] matrix = graphics.Transform.Elements;
				string transform = String.Format(CultureInfo.InvariantCulture, "matrix({0} {1} {2} {3} {4} {5})",
					matrix[0],
					matrix[1],
					matrix[2],
					matrix[3],
					matrix[4],
					matrix[5]);

				this.svgTextWriter.WriteStartElement("g");
				this.svgTextWriter.WriteAttributeString("transform", transform);
				this.sectionLevel++;
			}

			/// <g clip-path="url(#ClipRegion00)">
			RectangleF rectangle = graphics.ClipBounds;
			// A clip path and its group are written only when the clip bounds' X differs from this
			// value; otherwise the section is not clipped.
			if (rectangle.X != -4194304)
			{
				this.svgTextWriter.WriteStartElement("clipPath");
				// Incremented before use, so the first id is ClipRegion1. It is never reset, so
				// ids stay unique within the file across CloseSection calls.
				this.regionID++;
				this.svgTextWriter.WriteAttributeString("id", "ClipRegion" + this.regionID);
				this.svgTextWriter.WriteAttributeString("clipPathUnits", "userSpaceOnUse");

				this.svgTextWriter.WriteStartElement("rect");
				this.svgTextWriter.WriteAttributeString("x", rectangle.X.ToString(CultureInfo.InvariantCulture));
				this.svgTextWriter.WriteAttributeString("y", rectangle.Y.ToString(CultureInfo.InvariantCulture));
				this.svgTextWriter.WriteAttributeString("width", rectangle.Width.ToString(CultureInfo.InvariantCulture));
				this.svgTextWriter.WriteAttributeString("height", rectangle.Height.ToString(CultureInfo.InvariantCulture));
				this.svgTextWriter.WriteEndElement();

				// The clipPath definition is closed right away and not counted in sectionLevel;
				// only the g that references it stays open.
				this.svgTextWriter.WriteEndElement();

				this.svgTextWriter.WriteStartElement("g");
				this.svgTextWriter.WriteAttributeString("clip-path", "url(#ClipRegion" + this.regionID + ")");
				this.sectionLevel++;
			}
		}

		// ------------------------------------------------------------------------
		internal void CloseSection()
		{
			// Ends exactly as many elements as OpenSection opened since the last close. Resetting
			// the count to zero means a second call writes nothing.
			for (int i = this.sectionLevel; i > 0; i--)
			{
				this.svgTextWriter.WriteEndElement();
			}

			this.sectionLevel = 0;
		}

		#region Private Variables

		private string eventFunctionName = "";
		internal String toolTipsText = "";
		private Infragistics.UltraChart.Shared.Styles.GradientStyle gradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.None;
		/// <summary>
		/// An empty string means no link; OpenSection tests against "" to decide whether to open an
		/// a element.
		/// </summary>
		private string urlString = "";
		private Infragistics.Win.UltraWinChart.UltraChart chartControl = null;
		private XmlTextWriter svgTextWriter = null;
		/// <summary>
		/// Number of elements OpenSection has left open. CloseSection and CloseFile rely on it to
		/// keep the XML balanced.
		/// </summary>
		private int sectionLevel = 0;
		/// <summary>
		/// Grows for the whole file, giving each clip path a distinct id.
		/// </summary>
		private int regionID = 0;
		internal ArrayList programPrimitive = new ArrayList();

		#endregion //Private Variables
	}
}
