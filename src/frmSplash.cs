using System.Configuration;
using System.Windows.Forms;

namespace SQL_Elite
{
    /// <summary>
    /// Splash form; holds the connection string of the registration database.
    /// </summary>
    public class frmSplash : Form
    {
        public string CONNSTR2 = ConfigurationManager.ConnectionStrings["CONNSTR2"].ConnectionString;
    }
}
