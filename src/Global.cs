/*
 * Holds the application class whose Application_* handlers ASP.NET calls by name at the start of
 * each request, during authentication and on unhandled errors. The constructor builds the
 * component container through the designer method.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;

namespace vbWebNamespaces {
    /// <summary>
    ///		Summary description for Global.
    /// </summary>
    public partial class Global : System.Web.HttpApplication {
        /// <summary>
        /// Set in InitializeComponent, so it is non-null once the constructor returns.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Global() {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public void Application_BeginRequest(Object sender, EventArgs e)
        {

            if (Request.Browser.MajorVersion < 4)
            {

            }

        }
        public void Application_AuthenticateRequest(Object sender, EventArgs e)
        {


        }
        public void Application_Error(Object sender, EventArgs e)
        {
        }

    }
}
