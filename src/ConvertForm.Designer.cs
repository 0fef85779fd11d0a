namespace fentetia
{
    partial class ConvertForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertForm));
            this.statusLabel = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.statusGroupBox = new System.Windows.Forms.GroupBox();
            this.statusProgressBar = new System.Windows.Forms.ProgressBar();
            this.homepageLinkLabel = new System.Windows.Forms.LinkLabel();
            this.closeButton = new System.Windows.Forms.Button();
            this.convertButton = new System.Windows.Forms.Button();
            this.skipinvisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.endNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.endPageLabel = new System.Windows.Forms.Label();
            this.startNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.startPageLabel = new System.Windows.Forms.Label();
            this.selectRadioButton = new System.Windows.Forms.RadioButton();
            this.allRadioButton = new System.Windows.Forms.RadioButton();
            this.mobiButton = new System.Windows.Forms.Button();
            this.mobiTextBox = new System.Windows.Forms.TextBox();
            this.mobiGroupBox = new System.Windows.Forms.GroupBox();
            this.pdfButton = new System.Windows.Forms.Button();
            this.pdfTextBox = new System.Windows.Forms.TextBox();
            this.pdfOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.upwTextBox = new System.Windows.Forms.TextBox();
            this.upwCheckBox = new System.Windows.Forms.CheckBox();
            this.opwTextBox = new System.Windows.Forms.TextBox();
            this.opwCheckBox = new System.Windows.Forms.CheckBox();
            this.pdfGroupBox = new System.Windows.Forms.GroupBox();
            this.kindleGenGroupBox = new System.Windows.Forms.GroupBox();
            this.kindleGenButton = new System.Windows.Forms.Button();
            this.kindleGenLabel2 = new System.Windows.Forms.Label();
            this.kindleGenLinkLabel = new System.Windows.Forms.LinkLabel();
            this.kindleGenLabel1 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.stopButton = new System.Windows.Forms.Button();
            this.mobiOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.mobiOptionsCheckBox = new System.Windows.Forms.CheckBox();
            this.subjectTextBox = new System.Windows.Forms.TextBox();
            this.subjectLabel = new System.Windows.Forms.Label();
            this.publisherTextBox = new System.Windows.Forms.TextBox();
            this.publisherLabel = new System.Windows.Forms.Label();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.languageLabel = new System.Windows.Forms.Label();
            this.dateTextBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.creatorTextBox = new System.Windows.Forms.TextBox();
            this.creatorLabel = new System.Windows.Forms.Label();
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.compressionLabel = new System.Windows.Forms.Label();
            this.compressionComboBox = new System.Windows.Forms.ComboBox();
            this.coverLabel = new System.Windows.Forms.Label();
            this.coverComboBox = new System.Windows.Forms.ComboBox();
            this.imageOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.statusGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startNumericUpDown)).BeginInit();
            this.mobiGroupBox.SuspendLayout();
            this.pdfOptionsGroupBox.SuspendLayout();
            this.pdfGroupBox.SuspendLayout();
            this.kindleGenGroupBox.SuspendLayout();
            this.mobiOptionsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(12, 17);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(353, 16);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "mobi";
            this.saveFileDialog.Filter = "MOBI Files (*.mobi)|*.mobi";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "pdf";
            this.openFileDialog.Filter = "PDF Files (*.pdf)|*.pdf";
            // 
            // statusGroupBox
            // 
            this.statusGroupBox.Controls.Add(this.statusProgressBar);
            this.statusGroupBox.Controls.Add(this.statusLabel);
            this.statusGroupBox.Location = new System.Drawing.Point(12, 428);
            this.statusGroupBox.Name = "statusGroupBox";
            this.statusGroupBox.Size = new System.Drawing.Size(380, 46);
            this.statusGroupBox.TabIndex = 6;
            this.statusGroupBox.TabStop = false;
            this.statusGroupBox.Text = "Status";
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.Location = new System.Drawing.Point(12, 17);
            this.statusProgressBar.Name = "statusProgressBar";
            this.statusProgressBar.Size = new System.Drawing.Size(353, 20);
            this.statusProgressBar.TabIndex = 2;
            this.statusProgressBar.Visible = false;
            // 
            // homepageLinkLabel
            // 
            this.homepageLinkLabel.AutoSize = true;
            this.homepageLinkLabel.Location = new System.Drawing.Point(12, 485);
            this.homepageLinkLabel.Name = "homepageLinkLabel";
            this.homepageLinkLabel.Size = new System.Drawing.Size(107, 12);
            this.homepageLinkLabel.TabIndex = 10;
            this.homepageLinkLabel.TabStop = true;
            this.homepageLinkLabel.Text = "www.fentetia.example";
            this.homepageLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.homepageLinkLabel_LinkClicked);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(317, 480);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 9;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // convertButton
            // 
            this.convertButton.Location = new System.Drawing.Point(152, 480);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(75, 23);
            this.convertButton.TabIndex = 7;
            this.convertButton.Text = "Convert";
            this.convertButton.UseVisualStyleBackColor = true;
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            // 
            // skipinvisibleCheckBox
            // 
            this.skipinvisibleCheckBox.AutoSize = true;
            this.skipinvisibleCheckBox.Location = new System.Drawing.Point(12, 43);
            this.skipinvisibleCheckBox.Name = "skipinvisibleCheckBox";
            this.skipinvisibleCheckBox.Size = new System.Drawing.Size(282, 16);
            this.skipinvisibleCheckBox.TabIndex = 7;
            this.skipinvisibleCheckBox.Text = "Skip Invisible (do not draw invisible text)";
            this.skipinvisibleCheckBox.UseVisualStyleBackColor = true;
            // 
            // endNumericUpDown
            // 
            this.endNumericUpDown.Location = new System.Drawing.Point(315, 16);
            this.endNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.endNumericUpDown.Name = "endNumericUpDown";
            this.endNumericUpDown.Size = new System.Drawing.Size(50, 21);
            this.endNumericUpDown.TabIndex = 5;
            this.endNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // endPageLabel
            // 
            this.endPageLabel.AutoSize = true;
            this.endPageLabel.Location = new System.Drawing.Point(286, 20);
            this.endPageLabel.Name = "endPageLabel";
            this.endPageLabel.Size = new System.Drawing.Size(23, 12);
            this.endPageLabel.TabIndex = 4;
            this.endPageLabel.Text = "End";
            // 
            // startNumericUpDown
            // 
            this.startNumericUpDown.Location = new System.Drawing.Point(230, 16);
            this.startNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.startNumericUpDown.Name = "startNumericUpDown";
            this.startNumericUpDown.Size = new System.Drawing.Size(50, 21);
            this.startNumericUpDown.TabIndex = 3;
            this.startNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // startPageLabel
            // 
            this.startPageLabel.AutoSize = true;
            this.startPageLabel.Location = new System.Drawing.Point(189, 20);
            this.startPageLabel.Name = "startPageLabel";
            this.startPageLabel.Size = new System.Drawing.Size(35, 12);
            this.startPageLabel.TabIndex = 2;
            this.startPageLabel.Text = "Start";
            // 
            // selectRadioButton
            // 
            this.selectRadioButton.AutoSize = true;
            this.selectRadioButton.Location = new System.Drawing.Point(95, 18);
            this.selectRadioButton.Name = "selectRadioButton";
            this.selectRadioButton.Size = new System.Drawing.Size(89, 16);
            this.selectRadioButton.TabIndex = 1;
            this.selectRadioButton.Text = "Select Page";
            this.selectRadioButton.UseVisualStyleBackColor = true;
            // 
            // allRadioButton
            // 
            this.allRadioButton.AutoSize = true;
            this.allRadioButton.Checked = true;
            this.allRadioButton.Location = new System.Drawing.Point(12, 18);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new System.Drawing.Size(77, 16);
            this.allRadioButton.TabIndex = 0;
            this.allRadioButton.TabStop = true;
            this.allRadioButton.Text = "All Pages";
            this.allRadioButton.UseVisualStyleBackColor = true;
            this.allRadioButton.CheckedChanged += new System.EventHandler(this.allRadioButton_CheckedChanged);
            // 
            // mobiButton
            // 
            this.mobiButton.Location = new System.Drawing.Point(292, 16);
            this.mobiButton.Name = "mobiButton";
            this.mobiButton.Size = new System.Drawing.Size(75, 23);
            this.mobiButton.TabIndex = 1;
            this.mobiButton.Text = "Save As";
            this.mobiButton.UseVisualStyleBackColor = true;
            this.mobiButton.Click += new System.EventHandler(this.mobiButton_Click);
            // 
            // mobiTextBox
            // 
            this.mobiTextBox.Location = new System.Drawing.Point(12, 17);
            this.mobiTextBox.Name = "mobiTextBox";
            this.mobiTextBox.Size = new System.Drawing.Size(274, 21);
            this.mobiTextBox.TabIndex = 0;
            // 
            // mobiGroupBox
            // 
            this.mobiGroupBox.Controls.Add(this.mobiButton);
            this.mobiGroupBox.Controls.Add(this.mobiTextBox);
            this.mobiGroupBox.Location = new System.Drawing.Point(12, 58);
            this.mobiGroupBox.Name = "mobiGroupBox";
            this.mobiGroupBox.Size = new System.Drawing.Size(380, 46);
            this.mobiGroupBox.TabIndex = 1;
            this.mobiGroupBox.TabStop = false;
            this.mobiGroupBox.Text = "MOBI File";
            // 
            // pdfButton
            // 
            this.pdfButton.Location = new System.Drawing.Point(292, 16);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(75, 23);
            this.pdfButton.TabIndex = 0;
            this.pdfButton.Text = "Browse";
            this.pdfButton.UseVisualStyleBackColor = true;
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // pdfTextBox
            // 
            this.pdfTextBox.Location = new System.Drawing.Point(12, 17);
            this.pdfTextBox.Name = "pdfTextBox";
            this.pdfTextBox.ReadOnly = true;
            this.pdfTextBox.Size = new System.Drawing.Size(274, 21);
            this.pdfTextBox.TabIndex = 1;
            // 
            // pdfOptionsGroupBox
            // 
            this.pdfOptionsGroupBox.Controls.Add(this.upwTextBox);
            this.pdfOptionsGroupBox.Controls.Add(this.upwCheckBox);
            this.pdfOptionsGroupBox.Controls.Add(this.opwTextBox);
            this.pdfOptionsGroupBox.Controls.Add(this.opwCheckBox);
            this.pdfOptionsGroupBox.Controls.Add(this.skipinvisibleCheckBox);
            this.pdfOptionsGroupBox.Controls.Add(this.endNumericUpDown);
            this.pdfOptionsGroupBox.Controls.Add(this.endPageLabel);
            this.pdfOptionsGroupBox.Controls.Add(this.startNumericUpDown);
            this.pdfOptionsGroupBox.Controls.Add(this.startPageLabel);
            this.pdfOptionsGroupBox.Controls.Add(this.selectRadioButton);
            this.pdfOptionsGroupBox.Controls.Add(this.allRadioButton);
            this.pdfOptionsGroupBox.Location = new System.Drawing.Point(12, 194);
            this.pdfOptionsGroupBox.Name = "pdfOptionsGroupBox";
            this.pdfOptionsGroupBox.Size = new System.Drawing.Size(380, 92);
            this.pdfOptionsGroupBox.TabIndex = 3;
            this.pdfOptionsGroupBox.TabStop = false;
            this.pdfOptionsGroupBox.Text = "PDF Options";
            // 
            // upwTextBox
            // 
            this.upwTextBox.Enabled = false;
            this.upwTextBox.Location = new System.Drawing.Point(305, 63);
            this.upwTextBox.MaxLength = 30;
            this.upwTextBox.Name = "upwTextBox";
            this.upwTextBox.PasswordChar = '*';
            this.upwTextBox.Size = new System.Drawing.Size(60, 21);
            this.upwTextBox.TabIndex = 11;
            // 
            // upwCheckBox
            // 
            this.upwCheckBox.AutoSize = true;
            this.upwCheckBox.Location = new System.Drawing.Point(197, 65);
            this.upwCheckBox.Name = "upwCheckBox";
            this.upwCheckBox.Size = new System.Drawing.Size(102, 16);
            this.upwCheckBox.TabIndex = 10;
            this.upwCheckBox.Text = "User Password";
            this.upwCheckBox.UseVisualStyleBackColor = true;
            this.upwCheckBox.CheckedChanged += new System.EventHandler(this.upwCheckBox_CheckedChanged);
            // 
            // opwTextBox
            // 
            this.opwTextBox.Enabled = false;
            this.opwTextBox.Location = new System.Drawing.Point(124, 63);
            this.opwTextBox.MaxLength = 30;
            this.opwTextBox.Name = "opwTextBox";
            this.opwTextBox.PasswordChar = '*';
            this.opwTextBox.Size = new System.Drawing.Size(60, 21);
            this.opwTextBox.TabIndex = 9;
            // 
            // opwCheckBox
            // 
            this.opwCheckBox.AutoSize = true;
            this.opwCheckBox.Location = new System.Drawing.Point(12, 65);
            this.opwCheckBox.Name = "opwCheckBox";
            this.opwCheckBox.Size = new System.Drawing.Size(108, 16);
            this.opwCheckBox.TabIndex = 8;
            this.opwCheckBox.Text = "Owner Password";
            this.opwCheckBox.UseVisualStyleBackColor = true;
            this.opwCheckBox.CheckedChanged += new System.EventHandler(this.opwCheckBox_CheckedChanged);
            // 
            // pdfGroupBox
            // 
            this.pdfGroupBox.Controls.Add(this.pdfButton);
            this.pdfGroupBox.Controls.Add(this.pdfTextBox);
            this.pdfGroupBox.Location = new System.Drawing.Point(12, 6);
            this.pdfGroupBox.Name = "pdfGroupBox";
            this.pdfGroupBox.Size = new System.Drawing.Size(380, 46);
            this.pdfGroupBox.TabIndex = 0;
            this.pdfGroupBox.TabStop = false;
            this.pdfGroupBox.Text = "PDF File";
            // 
            // kindleGenGroupBox
            // 
            this.kindleGenGroupBox.Controls.Add(this.compressionLabel);
            this.kindleGenGroupBox.Controls.Add(this.compressionComboBox);
            this.kindleGenGroupBox.Controls.Add(this.kindleGenButton);
            this.kindleGenGroupBox.Controls.Add(this.kindleGenLabel2);
            this.kindleGenGroupBox.Controls.Add(this.kindleGenLinkLabel);
            this.kindleGenGroupBox.Controls.Add(this.kindleGenLabel1);
            this.kindleGenGroupBox.Location = new System.Drawing.Point(12, 110);
            this.kindleGenGroupBox.Name = "kindleGenGroupBox";
            this.kindleGenGroupBox.Size = new System.Drawing.Size(380, 78);
            this.kindleGenGroupBox.TabIndex = 2;
            this.kindleGenGroupBox.TabStop = false;
            this.kindleGenGroupBox.Text = "KindleGen is not ready";
            // 
            // kindleGenButton
            // 
            this.kindleGenButton.Location = new System.Drawing.Point(292, 48);
            this.kindleGenButton.Name = "kindleGenButton";
            this.kindleGenButton.Size = new System.Drawing.Size(75, 23);
            this.kindleGenButton.TabIndex = 5;
            this.kindleGenButton.Text = "Folder";
            this.kindleGenButton.UseVisualStyleBackColor = true;
            this.kindleGenButton.Click += new System.EventHandler(this.kindleGenButton_Click);
            // 
            // kindleGenLabel2
            // 
            this.kindleGenLabel2.AutoSize = true;
            this.kindleGenLabel2.Location = new System.Drawing.Point(10, 55);
            this.kindleGenLabel2.Name = "kindleGenLabel2";
            this.kindleGenLabel2.Size = new System.Drawing.Size(251, 12);
            this.kindleGenLabel2.TabIndex = 3;
            this.kindleGenLabel2.Text = "Download it and put it in program folder.";
            // 
            // kindleGenLinkLabel
            // 
            this.kindleGenLinkLabel.AutoSize = true;
            this.kindleGenLinkLabel.Location = new System.Drawing.Point(10, 37);
            this.kindleGenLinkLabel.Name = "kindleGenLinkLabel";
            this.kindleGenLinkLabel.Size = new System.Drawing.Size(227, 12);
            this.kindleGenLinkLabel.TabIndex = 2;
            this.kindleGenLinkLabel.TabStop = true;
            this.kindleGenLinkLabel.Text = "www.amazon.com/kindleformat/kindlegen";
            // 
            // kindleGenLabel1
            // 
            this.kindleGenLabel1.AutoSize = true;
            this.kindleGenLabel1.Location = new System.Drawing.Point(10, 19);
            this.kindleGenLabel1.Name = "kindleGenLabel1";
            this.kindleGenLabel1.Size = new System.Drawing.Size(323, 12);
            this.kindleGenLabel1.TabIndex = 0;
            this.kindleGenLabel1.Text = "This freeware need KindleGen from amazon.com website.";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Location = new System.Drawing.Point(233, 480);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 8;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // mobiOptionsGroupBox
            // 
            this.mobiOptionsGroupBox.Controls.Add(this.coverComboBox);
            this.mobiOptionsGroupBox.Controls.Add(this.coverLabel);
            this.mobiOptionsGroupBox.Controls.Add(this.mobiOptionsCheckBox);
            this.mobiOptionsGroupBox.Controls.Add(this.subjectTextBox);
            this.mobiOptionsGroupBox.Controls.Add(this.subjectLabel);
            this.mobiOptionsGroupBox.Controls.Add(this.publisherTextBox);
            this.mobiOptionsGroupBox.Controls.Add(this.publisherLabel);
            this.mobiOptionsGroupBox.Controls.Add(this.descriptionTextBox);
            this.mobiOptionsGroupBox.Controls.Add(this.descriptionLabel);
            this.mobiOptionsGroupBox.Controls.Add(this.languageComboBox);
            this.mobiOptionsGroupBox.Controls.Add(this.dateLabel);
            this.mobiOptionsGroupBox.Controls.Add(this.dateTextBox);
            this.mobiOptionsGroupBox.Controls.Add(this.languageLabel);
            this.mobiOptionsGroupBox.Controls.Add(this.creatorTextBox);
            this.mobiOptionsGroupBox.Controls.Add(this.creatorLabel);
            this.mobiOptionsGroupBox.Controls.Add(this.titleTextBox);
            this.mobiOptionsGroupBox.Controls.Add(this.titleLabel);
            this.mobiOptionsGroupBox.Location = new System.Drawing.Point(14, 292);
            this.mobiOptionsGroupBox.Name = "mobiOptionsGroupBox";
            this.mobiOptionsGroupBox.Size = new System.Drawing.Size(380, 130);
            this.mobiOptionsGroupBox.TabIndex = 5;
            this.mobiOptionsGroupBox.TabStop = false;
            // 
            // mobiOptionsCheckBox
            // 
            this.mobiOptionsCheckBox.AutoSize = true;
            this.mobiOptionsCheckBox.Location = new System.Drawing.Point(10, 0);
            this.mobiOptionsCheckBox.Name = "mobiOptionsCheckBox";
            this.mobiOptionsCheckBox.Size = new System.Drawing.Size(96, 16);
            this.mobiOptionsCheckBox.TabIndex = 0;
            this.mobiOptionsCheckBox.Text = "MOBI Options";
            this.mobiOptionsCheckBox.UseVisualStyleBackColor = true;
            this.mobiOptionsCheckBox.CheckedChanged += new System.EventHandler(this.mobiOptionsCheckBox_CheckedChanged);
            // 
            // subjectTextBox
            // 
            this.subjectTextBox.Enabled = false;
            this.subjectTextBox.Location = new System.Drawing.Point(272, 48);
            this.subjectTextBox.MaxLength = 100;
            this.subjectTextBox.Name = "subjectTextBox";
            this.subjectTextBox.Size = new System.Drawing.Size(91, 21);
            this.subjectTextBox.TabIndex = 4;
            // 
            // subjectLabel
            // 
            this.subjectLabel.AutoSize = true;
            this.subjectLabel.Location = new System.Drawing.Point(195, 52);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(47, 12);
            this.subjectLabel.TabIndex = 39;
            this.subjectLabel.Text = "Subject";
            // 
            // publisherTextBox
            // 
            this.publisherTextBox.Enabled = false;
            this.publisherTextBox.Location = new System.Drawing.Point(89, 75);
            this.publisherTextBox.MaxLength = 100;
            this.publisherTextBox.Name = "publisherTextBox";
            this.publisherTextBox.Size = new System.Drawing.Size(100, 21);
            this.publisherTextBox.TabIndex = 5;
            // 
            // publisherLabel
            // 
            this.publisherLabel.AutoSize = true;
            this.publisherLabel.Location = new System.Drawing.Point(10, 78);
            this.publisherLabel.Name = "publisherLabel";
            this.publisherLabel.Size = new System.Drawing.Size(59, 12);
            this.publisherLabel.TabIndex = 37;
            this.publisherLabel.Text = "Publisher";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Enabled = false;
            this.descriptionTextBox.Location = new System.Drawing.Point(89, 48);
            this.descriptionTextBox.MaxLength = 300;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(100, 21);
            this.descriptionTextBox.TabIndex = 3;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(12, 51);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(71, 12);
            this.descriptionLabel.TabIndex = 33;
            this.descriptionLabel.Text = "Description";
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.Enabled = false;
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Items.AddRange(new object[] {
            "Default (en)",
            "Abkhaz (ab)",
            "Afar (aa)",
            "Afrikaans (af)",
            "Akan (ak)",
            "Albanian (sq)",
            "Amharic (am)",
            "Arabic (ar)",
            "Aragonese (an)",
            "Armenian (hy)",
            "Assamese (as)",
            "Avaric (av)",
            "Avestan (ae)",
            "Aymara (ay)",
            "Azerbaijani (az)",
            "Bambara (bm)",
            "Bashkir (ba)",
            "Basque (eu)",
            "Belarusian (be)",
            "Bengali (bn)",
            "Bihari (bh)",
            "Bislama (bi)",
            "Bosnian (bs)",
            "Breton (br)",
            "Bulgarian (bg)",
            "Burmese (my)",
            "Catalan (ca)",
            "Chamorro (ch)",
            "Chechen (ce)",
            "Chichewa (ny)",
            "Chinese (zh)",
            "Chuvash (cv)",
            "Cornish (kw)",
            "Corsican (co)",
            "Cree (cr)",
            "Croatian (hr)",
            "Czech (cs)",
            "Danish (da)",
            "Divehi (dv)",
            "Dutch (nl)",
            "Dzongkha (dz)",
            "English (en)",
            "Esperanto (eo)",
            "Estonian (et)",
            "Ewe (ee)",
            "Faroese (fo)",
            "Fijian (fj)",
            "Finnish (fi)",
            "French (fr)",
            "Fula (ff)",
            "Galician (gl)",
            "Ganda (lg)",
            "Georgian (ka)",
            "German (de)",
            "Greek (el)",
            "Guarani (gn)",
            "Gujarati (gu)",
            "Haitian (ht)",
            "Hausa (ha)",
            "Hebrew (he)",
            "Herero (hz)",
            "Hindi (hi)",
            "Hiri Motu (ho)",
            "Hungarian (hu)",
            "Icelandic (is)",
            "Ido (io)",
            "Igbo (ig)",
            "Indonesian (id)",
            "Interlingua (ia)",
            "Interlingue (ie)",
            "Inuktitut (iu)",
            "Inupiaq (ik)",
            "Irish (ga)",
            "Italian (it)",
            "Japanese (ja)",
            "Javanese (jv)",
            "Kalaallisut (kl)",
            "Kannada (kn)",
            "Kanuri (kr)",
            "Kashmiri (ks)",
            "Kazakh (kk)",
            "Khmer (km)",
            "Kikuyu (ki)",
            "Kinyarwanda (rw)",
            "Kirundi (rn)",
            "Komi (kv)",
            "Kongo (kg)",
            "Korean (ko)",
            "Kurdish (ku)",
            "Kwanyama (kj)",
            "Kyrgyz (ky)",
            "Lao (lo)",
            "Latin (la)",
            "Latvian (lv)",
            "Limburgish (li)",
            "Lingala (ln)",
            "Lithuanian (lt)",
            "Luba-Katanga (lu)",
            "Luxembourgish (lb)",
            "Macedonian (mk)",
            "Malagasy (mg)",
            "Malay (ms)",
            "Malayalam (ml)",
            "Maltese (mt)",
            "Manx (gv)",
            "Marathi (mr)",
            "Marshallese (mh)",
            "Mongolian (mn)",
            "Māori (mi)",
            "Nauru (na)",
            "Navajo (nv)",
            "Ndonga (ng)",
            "Nepali (ne)",
            "Northern Ndebele (nd)",
            "Northern Sami (se)",
            "Norwegian (no)",
            "Norwegian Bokmal (nb)",
            "Norwegian Nynorsk (nn)",
            "Nuosu (ii)",
            "Occitan (oc)",
            "Ojibwe (oj)",
            "Old Church Slavonic (cu)",
            "Oriya (or)",
            "Oromo (om)",
            "Ossetian (os)",
            "Panjabi (pa)",
            "Pashto (ps)",
            "Persian (fa)",
            "Polish (pl)",
            "Portuguese (pt)",
            "Pali (pi)",
            "Quechua (qu)",
            "Romanian (ro)",
            "Romansh (rm)",
            "Russian (ru)",
            "Samoan (sm)",
            "Sango (sg)",
            "Sanskrit (sa)",
            "Sardinian (sc)",
            "Scottish Gaelic (gd)",
            "Serbian (sr)",
            "Shona (sn)",
            "Sindhi (sd)",
            "Sinhala (si)",
            "Slovak (sk)",
            "Slovene (sl)",
            "Somali (so)",
            "Southern Ndebele (nr)",
            "Southern Sotho (st)",
            "Spanish (es)",
            "Sundanese (su)",
            "Swahili (sw)",
            "Swati (ss)",
            "Swedish (sv)",
            "Tagalog (tl)",
            "Tahitian (ty)",
            "Tajik (tg)",
            "Tamil (ta)",
            "Tatar (tt)",
            "Telugu (te)",
            "Thai (th)",
            "Tibetan (bo)",
            "Tigrinya (ti)",
            "Tonga (to)",
            "Tsonga (ts)",
            "Tswana (tn)",
            "Turkish (tr)",
            "Turkmen (tk)",
            "Twi (tw)",
            "Ukrainian (uk)",
            "Urdu (ur)",
            "Uyghur (ug)",
            "Uzbek (uz)",
            "Venda (ve)",
            "Vietnamese (vi)",
            "Volapük (vo)",
            "Walloon (wa)",
            "Welsh (cy)",
            "Western Frisian (fy)",
            "Wolof (wo)",
            "Xhosa (xh)",
            "Yiddish (yi)",
            "Yoruba (yo)",
            "Zhuang (za)",
            "Zulu (zu)"});
            this.languageComboBox.Location = new System.Drawing.Point(89, 102);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(100, 20);
            this.languageComboBox.TabIndex = 7;
            // 
            // languageLabel
            // 
            this.languageLabel.AutoSize = true;
            this.languageLabel.Location = new System.Drawing.Point(12, 105);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(53, 12);
            this.languageLabel.TabIndex = 31;
            this.languageLabel.Text = "Language";
            // 
            // dateTextBox
            // 
            this.dateTextBox.Enabled = false;
            this.dateTextBox.Location = new System.Drawing.Point(272, 21);
            this.dateTextBox.MaxLength = 20;
            this.dateTextBox.Name = "dateTextBox";
            this.dateTextBox.Size = new System.Drawing.Size(91, 21);
            this.dateTextBox.TabIndex = 2;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(195, 24);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(29, 12);
            this.dateLabel.TabIndex = 29;
            this.dateLabel.Text = "Date";
            // 
            // creatorTextBox
            // 
            this.creatorTextBox.Enabled = false;
            this.creatorTextBox.Location = new System.Drawing.Point(272, 75);
            this.creatorTextBox.MaxLength = 100;
            this.creatorTextBox.Name = "creatorTextBox";
            this.creatorTextBox.Size = new System.Drawing.Size(91, 21);
            this.creatorTextBox.TabIndex = 6;
            // 
            // creatorLabel
            // 
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(195, 79);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(47, 12);
            this.creatorLabel.TabIndex = 19;
            this.creatorLabel.Text = "Creator";
            // 
            // titleTextBox
            // 
            this.titleTextBox.Enabled = false;
            this.titleTextBox.Location = new System.Drawing.Point(89, 21);
            this.titleTextBox.MaxLength = 100;
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.Size = new System.Drawing.Size(100, 21);
            this.titleTextBox.TabIndex = 1;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(12, 24);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(35, 12);
            this.titleLabel.TabIndex = 17;
            this.titleLabel.Text = "Title";
            // 
            // compressionLabel
            // 
            this.compressionLabel.AutoSize = true;
            this.compressionLabel.Location = new System.Drawing.Point(10, 21);
            this.compressionLabel.Name = "compressionLabel";
            this.compressionLabel.Size = new System.Drawing.Size(71, 12);
            this.compressionLabel.TabIndex = 26;
            this.compressionLabel.Text = "Compression";
            this.compressionLabel.Visible = false;
            // 
            // compressionComboBox
            // 
            this.compressionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.compressionComboBox.FormattingEnabled = true;
            this.compressionComboBox.Items.AddRange(new object[] {
            "No Compression",
            "Standard DOC Compression",
            "Kindle Huffdic Compression"});
            this.compressionComboBox.Location = new System.Drawing.Point(87, 18);
            this.compressionComboBox.Name = "compressionComboBox";
            this.compressionComboBox.Size = new System.Drawing.Size(168, 20);
            this.compressionComboBox.TabIndex = 4;
            this.compressionComboBox.Visible = false;
            // 
            // coverLabel
            // 
            this.coverLabel.AutoSize = true;
            this.coverLabel.Location = new System.Drawing.Point(195, 105);
            this.coverLabel.Name = "coverLabel";
            this.coverLabel.Size = new System.Drawing.Size(71, 12);
            this.coverLabel.TabIndex = 41;
            this.coverLabel.Text = "Cover Image";
            // 
            // coverComboBox
            // 
            this.coverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coverComboBox.Enabled = false;
            this.coverComboBox.FormattingEnabled = true;
            this.coverComboBox.Items.AddRange(new object[] {
            "",
            "No image",
            "Select a image"});
            this.coverComboBox.Location = new System.Drawing.Point(272, 102);
            this.coverComboBox.Name = "coverComboBox";
            this.coverComboBox.Size = new System.Drawing.Size(91, 20);
            this.coverComboBox.TabIndex = 8;
            this.coverComboBox.SelectedIndexChanged += new System.EventHandler(this.coverComboBox_SelectedIndexChanged);
            // 
            // imageOpenFileDialog
            // 
            this.imageOpenFileDialog.DefaultExt = "jpg";
            this.imageOpenFileDialog.Filter = "Image Files (*.jpg;*.png)|*.jpg;*.png";
            // 
            // ConvertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 511);
            this.Controls.Add(this.mobiOptionsGroupBox);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.kindleGenGroupBox);
            this.Controls.Add(this.statusGroupBox);
            this.Controls.Add(this.homepageLinkLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.convertButton);
            this.Controls.Add(this.mobiGroupBox);
            this.Controls.Add(this.pdfOptionsGroupBox);
            this.Controls.Add(this.pdfGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertForm";
            this.Text = "PDF to MOBI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConvertForm_FormClosed);
            this.statusGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startNumericUpDown)).EndInit();
            this.mobiGroupBox.ResumeLayout(false);
            this.mobiGroupBox.PerformLayout();
            this.pdfOptionsGroupBox.ResumeLayout(false);
            this.pdfOptionsGroupBox.PerformLayout();
            this.pdfGroupBox.ResumeLayout(false);
            this.pdfGroupBox.PerformLayout();
            this.kindleGenGroupBox.ResumeLayout(false);
            this.kindleGenGroupBox.PerformLayout();
            this.mobiOptionsGroupBox.ResumeLayout(false);
            this.mobiOptionsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.GroupBox statusGroupBox;
        private System.Windows.Forms.LinkLabel homepageLinkLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button convertButton;
        private System.Windows.Forms.CheckBox skipinvisibleCheckBox;
        private System.Windows.Forms.NumericUpDown endNumericUpDown;
        private System.Windows.Forms.Label endPageLabel;
        private System.Windows.Forms.NumericUpDown startNumericUpDown;
        private System.Windows.Forms.Label startPageLabel;
        private System.Windows.Forms.RadioButton selectRadioButton;
        private System.Windows.Forms.RadioButton allRadioButton;
        private System.Windows.Forms.Button mobiButton;
        private System.Windows.Forms.TextBox mobiTextBox;
        private System.Windows.Forms.GroupBox mobiGroupBox;
        private System.Windows.Forms.Button pdfButton;
        private System.Windows.Forms.TextBox pdfTextBox;
        private System.Windows.Forms.GroupBox pdfOptionsGroupBox;
        private System.Windows.Forms.GroupBox pdfGroupBox;
        private System.Windows.Forms.GroupBox kindleGenGroupBox;
        private System.Windows.Forms.Label kindleGenLabel2;
        private System.Windows.Forms.LinkLabel kindleGenLinkLabel;
        private System.Windows.Forms.Label kindleGenLabel1;
        private System.Windows.Forms.Button kindleGenButton;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TextBox upwTextBox;
        private System.Windows.Forms.CheckBox upwCheckBox;
        private System.Windows.Forms.TextBox opwTextBox;
        private System.Windows.Forms.CheckBox opwCheckBox;
        private System.Windows.Forms.ProgressBar statusProgressBar;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.GroupBox mobiOptionsGroupBox;
        private System.Windows.Forms.TextBox creatorTextBox;
        private System.Windows.Forms.Label creatorLabel;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.ComboBox languageComboBox;
        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.TextBox dateTextBox;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.CheckBox mobiOptionsCheckBox;
        private System.Windows.Forms.TextBox publisherTextBox;
        private System.Windows.Forms.Label publisherLabel;
        private System.Windows.Forms.TextBox subjectTextBox;
        private System.Windows.Forms.Label subjectLabel;
        private System.Windows.Forms.Label compressionLabel;
        private System.Windows.Forms.ComboBox compressionComboBox;
        private System.Windows.Forms.Label coverLabel;
        private System.Windows.Forms.ComboBox coverComboBox;
        private System.Windows.Forms.OpenFileDialog imageOpenFileDialog;
    }
}
