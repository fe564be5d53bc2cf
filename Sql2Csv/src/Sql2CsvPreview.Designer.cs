namespace Sql2Csv
{
    partial class Sql2CsvPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxSqlQuery;
        private System.Windows.Forms.DataGridView dataGridViewPreview;
        private System.Windows.Forms.Button buttonClose;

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
			this.textBoxSqlQuery = new System.Windows.Forms.TextBox();
			this.dataGridViewPreview = new System.Windows.Forms.DataGridView();
			this.buttonClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxSqlQuery
			// 
			this.textBoxSqlQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSqlQuery.Location = new System.Drawing.Point(12, 12);
			this.textBoxSqlQuery.Name = "textBoxSqlQuery";
			this.textBoxSqlQuery.ReadOnly = true;
			this.textBoxSqlQuery.Size = new System.Drawing.Size(648, 20);
			this.textBoxSqlQuery.TabIndex = 0;
			this.textBoxSqlQuery.TabStop = false;
			// 
			// dataGridViewPreview
			// 
			this.dataGridViewPreview.AllowUserToAddRows = false;
			this.dataGridViewPreview.AllowUserToDeleteRows = false;
			this.dataGridViewPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewPreview.Location = new System.Drawing.Point(12, 38);
			this.dataGridViewPreview.Name = "dataGridViewPreview";
			this.dataGridViewPreview.ReadOnly = true;
			this.dataGridViewPreview.Size = new System.Drawing.Size(648, 307);
			this.dataGridViewPreview.TabIndex = 1;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Location = new System.Drawing.Point(585, 351);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// Sql2CsvPreview
			// 
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(672, 386);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.dataGridViewPreview);
			this.Controls.Add(this.textBoxSqlQuery);
			this.MinimizeBox = false;
			this.Name = "Sql2CsvPreview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sql2Csv Preview";
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
