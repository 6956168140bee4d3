/*
 * Tests two controls by rendering them to strings. The footer is rendered straight through an
 * HtmlTextWriter and checked with its default, empty and set text. The gender picker runs two
 * in-process page requests, posting g=f back with the first response's hidden fields, and checks
 * which radio is marked.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using NUnit.Framework;

public class ControlTests
{
	static string Render(Control c)
	{
		var w = new StringWriter();
		c.RenderControl(new HtmlTextWriter(w));
		return w.ToString();
	}

	[Test]
	public void FooterRendersCopyrightLinkAndText()
	{
		var footer = new FooterProject.Footer();
		StringAssert.Contains("<td>Uw eigen tekst</td>", Render(footer));
		footer.Text = "";
		StringAssert.Contains("<td></td></tr>", Render(footer));
		footer.Text = "Hallo";
		Assert.AreEqual("<span><hr/><table><tr><td>Copyright Bluecrest 2009</td><td><a href='http://www.bluecrest.example'>www.bluecrest.example</a></td><td>Hallo</td></tr></table></span>", Render(footer));
	}

	[Test]
	public void GenderPickerKeepsThePostedChoice()
	{
		// These domain keys give SimpleWorkerRequest an application path when no hosted
		// application exists.
		AppDomain.CurrentDomain.SetData(".appVPath", "/");
		AppDomain.CurrentDomain.SetData(".appPath", Path.GetTempPath());
		Func<string, string> request = query =>
		{
			var output = new StringWriter();
			var context = HttpContext.Current = new HttpContext(new SimpleWorkerRequest("p.aspx", query, output));
			var page = new Page();
			page.Controls.Add(new HtmlForm());
			page.Controls[0].Controls.Add(new GenderPickerProject.GenderPicker { ID = "g" });
			page.ProcessRequest(context);
			// Flush moves the buffered response into output before it is read.
			context.Response.Flush();
			return output.ToString();
		};
		var posted = "g=f";
		// Copies each hidden field whose id starts with two underscores into the second request,
		// so it is handled as a postback.
		foreach (Match m in Regex.Matches(request(""), "id=\"(__\\w+)\" value=\"([^\"]*)"))
			posted += "&" + m.Groups[1] + "=" + HttpUtility.UrlEncode(m.Groups[2].Value);
		var html = request(posted);
		// Requires the radios in order m, f, ?, with only f marked checked.
		StringAssert.IsMatch("(?s)value=\"m\".*value=\"f\" checked.*value=\"\\?\"", html);
		Assert.AreEqual(3, Regex.Matches(html, "type=\"radio\"").Count);
	}
}
