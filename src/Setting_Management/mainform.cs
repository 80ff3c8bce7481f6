/*
 * Shows the start screen: a version label stamped with part of the running executable's SHA-256
 * hash, and buttons that open device forms while this form hides. Most target forms are reached
 * through a text button and an image button whose handlers do the same thing. A switch changes the
 * interface language through the LanguageManager created in the constructor.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Reflection;
using Sunny.UI;

namespace Setting_Management
{
    public partial class mainform : UIForm
    {
        private LanguageManager languageManager;

        public mainform()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the resources applied there used the culture in
            // effect before this line. Only later resource lookups on this thread see English.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            MaximizeBox = false;
            languageManager = new LanguageManager();
        }

        private void mainform_Load(object sender, EventArgs e)
        {
            Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;

            // Calculate hash value of the executable file
            string exePath = Assembly.GetExecutingAssembly().Location;
            // Hashes the whole executable file, so any change to the binary changes the label
            // suffix even when the assembly version stays the same.
            using (SHA256 sha256 = SHA256.Create())
            {
                using (FileStream fs = File.OpenRead(exePath))
                {
                    byte[] hashValue = sha256.ComputeHash(fs);
                    string hashString = BitConverter.ToString(hashValue).Replace("-", "").ToLowerInvariant();
                    uiLabel3.Text = "Version: "+ appVersion.ToString() + "_" + hashString.Substring(0, 8);
                }
            }
        }

        private void uiImageButton3_Click(object sender, EventArgs e)
        {
            Form5600_5610 form = new Form5600_5610();
            // Hides rather than closes, because this is the form passed to Application.Run.
            // Closing it would end the message loop and with it the newly shown form.
            this.Hide();
            form.Show();
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            Form5600_5610 form = new Form5600_5610();
            this.Hide();
            form.Show();
        }

        private void uiButton10_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Form5601 form = new Form5601();
            this.Hide();
            form.Show();
        }

        private void uiImageButton2_Click(object sender, EventArgs e)
        {
            Form5601 form = new Form5601();
            this.Hide();
            form.Show();
        }

        private void uiImageButton1_Click(object sender, EventArgs e)
        {
            Form5603 form = new Form5603();
            this.Hide();
            form.Show();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Form5603 form = new Form5603();
            this.Hide();
            form.Show();
        }

        private void uiImageButton5_Click(object sender, EventArgs e)
        {
            // This image button has no paired text button.
            hidepicture form = new hidepicture();
            this.Hide();
            form.Show();
        }

        private void uiImageButton4_Click(object sender, EventArgs e)
        {
            Form2108 form = new Form2108();
            this.Hide();
            form.Show();
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            Form2108 form = new Form2108();
            this.Hide();
            form.Show();
        }

        private void uiImageButton6_Click(object sender, EventArgs e)
        {
            Form2210 form = new Form2210();
            this.Hide();
            form.Show();
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            Form2210 form = new Form2210();
            this.Hide();
            form.Show();
        }

        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            // True is the switch's active state, which the designer labels "Eng". False, labelled
            // "中", selects Chinese.
            if (value)
            {
                languageManager.ChangeLanguage(LanguageType.en_US);
            }
            else
            {
                languageManager.ChangeLanguage(LanguageType.zh_CN);
            }
        }
    }
}
