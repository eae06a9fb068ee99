/*
 * Clicks each numbered button on the selector form and checks that exactly one new form, of the
 * expected type, opens each time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Chapter_04.Tests
{
    public class MenuTests
    {
        [Fact]
        public void EachButtonOpensItsOwnWindow()
        {
            // Order matters: index i pairs with button cmdExercise_(i+1), so index 0 expects
            // cmdExercise_1 to open frmCheckYear.
            Type[] windows = { typeof(frmCheckYear), typeof(frmCheckYear2), typeof(frmTwitter), typeof(frmAdmission), typeof(frmHurricane),
                               typeof(frmIQ), typeof(frmGuessingGame), typeof(frmRockPaperScissors), typeof(frmLottery) };
            using (frmSelector menu = new frmSelector())
            {
                menu.Show();
                for (int i = 0; i < windows.Length; i++)
                {
                    ((Button)menu.Controls["cmdExercise_" + (i + 1)]).PerformClick();
                    // Leaving out the menu keeps only forms the click opened. Assert.Single fails
                    // on none or several.
                    Form[] opened = Application.OpenForms.Cast<Form>().Where(form => form != menu).ToArray();
                    Assert.Equal(windows[i], Assert.Single(opened).GetType());
                    // Closing it keeps the next click's check to one form.
                    opened[0].Close();
                }
            }
        }
    }
}
