/*
 * Fills the About dialog's title and labels from the application's product name, version and
 * company when the form loads; its single OK button both accepts and cancels.
 */
using System;
using System.Windows.Forms;

namespace RegionCloner {
    public partial class FormAbout : Form {
        public FormAbout() {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e) {
            this.Text = "About " + Application.ProductName;
            LblProduct.Text = Application.ProductName;
            LblVersion.Text = "Version " + Application.ProductVersion;
            LblCompany.Text = Application.CompanyName;
        }
    }
}
