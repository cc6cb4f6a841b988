/*
 * Drives three dialogs by showing them with Show, setting their private controls through the base
 * class's reflection helper and clicking their buttons with PerformClick. The mask test passes the
 * form's Mask to the main window's setMask and reads the parsed extension lists back from
 * getFilters. The options test checks what the save, cancel and default buttons leave in the
 * static config classes and in the config file in the working directory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using config;
using DorreVel;
using Xunit;

namespace DalraTia.Tests
{
    public class DialogTests : MainWindowTest
    {
        [Fact]
        public void MaskFormKeepsAnyFileExclusiveAndTheChosenMasksBecomeTheFilter()
        {
            // The main window is needed only because the chosen mask is passed to it at the end.
            this.Open();
            using (FilterTypesForm masks = new FilterTypesForm(Constants.SelectInclude))
            {
                masks.Show();
                ListViewItem[] items = Get<ListView>(masks, "maskListView").Items.Cast<ListViewItem>().ToArray();
                ListViewItem text = items.Single(item => item.Text == "Text Files|*.TXT;*.RTF");
                ListViewItem pdf = items.Single(item => item.Text == "Adobe Acrobat Files|*.pdf");
                ListViewItem any = items.Single(item => item.Text == "Any File|*.*");

                // Any File is exclusive: checking it clears Text Files, and checking another mask
                // afterwards clears Any File again. Checked rows come back in list order, pdf
                // before text, not in the order they were checked.
                text.Checked = true;
                any.Checked = true;
                Assert.Equal(new[] { any }, items.Where(item => item.Checked));
                pdf.Checked = true;
                text.Checked = true;
                Assert.Equal(new[] { pdf, text }, items.Where(item => item.Checked));
                // A mask added without a description, as Add stores it, gets its ";" too.
                Get<ListView>(masks, "maskListView").Items.Add("*.LOG").Checked = true;

                Get<Button>(masks, "okBtn").PerformClick();
                // Each checked mask is appended in list order with a trailing semicolon, so the
                // Text Files entry contributes both of its patterns as *.TXT;*.RTF;.
                Assert.Equal("*.pdf;*.TXT;*.RTF;*.LOG;", masks.Mask);
                this.Form.setMask(true, masks.Mask);
            }
            // setMask turns each pattern into its upper-cased extension with a leading dot, so
            // *.pdf becomes .PDF. A *.* pattern becomes a bare dot, and an empty mask leaves the
            // list null.
            Assert.Equal(new[] { ".PDF", ".TXT", ".RTF", ".LOG" }, this.Form.getFilters().IncludeFileType);
            this.Form.setMask(false, "*.*;");
            Assert.Equal(new[] { "." }, this.Form.getFilters().ExcludeFileType);
            this.Form.setMask(true, "");
            Assert.Null(this.Form.getFilters().IncludeFileType);
        }

        [Fact]
        public void EditFilterGivesTheConfirmedMask()
        {
            using (EditFilter edit = new EditFilter("Add File Mask", "Add"))
            {
                edit.Show();
                edit.MaskText = "*.log";
                edit.DescripText = "Logs";
                // MaskText reads back empty until the left button confirms, so the values set
                // above only take effect on confirmation.
                Assert.Equal("", edit.MaskText);
                Get<Button>(edit, "leftBtn").PerformClick();
                Assert.Equal("*.log", edit.MaskText);
                Assert.Equal("Logs", edit.DescripText);
            }
        }

        [Fact]
        public void OptionsOkSavesToConfigCancelDiscardsAndResetRestoresDefaults()
        {
            this.Open();
            using (SettingForm options = new SettingForm())
            {
                options.Show();
                Get<RadioButton>(options, "fastScanChk").Checked = true;
                // button3 closes without saving, so FastScan is still false afterwards.
                Get<Button>(options, "button3").PerformClick();
            }
            Assert.False(FileSearchConfig.FastScan);

            using (SettingForm options = new SettingForm())
            {
                options.Show();
                Get<RadioButton>(options, "fastScanChk").Checked = true;
                Get<CheckBox>(options, "loggingChk").Checked = true;
                // A folder with a non-ASCII name is read back whole.
                Get<TextBox>(options, "logDirectory").Text = "/tmp/logs-é";
                Get<TextBox>(options, "days").Text = "7";
                // button2 saves. Below, the statics are cleared and the config file is read again,
                // so the asserts check what reached the file rather than values left in memory.
                Get<Button>(options, "button2").PerformClick();
            }
            FileSearchConfig.FastScan = false;
            LoggingConfig.EnableLogging = false;
            new IniFiles("config").ReadConfig();
            Assert.True(FileSearchConfig.FastScan);
            // The MD5 option is off after fast scan was chosen, because the two options are
            // alternatives.
            Assert.False(FileSearchConfig.Md5FileSizeCheck);
            Assert.True(LoggingConfig.EnableLogging);
            Assert.Equal("/tmp/logs-é", LoggingConfig.LogDirectory);
            Assert.Equal("7", LoggingConfig.AutoDeleteDays);

            using (SettingForm options = new SettingForm())
            {
                options.Show();
                // The default button writes the defaults into the config classes at once, before
                // the form is closed.
                Get<Button>(options, "defaultBtn").PerformClick();
                Assert.True(FileSearchConfig.Md5FileSizeCheck);
                Assert.False(FileSearchConfig.FastScan);
                Assert.False(LoggingConfig.EnableLogging);
                Assert.Equal("", LoggingConfig.LogDirectory);

                // The days handler is private, so it is called by reflection. Handled true means
                // the key is rejected, so only digits reach the box.
                var keyPress = typeof(SettingForm).GetMethod("days_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                KeyPressEventArgs digit = new KeyPressEventArgs('5');
                keyPress.Invoke(options, new object[] { null, letter });
                keyPress.Invoke(options, new object[] { null, digit });
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            }
        }
    }
}
