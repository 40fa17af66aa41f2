namespace Path_Loss_Models
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.modelComboBox = new System.Windows.Forms.ComboBox();
            this.distanceLabel = new System.Windows.Forms.Label();
            this.distanceTextBox = new System.Windows.Forms.TextBox();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.frequencyTextBox = new System.Windows.Forms.TextBox();
            this.bsLabel = new System.Windows.Forms.Label();
            this.bsTextBox = new System.Windows.Forms.TextBox();
            this.msLabel = new System.Windows.Forms.Label();
            this.msTextBox = new System.Windows.Forms.TextBox();
            this.buildingHeightLabel = new System.Windows.Forms.Label();
            this.buildingHeightTextBox = new System.Windows.Forms.TextBox();
            this.streetWidthLabel = new System.Windows.Forms.Label();
            this.streetWidthTextBox = new System.Windows.Forms.TextBox();
            this.calculateButton = new System.Windows.Forms.Button();
            this.resultLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // modelComboBox
            // 
            this.modelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modelComboBox.Items.AddRange(new object[] {
            "Free Space",
            "Okumura-Hata Urban Small-Medium City",
            "Okumura-Hata Urban Large City",
            "Okumura-Hata Suburban Area",
            "Okumura-Hata Open Area",
            "COST-231 Small City",
            "COST-231 Large City",
            "COST-231 Small-Medium City with metropolitan centre",
            "COST-231 Large City with metropolitan centre",
            "SUI Terrain Type-A",
            "SUI Terrain Type-B",
            "SUI Terrain Type-C",
            "Walfisch-Bertoni",
            "ECC-33 Medium Urban Area",
            "ECC-33 Large Urban Area",
            "Ericsson Urban",
            "Ericsson Sub-urban",
            "Ericsson Rural"});
            this.modelComboBox.Location = new System.Drawing.Point(12, 12);
            this.modelComboBox.Name = "modelComboBox";
            this.modelComboBox.Size = new System.Drawing.Size(320, 21);
            this.modelComboBox.TabIndex = 0;
            // 
            // distanceLabel
            // 
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.Location = new System.Drawing.Point(12, 45);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(49, 13);
            this.distanceLabel.TabIndex = 1;
            this.distanceLabel.Text = "Distance";
            // 
            // distanceTextBox
            // 
            this.distanceTextBox.Location = new System.Drawing.Point(120, 42);
            this.distanceTextBox.Name = "distanceTextBox";
            this.distanceTextBox.Size = new System.Drawing.Size(100, 20);
            this.distanceTextBox.TabIndex = 2;
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.AutoSize = true;
            this.frequencyLabel.Location = new System.Drawing.Point(12, 71);
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.Size = new System.Drawing.Size(57, 13);
            this.frequencyLabel.TabIndex = 3;
            this.frequencyLabel.Text = "Frequency";
            // 
            // frequencyTextBox
            // 
            this.frequencyTextBox.Location = new System.Drawing.Point(120, 68);
            this.frequencyTextBox.Name = "frequencyTextBox";
            this.frequencyTextBox.Size = new System.Drawing.Size(100, 20);
            this.frequencyTextBox.TabIndex = 4;
            // 
            // bsLabel
            // 
            this.bsLabel.AutoSize = true;
            this.bsLabel.Location = new System.Drawing.Point(12, 97);
            this.bsLabel.Name = "bsLabel";
            this.bsLabel.Size = new System.Drawing.Size(56, 13);
            this.bsLabel.TabIndex = 5;
            this.bsLabel.Text = "BS height";
            // 
            // bsTextBox
            // 
            this.bsTextBox.Location = new System.Drawing.Point(120, 94);
            this.bsTextBox.Name = "bsTextBox";
            this.bsTextBox.Size = new System.Drawing.Size(100, 20);
            this.bsTextBox.TabIndex = 6;
            // 
            // msLabel
            // 
            this.msLabel.AutoSize = true;
            this.msLabel.Location = new System.Drawing.Point(12, 123);
            this.msLabel.Name = "msLabel";
            this.msLabel.Size = new System.Drawing.Size(57, 13);
            this.msLabel.TabIndex = 7;
            this.msLabel.Text = "MS height";
            // 
            // msTextBox
            // 
            this.msTextBox.Location = new System.Drawing.Point(120, 120);
            this.msTextBox.Name = "msTextBox";
            this.msTextBox.Size = new System.Drawing.Size(100, 20);
            this.msTextBox.TabIndex = 8;
            // 
            // buildingHeightLabel
            // 
            this.buildingHeightLabel.AutoSize = true;
            this.buildingHeightLabel.Location = new System.Drawing.Point(12, 149);
            this.buildingHeightLabel.Name = "buildingHeightLabel";
            this.buildingHeightLabel.Size = new System.Drawing.Size(80, 13);
            this.buildingHeightLabel.TabIndex = 9;
            this.buildingHeightLabel.Text = "Building height";
            // 
            // buildingHeightTextBox
            // 
            this.buildingHeightTextBox.Location = new System.Drawing.Point(120, 146);
            this.buildingHeightTextBox.Name = "buildingHeightTextBox";
            this.buildingHeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.buildingHeightTextBox.TabIndex = 10;
            // 
            // streetWidthLabel
            // 
            this.streetWidthLabel.AutoSize = true;
            this.streetWidthLabel.Location = new System.Drawing.Point(12, 175);
            this.streetWidthLabel.Name = "streetWidthLabel";
            this.streetWidthLabel.Size = new System.Drawing.Size(66, 13);
            this.streetWidthLabel.TabIndex = 11;
            this.streetWidthLabel.Text = "Street width";
            // 
            // streetWidthTextBox
            // 
            this.streetWidthTextBox.Location = new System.Drawing.Point(120, 172);
            this.streetWidthTextBox.Name = "streetWidthTextBox";
            this.streetWidthTextBox.Size = new System.Drawing.Size(100, 20);
            this.streetWidthTextBox.TabIndex = 12;
            // 
            // calculateButton
            // 
            this.calculateButton.Image = global::Path_Loss_Models.Properties.Resources.equals_to;
            this.calculateButton.Location = new System.Drawing.Point(12, 204);
            this.calculateButton.Name = "calculateButton";
            this.calculateButton.Size = new System.Drawing.Size(75, 40);
            this.calculateButton.TabIndex = 13;
            this.calculateButton.Text = "=";
            this.calculateButton.UseVisualStyleBackColor = true;
            this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new System.Drawing.Point(120, 217);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(0, 13);
            this.resultLabel.TabIndex = 14;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 261);
            this.Controls.Add(this.modelComboBox);
            this.Controls.Add(this.distanceLabel);
            this.Controls.Add(this.distanceTextBox);
            this.Controls.Add(this.frequencyLabel);
            this.Controls.Add(this.frequencyTextBox);
            this.Controls.Add(this.bsLabel);
            this.Controls.Add(this.bsTextBox);
            this.Controls.Add(this.msLabel);
            this.Controls.Add(this.msTextBox);
            this.Controls.Add(this.buildingHeightLabel);
            this.Controls.Add(this.buildingHeightTextBox);
            this.Controls.Add(this.streetWidthLabel);
            this.Controls.Add(this.streetWidthTextBox);
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.resultLabel);
            this.Icon = global::Path_Loss_Models.Properties.Resources.icon;
            this.Name = "MainForm";
            this.Text = "Path Loss Models";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox modelComboBox;
        private System.Windows.Forms.Label distanceLabel;
        private System.Windows.Forms.TextBox distanceTextBox;
        private System.Windows.Forms.Label frequencyLabel;
        private System.Windows.Forms.TextBox frequencyTextBox;
        private System.Windows.Forms.Label bsLabel;
        private System.Windows.Forms.TextBox bsTextBox;
        private System.Windows.Forms.Label msLabel;
        private System.Windows.Forms.TextBox msTextBox;
        private System.Windows.Forms.Label buildingHeightLabel;
        private System.Windows.Forms.TextBox buildingHeightTextBox;
        private System.Windows.Forms.Label streetWidthLabel;
        private System.Windows.Forms.TextBox streetWidthTextBox;
        private System.Windows.Forms.Button calculateButton;
        private System.Windows.Forms.Label resultLabel;
    }
}
