/*
 * Drives mainform as a shown window and checks three start-screen behaviours: the version label,
 * the language switch that decides which texts later LanguageManager instances return, and the
 * wait picture that swaps the form for a hidepicture window. Each body runs through Ui.Run and
 * finds controls by name with Get.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Setting_Management;
using Xunit;
using static Ui;

// The start screen's jobs, through mainform as Program.Main starts it.
public class StartScreenTests
{
    [Fact]
    public void Shows_the_version_with_the_first_8_hex_digits_of_the_exe_hash() => Ui.Run(() =>
    {
        using (var form = new mainform())
        {
            form.Show();
            var exe = typeof(mainform).Assembly;
            string hash;
            using (var sha = SHA256.Create())
                hash = BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(exe.Location))).Replace("-", "").ToLowerInvariant();
            Assert.Equal("Version: " + exe.GetName().Version + "_" + hash.Substring(0, 8), Get<Label>(form, "uiLabel3").Text);
        }
    });

    [Fact]
    public void The_language_switch_chooses_the_texts_of_screens_created_afterwards() => Ui.Run(() =>
    {
        using (var form = new mainform())
        {
            form.Show();
            var language = Get<Sunny.UI.UISwitch>(form, "uiSwitch1");
            // Fresh LanguageManager instances follow the switch, so the choice is held outside any
            // one instance, and switching back restores the Chinese text.
            Assert.Equal("升级", new LanguageManager().String("update"));
            language.Active = true;
            Assert.Equal("Upgrade", new LanguageManager().String("update"));
            language.Active = false;
            Assert.Equal("升级", new LanguageManager().String("update"));
        }
    });

    [Fact]
    public void The_wait_picture_opens_hidepicture_which_closes_only_itself_while_another_window_shows() => Ui.Run(() =>
    {
        using (var form = new mainform())
        {
            form.Show();
            // OnClick is protected on Control, so reflection raises the click.
            Get<PictureBox>(form, "uiImageButton5").GetType().GetMethod("OnClick", Any)
                .Invoke(Get<PictureBox>(form, "uiImageButton5"), new object[] { EventArgs.Empty });
            var picture = Application.OpenForms.OfType<hidepicture>().Single();
            Assert.True(picture.Visible);
            Assert.False(form.Visible);
            // Showing the form again means the picture closes while another window is visible, and
            // the form must then stay open.
            form.Show();
            picture.Close();
            Assert.True(picture.IsDisposed);
            Assert.True(form.Visible && Application.OpenForms.Cast<Form>().Contains(form));
        }
    });
}
