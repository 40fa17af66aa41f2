/*
 * Drives a real MainForm through its controls to pin down each model's displayed text and the
 * parse message. Open finds the private controls by their designer Name values and fills them, and
 * Press clicks the button and reads the label. If a name doesn't match, Find returns an empty
 * array and [0] throws.
 */
using System.Windows.Forms;
using Xunit;

namespace Path_Loss_Models.Tests
{
    public class MainFormTests
    {
        private static MainForm Open(int model, string frequency)
        {
            MainForm form = new MainForm();
            // PerformClick raises Click only when the button can be selected, and that needs the
            // form to be visible.
            form.Show();
            string[] boxes = { "distanceTextBox", "frequencyTextBox", "bsTextBox", "msTextBox", "buildingHeightTextBox", "streetWidthTextBox" };
            // Every case uses the same distance, heights and street width; only the frequency
            // varies.
            string[] values = { "2", frequency, "30", "3", "20", "20" };
            for (int i = 0; i < boxes.Length; i++)
            {
                form.Controls.Find(boxes[i], true)[0].Text = values[i];
            }
            ((ComboBox)form.Controls.Find("modelComboBox", true)[0]).SelectedIndex = model;
            return form;
        }

        private static string Press(MainForm form)
        {
            ((Button)form.Controls.Find("calculateButton", true)[0]).PerformClick();
            return form.Controls.Find("resultLabel", true)[0].Text;
        }

        /// <summary>
        /// Each expected string is the formatted output for Open's inputs, including the negative
        /// values for the SUI entries. The last row runs Large City again at another frequency.
        /// </summary>
        [Theory]
        [InlineData(0, "900", "37.56 dB")]
        [InlineData(1, "900", "133.18 dB")]
        [InlineData(2, "900", "134.33 dB")]
        [InlineData(3, "900", "123.24 dB")]
        [InlineData(4, "900", "104.68 dB")]
        [InlineData(5, "900", "132.80 dB")]
        [InlineData(6, "900", "133.95 dB")]
        [InlineData(7, "900", "135.80 dB")]
        [InlineData(8, "900", "136.95 dB")]
        [InlineData(9, "900", "-13.92 dB")]
        [InlineData(10, "900", "-6.79 dB")]
        [InlineData(11, "900", "-4.02 dB")]
        [InlineData(12, "900", "146.74 dB")]
        [InlineData(13, "900", "308.52 dB")]
        [InlineData(14, "900", "299.15 dB")]
        [InlineData(15, "900", "145.12 dB")]
        [InlineData(16, "900", "163.78 dB")]
        [InlineData(17, "900", "176.06 dB")]
        [InlineData(2, "200", "117.37 dB")]
        public void EachModelShowsItsPathLoss(int model, string frequency, string expected)
        {
            using (MainForm form = Open(model, frequency))
            {
                Assert.Equal(expected, Press(form));
            }
        }

        [Fact]
        public void SuburbanPressedTwiceShowsTheSameValue()
        {
            // The Suburban entry reruns the urban Hata model on every press, so the second press
            // must match the first instead of building on it.
            using (MainForm form = Open(3, "900"))
            {
                string first = Press(form);
                Assert.Equal(first, Press(form));
            }
        }

        [Fact]
        public void BoxNotHoldingANumberShowsTheMessage()
        {
            // Distance parses first, so the message names Frequency, the first box that fails.
            using (MainForm form = Open(0, "abc"))
            {
                Assert.Equal("Enter a number for Frequency", Press(form));
            }
        }
    }
}
