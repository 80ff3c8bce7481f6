using System;
using System.Windows.Forms;
using Sunny.UI;

namespace Setting_Management
{
    /// <summary>
    /// 添加终端设备. Opened from Form5600_5610 tab 1; the command goes through the owner's spManager.
    /// </summary>
    public partial class Form2 : UIForm
    {
        private readonly Form5600_5610 owner;

        public Form2(Form5600_5610 owner)
        {
            InitializeComponent();
            this.owner = owner;
            this.AcceptButton = uiButton1;
        }

        /// <summary>
        /// Adds with "AT+DEV=0,<addr>,3" (the screen deletes with "AT+DEV=1,<addr>,3"), then the
        /// screen reloads its device list.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string strAddr = this.uiTextBox1.Text.Trim();
            if (string.IsNullOrEmpty(strAddr))
            {
                MessageBox.Show("请输入终端设备地址", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            owner.spManager.Sendcommand("AT+DEV=0," + strAddr + ",3");
            // The reply is read and discarded so it does not mix into the list refresh.
            owner.spManager.Readlines();
            owner.PerformButton5Click();
            this.Close();
        }
    }
}
