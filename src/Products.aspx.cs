/*
 * Queries every product row into one DataTable and binds it to both a DataList and a DetailsView.
 * Binding runs on the first request and again after each list selection or details page change.
 * Because both controls share the same rows in the same order, a list index doubles as a details
 * page index.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
namespace DataControls
{
    public partial class Products : System.Web.UI.Page
    {
        string CS = System.Configuration.ConfigurationManager.ConnectionStrings["ProductsConnectionString"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip binding here because each event handler rebinds after changing the
            // page index.
            if (!IsPostBack)
            {
                Bind();
            }
        }
        private void Bind()
        {
            SqlDataAdapter da = new SqlDataAdapter("select * from product", CS);
            DataTable dt = new DataTable();
            da.Fill(dt);
            DataList1.DataSource = dt;
            DataList1.DataBind();
            DetailsView1.DataSource= dt;
            DetailsView1.DataBind();
        }

        protected void DataList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the third list item (index 2) shows details page 2.
            DetailsView1.PageIndex = DataList1.SelectedIndex;
            Bind();
        }

        protected void DetailsView1_PageIndexChanging(object sender, DetailsViewPageEventArgs e)
        {
            // The new page index must be set before rebinding, or the view stays on its old page.
            DetailsView1.PageIndex = e.NewPageIndex;
            Bind();
        }
    }
}
