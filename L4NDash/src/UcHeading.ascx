<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UcHeading.ascx.cs" Inherits="L4NDash.UcHeading" %>
<div class="Logo">
    
		 <asp:Image ID="LogoImage" runat="server" BorderStyle="None" ImageUrl="../Image/L4NDashLogo.gif" />
    <span class="Logocc"><a target="_blank" href="http://www.logviewer.example">
	<asp:Label ID="laVersion" runat="server">Label</asp:Label>
			 © vendor-site.example</a> </span>
</div>
<div class="Menu" id="MainMenu">
	<a runat="server" href="~/PageDashboard/Dashboard.aspx"><span class="MenuItem">Dashboard</span></a>
	<a runat="server" href="~/PageNewEvents/NewEvents.aspx"><span class="MenuItem">New log events</span></a> 
	<a runat="server" href="~/PageCleanUp/CleanUp.aspx"><span class="MenuItem">Clean up log</span></a>
	<a runat="server" href="~/PageSettings/Settings.aspx"><span class="MenuItem">Settings</span></a>
	<a runat="server" href="~/PageHelp/Help.aspx"><span class="MenuItem">Help</span></a>
	<a runat="server" href="~/Default.aspx"><span class="MenuItem">About</span></a> <a target="_blank" href="http://www.logviewer.example">
		<span class="MenuItem">Homepage</span> </a>
</div>
