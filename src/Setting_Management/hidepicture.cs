using System;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Setting_Management
{
    /// <summary>
    /// 隐藏图片窗口. The start screen hides itself before showing it, so closing it then ends the
    /// program; opened over another screen, it closes only itself.
    /// </summary>
    public partial class hidepicture : UIForm
    {
        public hidepicture()
        {
            InitializeComponent();
            this.FormClosed += Form_Closed;
        }

        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            if (!Application.OpenForms.Cast<Form>().Any(form => form != this && form.Visible))
            {
                Application.Exit();
            }
        }
    }
}
