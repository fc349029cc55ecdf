<%@ Page language="c#" Codebehind="settings.aspx.cs" AutoEventWireup="true" Inherits="L4NDash.PageSettings.Settings" %>
<%@ Register TagPrefix="uc1" TagName="UcHeading" Src="~/UserControl/UcHeading.ascx" %>
<%@ Register TagPrefix="uc1" TagName="UcFooting" Src="~/UserControl/UcFooting.ascx" %>
<%@ Register TagPrefix="uc1" TagName="UcHelp" Src="~/UserControl/UcHelp.ascx" %>

<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD runat="server">
		<title>Settings</title>
		<meta name="GENERATOR" content="Microsoft Visual Studio .NET 7.1">
		<meta name="CODE_LANGUAGE" content="C#">
		<meta name="vs_defaultClientScript" content="JavaScript">
		<meta name="vs_targetSchema" content="http://schemas.microsoft.com/intellisense/ie5">
		<%= L4NDash.L4NDashUtil.StyleSheetRef() %>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<div class="Container">
				<div>
					<uc1:UcHeading id="Heading" runat="server"></uc1:UcHeading>
				</div>
				<div class="HeadingBar">
					Skin
				</div>
				<div class="PanelContainer">
					<br>
					&nbsp;&nbsp;&nbsp;Select the stylesheet you prefere:<br><br>
					&nbsp;&nbsp;&nbsp;<asp:ListBox id="LBStyleSheet" runat="server" CssClass="PanelItemData" Rows="5"></asp:ListBox>
					<br>
					<br>
					&nbsp;&nbsp;&nbsp;<asp:ListBox id="LBDataSource" runat="server" CssClass="PanelItemData" Rows="8"></asp:ListBox>
					<br>
					<br>
					<br>
					<br>
					
				</div>
				<div class="HeadingBar">
					Select Action
				</div>
				<div class="PanelContainer">
					<br>
					&nbsp;&nbsp;&nbsp;<asp:CheckBox id="cbCreateCookie" runat="server" Text="Remember the settings until next time you use L4NDash (requires client cookie)."></asp:CheckBox><br>
					<br>
					&nbsp;&nbsp;&nbsp;<asp:Button id="btSave" runat="server" CssClass="submit" Width="5em" Text="Save" OnClick="btSave_Click"></asp:Button><br>
					<br>
					<br>
					<br>
					<br>
				</div>
				<div>
					<uc1:UcFooting id="Footing" runat="server"></uc1:UcFooting>
				</div>
			</div>		
			<div><uc1:UcHelp id="Help" runat="server"></uc1:UcHelp></div>
		</form>
		<DIV></DIV>
	</body>
</HTML>
