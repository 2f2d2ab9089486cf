using System;
using System.Reflection;
using System.Windows.Forms;

namespace Monitor1710C
{
    /// <summary>
    /// Shows product, version, copyright and company from the assembly's attributes.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();

            Assembly asm = Assembly.GetExecutingAssembly();
            string product = Attr<AssemblyProductAttribute>(asm).Product;
            Text = "About " + product;
            lblProduct.Text = product;
            lblVersion.Text = "Version " + asm.GetName().Version;
            lblCopyright.Text = Attr<AssemblyCopyrightAttribute>(asm).Copyright;
            lblCompany.Text = Attr<AssemblyCompanyAttribute>(asm).Company;
        }

        /// <summary>
        /// Attribute.GetCustomAttribute gives null when the attribute is missing, so the
        /// constructor needs all three attributes on the assembly.
        /// </summary>
        private static T Attr<T>(Assembly asm) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(asm, typeof(T));
        }
    }
}
