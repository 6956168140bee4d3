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
		StringAssert.Contains("<td>Your custom text</td>", Render(footer));
		footer.Text = "";
		StringAssert.Contains("<td></td></tr>", Render(footer));
		footer.Text = "Hallo";
		var html = Render(footer);
		StringAssert.StartsWith("<span><hr/><table><tr><td>Copyright Bluecrest 2009</td>", html);
		StringAssert.Contains("<td><a href='http://www.bluecrest.example'>www.bluecrest.example</a></td><td>Hallo</td>", html);
	}

	[Test]
	public void GenderPickerRendersItsThreeChoicesInAPage()
	{
		// Page.ProcessRequest needs an application path, as ASP.NET's host would set.
		AppDomain.CurrentDomain.SetData(".appVPath", "/");
		AppDomain.CurrentDomain.SetData(".appPath", Path.GetTempPath());
		var output = new StringWriter();
		var context = HttpContext.Current = new HttpContext(new SimpleWorkerRequest("p.aspx", "", output));
		var page = new Page();
		var form = new HtmlForm();
		page.Controls.Add(form);
		form.Controls.Add(new GenderPickerProject.GenderPicker());
		page.ProcessRequest(context);
		context.Response.Flush();
		foreach (var value in new[] { "m", "f", "?" })
			Assert.AreEqual(1, Regex.Matches(output.ToString(), "type=\"radio\" name=\"\\w+\" value=\"" + Regex.Escape(value) + "\"").Count);
	}
}
