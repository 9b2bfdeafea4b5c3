/*
 * Adds a text box to the Form1 control on every request. On first, non-postback visits from
 * browsers that accept cookies, it copies the UName cookie into Session["User"] and then sends a
 * new UName cookie. The constructor hooks Init and Load, so designer setup runs before this logic.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace vbWebNamespaces {
    /// <summary> 
    ///		Summary description for WebForm1.
    ///	</summary>
    public class WebForm1 : System.Web.UI.Page {

        public WebForm1() {
            // Init is raised before Load, so InitializeComponent always runs ahead of Page_Load.
            Page.Load += new System.EventHandler(Page_Load);
            Page.Init += new System.EventHandler(Page_Init);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        }
        #endregion

        private void Page_Init(object sender, EventArgs e)
        {
            //CODEGEN: This method call is required by the Web Form Designer
            //Do not modify it using the code editor.
            InitializeComponent();
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
            System.Web.UI.WebControls.TextBox TextBox1 = new System.Web.UI.WebControls.TextBox();
            // The text box is created and added again on every request, postbacks included.
            FindControl("Form1").Controls.Add(TextBox1);
            TextBox1.Text = "Some new text";

            if (!IsPostBack)
            {
                if (Request.Browser.Cookies)
                {
                    if (Microsoft.VisualBasic.Information.IsNothing(Request.Cookies["UName"]) == false)
                    {
                        Session["User"] = Request.Cookies["UName"].Value;
                    }
                }
            }
            // The cookie is read before it is written. On a first visit there is no cookie, so
            // Session is untouched and UName=Wombat is sent. The next non-postback request carries
            // it and sets Session["User"] to Wombat.
            if (!IsPostBack)
            {
                if (Request.Browser.Cookies)
                {
                    System.Web.HttpCookie C = new System.Web.HttpCookie("UName");
                    C.Value = "Wombat";
                    Response.Cookies.Add(C);
                }
            }
        }
    }
}
