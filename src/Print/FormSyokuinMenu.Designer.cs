namespace PrjStaff2.Print
{
    partial class FormSyokuinMenu
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSyokuinMenu));
            this.Cmd_Print1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button7 = new System.Windows.Forms.Button();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbJyouken = new System.Windows.Forms.ComboBox();
            this.Txt_Nenrei_Min = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.Txt_Nenrei_Max = new System.Windows.Forms.NumericUpDown();
            this.Cmd_Print2 = new System.Windows.Forms.Button();
            this.Chk_Kanri = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Cmb_Katei = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lb_Day2 = new System.Windows.Forms.Label();
            this.lb_Day1 = new System.Windows.Forms.Label();
            this.rd_Manual = new System.Windows.Forms.RadioButton();
            this.rd_LastDay = new System.Windows.Forms.RadioButton();
            this.rd_Today = new System.Windows.Forms.RadioButton();
            this.Cmb_Gengou = new System.Windows.Forms.ComboBox();
            this.Cmb_Day = new System.Windows.Forms.ComboBox();
            this.Cmb_Month = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Nenrei_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Nenrei_Max)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cmd_Print1
            // 
            this.Cmd_Print1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print1.Location = new System.Drawing.Point(12, 244);
            this.Cmd_Print1.Name = "Cmd_Print1";
            this.Cmd_Print1.Size = new System.Drawing.Size(231, 72);
            this.Cmd_Print1.TabIndex = 3;
            this.Cmd_Print1.Text = "職員名票（職員番号順）\r\n職員番号　無し";
            this.Cmd_Print1.UseVisualStyleBackColor = true;
            this.Cmd_Print1.Click += new System.EventHandler(this.Cmd_Print1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(260, 244);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(231, 47);
            this.button2.TabIndex = 6;
            this.button2.Text = "職員名票（教科順）";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button3.Location = new System.Drawing.Point(12, 399);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(231, 47);
            this.button3.TabIndex = 5;
            this.button3.Text = "クラス担任票";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button4.Location = new System.Drawing.Point(260, 297);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(231, 47);
            this.button4.TabIndex = 7;
            this.button4.Text = "学校要覧職員原稿";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(677, 460);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(135, 36);
            this.Cmd_Close.TabIndex = 12;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button5.Location = new System.Drawing.Point(260, 350);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(231, 47);
            this.button5.TabIndex = 8;
            this.button5.Text = "職員住所録";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button6.Location = new System.Drawing.Point(260, 403);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(231, 43);
            this.button6.TabIndex = 9;
            this.button6.Text = "職員録";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Location = new System.Drawing.Point(507, 244);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 202);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.MidnightBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.SystemColors.Window;
            this.label3.Location = new System.Drawing.Point(57, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = "職員年齢等一覧";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton4.Location = new System.Drawing.Point(147, 68);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(122, 20);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.Text = "現在校年数順";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton3.Location = new System.Drawing.Point(33, 68);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(74, 20);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "年齢順";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton2.Location = new System.Drawing.Point(147, 37);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(106, 20);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "勤続年数順";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton1.Location = new System.Drawing.Point(33, 37);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(106, 20);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "職員番号順";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button7.Location = new System.Drawing.Point(57, 106);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(182, 47);
            this.button7.TabIndex = 5;
            this.button7.Text = "職員年齢等一覧";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(800, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "職員帳票印刷";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(48, 25);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "抽 出 条 件:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(48, 70);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 29);
            this.label6.TabIndex = 2;
            this.label6.Text = "年数の範囲:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbJyouken
            // 
            this.cmbJyouken.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJyouken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbJyouken.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbJyouken.FormattingEnabled = true;
            this.cmbJyouken.Location = new System.Drawing.Point(158, 29);
            this.cmbJyouken.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.cmbJyouken.Name = "cmbJyouken";
            this.cmbJyouken.Size = new System.Drawing.Size(139, 24);
            this.cmbJyouken.TabIndex = 1;
            this.cmbJyouken.SelectedValueChanged += new System.EventHandler(this.cmbJyouken_SelectedValueChanged);
            this.cmbJyouken.Enter += new System.EventHandler(this.Common_Enter);
            this.cmbJyouken.Leave += new System.EventHandler(this.Common_Leave);
            // 
            // Txt_Nenrei_Min
            // 
            this.Txt_Nenrei_Min.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Txt_Nenrei_Min.Location = new System.Drawing.Point(158, 73);
            this.Txt_Nenrei_Min.Name = "Txt_Nenrei_Min";
            this.Txt_Nenrei_Min.Size = new System.Drawing.Size(94, 23);
            this.Txt_Nenrei_Min.TabIndex = 3;
            this.Txt_Nenrei_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Txt_Nenrei_Min.ValueChanged += new System.EventHandler(this.Txt_Nenrei_Min_ValueChanged);
            this.Txt_Nenrei_Min.Enter += new System.EventHandler(this.Common_Enter);
            this.Txt_Nenrei_Min.Leave += new System.EventHandler(this.Common_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(256, 70);
            this.label4.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 29);
            this.label4.TabIndex = 4;
            this.label4.Text = "から";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Txt_Nenrei_Max
            // 
            this.Txt_Nenrei_Max.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Txt_Nenrei_Max.Location = new System.Drawing.Point(308, 73);
            this.Txt_Nenrei_Max.Name = "Txt_Nenrei_Max";
            this.Txt_Nenrei_Max.Size = new System.Drawing.Size(94, 23);
            this.Txt_Nenrei_Max.TabIndex = 5;
            this.Txt_Nenrei_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Txt_Nenrei_Max.ValueChanged += new System.EventHandler(this.Txt_Nenrei_Max_ValueChanged);
            this.Txt_Nenrei_Max.Enter += new System.EventHandler(this.Common_Enter);
            this.Txt_Nenrei_Max.Leave += new System.EventHandler(this.Common_Leave);
            // 
            // Cmd_Print2
            // 
            this.Cmd_Print2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print2.Location = new System.Drawing.Point(12, 322);
            this.Cmd_Print2.Name = "Cmd_Print2";
            this.Cmd_Print2.Size = new System.Drawing.Size(231, 71);
            this.Cmd_Print2.TabIndex = 4;
            this.Cmd_Print2.Text = "職員名票（職員番号順）\r\n職員番号　有り";
            this.Cmd_Print2.UseVisualStyleBackColor = true;
            this.Cmd_Print2.Click += new System.EventHandler(this.Cmd_Print1_Click);
            // 
            // Chk_Kanri
            // 
            this.Chk_Kanri.AutoSize = true;
            this.Chk_Kanri.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Chk_Kanri.Location = new System.Drawing.Point(12, 469);
            this.Chk_Kanri.Name = "Chk_Kanri";
            this.Chk_Kanri.Size = new System.Drawing.Size(157, 23);
            this.Chk_Kanri.TabIndex = 11;
            this.Chk_Kanri.TabStop = false;
            this.Chk_Kanri.Text = "管理職順に出力";
            this.Chk_Kanri.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Cmb_Katei);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Txt_Nenrei_Min);
            this.groupBox2.Controls.Add(this.cmbJyouken);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.Txt_Nenrei_Max);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 162);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "抽出条件設定";
            // 
            // Cmb_Katei
            // 
            this.Cmb_Katei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Katei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cmb_Katei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Katei.FormattingEnabled = true;
            this.Cmb_Katei.Location = new System.Drawing.Point(158, 120);
            this.Cmb_Katei.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.Cmb_Katei.Name = "Cmb_Katei";
            this.Cmb_Katei.Size = new System.Drawing.Size(139, 24);
            this.Cmb_Katei.TabIndex = 7;
            this.Cmb_Katei.SelectedValueChanged += new System.EventHandler(this.Cmb_Katei_SelectedValueChanged);
            this.Cmb_Katei.Enter += new System.EventHandler(this.Common_Enter);
            this.Cmb_Katei.Leave += new System.EventHandler(this.Common_Leave);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(48, 116);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 29);
            this.label2.TabIndex = 6;
            this.label2.Text = "課　　程:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.lb_Day2);
            this.groupBox3.Controls.Add(this.lb_Day1);
            this.groupBox3.Controls.Add(this.rd_Manual);
            this.groupBox3.Controls.Add(this.rd_LastDay);
            this.groupBox3.Controls.Add(this.rd_Today);
            this.groupBox3.Controls.Add(this.Cmb_Gengou);
            this.groupBox3.Controls.Add(this.Cmb_Day);
            this.groupBox3.Controls.Add(this.Cmb_Month);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(468, 59);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(344, 162);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "年齢計算基準日";
            // 
            // lb_Day2
            // 
            this.lb_Day2.Location = new System.Drawing.Point(148, 65);
            this.lb_Day2.Name = "lb_Day2";
            this.lb_Day2.Size = new System.Drawing.Size(190, 23);
            this.lb_Day2.TabIndex = 3;
            this.lb_Day2.Text = "label3";
            // 
            // lb_Day1
            // 
            this.lb_Day1.Location = new System.Drawing.Point(148, 36);
            this.lb_Day1.Name = "lb_Day1";
            this.lb_Day1.Size = new System.Drawing.Size(190, 23);
            this.lb_Day1.TabIndex = 1;
            this.lb_Day1.Text = "label2";
            // 
            // rd_Manual
            // 
            this.rd_Manual.AutoSize = true;
            this.rd_Manual.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rd_Manual.Location = new System.Drawing.Point(35, 92);
            this.rd_Manual.Name = "rd_Manual";
            this.rd_Manual.Size = new System.Drawing.Size(103, 23);
            this.rd_Manual.TabIndex = 4;
            this.rd_Manual.Text = "日付指定";
            this.rd_Manual.UseVisualStyleBackColor = true;
            this.rd_Manual.CheckedChanged += new System.EventHandler(this.Common_CheckedChanged);
            // 
            // rd_LastDay
            // 
            this.rd_LastDay.AutoSize = true;
            this.rd_LastDay.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rd_LastDay.Location = new System.Drawing.Point(35, 63);
            this.rd_LastDay.Name = "rd_LastDay";
            this.rd_LastDay.Size = new System.Drawing.Size(103, 23);
            this.rd_LastDay.TabIndex = 2;
            this.rd_LastDay.Text = "年度末日";
            this.rd_LastDay.UseVisualStyleBackColor = true;
            this.rd_LastDay.CheckedChanged += new System.EventHandler(this.Common_CheckedChanged);
            // 
            // rd_Today
            // 
            this.rd_Today.AutoSize = true;
            this.rd_Today.Checked = true;
            this.rd_Today.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rd_Today.Location = new System.Drawing.Point(35, 34);
            this.rd_Today.Name = "rd_Today";
            this.rd_Today.Size = new System.Drawing.Size(65, 23);
            this.rd_Today.TabIndex = 0;
            this.rd_Today.TabStop = true;
            this.rd_Today.Text = "本日";
            this.rd_Today.UseVisualStyleBackColor = true;
            this.rd_Today.CheckedChanged += new System.EventHandler(this.Common_CheckedChanged);
            // 
            // Cmb_Gengou
            // 
            this.Cmb_Gengou.BackColor = System.Drawing.Color.White;
            this.Cmb_Gengou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Gengou.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cmb_Gengou.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Gengou.FormattingEnabled = true;
            this.Cmb_Gengou.Location = new System.Drawing.Point(34, 121);
            this.Cmb_Gengou.Name = "Cmb_Gengou";
            this.Cmb_Gengou.Size = new System.Drawing.Size(100, 24);
            this.Cmb_Gengou.TabIndex = 5;
            this.Cmb_Gengou.Visible = false;
            this.Cmb_Gengou.SelectedIndexChanged += new System.EventHandler(this.Common_SelectedIndexChanged);
            this.Cmb_Gengou.Enter += new System.EventHandler(this.Common_Enter);
            this.Cmb_Gengou.Leave += new System.EventHandler(this.Common_Leave);
            // 
            // Cmb_Day
            // 
            this.Cmb_Day.BackColor = System.Drawing.Color.White;
            this.Cmb_Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Day.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cmb_Day.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Day.FormattingEnabled = true;
            this.Cmb_Day.Location = new System.Drawing.Point(198, 122);
            this.Cmb_Day.Name = "Cmb_Day";
            this.Cmb_Day.Size = new System.Drawing.Size(100, 24);
            this.Cmb_Day.TabIndex = 7;
            this.Cmb_Day.Visible = false;
            this.Cmb_Day.Enter += new System.EventHandler(this.Common_Enter);
            this.Cmb_Day.Leave += new System.EventHandler(this.Common_Leave);
            // 
            // Cmb_Month
            // 
            this.Cmb_Month.BackColor = System.Drawing.Color.White;
            this.Cmb_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Month.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cmb_Month.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Month.FormattingEnabled = true;
            this.Cmb_Month.Location = new System.Drawing.Point(134, 122);
            this.Cmb_Month.Name = "Cmb_Month";
            this.Cmb_Month.Size = new System.Drawing.Size(64, 24);
            this.Cmb_Month.TabIndex = 6;
            this.Cmb_Month.Visible = false;
            this.Cmb_Month.SelectedIndexChanged += new System.EventHandler(this.Common_SelectedIndexChanged);
            this.Cmb_Month.Enter += new System.EventHandler(this.Common_Enter);
            this.Cmb_Month.Leave += new System.EventHandler(this.Common_Leave);
            // 
            // FormSyokuinMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(825, 512);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Chk_Kanri);
            this.Controls.Add(this.Cmd_Print2);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.Cmd_Print1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormSyokuinMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "職員帳票印刷";
            this.Load += new System.EventHandler(this.FormSyokuinMenu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSyokuinMenu_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Nenrei_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Nenrei_Max)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Cmd_Print1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button Cmd_Close;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.NumericUpDown Txt_Nenrei_Min;
        private System.Windows.Forms.NumericUpDown Txt_Nenrei_Max;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbJyouken;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Cmd_Print2;
        private System.Windows.Forms.CheckBox Chk_Kanri;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rd_Manual;
        private System.Windows.Forms.RadioButton rd_LastDay;
        private System.Windows.Forms.RadioButton rd_Today;
        private System.Windows.Forms.ComboBox Cmb_Gengou;
        private System.Windows.Forms.ComboBox Cmb_Day;
        private System.Windows.Forms.ComboBox Cmb_Month;
        private System.Windows.Forms.Label lb_Day2;
        private System.Windows.Forms.Label lb_Day1;
        private System.Windows.Forms.ComboBox Cmb_Katei;
        private System.Windows.Forms.Label label2;
    }
}
