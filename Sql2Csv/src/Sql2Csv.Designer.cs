namespace Sql2Csv
{
    partial class Sql2Csv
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sql2Csv));
			this.labelDatabase = new System.Windows.Forms.Label();
			this.comboBoxDatabase = new System.Windows.Forms.ComboBox();
			this.labelSqlQuery = new System.Windows.Forms.Label();
			this.textBoxSqlQuery = new System.Windows.Forms.TextBox();
			this.labelOutputFilename = new System.Windows.Forms.Label();
			this.textBoxOutputFilename = new System.Windows.Forms.TextBox();
			this.buttonExecute = new System.Windows.Forms.Button();
			this.labelDatabaseType = new System.Windows.Forms.Label();
			this.textBoxDatabaseType = new System.Windows.Forms.TextBox();
			this.labelAppLog = new System.Windows.Forms.Label();
			this.textBoxAppLog = new System.Windows.Forms.TextBox();
			this.progressBarExport = new System.Windows.Forms.ProgressBar();
			this.groupBoxSettings = new System.Windows.Forms.GroupBox();
			this.textBoxBoolSubstitutionTrue = new System.Windows.Forms.TextBox();
			this.textBoxBoolSubstitutionFalse = new System.Windows.Forms.TextBox();
			this.textBoxFtpUrl = new System.Windows.Forms.TextBox();
			this.textBoxMailReceipient = new System.Windows.Forms.TextBox();
			this.textBoxSplitCharacter = new System.Windows.Forms.TextBox();
			this.checkBoxSendFileAsEmail = new System.Windows.Forms.CheckBox();
			this.checkBoxUploadFileToServer = new System.Windows.Forms.CheckBox();
			this.checkBoxShowFieldnames = new System.Windows.Forms.CheckBox();
			this.checkBoxBoolSubstitution = new System.Windows.Forms.CheckBox();
			this.checkBoxStringsInQuots = new System.Windows.Forms.CheckBox();
			this.labelBoolSubstitution = new System.Windows.Forms.Label();
			this.labelBoolSubstitutionTrue = new System.Windows.Forms.Label();
			this.labelStringsInQuots = new System.Windows.Forms.Label();
			this.labelBoolSubstitutionFalse = new System.Windows.Forms.Label();
			this.labelUploadFileToServer = new System.Windows.Forms.Label();
			this.labelFtpUrl = new System.Windows.Forms.Label();
			this.labelSendFileAsEmail = new System.Windows.Forms.Label();
			this.labelMailReceipient = new System.Windows.Forms.Label();
			this.labelShowFieldnames = new System.Windows.Forms.Label();
			this.labelSplitCharacter = new System.Windows.Forms.Label();
			this.labelEncoding = new System.Windows.Forms.Label();
			this.labelExportTo = new System.Windows.Forms.Label();
			this.comboBoxEncoding = new System.Windows.Forms.ComboBox();
			this.comboBoxExportTo = new System.Windows.Forms.ComboBox();
			this.buttonPreview = new System.Windows.Forms.Button();
			this.statusStripSql2Csv = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelProgress = new System.Windows.Forms.ToolStripStatusLabel();
			this.groupBoxSettings.SuspendLayout();
			this.statusStripSql2Csv.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelDatabase
			// 
			this.labelDatabase.AutoSize = true;
			this.labelDatabase.Location = new System.Drawing.Point(39, 15);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.Size = new System.Drawing.Size(53, 13);
			this.labelDatabase.TabIndex = 0;
			this.labelDatabase.Text = "Database";
			this.labelDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxDatabase
			// 
			this.comboBoxDatabase.FormattingEnabled = true;
			this.comboBoxDatabase.Location = new System.Drawing.Point(96, 12);
			this.comboBoxDatabase.Name = "comboBoxDatabase";
			this.comboBoxDatabase.Size = new System.Drawing.Size(251, 21);
			this.comboBoxDatabase.TabIndex = 1;
			this.comboBoxDatabase.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatabase_SelectedIndexChanged);
			// 
			// labelSqlQuery
			// 
			this.labelSqlQuery.AutoSize = true;
			this.labelSqlQuery.Location = new System.Drawing.Point(33, 69);
			this.labelSqlQuery.Name = "labelSqlQuery";
			this.labelSqlQuery.Size = new System.Drawing.Size(59, 13);
			this.labelSqlQuery.TabIndex = 4;
			this.labelSqlQuery.Text = "SQL-Query";
			this.labelSqlQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxSqlQuery
			// 
			this.textBoxSqlQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSqlQuery.Location = new System.Drawing.Point(96, 66);
			this.textBoxSqlQuery.Multiline = true;
			this.textBoxSqlQuery.Name = "textBoxSqlQuery";
			this.textBoxSqlQuery.Size = new System.Drawing.Size(334, 91);
			this.textBoxSqlQuery.TabIndex = 5;
			// 
			// labelOutputFilename
			// 
			this.labelOutputFilename.AutoSize = true;
			this.labelOutputFilename.Location = new System.Drawing.Point(8, 165);
			this.labelOutputFilename.Name = "labelOutputFilename";
			this.labelOutputFilename.Size = new System.Drawing.Size(84, 13);
			this.labelOutputFilename.TabIndex = 6;
			this.labelOutputFilename.Text = "Output Filename";
			this.labelOutputFilename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxOutputFilename
			// 
			this.textBoxOutputFilename.Location = new System.Drawing.Point(96, 162);
			this.textBoxOutputFilename.Name = "textBoxOutputFilename";
			this.textBoxOutputFilename.Size = new System.Drawing.Size(183, 20);
			this.textBoxOutputFilename.TabIndex = 7;
			// 
			// buttonExecute
			// 
			this.buttonExecute.Image = global::Sql2Csv.Properties.Resources.buttonExecute;
			this.buttonExecute.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.buttonExecute.Location = new System.Drawing.Point(96, 189);
			this.buttonExecute.Name = "buttonExecute";
			this.buttonExecute.Size = new System.Drawing.Size(75, 23);
			this.buttonExecute.TabIndex = 8;
			this.buttonExecute.Text = "Execute";
			this.buttonExecute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonExecute.UseVisualStyleBackColor = true;
			this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
			// 
			// labelDatabaseType
			// 
			this.labelDatabaseType.AutoSize = true;
			this.labelDatabaseType.Location = new System.Drawing.Point(61, 43);
			this.labelDatabaseType.Name = "labelDatabaseType";
			this.labelDatabaseType.Size = new System.Drawing.Size(31, 13);
			this.labelDatabaseType.TabIndex = 2;
			this.labelDatabaseType.Text = "Type";
			this.labelDatabaseType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxDatabaseType
			// 
			this.textBoxDatabaseType.Location = new System.Drawing.Point(96, 40);
			this.textBoxDatabaseType.Name = "textBoxDatabaseType";
			this.textBoxDatabaseType.ReadOnly = true;
			this.textBoxDatabaseType.Size = new System.Drawing.Size(183, 20);
			this.textBoxDatabaseType.TabIndex = 3;
			this.textBoxDatabaseType.TabStop = false;
			// 
			// labelAppLog
			// 
			this.labelAppLog.AutoSize = true;
			this.labelAppLog.Location = new System.Drawing.Point(12, 223);
			this.labelAppLog.Name = "labelAppLog";
			this.labelAppLog.Size = new System.Drawing.Size(80, 13);
			this.labelAppLog.TabIndex = 10;
			this.labelAppLog.Text = "Application Log";
			this.labelAppLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxAppLog
			// 
			this.textBoxAppLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxAppLog.Location = new System.Drawing.Point(96, 220);
			this.textBoxAppLog.Multiline = true;
			this.textBoxAppLog.Name = "textBoxAppLog";
			this.textBoxAppLog.ReadOnly = true;
			this.textBoxAppLog.Size = new System.Drawing.Size(334, 137);
			this.textBoxAppLog.TabIndex = 11;
			// 
			// progressBarExport
			// 
			this.progressBarExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarExport.Location = new System.Drawing.Point(51, 368);
			this.progressBarExport.Name = "progressBarExport";
			this.progressBarExport.Size = new System.Drawing.Size(605, 16);
			this.progressBarExport.TabIndex = 14;
			// 
			// groupBoxSettings
			// 
			this.groupBoxSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSettings.Controls.Add(this.textBoxBoolSubstitutionTrue);
			this.groupBoxSettings.Controls.Add(this.textBoxBoolSubstitutionFalse);
			this.groupBoxSettings.Controls.Add(this.textBoxFtpUrl);
			this.groupBoxSettings.Controls.Add(this.textBoxMailReceipient);
			this.groupBoxSettings.Controls.Add(this.textBoxSplitCharacter);
			this.groupBoxSettings.Controls.Add(this.checkBoxSendFileAsEmail);
			this.groupBoxSettings.Controls.Add(this.checkBoxUploadFileToServer);
			this.groupBoxSettings.Controls.Add(this.checkBoxShowFieldnames);
			this.groupBoxSettings.Controls.Add(this.checkBoxBoolSubstitution);
			this.groupBoxSettings.Controls.Add(this.checkBoxStringsInQuots);
			this.groupBoxSettings.Controls.Add(this.labelBoolSubstitution);
			this.groupBoxSettings.Controls.Add(this.labelBoolSubstitutionTrue);
			this.groupBoxSettings.Controls.Add(this.labelStringsInQuots);
			this.groupBoxSettings.Controls.Add(this.labelBoolSubstitutionFalse);
			this.groupBoxSettings.Controls.Add(this.labelUploadFileToServer);
			this.groupBoxSettings.Controls.Add(this.labelFtpUrl);
			this.groupBoxSettings.Controls.Add(this.labelSendFileAsEmail);
			this.groupBoxSettings.Controls.Add(this.labelMailReceipient);
			this.groupBoxSettings.Controls.Add(this.labelShowFieldnames);
			this.groupBoxSettings.Controls.Add(this.labelSplitCharacter);
			this.groupBoxSettings.Controls.Add(this.labelEncoding);
			this.groupBoxSettings.Controls.Add(this.labelExportTo);
			this.groupBoxSettings.Controls.Add(this.comboBoxEncoding);
			this.groupBoxSettings.Controls.Add(this.comboBoxExportTo);
			this.groupBoxSettings.Location = new System.Drawing.Point(440, 12);
			this.groupBoxSettings.Name = "groupBoxSettings";
			this.groupBoxSettings.Size = new System.Drawing.Size(224, 345);
			this.groupBoxSettings.TabIndex = 12;
			this.groupBoxSettings.TabStop = false;
			this.groupBoxSettings.Text = "Settings";
			// 
			// textBoxBoolSubstitutionTrue
			// 
			this.textBoxBoolSubstitutionTrue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxBoolSubstitutionTrue.Location = new System.Drawing.Point(182, 208);
			this.textBoxBoolSubstitutionTrue.Name = "textBoxBoolSubstitutionTrue";
			this.textBoxBoolSubstitutionTrue.Size = new System.Drawing.Size(36, 20);
			this.textBoxBoolSubstitutionTrue.TabIndex = 15;
			// 
			// textBoxBoolSubstitutionFalse
			// 
			this.textBoxBoolSubstitutionFalse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxBoolSubstitutionFalse.Location = new System.Drawing.Point(113, 208);
			this.textBoxBoolSubstitutionFalse.Name = "textBoxBoolSubstitutionFalse";
			this.textBoxBoolSubstitutionFalse.Size = new System.Drawing.Size(36, 20);
			this.textBoxBoolSubstitutionFalse.TabIndex = 13;
			// 
			// textBoxFtpUrl
			// 
			this.textBoxFtpUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxFtpUrl.Location = new System.Drawing.Point(113, 320);
			this.textBoxFtpUrl.Name = "textBoxFtpUrl";
			this.textBoxFtpUrl.ReadOnly = true;
			this.textBoxFtpUrl.Size = new System.Drawing.Size(106, 20);
			this.textBoxFtpUrl.TabIndex = 23;
			// 
			// textBoxMailReceipient
			// 
			this.textBoxMailReceipient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxMailReceipient.Location = new System.Drawing.Point(113, 264);
			this.textBoxMailReceipient.Name = "textBoxMailReceipient";
			this.textBoxMailReceipient.Size = new System.Drawing.Size(106, 20);
			this.textBoxMailReceipient.TabIndex = 19;
			// 
			// textBoxSplitCharacter
			// 
			this.textBoxSplitCharacter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSplitCharacter.Location = new System.Drawing.Point(113, 88);
			this.textBoxSplitCharacter.Name = "textBoxSplitCharacter";
			this.textBoxSplitCharacter.Size = new System.Drawing.Size(36, 20);
			this.textBoxSplitCharacter.TabIndex = 5;
			// 
			// checkBoxSendFileAsEmail
			// 
			this.checkBoxSendFileAsEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxSendFileAsEmail.AutoSize = true;
			this.checkBoxSendFileAsEmail.Location = new System.Drawing.Point(115, 240);
			this.checkBoxSendFileAsEmail.Name = "checkBoxSendFileAsEmail";
			this.checkBoxSendFileAsEmail.Size = new System.Drawing.Size(15, 14);
			this.checkBoxSendFileAsEmail.TabIndex = 17;
			this.checkBoxSendFileAsEmail.UseVisualStyleBackColor = true;
			this.checkBoxSendFileAsEmail.CheckedChanged += new System.EventHandler(this.checkBoxSendFileAsEmail_CheckedChanged);
			// 
			// checkBoxUploadFileToServer
			// 
			this.checkBoxUploadFileToServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxUploadFileToServer.AutoSize = true;
			this.checkBoxUploadFileToServer.Location = new System.Drawing.Point(115, 296);
			this.checkBoxUploadFileToServer.Name = "checkBoxUploadFileToServer";
			this.checkBoxUploadFileToServer.Size = new System.Drawing.Size(15, 14);
			this.checkBoxUploadFileToServer.TabIndex = 21;
			this.checkBoxUploadFileToServer.UseVisualStyleBackColor = true;
			this.checkBoxUploadFileToServer.CheckedChanged += new System.EventHandler(this.checkBoxUploadFileToServer_CheckedChanged);
			// 
			// checkBoxShowFieldnames
			// 
			this.checkBoxShowFieldnames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxShowFieldnames.AutoSize = true;
			this.checkBoxShowFieldnames.Location = new System.Drawing.Point(115, 124);
			this.checkBoxShowFieldnames.Name = "checkBoxShowFieldnames";
			this.checkBoxShowFieldnames.Size = new System.Drawing.Size(15, 14);
			this.checkBoxShowFieldnames.TabIndex = 7;
			this.checkBoxShowFieldnames.UseVisualStyleBackColor = true;
			// 
			// checkBoxBoolSubstitution
			// 
			this.checkBoxBoolSubstitution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxBoolSubstitution.AutoSize = true;
			this.checkBoxBoolSubstitution.Location = new System.Drawing.Point(115, 182);
			this.checkBoxBoolSubstitution.Name = "checkBoxBoolSubstitution";
			this.checkBoxBoolSubstitution.Size = new System.Drawing.Size(15, 14);
			this.checkBoxBoolSubstitution.TabIndex = 11;
			this.checkBoxBoolSubstitution.UseVisualStyleBackColor = true;
			this.checkBoxBoolSubstitution.CheckedChanged += new System.EventHandler(this.checkBoxBoolSubstitution_CheckedChanged);
			// 
			// checkBoxStringsInQuots
			// 
			this.checkBoxStringsInQuots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxStringsInQuots.AutoSize = true;
			this.checkBoxStringsInQuots.Location = new System.Drawing.Point(115, 154);
			this.checkBoxStringsInQuots.Name = "checkBoxStringsInQuots";
			this.checkBoxStringsInQuots.Size = new System.Drawing.Size(15, 14);
			this.checkBoxStringsInQuots.TabIndex = 9;
			this.checkBoxStringsInQuots.UseVisualStyleBackColor = true;
			// 
			// labelBoolSubstitution
			// 
			this.labelBoolSubstitution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBoolSubstitution.AutoSize = true;
			this.labelBoolSubstitution.Location = new System.Drawing.Point(24, 182);
			this.labelBoolSubstitution.Name = "labelBoolSubstitution";
			this.labelBoolSubstitution.Size = new System.Drawing.Size(86, 13);
			this.labelBoolSubstitution.TabIndex = 10;
			this.labelBoolSubstitution.Text = "Bool Substitution";
			this.labelBoolSubstitution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelBoolSubstitutionTrue
			// 
			this.labelBoolSubstitutionTrue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBoolSubstitutionTrue.AutoSize = true;
			this.labelBoolSubstitutionTrue.Location = new System.Drawing.Point(150, 211);
			this.labelBoolSubstitutionTrue.Name = "labelBoolSubstitutionTrue";
			this.labelBoolSubstitutionTrue.Size = new System.Drawing.Size(35, 13);
			this.labelBoolSubstitutionTrue.TabIndex = 14;
			this.labelBoolSubstitutionTrue.Text = "True=";
			this.labelBoolSubstitutionTrue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelStringsInQuots
			// 
			this.labelStringsInQuots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelStringsInQuots.AutoSize = true;
			this.labelStringsInQuots.Location = new System.Drawing.Point(28, 154);
			this.labelStringsInQuots.Name = "labelStringsInQuots";
			this.labelStringsInQuots.Size = new System.Drawing.Size(82, 13);
			this.labelStringsInQuots.TabIndex = 8;
			this.labelStringsInQuots.Text = "Put Strings in \"\"";
			this.labelStringsInQuots.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelBoolSubstitutionFalse
			// 
			this.labelBoolSubstitutionFalse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBoolSubstitutionFalse.AutoSize = true;
			this.labelBoolSubstitutionFalse.Location = new System.Drawing.Point(78, 211);
			this.labelBoolSubstitutionFalse.Name = "labelBoolSubstitutionFalse";
			this.labelBoolSubstitutionFalse.Size = new System.Drawing.Size(38, 13);
			this.labelBoolSubstitutionFalse.TabIndex = 12;
			this.labelBoolSubstitutionFalse.Text = "False=";
			this.labelBoolSubstitutionFalse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelUploadFileToServer
			// 
			this.labelUploadFileToServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelUploadFileToServer.AutoSize = true;
			this.labelUploadFileToServer.Location = new System.Drawing.Point(4, 296);
			this.labelUploadFileToServer.Name = "labelUploadFileToServer";
			this.labelUploadFileToServer.Size = new System.Drawing.Size(106, 13);
			this.labelUploadFileToServer.TabIndex = 20;
			this.labelUploadFileToServer.Text = "Upload File to Server";
			this.labelUploadFileToServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelFtpUrl
			// 
			this.labelFtpUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFtpUrl.AutoSize = true;
			this.labelFtpUrl.Location = new System.Drawing.Point(78, 323);
			this.labelFtpUrl.Name = "labelFtpUrl";
			this.labelFtpUrl.Size = new System.Drawing.Size(32, 13);
			this.labelFtpUrl.TabIndex = 22;
			this.labelFtpUrl.Text = "ftp://";
			this.labelFtpUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelSendFileAsEmail
			// 
			this.labelSendFileAsEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelSendFileAsEmail.AutoSize = true;
			this.labelSendFileAsEmail.Location = new System.Drawing.Point(17, 240);
			this.labelSendFileAsEmail.Name = "labelSendFileAsEmail";
			this.labelSendFileAsEmail.Size = new System.Drawing.Size(93, 13);
			this.labelSendFileAsEmail.TabIndex = 16;
			this.labelSendFileAsEmail.Text = "Send File as Email";
			this.labelSendFileAsEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelMailReceipient
			// 
			this.labelMailReceipient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMailReceipient.AutoSize = true;
			this.labelMailReceipient.Location = new System.Drawing.Point(24, 267);
			this.labelMailReceipient.Name = "labelMailReceipient";
			this.labelMailReceipient.Size = new System.Drawing.Size(86, 13);
			this.labelMailReceipient.TabIndex = 18;
			this.labelMailReceipient.Text = "Email Receipient";
			this.labelMailReceipient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelShowFieldnames
			// 
			this.labelShowFieldnames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelShowFieldnames.AutoSize = true;
			this.labelShowFieldnames.Location = new System.Drawing.Point(20, 124);
			this.labelShowFieldnames.Name = "labelShowFieldnames";
			this.labelShowFieldnames.Size = new System.Drawing.Size(90, 13);
			this.labelShowFieldnames.TabIndex = 6;
			this.labelShowFieldnames.Text = "Show Fieldnames";
			this.labelShowFieldnames.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelSplitCharacter
			// 
			this.labelSplitCharacter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelSplitCharacter.AutoSize = true;
			this.labelSplitCharacter.Location = new System.Drawing.Point(34, 91);
			this.labelSplitCharacter.Name = "labelSplitCharacter";
			this.labelSplitCharacter.Size = new System.Drawing.Size(76, 13);
			this.labelSplitCharacter.TabIndex = 4;
			this.labelSplitCharacter.Text = "Split Character";
			this.labelSplitCharacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEncoding
			// 
			this.labelEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelEncoding.AutoSize = true;
			this.labelEncoding.Location = new System.Drawing.Point(58, 57);
			this.labelEncoding.Name = "labelEncoding";
			this.labelEncoding.Size = new System.Drawing.Size(52, 13);
			this.labelEncoding.TabIndex = 2;
			this.labelEncoding.Text = "Encoding";
			this.labelEncoding.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelExportTo
			// 
			this.labelExportTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelExportTo.AutoSize = true;
			this.labelExportTo.Location = new System.Drawing.Point(61, 22);
			this.labelExportTo.Name = "labelExportTo";
			this.labelExportTo.Size = new System.Drawing.Size(49, 13);
			this.labelExportTo.TabIndex = 0;
			this.labelExportTo.Text = "Export to";
			this.labelExportTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxEncoding
			// 
			this.comboBoxEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxEncoding.FormattingEnabled = true;
			this.comboBoxEncoding.Location = new System.Drawing.Point(113, 54);
			this.comboBoxEncoding.Name = "comboBoxEncoding";
			this.comboBoxEncoding.Size = new System.Drawing.Size(106, 21);
			this.comboBoxEncoding.TabIndex = 3;
			this.comboBoxEncoding.SelectedIndexChanged += new System.EventHandler(this.comboBoxExportTo_SelectedIndexChanged);
			// 
			// comboBoxExportTo
			// 
			this.comboBoxExportTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxExportTo.FormattingEnabled = true;
			this.comboBoxExportTo.Location = new System.Drawing.Point(113, 19);
			this.comboBoxExportTo.Name = "comboBoxExportTo";
			this.comboBoxExportTo.Size = new System.Drawing.Size(106, 21);
			this.comboBoxExportTo.TabIndex = 1;
			this.comboBoxExportTo.SelectedIndexChanged += new System.EventHandler(this.comboBoxExportTo_SelectedIndexChanged);
			// 
			// buttonPreview
			// 
			this.buttonPreview.Image = global::Sql2Csv.Properties.Resources.buttonPreview;
			this.buttonPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonPreview.Location = new System.Drawing.Point(177, 189);
			this.buttonPreview.Name = "buttonPreview";
			this.buttonPreview.Size = new System.Drawing.Size(75, 23);
			this.buttonPreview.TabIndex = 9;
			this.buttonPreview.Text = "Preview";
			this.buttonPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonPreview.UseVisualStyleBackColor = true;
			this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
			// 
			// statusStripSql2Csv
			// 
			this.statusStripSql2Csv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelProgress});
			this.statusStripSql2Csv.Location = new System.Drawing.Point(0, 364);
			this.statusStripSql2Csv.Name = "statusStripSql2Csv";
			this.statusStripSql2Csv.Size = new System.Drawing.Size(672, 22);
			this.statusStripSql2Csv.TabIndex = 13;
			this.statusStripSql2Csv.Text = "Progress";
			// 
			// toolStripStatusLabelProgress
			// 
			this.toolStripStatusLabelProgress.Name = "toolStripStatusLabelProgress";
			this.toolStripStatusLabelProgress.Size = new System.Drawing.Size(49, 17);
			this.toolStripStatusLabelProgress.Text = "Progress";
			// 
			// Sql2Csv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(672, 386);
			this.Controls.Add(this.progressBarExport);
			this.Controls.Add(this.statusStripSql2Csv);
			this.Controls.Add(this.buttonPreview);
			this.Controls.Add(this.groupBoxSettings);
			this.Controls.Add(this.textBoxDatabaseType);
			this.Controls.Add(this.labelDatabaseType);
			this.Controls.Add(this.buttonExecute);
			this.Controls.Add(this.textBoxOutputFilename);
			this.Controls.Add(this.labelOutputFilename);
			this.Controls.Add(this.textBoxAppLog);
			this.Controls.Add(this.labelAppLog);
			this.Controls.Add(this.textBoxSqlQuery);
			this.Controls.Add(this.labelSqlQuery);
			this.Controls.Add(this.comboBoxDatabase);
			this.Controls.Add(this.labelDatabase);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(680, 420);
			this.Name = "Sql2Csv";
			this.Text = "Sql2Csv";
			this.Load += new System.EventHandler(this.Sql2Csv_Load);
			this.groupBoxSettings.ResumeLayout(false);
			this.groupBoxSettings.PerformLayout();
			this.statusStripSql2Csv.ResumeLayout(false);
			this.statusStripSql2Csv.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
