namespace DataControls
{
    public partial class Products
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.DataList DataList1;

        protected global::System.Web.UI.WebControls.DetailsView DetailsView1;
    }
}
