namespace PrjStaff2.Holiday {
    partial class FormHoliday {

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHoliday));
            this.CmbYear = new System.Windows.Forms.ComboBox();
            this.Cmd_Csv = new System.Windows.Forms.Button();
            this.Cmd_Enter = new System.Windows.Forms.Button();
            this.Cmd_Delete = new System.Windows.Forms.Button();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.Cmd_Cancel = new System.Windows.Forms.Button();
            this.Cmd_Copy = new System.Windows.Forms.Button();
            this.dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbYear
            // 
            this.CmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new System.Drawing.Point(14, 52);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(206, 24);
            this.CmbYear.TabIndex = 1;
            this.CmbYear.TabStop = false;
            // 
            // Cmd_Csv
            // 
            this.Cmd_Csv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Csv.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Csv.Location = new System.Drawing.Point(120, 630);
            this.Cmd_Csv.Name = "Cmd_Csv";
            this.Cmd_Csv.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Csv.TabIndex = 4;
            this.Cmd_Csv.Text = "CSV";
            this.Cmd_Csv.UseVisualStyleBackColor = true;
            this.Cmd_Csv.Click += new System.EventHandler(this.Cmd_Csv_Click);
            // 
            // Cmd_Enter
            // 
            this.Cmd_Enter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Enter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Enter.Location = new System.Drawing.Point(332, 630);
            this.Cmd_Enter.Name = "Cmd_Enter";
            this.Cmd_Enter.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Enter.TabIndex = 6;
            this.Cmd_Enter.Text = "登　録 (F5)";
            this.Cmd_Enter.UseVisualStyleBackColor = true;
            this.Cmd_Enter.Click += new System.EventHandler(this.Cmd_Enter_Click);
            // 
            // Cmd_Delete
            // 
            this.Cmd_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Delete.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Delete.Location = new System.Drawing.Point(226, 630);
            this.Cmd_Delete.Name = "Cmd_Delete";
            this.Cmd_Delete.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Delete.TabIndex = 5;
            this.Cmd_Delete.Text = "削　除";
            this.Cmd_Delete.UseVisualStyleBackColor = true;
            this.Cmd_Delete.Click += new System.EventHandler(this.Cmd_Delete_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(526, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "祝日編集";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(438, 630);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Close.TabIndex = 7;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmd_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Cancel.Location = new System.Drawing.Point(14, 630);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Cancel.TabIndex = 3;
            this.Cmd_Cancel.TabStop = false;
            this.Cmd_Cancel.Text = "キャンセル";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += new System.EventHandler(this.Cmd_Cancel_Click);
            // 
            // Cmd_Copy
            // 
            this.Cmd_Copy.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Copy.Location = new System.Drawing.Point(332, 52);
            this.Cmd_Copy.Name = "Cmd_Copy";
            this.Cmd_Copy.Size = new System.Drawing.Size(206, 23);
            this.Cmd_Copy.TabIndex = 8;
            this.Cmd_Copy.Text = "前年のデータをコピーする。";
            this.Cmd_Copy.UseVisualStyleBackColor = true;
            this.Cmd_Copy.Click += new System.EventHandler(this.Cmd_Copy_Click);
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewEx1.ColumnHeadersHeight = 26;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewEx1.Location = new System.Drawing.Point(14, 82);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.RowHeadersWidth = 65;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.Size = new System.Drawing.Size(524, 528);
            this.dataGridViewEx1.TabIndex = 2;
            this.dataGridViewEx1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewEx1_CellBeginEdit);
            this.dataGridViewEx1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewEx1_CellValidating);
            this.dataGridViewEx1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEx1_CellValueChanged);
            this.dataGridViewEx1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewEx1_DataError);
            this.dataGridViewEx1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewEx1_EditingControlShowing);
            this.dataGridViewEx1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            // 
            // FormHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(550, 674);
            this.Controls.Add(this.Cmd_Copy);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.Cmd_Delete);
            this.Controls.Add(this.Cmd_Enter);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.Cmd_Csv);
            this.Controls.Add(this.CmbYear);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormHoliday";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "祝日編集";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHoliday_FormClosing);
            this.Load += new System.EventHandler(this.FormHoliday_Load);
            this.Shown += new System.EventHandler(this.FormHoliday_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHoliday_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.ComboBox CmbYear;
        private System.Windows.Forms.Button Cmd_Csv;
        private Ctl.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.Button Cmd_Enter;
        private System.Windows.Forms.Button Cmd_Delete;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button Cmd_Close;
        private System.Windows.Forms.Button Cmd_Cancel;
        private System.Windows.Forms.Button Cmd_Copy;
    }
}
