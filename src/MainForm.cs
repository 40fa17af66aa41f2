/*
 * Reads the six input boxes, passes them to one shared PathLossModels instance and shows the
 * selected model's result. On each press the boxes are parsed in a fixed order, then all six
 * setters run, then the model chosen by list position runs, then getPathLoss is formatted into the
 * result label.
 */
using System;
using System.Windows.Forms;

namespace Path_Loss_Models
{
    public partial class MainForm : Form
    {
        private PathLossModels pathLossModels = new PathLossModels();

        public MainForm()
        {
            InitializeComponent();
            // Without this, SelectedIndex starts at -1, and pressing the button before choosing a
            // model would make models[-1] throw.
            modelComboBox.SelectedIndex = 0;
        }

        private void calculateButton_Click(object sender, EventArgs e)
        {
            // The boxes, labels and values arrays are parallel: index i names the same input in
            // each, and the setters below read values in this order.
            TextBox[] boxes = { distanceTextBox, frequencyTextBox, bsTextBox, msTextBox, buildingHeightTextBox, streetWidthTextBox };
            Label[] labels = { distanceLabel, frequencyLabel, bsLabel, msLabel, buildingHeightLabel, streetWidthLabel };
            double[] values = new double[boxes.Length];

            // An empty box leaves its value at 0, the field's default.
            for (int i = 0; i < boxes.Length; i++)
            {
                // Parsing uses the current culture. The first bad box ends the press before any
                // setter runs, so entering "abc" for Frequency shows "Enter a number for
                // Frequency".
                if (boxes[i].Text != "" && !double.TryParse(boxes[i].Text, out values[i]))
                {
                    resultLabel.Text = "Enter a number for " + labels[i].Text;
                    return;
                }
            }

            pathLossModels.setDistance(values[0]);
            pathLossModels.setFrequency(values[1]);
            pathLossModels.setBS(values[2]);
            pathLossModels.setMS(values[3]);
            pathLossModels.setBuildingHeight(values[4]);
            pathLossModels.setStreetWidth(values[5]);

            // Suburban and Open Area adjust the stored result, so the urban Hata model runs first.
            Action[] models =
            {
                pathLossModels.freeSpacePathLoss,
                pathLossModels.hataModelUrbanSmallCity,
                pathLossModels.hataModelUrbanLargeCity,
                () => { pathLossModels.hataModelUrbanSmallCity(); pathLossModels.hataModelSuburban(); },
                () => { pathLossModels.hataModelUrbanSmallCity(); pathLossModels.hataModelOpenArea(); },
                pathLossModels.cost231ModelSmallCity,
                pathLossModels.cost231ModelLargeCity,
                pathLossModels.cost231ModelSmallCityCenter,
                pathLossModels.cost231ModelLargeCityCenter,
                pathLossModels.terrainTypeA,
                pathLossModels.terrainTypeB,
                pathLossModels.terrainTypeC,
                pathLossModels.walfischAndBertoni,
                pathLossModels.ecc33ModelMediumCity,
                pathLossModels.ecc33ModelLargeCity,
                pathLossModels.ericssonModelUrban,
                pathLossModels.ericssonModelSuburban,
                pathLossModels.ericssonModelRural
            };
            // The 18 entries must stay in the same order as the 18 combo box items, because the
            // selected position picks the delegate.
            models[modelComboBox.SelectedIndex]();

            // The result is shown with two decimals, such as "37.56 dB".
            resultLabel.Text = pathLossModels.getPathLoss().ToString("0.00") + " dB";
        }
    }
}
