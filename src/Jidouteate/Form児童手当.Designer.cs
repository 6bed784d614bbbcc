namespace PrjStaff2.Jidouteate
{
    partial class Form児童手当
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private レコード レコード1;
        private レコード レコード2;
        private レコード レコード4;
        private レコード レコード3;
        private レコード レコード5;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private Ctr.TextBoxEx textBoxEx1;
        private 職員リスト 職員リスト1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form児童手当));
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.職員リスト1 = new 職員リスト();
            this.textBoxEx1 = new PrjStaff2.Ctr.TextBoxEx();
            this.レコード5 = new レコード();
            this.レコード4 = new レコード();
            this.レコード3 = new レコード();
            this.レコード2 = new レコード();
            this.レコード1 = new レコード();
            this.SuspendLayout();
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(1226, 108);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(16, 366);
            this.vScrollBar1.TabIndex = 5;
            // 
            // 職員リスト1
            // 
            this.職員リスト1.ColumnHeadersVisible = true;
            this.職員リスト1.Location = new System.Drawing.Point(12, 117);
            this.職員リスト1.Name = "職員リスト1";
            this.職員リスト1.Size = new System.Drawing.Size(321, 351);
            this.職員リスト1.TabIndex = 7;
            this.職員リスト1.表示行数 = 16;
            // 
            // textBoxEx1
            // 
            this.textBoxEx1.DisplayClearButton = true;
            this.textBoxEx1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxEx1.Location = new System.Drawing.Point(27, 88);
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.Size = new System.Drawing.Size(264, 23);
            this.textBoxEx1.TabIndex = 6;
            this.textBoxEx1.WaterMarkText = "職員番号・職員名を入力してください。";
            this.textBoxEx1.TextChanged += new System.EventHandler(this.textBoxEx1_TextChanged);
            // 
            // レコード5
            // 
            this.レコード5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.レコード5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.レコード5.Location = new System.Drawing.Point(339, 400);
            this.レコード5.Name = "レコード5";
            this.レコード5.NextRecord = null;
            this.レコード5.PreviousRecord = this.レコード4;
            this.レコード5.row = null;
            this.レコード5.Size = new System.Drawing.Size(886, 74);
            this.レコード5.TabIndex = 4;
            // 
            // レコード4
            // 
            this.レコード4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.レコード4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.レコード4.Location = new System.Drawing.Point(339, 327);
            this.レコード4.Name = "レコード4";
            this.レコード4.NextRecord = this.レコード5;
            this.レコード4.PreviousRecord = this.レコード3;
            this.レコード4.row = null;
            this.レコード4.Size = new System.Drawing.Size(886, 74);
            this.レコード4.TabIndex = 3;
            // 
            // レコード3
            // 
            this.レコード3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.レコード3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.レコード3.Location = new System.Drawing.Point(339, 254);
            this.レコード3.Name = "レコード3";
            this.レコード3.NextRecord = this.レコード4;
            this.レコード3.PreviousRecord = this.レコード2;
            this.レコード3.row = null;
            this.レコード3.Size = new System.Drawing.Size(886, 74);
            this.レコード3.TabIndex = 2;
            // 
            // レコード2
            // 
            this.レコード2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.レコード2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.レコード2.Location = new System.Drawing.Point(339, 181);
            this.レコード2.Name = "レコード2";
            this.レコード2.NextRecord = this.レコード3;
            this.レコード2.PreviousRecord = this.レコード1;
            this.レコード2.row = null;
            this.レコード2.Size = new System.Drawing.Size(886, 74);
            this.レコード2.TabIndex = 1;
            // 
            // レコード1
            // 
            this.レコード1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.レコード1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.レコード1.Location = new System.Drawing.Point(339, 108);
            this.レコード1.Name = "レコード1";
            this.レコード1.NextRecord = this.レコード2;
            this.レコード1.PreviousRecord = null;
            this.レコード1.row = null;
            this.レコード1.Size = new System.Drawing.Size(886, 74);
            this.レコード1.TabIndex = 0;
            // 
            // Form児童手当
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 619);
            this.Controls.Add(this.職員リスト1);
            this.Controls.Add(this.textBoxEx1);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.レコード5);
            this.Controls.Add(this.レコード4);
            this.Controls.Add(this.レコード3);
            this.Controls.Add(this.レコード2);
            this.Controls.Add(this.レコード1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form児童手当";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "児童手当登録編集";
            this.Load += new System.EventHandler(this.Form児童手当_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
