<%@ Page Language="C#" %>
<%@ Register Assembly="FooterProject" Namespace="FooterProject" TagPrefix="fp" %>
<%@ Register Assembly="GenderPickerProject" Namespace="GenderPickerProject" TagPrefix="gp" %>
<html><body>
<form runat="server">
<gp:GenderPicker ID="Gender" runat="server" />
<asp:Button runat="server" Text="Verstuur" />
<p><%= Gender.SelectedValue %></p>
</form>
<fp:Footer runat="server" Text="Voorbeeldtekst" />
</body></html>
