/*
 * Runs a SQL query against a connection listed in the application config and writes the result as
 * CSV, HTML, a dump of SQL INSERT statements or XML, then can email the file and upload it by FTP.
 * Load fills the drop-downs and settings from appSettings. When started with "/s" arguments, Load
 * runs one export unattended and exits. Execute and Preview both copy the chosen connection
 * string, provider name and query into shared fields, validate through ValidateFormAndConfig, and
 * call BuildConnectionAndAdapter, which sets the connection and adapter fields they read next.
 * Execute writes a header, hands the filled DataSet to DoExport for the rows and writes a footer,
 * while Preview shows the DataSet in a modal window.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Configuration;
using DatabaseTools;
using NetTools;
namespace Sql2Csv
{
	public partial class Sql2Csv : Form
	{
		/// <summary>
		/// Set by BuildConnectionAndAdapter and read right after it by Execute and Preview. Both
		/// are null when the provider is not one of the mapped names or when the connection string
		/// or query is empty, and the callers then log "Unknown type of database."
		/// </summary>
		private IDbConnection sqlConn;
		private IDataAdapter sqlDataAdapter;
		private Label labelDatabase;
		private Label labelSqlQuery;
		private TextBox textBoxSqlQuery;
		private Label labelOutputFilename;
		private TextBox textBoxOutputFilename;
		private Button buttonExecute;
		private Label labelDatabaseType;
		private TextBox textBoxDatabaseType;
		private Label labelAppLog;
		private TextBox textBoxAppLog;
		private ProgressBar progressBarExport;
		private GroupBox groupBoxSettings;
		private CheckBox checkBoxStringsInQuots;
		private Label labelExportTo;
		private ComboBox comboBoxExportTo;
		private Label labelStringsInQuots;
		private Label labelShowFieldnames;
		private Label labelSplitCharacter;
		private TextBox textBoxSplitCharacter;
		private CheckBox checkBoxShowFieldnames;
		private Label labelEncoding;
		private ComboBox comboBoxEncoding;
		private TextBox textBoxBoolSubstitutionFalse;
		private CheckBox checkBoxBoolSubstitution;
		private Label labelBoolSubstitution;
		private Label labelBoolSubstitutionFalse;
		private TextBox textBoxBoolSubstitutionTrue;
		private Label labelBoolSubstitutionTrue;
		private CheckBox checkBoxSendFileAsEmail;
		private Label labelSendFileAsEmail;
		private TextBox textBoxMailReceipient;
		private Label labelMailReceipient;
		private TextBox textBoxFtpUrl;
		private Label labelUploadFileToServer;
		private Label labelFtpUrl;
		private CheckBox checkBoxUploadFileToServer;
		private Button buttonPreview;
		private ComboBox comboBoxDatabase;
		private StatusStrip statusStripSql2Csv;
		private ToolStripStatusLabel toolStripStatusLabelProgress;
		/// <summary>
		/// Used only for the status text shown at startup.
		/// </summary>
		private string appName = Application.ProductName;
		private string appVersion = Application.ProductVersion;
		// definition for multidimensional-array for database types
		private string[,] arrExportTo = new string[4,5]; // data-pairs, arrays: 0=Name, 1=Extension, 2=Splitchar Enable, 3=Show Fieldnames Enable, 4=Quots Enable
		/// <summary>
		/// Copied from the form by Execute and Preview before BuildConnectionAndAdapter reads them.
		/// serverProductName, databaseName and tableName are set during an export and feed the log,
		/// the HTML header, the XML elements and the INSERT statements. All of them keep their
		/// values between runs.
		/// </summary>
		private string connStr = "";
		private string connType = "";
		private string serverProductName = "";
		private string databaseName = "";
		private string tableName = "";
		private string sqlQuery = "";
		//******************************************************************************

		public Sql2Csv()
		{
			// Only builds the controls and wires the handlers; every value is filled in later by
			// Sql2Csv_Load.
			InitializeComponent();
		}
		//******************************************************************************
		private void Sql2Csv_Load(object sender, EventArgs e)
		{
			// Batch-Arguments -> Silent Mode & Execute if filled
			int i=0;
			// With no arguments the form runs interactively; otherwise the block at the end of
			// this method handles batch mode. Each arrExportTo row filled below is one export
			// type, and the index chosen in comboBoxExportTo is used directly as the row number.
			string[] arrArgs = Program.Args;
			// Get a list of all the installed code pages
			EncodingInfo[] encInfo = Encoding.GetEncodings();
			// Array-Mapping for Databases to get Filename Extension. 2,3,4 for enable sql2csv settings.
			// First for CSV
			arrExportTo[i,0] = "CSV File"; arrExportTo[i,1] = ".csv"; arrExportTo[i,2] = "Enabled"; arrExportTo[i,3] = "Enabled"; arrExportTo[i,4] = "Enabled"; i++;
			// Second for HTML
			arrExportTo[i,0] = "HTML File"; arrExportTo[i,1] = ".htm"; arrExportTo[i,2] = "Disabled"; arrExportTo[i,3] = "Enabled"; arrExportTo[i,4] = "Disabled"; i++;
			// Third for SQL Dump
			arrExportTo[i,0] = "SQL Dump"; arrExportTo[i,1] = ".sql"; arrExportTo[i,2] = "Disabled"; arrExportTo[i,3] = "Disabled"; arrExportTo[i,4] = "Disabled"; i++;
			// Fourth for XML File
			arrExportTo[i,0] = "XML File"; arrExportTo[i,1] = ".xml"; arrExportTo[i,2] = "Disabled"; arrExportTo[i,3] = "Disabled"; arrExportTo[i,4] = "Enabled";
			// Start message
			toolStripStatusLabelProgress.Text = appName + " Version " + appVersion + " started...";
			// No Progressbar
			progressBarExport.Visible = false;
			// Read application config with connection-strings for Databases
			for ( i = 1; i < ConfigurationManager.ConnectionStrings.Count; i++)
				comboBoxDatabase.Items.Add(ConfigurationManager.ConnectionStrings[i].Name);
			// Default Startup for DropDowns
			// With no connection strings the list stays empty, and Execute and Preview report it.
			if (comboBoxDatabase.Items.Count > 0)
				comboBoxDatabase.SelectedIndex = 0;
			// Fill textboxes
			textBoxSqlQuery.Text = ConfigurationManager.AppSettings["InitialSqlQuery"];
			textBoxOutputFilename.Text = ConfigurationManager.AppSettings["InitialOutputFilename"];
			textBoxSplitCharacter.Text = ConfigurationManager.AppSettings["SplitCharacter"];
			// Go through config-file and set checkboxstates
			if (ConfigurationManager.AppSettings["ShowFieldnames"] == "On")
				checkBoxShowFieldnames.CheckState = CheckState.Checked;
			if (ConfigurationManager.AppSettings["StringsInQuots"] == "On")
				checkBoxStringsInQuots.CheckState = CheckState.Checked;
			// Setting CheckState fires the CheckedChanged handlers, which enable the matching text
			// boxes; the else branches disable them, so the inputs start disabled when a feature
			// is configured off.
			if (ConfigurationManager.AppSettings["BoolSubstitution"] == "On")
				checkBoxBoolSubstitution.CheckState = CheckState.Checked;
			else
			{
				textBoxBoolSubstitutionFalse.Enabled = false;
				textBoxBoolSubstitutionTrue.Enabled = false;
			}
			textBoxBoolSubstitutionFalse.Text = ConfigurationManager.AppSettings["BoolSubstitutionFalse"];
			textBoxBoolSubstitutionTrue.Text = ConfigurationManager.AppSettings["BoolSubstitutionTrue"];
			if (ConfigurationManager.AppSettings["SendFileAsEmail"] == "On")
				checkBoxSendFileAsEmail.CheckState = CheckState.Checked;
			else
				textBoxMailReceipient.Enabled = false;
			textBoxMailReceipient.Text = ConfigurationManager.AppSettings["MailReceipient"];
			if (ConfigurationManager.AppSettings["UploadFileToServer"] == "On")
				checkBoxUploadFileToServer.CheckState = CheckState.Checked;
			else
				textBoxFtpUrl.Enabled = false;
			// Shows the FTP account, server and remote path in one read-only line, as
			// user:password@ followed by server and path. The upload itself reads the appSettings
			// again and only checks that this text is not empty.
			textBoxFtpUrl.Text = ConfigurationManager.AppSettings["FtpUsername"]+":"+ConfigurationManager.AppSettings["FtpPassword"]+"@"+ConfigurationManager.AppSettings["FtpServer"]+ConfigurationManager.AppSettings["FtpRemotePath"];
			// Exporttypes to comboBox
			for ( i = 0; i < arrExportTo.GetLength(0); i++)
				comboBoxExportTo.Items.Add(arrExportTo[i,0] +" ("+arrExportTo[i,1]+")");
			// Setting index 0 fires comboBoxExportTo_SelectedIndexChanged, which enables the CSV
			// settings and puts the ".csv" extension on the filename loaded above. This must
			// therefore come after textBoxOutputFilename is filled; for example "report" becomes
			// "report.csv".
			comboBoxExportTo.SelectedIndex = 0;
			// Filling the combo box with encoding names.
			foreach (EncodingInfo ei in encInfo)
				comboBoxEncoding.Items.Add(ei.Name.ToUpper());
			// Default sorted
			comboBoxEncoding.Sorted = true;
			// Sorted is set after all names are added, and the configured EncodingType is then
			// looked up by exact text in the sorted list.
			comboBoxEncoding.SelectedIndex = comboBoxEncoding.FindStringExact(ConfigurationManager.AppSettings["EncodingType"]);
			// Silent Mode & Execute if filled
			if ( arrArgs.Length > 0)
			{
				// Batch mode needs at least three arguments: "/s", a connection name and a query.
				// The fourth, the output filename, is optional, and without it the configured
				// initial filename is used. One or two arguments lead to the usage message further
				// down.
				if ( arrArgs.Length > 2)
				{
					if ( arrArgs[0] == "/s")
					{
						textBoxAppLog.Text += "Application started in silent batch mode.\r\n";
						try
						{
							// Each index has a fixed role: 1 selects the connection by its exact
							// name, 2 replaces the query and 3 replaces the output filename. A
							// fifth or later argument is ignored.
							for ( i = 1; i < arrArgs.Length; i++)
							{
								switch (i)
								{
									case 1:
									{
										comboBoxDatabase.SelectedIndex = comboBoxDatabase.FindStringExact(arrArgs[1]);
										break;
									}
									case 2:
									{
										textBoxSqlQuery.Text = arrArgs[2];
										break;
									}
									case 3:
									{
										textBoxOutputFilename.Text = arrArgs[3];
										break;
									}
								}
							}
							// PerformClick runs buttonExecute_Click before returning. That handler
							// keeps this log text because Program.Args is not empty, and the
							// application then exits.
							buttonExecute.PerformClick();
							Application.Exit();
						}
						catch (Exception err)
						{
							textBoxAppLog.Text += "An error occured: " + err.Message + "\r\n";
						}
					}
					else
					{
						// Reached when there are three or more arguments but the first one is not
						// "/s".
						MessageBox.Show("Usage: Sql2Csv /s <Connectionname> <SQL-Query> <Filename>");
						Application.Exit();
						return;
					}
				}
				else if ( arrArgs.Length > 0)
				{
					// Reached with one or two arguments, because the outer check already ensured
					// at least one.
					MessageBox.Show("Usage: Sql2Csv /s <Connectionname> <SQL-Query> <Filename>");
					Application.Exit();
				}
			}
		}
		//******************************************************************************
		private void comboBoxDatabase_SelectedIndexChanged(object sender, EventArgs e)
		{
			// New Database -> New Type
			textBoxDatabaseType.Text = ConfigurationManager.ConnectionStrings[comboBoxDatabase.SelectedItem.ToString()].ProviderName;
		}
		//******************************************************************************
		private void comboBoxExportTo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// New Exporttype -> Enable/Disable relevant form-controls
			if ( arrExportTo[comboBoxExportTo.SelectedIndex,2] == "Disabled") { textBoxSplitCharacter.Enabled = false;	} else { textBoxSplitCharacter.Enabled = true; }
			// Columns 2 to 4 of the selected arrExportTo row decide which settings stay enabled.
			// DoExport tests Enabled as well as Checked, so a box that is checked but disabled has
			// no effect on the output.
			if ( arrExportTo[comboBoxExportTo.SelectedIndex,3] == "Disabled") { checkBoxShowFieldnames.Enabled = false;	} else { checkBoxShowFieldnames.Enabled = true; }
			if ( arrExportTo[comboBoxExportTo.SelectedIndex,4] == "Disabled") { checkBoxStringsInQuots.Enabled = false;	} else { checkBoxStringsInQuots.Enabled = true; }
			// Convert Filename to new Extension
			string strFilename = textBoxOutputFilename.Text;
			// Everything from the last dot on is replaced by the new extension. When there is no
			// dot (-1), or the only dot is the first character (0), the whole name is kept and the
			// extension is appended. So "C:\out\report.csv" with HTML chosen becomes
			// "C:\out\report.htm", and ".csv" becomes ".csv.htm".
			int dotpos = strFilename.LastIndexOf(".");
			if (dotpos < 1) dotpos = strFilename.Length;
			textBoxOutputFilename.Text = strFilename.Substring(0,dotpos) + arrExportTo[comboBoxExportTo.SelectedIndex, 1];
		}
		//******************************************************************************
		private void checkBoxBoolSubstitution_CheckedChanged(object sender, EventArgs e)
		{
			// Reset BoolSubstitution and if not checked then disable inputs
			textBoxBoolSubstitutionFalse.Enabled = true;
			textBoxBoolSubstitutionTrue.Enabled = true;
			if (!checkBoxBoolSubstitution.Checked)
			{
				textBoxBoolSubstitutionFalse.Enabled = false;
				textBoxBoolSubstitutionTrue.Enabled = false;
			}
		}
		//******************************************************************************
		private void checkBoxSendFileAsEmail_CheckedChanged(object sender, EventArgs e)
		{
			// Reset MailReceipient and if not checked then disable inputs
			textBoxMailReceipient.Enabled = true;
			if (!checkBoxSendFileAsEmail.Checked)
				textBoxMailReceipient.Enabled = false;
		}
		//******************************************************************************
		private void checkBoxUploadFileToServer_CheckedChanged(object sender, EventArgs e)
		{
			// Reset FtpURL and if not checked then disable inputs
			textBoxFtpUrl.Enabled = true;
			if (!checkBoxUploadFileToServer.Checked)
				textBoxFtpUrl.Enabled = false;
		}
		//******************************************************************************
		private void buttonExecute_Click(object sender, System.EventArgs e)
		{
			// Define local vars
			string strOutputFilename = "", strOutputFilenameClear = "", strSplitCharacter = "", strExportHeader ="", strExportFooter = "";
			// strUploadTempFilename is the fixed name of the copy in the temp folder that the FTP
			// step uploads. recordCounter receives the number of rows DoExport wrote.
			string strDatabaseAttribute = "", strUploadTempFilename = "sql2csv.upload";
			int recordCounter = 0;
			// Clear app-log
			if ( Program.Args.Length == 0)
				textBoxAppLog.Text = "";
			// Read connection params as global vars
			if (comboBoxDatabase.Items.Count > 0)
			{
				// These lookups run only when connections exist; with none, ValidateFormAndConfig
				// reports it and the method returns before connecting.
				connStr = ConfigurationManager.ConnectionStrings[comboBoxDatabase.SelectedItem.ToString()].ConnectionString;
				connType = ConfigurationManager.ConnectionStrings[comboBoxDatabase.SelectedItem.ToString()].ProviderName;
			}
			sqlQuery = textBoxSqlQuery.Text;
			// Filename-function
			strOutputFilename = textBoxOutputFilename.Text;
			// Keeps only the part after the last backslash, for use as the remote name in the FTP
			// rename. "C:\exports\orders.csv" gives "orders.csv"; a name without a backslash is
			// kept whole, because LastIndexOf returns -1 and the start becomes 0.
			strOutputFilenameClear = textBoxOutputFilename.Text.Substring(textBoxOutputFilename.Text.LastIndexOf("\\")+1, (textBoxOutputFilename.Text.Length - (textBoxOutputFilename.Text.LastIndexOf("\\")+1)));
			// The split character is passed only when the export type enables it; otherwise
			// DoExport gets an empty string.
			if (textBoxSplitCharacter.Enabled)
				strSplitCharacter = textBoxSplitCharacter.Text;
			// Validate Form
			string ValidateResult = ValidateFormAndConfig("Execute");
			// When validation fails, its messages replace the log and nothing is connected or
			// written.
			if (ValidateResult != "")
			{
				textBoxAppLog.Text = ValidateResult;
				return;
			}
			// Exec try
			try
			{
				// Set visual elements
				toolStripStatusLabelProgress.Text = "Progress";
				progressBarExport.Visible = true;
				statusStripSql2Csv.Refresh();
				// Maximum is set later from the row count, once the query has run; each exported
				// row then advances the bar by one step.
				progressBarExport.Minimum = 1;
				progressBarExport.Value = 1;
				progressBarExport.Step = 1;
				// Delete File first!
				FileInfo csvFileInfo = new FileInfo(strOutputFilename);
				// Any existing file with that name is deleted before the file is created again
				// below.
				if ( csvFileInfo.Exists)
					System.IO.File.Delete(strOutputFilename);
				// Get the selected encoding.
				Encoding enc = Encoding.GetEncoding(comboBoxEncoding.Text);
				// Create export file with encoding.
				FileStream csvFileStream = new FileStream(strOutputFilename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
				// The writer is closed explicitly both on success and in the inner catch.
				// FileShare.ReadWrite lets other processes open the file while it is being
				// written.
				StreamWriter csvFile = new StreamWriter(csvFileStream, enc);
				// export try
				try
				{
					// Connect to DB
					BuildConnectionAndAdapter();
					DataSet myDataSet;
					// Exec Query
					if ( this.sqlConn != null && this.sqlDataAdapter != null)
					{
						// The connection is opened only to log the server version and database
						// name, and it is closed again before the query runs; the rows are read by
						// sqlDataAdapter.Fill further down. Npgsql skips the version line. Oracle
						// skips reading the database name, so databaseName keeps whatever it held
						// before.
						this.sqlConn.Open();
						if (connType != "Npgsql") { textBoxAppLog.Text += "Connected to " + serverProductName + " Version " + ((System.Data.Common.DbConnection)this.sqlConn).ServerVersion + ".\r\n"; this.textBoxAppLog.Refresh(); }
						if (connType != "System.Data.OracleClient")
						{
							databaseName = sqlConn.Database;
							textBoxAppLog.Text += "Using database '" + databaseName + "'.\r\n"; this.textBoxAppLog.Refresh();
						}
						this.sqlConn.Close();
						// Getting Tablename
						tableName = sqlQuery.Substring(sqlQuery.ToLower().IndexOf("from ") + 5, (sqlQuery.Length - (sqlQuery.ToLower().IndexOf("from ") + 5)));
						// tableName is the text after the first "from " (in any case), cut at the
						// next space, so "SELECT * FROM orders WHERE id > 5" gives "orders". It
						// names the table in the HTML header, in the XML table elements and in the
						// INSERT statements.
						if (tableName.Contains(" "))
						{
							tableName = tableName.Substring(0, tableName.IndexOf(" "));
						}
						// Create HTML Header for HTML-Export
						if (arrExportTo[comboBoxExportTo.SelectedIndex, 1] == ".htm")
						{
							// The HTML header opens the page and the table, and the footer closes
							// them, so DoExport writes only the rows in between. The database
							// name, table name and query are HTML-encoded for the header.
							strExportHeader = "<html>\r\n";
							strExportHeader += "\t<head>\r\n";
							strExportHeader += "\t\t<title>Sql2Csv Export from " + serverProductName + "</title>\r\n";
							strExportHeader += "\t</head>\r\n";
							strExportHeader += "\t<body>\r\n";
							// Database
							if ( databaseName != "")
								strExportHeader += "\t\t<h2>Database:&nbsp;" + HttpUtility.HtmlEncode(databaseName) + "</h2>\r\n";
							// Tablename
							if ( tableName != "")
								strExportHeader += "\t\t<h3>Table:&nbsp;" + HttpUtility.HtmlEncode(tableName) + "</h3>\r\n";
							// Sql
							strExportHeader += "\t\t<p>SQL-Query:&nbsp;" + HttpUtility.HtmlEncode(sqlQuery) + "</p>\r\n";
							// The header string ends at the table tag with no line break;
							// WriteLine adds one when the header is written.
							strExportHeader += "\t\t<table border=\"1\" cellpadding=\"0\" cellspacing=\"0\">";
							strExportFooter = "\t\t</table>\r\n";
							strExportFooter += "\t</body>\r\n";
							strExportFooter += "</html>";
						}
						// Create Database XML for XML Export
						if (arrExportTo[comboBoxExportTo.SelectedIndex, 1] == ".xml")
						{
							// Database
							if ( databaseName != "")
								strDatabaseAttribute = " name=\"" + databaseName + "\"";
							// The header and footer wrap all rows in one database element, which
							// gets a name attribute only when a database name was read. DoExport
							// writes one table element per row inside it.
							strExportHeader = "<?xml version=\"1.0\"?>\r\n";
							strExportHeader += "<database" + strDatabaseAttribute + ">";
							strExportFooter = "</database>\r\n";
						}
						// Create Dataset oldschool
						myDataSet = new DataSet();
						// Only the first table of the filled DataSet is exported, and its row
						// count sets the progress bar's maximum.
						sqlDataAdapter.Fill(myDataSet);
						progressBarExport.Maximum = myDataSet.Tables[0].Rows.Count;
						// Export header here, because it needs the dataset from sql stuff
						if (strExportHeader != "") { csvFile.WriteLine(strExportHeader); }
						// Let's export the data
						recordCounter = DoExport(myDataSet, csvFile, arrExportTo[comboBoxExportTo.SelectedIndex,1], strSplitCharacter, tableName, checkBoxShowFieldnames, checkBoxStringsInQuots, checkBoxBoolSubstitution, textBoxBoolSubstitutionFalse.Text, textBoxBoolSubstitutionTrue.Text, progressBarExport, textBoxAppLog);
						// Export footer here, because it needs the dataset from sql stuff
						if (strExportFooter != "") { csvFile.WriteLine(strExportFooter); }
						// Write app-log
						textBoxAppLog.Text += "Successfully exported " + recordCounter + " records to file '" + strOutputFilename + "'.\r\n";
						textBoxAppLog.Refresh();
					}
					else
					{
						textBoxAppLog.Text = "Unknown type of database.";
					}
					// The file is closed before the email and upload steps, so both of them work
					// on the finished file.
					csvFile.Close();
					csvFile.Dispose();
					// Send File as email
					try
					{
						// Send document as Email
						if ( (checkBoxSendFileAsEmail.Checked) && (textBoxMailReceipient.Text != "") )
						{
							// The email step has its own catch: a failure is logged, together with
							// the inner exception's message when there is one, and the upload step
							// still runs.
							textBoxAppLog.Text += "Trying to send file as email to '" + textBoxMailReceipient.Text +"'...\r\n";
							textBoxAppLog.Refresh();
							string mailserver = ConfigurationManager.AppSettings["MailServer"];
							// MailSender is split on commas and passed as an array, together with
							// the server, recipient, subject, body and the output file path.
							string[] mailsender = ConfigurationManager.AppSettings["MailSender"].Split(',');
							Sendmail.Send(mailserver,mailsender,textBoxMailReceipient.Text,ConfigurationManager.AppSettings["MailSubject"],ConfigurationManager.AppSettings["MailMessage"],textBoxOutputFilename.Text);
							// done be done
							textBoxAppLog.Text += "Successfully send file as email to '" + textBoxMailReceipient.Text +"'.\r\n";
						}
					}
					catch (Exception err)
					{
						textBoxAppLog.Text += err.Message + "\r\n";
						if (err.InnerException != null)
						{
							textBoxAppLog.Text += err.InnerException.Message + "\r\n";
						}
					}
					try
					{
						// The upload copies the output file to a fixed name in the temp folder,
						// uploads that copy, renames it on the server to the local file name from
						// strOutputFilenameClear, and deletes the temp copy.
						if ( (checkBoxUploadFileToServer.Checked) && (textBoxFtpUrl.Text != "") )
						{
							// Server and path without the account for the app-log
							string strFtpTarget = ConfigurationManager.AppSettings["FtpServer"] + ConfigurationManager.AppSettings["FtpRemotePath"];
							// Upoad via FTP after renaming file
							System.IO.File.Copy(textBoxOutputFilename.Text, System.IO.Path.GetTempPath() + strUploadTempFilename,true);
							textBoxAppLog.Text += "Trying to upload file to FTP server '" + strFtpTarget +"'...\r\n";
							textBoxAppLog.Refresh();
							// Connect, navigate to folder, upload, rename, logout
							FtpClient ftp = new FtpClient(ConfigurationManager.AppSettings["FtpServer"],ConfigurationManager.AppSettings["FtpUsername"],ConfigurationManager.AppSettings["FtpPassword"]);
							ftp.Login();
							ftp.ChangeDir(ConfigurationManager.AppSettings["FtpRemotePath"]);
							ftp.Upload(System.IO.Path.GetTempPath() + strUploadTempFilename);
							ftp.RenameFile(strUploadTempFilename,strOutputFilenameClear,true);
							ftp.Close();
							// Delete File
							csvFileInfo = new FileInfo(System.IO.Path.GetTempPath() + strUploadTempFilename);
							if ( csvFileInfo.Exists)
								System.IO.File.Delete(System.IO.Path.GetTempPath() + strUploadTempFilename);
							// done be done
							textBoxAppLog.Text += "Successfully uploaded file to FTP server '" + strFtpTarget +"'.\r\n";
						}
					}
					catch (Exception)
					{
						// Rethrowing sends any upload error to the catch below, which also deletes
						// the local output file and logs the message.
						throw;
					}
				}
				catch (Exception err)
				{
					// Cleanup if impossible
					csvFile.Close();
					// Delete File
					csvFileInfo = new FileInfo(strOutputFilename);
					// On an error after the file was created, the partly written file is closed
					// and removed, so a failed export leaves no file behind.
					if ( csvFileInfo.Exists)
						System.IO.File.Delete(strOutputFilename);
					// Write app-log
					textBoxAppLog.Text += err.Message + "\r\n";
				}
			}
			catch (Exception err)
			{
				// Write app-log
				textBoxAppLog.Text += err.Message + "\r\n";
			}
			// Clean-Up-Progress
			toolStripStatusLabelProgress.Text = "";
			// Runs on every path except the early return after failed validation, hiding the
			// progress bar again.
			progressBarExport.Visible = false;
		}
		//******************************************************************************
		private void buttonPreview_Click(object sender, System.EventArgs e)
		{
			// Read connection params as global vars
			if (comboBoxDatabase.Items.Count > 0)
			{
				connStr = ConfigurationManager.ConnectionStrings[comboBoxDatabase.SelectedItem.ToString()].ConnectionString;
				connType = ConfigurationManager.ConnectionStrings[comboBoxDatabase.SelectedItem.ToString()].ProviderName;
			}
			sqlQuery = textBoxSqlQuery.Text;
			// Clear
			textBoxAppLog.Text = "";
			// Validate Form
			string ValidateResult = ValidateFormAndConfig("Preview");
			// Preview validates only the connection list and the query; the filename, email and
			// FTP checks apply to Execute alone.
			if (ValidateResult != "")
			{
				textBoxAppLog.Text = ValidateResult;
				return;
			}
			try
			{
				// Connect to DB
				BuildConnectionAndAdapter();
				// Exec Query
				if ( this.sqlConn != null && this.sqlDataAdapter != null)
				{
					DataSet myDataSet;
					// Create Dataset oldschool
					myDataSet = new DataSet();
					sqlDataAdapter.Fill(myDataSet);
					// Write app-log
					textBoxAppLog.Text += "Successfully generated preview of the selected data.\r\n"; textBoxAppLog.Refresh();
					// Create and show new form
					Sql2CsvPreview myNewForm = new Sql2CsvPreview(myDataSet, sqlQuery);
					// ShowDialog blocks until the preview window closes. A form shown as a dialog
					// is not disposed when it closes, so it is disposed here.
					myNewForm.ShowDialog();
					myNewForm.Dispose();
				}
				else
				{
					textBoxAppLog.Text = "Unknown type of database.";
				}
			}
			catch (Exception err)
			{
				textBoxAppLog.Text += "An error occured: " + err.Message + "\r\n";
			}
		}
		//******************************************************************************
		private void BuildConnectionAndAdapter()
		{
			// Connect to DB
			if ( connStr != "" && sqlQuery != "")
			{
				// Maps the config provider name to a DbProvider value and sets serverProductName
				// for the log and the HTML title. The adapter is built from the query and the
				// connection string. Any other provider name, or an empty connection string or
				// query, leaves both fields null.
				switch (connType)
				{
					case "System.Data.SqlClient":
						serverProductName = "Microsoft SQL Server";
						sqlConn = ConnectionFactory.BuildConnection(DbProvider.SqlClient, connStr);
						sqlDataAdapter = ConnectionFactory.BuildAdapter(DbProvider.SqlClient, sqlQuery, connStr);
						break;
					case "MySql.Data.MySqlClient":
						serverProductName = "MySQL Server";
						sqlConn = ConnectionFactory.BuildConnection(DbProvider.MySqlClient, connStr);
						sqlDataAdapter = ConnectionFactory.BuildAdapter(DbProvider.MySqlClient, sqlQuery, connStr);
						break;
					case "System.Data.Odbc":
						serverProductName = "ODBC Database";
						sqlConn = ConnectionFactory.BuildConnection(DbProvider.OdbcClient, connStr);
						sqlDataAdapter = ConnectionFactory.BuildAdapter(DbProvider.OdbcClient, sqlQuery, connStr);
						break;
					case "System.Data.OracleClient":
						serverProductName = "Oracle Server";
						sqlConn = ConnectionFactory.BuildConnection(DbProvider.OracleClient, connStr);
						sqlDataAdapter = ConnectionFactory.BuildAdapter(DbProvider.OracleClient, sqlQuery, connStr);
						break;
					case "FirebirdSql.Data.FirebirdClient":
						serverProductName = "Firebird Server";
						sqlConn = ConnectionFactory.BuildConnection(DbProvider.FirebirdClient, connStr);
						sqlDataAdapter = ConnectionFactory.BuildAdapter(DbProvider.FirebirdClient, sqlQuery, connStr);
						break;
					case "Npgsql":
						serverProductName = "PostgreSQL Server";
						sqlConn = ConnectionFactory.BuildConnection(DbProvider.NpgsqlClient, connStr);
						sqlDataAdapter = ConnectionFactory.BuildAdapter(DbProvider.NpgsqlClient, sqlQuery, connStr);
						break;
					case "System.Data.SQLite":
						serverProductName = "SQLite Database File";
						sqlConn = ConnectionFactory.BuildConnection(DbProvider.SQLiteClient, connStr);
						sqlDataAdapter = ConnectionFactory.BuildAdapter(DbProvider.SQLiteClient, sqlQuery, connStr);
						break;
					default:
						sqlConn = null; sqlDataAdapter = null;
						break;
				}
			}
			else
			{
				sqlConn = null; sqlDataAdapter = null;
			}
		}
		//******************************************************************************
		private string ValidateFormAndConfig(string strButtonMode)
		{
			// Messages accumulate so that every problem is reported at once; an empty result means
			// the form is valid.
			string strResultMessage = "";
			// Are there any database connections in config?
			if ( comboBoxDatabase.Items.Count == 0)
			{
				strResultMessage += "Please define 'Connection Strings' in 'Sql2Csv.exe.config'.\r\n";
			}
			// Check Query must be filled and simple
			if (textBoxSqlQuery.Text == "" || textBoxSqlQuery.Text.Length < 6)
			{
				// A query needs at least six characters. When SelectQueriesOnly is "On", its first
				// six characters in lower case must be "select", so leading spaces fail: "  select
				// 1" starts with "  sele".
				strResultMessage += "Please provide a valid 'SQL-Query'.\r\n";
			}
			else if (textBoxSqlQuery.Text.ToLower().Substring(0,6) != "select")
			{
				if (ConfigurationManager.AppSettings["SelectQueriesOnly"] == "On")
				{
					strResultMessage += "Only SELECT queries allowed!\r\n";
				}
			}
			// Depending on Action
			if ( strButtonMode == "Execute")
			{
				// Execute specific checks
				// Output Filename filled?
				if (textBoxOutputFilename.Text == "")
				{
					strResultMessage += "Please provide a valid 'Output Filename'.\r\n";
				}
				// SQL Query not too complicated for SQL-INSERT
				if ((textBoxSqlQuery.Text.ToLower().Contains("join")) && (arrExportTo[comboBoxExportTo.SelectedIndex, 1] == ".sql"))
				{
					// The INSERT output has one table name, taken after the first "from ", so any
					// query containing "join" anywhere, even inside a column name, is refused for
					// the SQL dump.
					strResultMessage += "SQL Dump only possible for simple SELECT queries on one table!\r\n";
				}
				// Email must be filled and config has server and if sendmail checked
				if (checkBoxSendFileAsEmail.Checked)
				{
					// Any recipient containing both "@" and "." passes this check. A MailServer
					// setting that is an empty string fails it.
					if ( (!textBoxMailReceipient.Text.Contains("@") || !textBoxMailReceipient.Text.Contains(".")) || ConfigurationManager.AppSettings["MailServer"] == "" )
					{
						strResultMessage += "Please provide a valid 'Email Server' and 'Email Receipient' or disable \"Send File as Email'.\r\n";
					}
				}
				// Upload File to Server and config has Server
				if ( checkBoxUploadFileToServer.Checked)
				{
					// All four FTP settings must be non-empty.
					if ( ConfigurationManager.AppSettings["FtpServer"] == "" ||
						 ConfigurationManager.AppSettings["FtpRemotePath"] == "" ||
						 ConfigurationManager.AppSettings["FtpUsername"] == "" ||
						 ConfigurationManager.AppSettings["FtpPassword"] == "" )
					{
						strResultMessage += "Please provide a valid 'FTP Server' and 'FTP Account' or disable 'Upload File to Server'.\r\n";
					}
				}
			}
			// Return empty string if valid
			return strResultMessage;
		}
		//******************************************************************************
		private int DoExport(DataSet myDataSet, StreamWriter csvFile, string exportType, string splitCharacter, string tableName, CheckBox checkBoxShowFieldnames, CheckBox checkBoxStringsInQuots, CheckBox checkBoxBoolSubstitution, string strBoolSubstitutionFalse, string strBoolSubstitutionTrue, ProgressBar progressBarExport, TextBox textBoxAppLog)
		{
			// Gets its settings as control references and reads Enabled together with Checked, so
			// an option that is disabled for the export type is ignored. Returns the number of
			// rows written.
			string exportheader = "";
			string outputline = "";
			string strFieldsPart = "";
			string strValuesPart = "";
			string strSqlInsertTemplate = "INSERT INTO #TABLE# (#FIELDS#) VALUES (#VALUES#);";
			int recordCounter = 0;
			// Lese Daten zeilenweise aus der Datenverbindung
			foreach (DataRow recordItem in myDataSet.Tables[0].Rows)
			{
				// Preset
				exportheader = "";
				outputline = "";
				// strFieldsPart is not reset here: it is built during the first row and reused in
				// every later INSERT.
				strValuesPart = "";
				// Lese Spalten der aktuellen Zeile aus
				for (int i = 0; i < myDataSet.Tables[0].Columns.Count; i++)
				{
					if (recordCounter == 0)
					{
						// For the first row only, each column's name and .NET type are logged.
						textBoxAppLog.Text = textBoxAppLog.Text + "Fieldname: " + myDataSet.Tables[0].Columns[i].ColumnName + " => Fieldtype: " + myDataSet.Tables[0].Columns[i].DataType.ToString() + "\r\n";
						textBoxAppLog.Refresh();
					}
					switch (exportType)
					{
						// Create CSV-Content
						case ".csv":
							// Create exportheader
							if ((recordCounter == 0) && (checkBoxShowFieldnames.Enabled)  && (checkBoxShowFieldnames.Checked))
							{
								// The CSV header joins the column names with the split character.
								// It is built only during the first row, and only when field names
								// are enabled and checked.
								if (i > 0) { exportheader += splitCharacter; }
								exportheader += myDataSet.Tables[0].Columns[i].ColumnName;
							}
							// Create exportline
							if (i > 0) { outputline += splitCharacter; }
							if ((myDataSet.Tables[0].Columns[i].DataType.ToString() == "System.String") && (checkBoxStringsInQuots.Enabled) && (checkBoxStringsInQuots.Checked))
							{
								// Embedded double quotes are doubled, so He said "hi" becomes "He
								// said ""hi""". The continue skips the plain append below and
								// moves on to the next column.
								outputline += "\"" + recordItem[i].ToString().Replace("\"", "\"\"") + "\"";
								continue;
							}
							if ((myDataSet.Tables[0].Columns[i].DataType.ToString() == "System.Boolean") && (checkBoxBoolSubstitution.Enabled) && (checkBoxBoolSubstitution.Checked))
							{
								// Substitution works on the value's text, so with False=0 and
								// True=1 a true value is written as 1; a null boolean gives an
								// empty field.
								outputline += recordItem[i].ToString().Replace("False", strBoolSubstitutionFalse).Replace("True", strBoolSubstitutionTrue);
								continue;
							}
							// Any other value is appended in its string form without quoting or
							// escaping, and a null gives an empty field.
							outputline += recordItem[i];
							break;
						case ".htm":
							// Create exportheader
							if ((recordCounter == 0) && (checkBoxShowFieldnames.Enabled) && (checkBoxShowFieldnames.Checked))
							{
								exportheader += "<th>" + myDataSet.Tables[0].Columns[i].ColumnName + "</th>";
							}
							// Create exportline
							if ((recordItem[i] is System.DBNull) || (recordItem[i].ToString() == "")) { outputline += "<td>&nbsp;</td>"; continue; }
							if ((myDataSet.Tables[0].Columns[i].DataType.ToString() == "System.Boolean") && (checkBoxBoolSubstitution.Enabled) && (checkBoxBoolSubstitution.Checked))
							{
								outputline += "<td>" + recordItem[i].ToString().Replace("False", strBoolSubstitutionFalse).Replace("True", strBoolSubstitutionTrue) + "</td>";
								continue;
							}
							// Other values are HTML-encoded, so a<b is written as a&lt;b.
							outputline += "<td>" + HttpUtility.HtmlEncode(recordItem[i].ToString()) + "</td>";
							break;
						// Create SQL Dump File
						case ".sql":
							// For the dump the separator is always ", ", whatever was passed in.
							splitCharacter = ", ";
							// Create fieldname list
							if (recordCounter == 0)
							{
								// Create fieldpart
								if (i > 0) { strFieldsPart += splitCharacter; }
								strFieldsPart += myDataSet.Tables[0].Columns[i].ColumnName;
							}
							// Create valuepart
							if (i > 0) { strValuesPart += splitCharacter; }
							if (recordItem[i] is System.DBNull)
							{
								strValuesPart += "NULL";
							}
							else if ((myDataSet.Tables[0].Columns[i].DataType.ToString() == "System.Boolean") && (checkBoxBoolSubstitution.Enabled) && (checkBoxBoolSubstitution.Checked))
							{
								strValuesPart += "'" + recordItem[i].ToString().Replace("False", strBoolSubstitutionFalse).Replace("True", strBoolSubstitutionTrue) + "'";
							}
							else
							{
								// Every value but NULL is quoted, including numbers, and single quotes
								// are doubled: O'Brien becomes 'O''Brien'. A row (1, O'Brien, NULL) gives
								// INSERT INTO orders (id, name, note) VALUES ('1', 'O''Brien', NULL);
								strValuesPart += "'" + recordItem[i].ToString().Replace("'", "''") + "'";
							}
							// Create outputline
							outputline = strSqlInsertTemplate.Replace("#TABLE#",tableName);
							// The line is rebuilt from the template after every column, so only
							// the version built after the last column, which holds every value, is
							// written.
							outputline = outputline.Replace("#FIELDS#",strFieldsPart);
							outputline = outputline.Replace("#VALUES#",strValuesPart);
							break;
						// Create XML Document
						case ".xml":
							// Create exportline
							outputline += "\t\t<" + myDataSet.Tables[0].Columns[i].ColumnName + ">";
							if ((myDataSet.Tables[0].Columns[i].DataType.ToString() == "System.String") && (checkBoxStringsInQuots.Enabled) && (checkBoxStringsInQuots.Checked))
							{
								// In XML the string option wraps the escaped value in single
								// quotes. SecurityElement.Escape turns &, <, >, " and ' into
								// entities, so O'Brien gives 'O&apos;Brien'.
								outputline += "'" + System.Security.SecurityElement.Escape(recordItem[i].ToString()) + "'";
							}
							else if ((myDataSet.Tables[0].Columns[i].DataType.ToString() == "System.Boolean") && (checkBoxBoolSubstitution.Enabled) && (checkBoxBoolSubstitution.Checked))
							{
								outputline += recordItem[i].ToString().Replace("False", strBoolSubstitutionFalse).Replace("True", strBoolSubstitutionTrue);
							}
							else
							{
								outputline += System.Security.SecurityElement.Escape(recordItem[i].ToString());
							}
							// Each column becomes an element named after the column, one per line.
							outputline += "</" + myDataSet.Tables[0].Columns[i].ColumnName + ">\r\n";
							break;
					}
				}
				// Write exportline range only for csv, sql, htm exports
				if (exportType == ".htm")
				{
					// The HTML header row gets its tr wrapper only for the first row, in the same
					// case where its th cells were built.
					if ((recordCounter == 0) && (checkBoxShowFieldnames.Enabled) && (checkBoxShowFieldnames.Checked))
						exportheader = "\t\t\t<tr>" + exportheader + "</tr>";
					outputline = "\t\t\t<tr>" + outputline + "</tr>";
				}
				// Each XML row becomes one table element carrying tableName and holding the column
				// elements.
				if (exportType == ".xml")
					outputline = "\t<table name=\"" + tableName +"\">\r\n" + outputline + "\t</table>";
				// exportheader can be non-empty only during the first row, so the header line is
				// written just before the first data line.
				if (exportheader != "")
					csvFile.WriteLine(exportheader);
				csvFile.WriteLine(outputline);
				// Count Records
				progressBarExport.PerformStep();
				// The counter also tells the column loop which row is the first one, and it is
				// returned to Execute for the log.
				recordCounter++;
			}
			return recordCounter;
		}
		//******************************************************************************
	}
}
