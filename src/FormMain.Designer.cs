namespace PrjStaff2
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.lbl_Title = new System.Windows.Forms.Label();
            this.Cmd_Holiday = new System.Windows.Forms.Button();
            this.Cmd_SyokuinMenu = new System.Windows.Forms.Button();
            this.Cmd_SyukkinKyuuka = new System.Windows.Forms.Button();
            this.Cmd_Tuukin = new System.Windows.Forms.Button();
            this.Cmd_Jidouteate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_SyokuinID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_NewSyokuinID = new System.Windows.Forms.TextBox();
            this.Cmd_IDConvert = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(324, 36);
            this.lbl_Title.TabIndex = 7;
            this.lbl_Title.Text = "メインメニュー";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Holiday
            // 
            this.Cmd_Holiday.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Holiday.Location = new System.Drawing.Point(24, 64);
            this.Cmd_Holiday.Name = "Cmd_Holiday";
            this.Cmd_Holiday.Size = new System.Drawing.Size(300, 36);
            this.Cmd_Holiday.TabIndex = 0;
            this.Cmd_Holiday.Text = "祝日編集";
            this.Cmd_Holiday.UseVisualStyleBackColor = true;
            this.Cmd_Holiday.Click += new System.EventHandler(this.Cmd_Holiday_Click);
            // 
            // Cmd_SyokuinMenu
            // 
            this.Cmd_SyokuinMenu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_SyokuinMenu.Location = new System.Drawing.Point(24, 112);
            this.Cmd_SyokuinMenu.Name = "Cmd_SyokuinMenu";
            this.Cmd_SyokuinMenu.Size = new System.Drawing.Size(300, 36);
            this.Cmd_SyokuinMenu.TabIndex = 1;
            this.Cmd_SyokuinMenu.Text = "職員帳票印刷";
            this.Cmd_SyokuinMenu.UseVisualStyleBackColor = true;
            this.Cmd_SyokuinMenu.Click += new System.EventHandler(this.Cmd_SyokuinMenu_Click);
            // 
            // Cmd_SyukkinKyuuka
            // 
            this.Cmd_SyukkinKyuuka.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_SyukkinKyuuka.Location = new System.Drawing.Point(24, 160);
            this.Cmd_SyukkinKyuuka.Name = "Cmd_SyukkinKyuuka";
            this.Cmd_SyukkinKyuuka.Size = new System.Drawing.Size(300, 36);
            this.Cmd_SyukkinKyuuka.TabIndex = 2;
            this.Cmd_SyukkinKyuuka.Text = "出勤簿・休暇処理簿印刷";
            this.Cmd_SyukkinKyuuka.UseVisualStyleBackColor = true;
            this.Cmd_SyukkinKyuuka.Click += new System.EventHandler(this.Cmd_SyukkinKyuuka_Click);
            // 
            // Cmd_Tuukin
            // 
            this.Cmd_Tuukin.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Tuukin.Location = new System.Drawing.Point(24, 208);
            this.Cmd_Tuukin.Name = "Cmd_Tuukin";
            this.Cmd_Tuukin.Size = new System.Drawing.Size(300, 36);
            this.Cmd_Tuukin.TabIndex = 3;
            this.Cmd_Tuukin.Text = "通勤事実確認簿印刷";
            this.Cmd_Tuukin.UseVisualStyleBackColor = true;
            this.Cmd_Tuukin.Click += new System.EventHandler(this.Cmd_Tuukin_Click);
            // 
            // Cmd_Jidouteate
            // 
            this.Cmd_Jidouteate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Jidouteate.Location = new System.Drawing.Point(24, 256);
            this.Cmd_Jidouteate.Name = "Cmd_Jidouteate";
            this.Cmd_Jidouteate.Size = new System.Drawing.Size(300, 36);
            this.Cmd_Jidouteate.TabIndex = 4;
            this.Cmd_Jidouteate.Text = "児童手当登録編集";
            this.Cmd_Jidouteate.UseVisualStyleBackColor = true;
            this.Cmd_Jidouteate.Click += new System.EventHandler(this.Cmd_Jidouteate_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(16, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "旧職員番号";
            // 
            // Txt_SyokuinID
            // 
            this.Txt_SyokuinID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Txt_SyokuinID.Location = new System.Drawing.Point(120, 29);
            this.Txt_SyokuinID.Name = "Txt_SyokuinID";
            this.Txt_SyokuinID.Size = new System.Drawing.Size(150, 23);
            this.Txt_SyokuinID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(16, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "新職員番号";
            // 
            // Txt_NewSyokuinID
            // 
            this.Txt_NewSyokuinID.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Txt_NewSyokuinID.Location = new System.Drawing.Point(120, 65);
            this.Txt_NewSyokuinID.Name = "Txt_NewSyokuinID";
            this.Txt_NewSyokuinID.Size = new System.Drawing.Size(150, 23);
            this.Txt_NewSyokuinID.TabIndex = 3;
            // 
            // Cmd_IDConvert
            // 
            this.Cmd_IDConvert.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_IDConvert.Location = new System.Drawing.Point(60, 100);
            this.Cmd_IDConvert.Name = "Cmd_IDConvert";
            this.Cmd_IDConvert.Size = new System.Drawing.Size(180, 36);
            this.Cmd_IDConvert.TabIndex = 4;
            this.Cmd_IDConvert.Text = "変　換";
            this.Cmd_IDConvert.UseVisualStyleBackColor = true;
            this.Cmd_IDConvert.Click += new System.EventHandler(this.Cmd_IDConvert_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(224, 476);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(100, 36);
            this.Cmd_Close.TabIndex = 6;
            this.Cmd_Close.Text = "閉じる";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Txt_SyokuinID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Txt_NewSyokuinID);
            this.groupBox1.Controls.Add(this.Cmd_IDConvert);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(24, 312);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 150);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "職員番号変換";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 526);
            this.Controls.Add(this.Cmd_Holiday);
            this.Controls.Add(this.Cmd_SyokuinMenu);
            this.Controls.Add(this.Cmd_SyukkinKyuuka);
            this.Controls.Add(this.Cmd_Tuukin);
            this.Controls.Add(this.Cmd_Jidouteate);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "メインメニュー";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Cmd_Holiday;
        private System.Windows.Forms.Button Cmd_SyokuinMenu;
        private System.Windows.Forms.Button Cmd_SyukkinKyuuka;
        private System.Windows.Forms.Button Cmd_Tuukin;
        private System.Windows.Forms.Button Cmd_Jidouteate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Txt_SyokuinID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Txt_NewSyokuinID;
        private System.Windows.Forms.Button Cmd_IDConvert;
        private System.Windows.Forms.Button Cmd_Close;
        private System.Windows.Forms.Label lbl_Title;
    }
}
