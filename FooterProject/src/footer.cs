/*
 * Renders a web control as a horizontal rule followed by a one-row table of three cells: a fixed
 * notice, a fixed link, and the Text property. Text is stored in ViewState, so an assigned value
 * persists across postbacks.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FooterProject
{
	[DefaultProperty("Text"), ToolboxData("<{0}:Footer runat=server></{0}:Footer>")]
	public class Footer : WebControl
	{
		[Bindable(true), Category("Appearance"), DefaultValue("Uw eigen tekst"), Localizable(true), Description("Nog wat extra informatie die u kunt toevoegen")]
		public string Text
		{
			get
			{
				String s = (String) ViewState["Text"];
				// Null means Text was never assigned, so the placeholder is returned; an empty
				// string is returned as it is.
				return ((s == null) ? "Uw eigen tekst" : s);
			}
 
			set
			{
				ViewState["Text"] = value;
			}
		}
		/// <summary>
		/// WebControl.Render calls this between its own outer begin and end tags, so style
		/// attributes set on the control go on that wrapper.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter output)
		{
			output.Write("<hr/>");
			// WriteFullBeginTag writes the tag with no attributes, and every opened tag is closed
			// below in reverse order.
			output.WriteFullBeginTag("table");
			output.WriteFullBeginTag("tr");
			output.WriteFullBeginTag("td");
			output.Write("Copyright Bluecrest 2009");
			output.WriteEndTag("td");
			output.WriteFullBeginTag("td");
			output.Write("<a href='http://www.bluecrest.example'>www.bluecrest.example</a>");
			output.WriteEndTag("td");
			output.WriteFullBeginTag("td");
			output.Write(Text);
			output.WriteEndTag("td");
			output.WriteEndTag("tr");
			output.WriteEndTag("table");
		}
	}
}
