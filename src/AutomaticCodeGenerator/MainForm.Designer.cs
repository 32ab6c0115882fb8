namespace AutomaticCodeGenerator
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
            this.lblProject = new System.Windows.Forms.Label();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.btnBrowseProject = new System.Windows.Forms.Button();
            this.lblTable = new System.Windows.Forms.Label();
            this.txtTable = new System.Windows.Forms.TextBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.txtImage = new System.Windows.Forms.TextBox();
            this.btnBrowseImage = new System.Windows.Forms.Button();
            this.btnReadERD = new System.Windows.Forms.Button();
            this.lblTables = new System.Windows.Forms.Label();
            this.cmbTables = new System.Windows.Forms.ComboBox();
            this.grdColumns = new System.Windows.Forms.DataGridView();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.lblConnection = new System.Windows.Forms.Label();
            this.txtConnection = new System.Windows.Forms.TextBox();
            this.lblSql = new System.Windows.Forms.Label();
            this.txtSql = new System.Windows.Forms.TextBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProject
            // 
            this.lblProject.Text = "Project folder:";
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(12, 15);
            this.lblProject.Name = "lblProject";
            this.lblProject.TabIndex = 0;
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(120, 12);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(520, 20);
            this.txtProject.TabIndex = 1;
            // 
            // btnBrowseProject
            // 
            this.btnBrowseProject.Text = "Browse...";
            this.btnBrowseProject.UseVisualStyleBackColor = true;
            this.btnBrowseProject.Click += new System.EventHandler(this.btnBrowseProject_Click);
            this.btnBrowseProject.Location = new System.Drawing.Point(650, 10);
            this.btnBrowseProject.Name = "btnBrowseProject";
            this.btnBrowseProject.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseProject.TabIndex = 2;
            // 
            // lblTable
            // 
            this.lblTable.Text = "Table name:";
            this.lblTable.AutoSize = true;
            this.lblTable.Location = new System.Drawing.Point(12, 45);
            this.lblTable.Name = "lblTable";
            this.lblTable.TabIndex = 3;
            // 
            // txtTable
            // 
            this.txtTable.Location = new System.Drawing.Point(120, 42);
            this.txtTable.Name = "txtTable";
            this.txtTable.Size = new System.Drawing.Size(250, 20);
            this.txtTable.TabIndex = 4;
            // 
            // lblImage
            // 
            this.lblImage.Text = "ERD image:";
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new System.Drawing.Point(12, 75);
            this.lblImage.Name = "lblImage";
            this.lblImage.TabIndex = 5;
            // 
            // txtImage
            // 
            this.txtImage.Location = new System.Drawing.Point(120, 72);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new System.Drawing.Size(420, 20);
            this.txtImage.TabIndex = 6;
            // 
            // btnBrowseImage
            // 
            this.btnBrowseImage.Text = "Browse...";
            this.btnBrowseImage.UseVisualStyleBackColor = true;
            this.btnBrowseImage.Click += new System.EventHandler(this.btnBrowseImage_Click);
            this.btnBrowseImage.Location = new System.Drawing.Point(550, 70);
            this.btnBrowseImage.Name = "btnBrowseImage";
            this.btnBrowseImage.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseImage.TabIndex = 7;
            // 
            // btnReadERD
            // 
            this.btnReadERD.Text = "Read ERD";
            this.btnReadERD.UseVisualStyleBackColor = true;
            this.btnReadERD.Click += new System.EventHandler(this.btnReadERD_Click);
            this.btnReadERD.Location = new System.Drawing.Point(650, 70);
            this.btnReadERD.Name = "btnReadERD";
            this.btnReadERD.Size = new System.Drawing.Size(90, 23);
            this.btnReadERD.TabIndex = 8;
            // 
            // lblTables
            // 
            this.lblTables.Text = "Tables:";
            this.lblTables.AutoSize = true;
            this.lblTables.Location = new System.Drawing.Point(12, 105);
            this.lblTables.Name = "lblTables";
            this.lblTables.TabIndex = 9;
            // 
            // cmbTables
            // 
            this.cmbTables.DisplayMember = "Name";
            this.cmbTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTables.SelectedIndexChanged += new System.EventHandler(this.cmbTables_SelectedIndexChanged);
            this.cmbTables.Location = new System.Drawing.Point(120, 102);
            this.cmbTables.Name = "cmbTables";
            this.cmbTables.Size = new System.Drawing.Size(250, 21);
            this.cmbTables.TabIndex = 10;
            // 
            // grdColumns
            // 
            this.grdColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colType,
            this.colSize});
            this.grdColumns.Location = new System.Drawing.Point(12, 132);
            this.grdColumns.Name = "grdColumns";
            this.grdColumns.Size = new System.Drawing.Size(728, 200);
            this.grdColumns.TabIndex = 11;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Location = new System.Drawing.Point(650, 340);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(90, 23);
            this.btnGenerate.TabIndex = 12;
            // 
            // lblConnection
            // 
            this.lblConnection.Text = "Connection string:";
            this.lblConnection.AutoSize = true;
            this.lblConnection.Location = new System.Drawing.Point(12, 378);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.TabIndex = 13;
            // 
            // txtConnection
            // 
            this.txtConnection.Location = new System.Drawing.Point(120, 375);
            this.txtConnection.Name = "txtConnection";
            this.txtConnection.Size = new System.Drawing.Size(620, 20);
            this.txtConnection.TabIndex = 14;
            // 
            // lblSql
            // 
            this.lblSql.Text = "SQL:";
            this.lblSql.AutoSize = true;
            this.lblSql.Location = new System.Drawing.Point(12, 408);
            this.lblSql.Name = "lblSql";
            this.lblSql.TabIndex = 15;
            // 
            // txtSql
            // 
            this.txtSql.Multiline = true;
            this.txtSql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSql.Location = new System.Drawing.Point(120, 405);
            this.txtSql.Name = "txtSql";
            this.txtSql.Size = new System.Drawing.Size(520, 80);
            this.txtSql.TabIndex = 16;
            // 
            // btnExecute
            // 
            this.btnExecute.Text = "Execute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            this.btnExecute.Location = new System.Drawing.Point(650, 403);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(90, 23);
            this.btnExecute.TabIndex = 17;
            // 
            // txtLog
            // 
            this.txtLog.Multiline = true;
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Location = new System.Drawing.Point(12, 495);
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new System.Drawing.Size(728, 140);
            this.txtLog.TabIndex = 18;
            // 
            // colName
            // 
            this.colName.HeaderText = "Column Name";
            this.colName.Name = "colName";
            this.colName.Width = 250;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            // 
            // colSize
            // 
            this.colSize.HeaderText = "Size";
            this.colSize.Name = "colSize";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff|All files|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 647);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.txtProject);
            this.Controls.Add(this.btnBrowseProject);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.txtTable);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.txtImage);
            this.Controls.Add(this.btnBrowseImage);
            this.Controls.Add(this.btnReadERD);
            this.Controls.Add(this.lblTables);
            this.Controls.Add(this.cmbTables);
            this.Controls.Add(this.grdColumns);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.txtConnection);
            this.Controls.Add(this.lblSql);
            this.Controls.Add(this.txtSql);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.txtLog);
            this.Name = "MainForm";
            this.Text = "Automatic Code Generator";
            ((System.ComponentModel.ISupportInitialize)(this.grdColumns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.TextBox txtProject;
        private System.Windows.Forms.Button btnBrowseProject;
        private System.Windows.Forms.Label lblTable;
        private System.Windows.Forms.TextBox txtTable;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.TextBox txtImage;
        private System.Windows.Forms.Button btnBrowseImage;
        private System.Windows.Forms.Button btnReadERD;
        private System.Windows.Forms.Label lblTables;
        private System.Windows.Forms.ComboBox cmbTables;
        private System.Windows.Forms.DataGridView grdColumns;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label lblConnection;
        private System.Windows.Forms.TextBox txtConnection;
        private System.Windows.Forms.Label lblSql;
        private System.Windows.Forms.TextBox txtSql;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
