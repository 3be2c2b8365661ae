<%@ Page Language="C#" CodeBehind="Products.aspx.cs" Inherits="DataControls.Products" %>
<form id="form1" runat="server">
<asp:DataList ID="DataList1" runat="server" OnSelectedIndexChanged="DataList1_SelectedIndexChanged">
<ItemTemplate><asp:LinkButton runat="server" CommandName="Select" Text='<%# Eval("Name") %>'/></ItemTemplate>
</asp:DataList>
<asp:DetailsView ID="DetailsView1" runat="server" AllowPaging="true" OnPageIndexChanging="DetailsView1_PageIndexChanging"/>
</form>
