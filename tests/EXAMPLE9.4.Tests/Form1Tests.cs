/*
 * Checks Form1 both as the My default instance and as fresh instances. It covers running the
 * application until the default form closes, the grade shown at each score boundary, the message
 * for text that cannot become an Integer, and how long the default instance lives.
 */
using System;
using System.Windows.Forms;
using EXAMPLE9._4.My;
using Xunit;

namespace EXAMPLE9._4.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void RunShowsForm1AndShutsDownWhenItCloses()
        {
            var form = MyProject.Forms.Form1;
            var shown = false;
            var shutdown = false;
            // Closing the form from Shown ends the message loop as soon as the form appears, so
            // Run returns and Shutdown fires without a user.
            form.Shown += (sender, e) => { shown = true; form.Close(); };
            MyProject.Application.Shutdown += (sender, e) => shutdown = true;

            MyProject.Application.Run(new string[0]);

            Assert.True(shown);
            Assert.True(shutdown);
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Each pair sits either side of a cut-off (80/79, 60/59, 40/39), so a threshold moved by
        /// one fails a case.
        /// </summary>
        [Theory]
        [InlineData("80", "A")]
        [InlineData("79", "B")]
        [InlineData("60", "B")]
        [InlineData("59", "C")]
        [InlineData("40", "C")]
        [InlineData("39", "D")]
        public void Button1ShowsTheGrade(string score, string grade)
        {
            using (var form = new Form1())
            {
                form.Show();
                form.TextBox1.Text = score;
                form.Button1.PerformClick();
                Assert.Equal(grade, form.Label1.Text);
            }
        }

        /// <summary>
        /// An empty string does not parse at all, while 99999999999 parses but exceeds the Integer
        /// range; both must give the same message.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("99999999999")]
        public void Button1ReportsAScoreThatIsNotANumber(string score)
        {
            using (var form = new Form1())
            {
                form.Show();
                form.TextBox1.Text = score;
                form.Button1.PerformClick();
                Assert.Equal("NOT A NUMBER", form.Label1.Text);
            }
        }

        [Fact]
        public void DefaultInstanceLastsUntilSetToNothing()
        {
            var forms = MyProject.Forms;
            var form = forms.Form1;
            Assert.Same(form, forms.Form1);
            Assert.Throws<ArgumentException>(() => forms.Form1 = new Form1());

            forms.Form1 = null;

            Assert.True(form.IsDisposed);
            Assert.NotSame(form, forms.Form1);
        }
    }
}
