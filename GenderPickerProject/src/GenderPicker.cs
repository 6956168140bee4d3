/*
 * Radio-button list web control that fills itself with three fixed gender choices when it is
 * initialized.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace GenderPickerProject {
	[DefaultProperty("Text")]
	[ToolboxData("<{0}:GenderPicker runat=server></{0}:GenderPicker>")]
	
	public class GenderPicker : RadioButtonList {
		
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			// Builds the items during Init, before view state and posted data are loaded.
			this.EnsureChildControls();
		}
		
		protected override void CreateChildControls() {
			Controls.Clear();
			LoadGenders();
		}

		private void LoadGenders() {
			// Clearing first keeps exactly three items if this runs more than once.
			this.Items.Clear();
			this.Items.Add(new ListItem("Man", "m"));
			this.Items.Add(new ListItem("Vrouw", "f"));
			this.Items.Add(new ListItem("Liever geen antwoord", "?"));
		}
	}
}
