/*
 * Drives MainForm through its buttons: Next must show the page of the chosen role, and a page
 * answer that is not null must keep the wizard on step one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ConfigWizard;
using Xunit;

namespace ConfigWizard.Tests
{
    public class MainFormTests
    {
        private static Control Page(MainForm form)
        {
            // Single holds because ShowStep removes the old page before adding the new one.
            return PageTests.Find<Panel>(form, "panel_Page").Controls.Cast<Control>().Single();
        }

        [Fact]
        public void Next_ShowsThePageOfTheRoleChosen()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                PageTests.Find<RadioButton>(form, "radio_AsMaster").Checked = true;
                PageTests.Find<Button>(form, "btn_Next").PerformClick();
                Assert.IsType<MasterPage>(Page(form));

                PageTests.Find<Button>(form, "btn_Back").PerformClick();
                // Back builds a fresh ModbusPage, so the radio still being checked shows that the
                // role went through config and InputData.
                Assert.True(PageTests.Find<RadioButton>(form, "radio_AsMaster").Checked);
                PageTests.Find<RadioButton>(form, "radio_AsSlave").Checked = true;
                PageTests.Find<Button>(form, "btn_Next").PerformClick();
                Assert.IsType<SlavePage>(Page(form));
            }
        }

        [Fact]
        public void Next_WithAnErrDataAnswerStaysOnStepOne()
        {
            using (MainForm form = new MainForm())
            using (Timer closer = new Timer())
            {
                form.Show();
                PageTests.Find<TextBox>(form, "textBox_Mac").Text = "not a MAC";
                List<Form> shown = new List<Form>();
                closer.Interval = 200;
                closer.Tick += delegate
                {
                    // Every 200 ms the timer closes each open form other than the main one and
                    // records it; ToList copies the list first, since closing a form changes
                    // OpenForms.
                    foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        shown.Add(message);
                        message.Close();
                    }
                };
                closer.Start();

                PageTests.Find<Button>(form, "btn_Next").PerformClick();

                Assert.NotEmpty(shown);
                // ShowStep(2) runs only when OutputData answers null, so the page is still the
                // ModbusPage.
                Assert.IsType<ModbusPage>(Page(form));
            }
        }
    }
}
