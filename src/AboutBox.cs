/*
 * Fills the dialog's title, labels and read-only description from the running assembly's
 * attributes as it is built; the OK button, which is also the accept button, closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CSMP
{
    /// <summary>Shows the name, version and description that the build file gives the assembly.</summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Both attribute reads need the attribute on the assembly: without it,
            // GetCustomAttribute returns null and the constructor throws.
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            Text = "About " + product;
            labelProductName.Text = product;
            labelVersion.Text = "Version " + assembly.GetName().Version;
            textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }

        void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
