namespace PrjStaff2.SyukkinKyuuka
{
    partial class FormSyukkinKyuuka
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSyukkinKyuuka));
            this.dataGridViewEx1 = new PrjStaff2.Ctl.DataGridViewEx();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.Cmd_Close = new System.Windows.Forms.Button();
            this.Cmd_1_6Print = new System.Windows.Forms.Button();
            this.Cmd_7_12Print = new System.Windows.Forms.Button();
            this.Cmd_Kyuuka = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Cmd_Hyoushi1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_SyokuinNo1 = new System.Windows.Forms.CheckBox();
            this.rb_22 = new System.Windows.Forms.RadioButton();
            this.rb_Syokuin = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Cmd_Hyoushi2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cb_SyokuinNo2 = new System.Windows.Forms.CheckBox();
            this.rb_Ura = new System.Windows.Forms.RadioButton();
            this.rb_Omote = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cmd_Label_Print = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rb_HagakiTate = new System.Windows.Forms.RadioButton();
            this.rb_HagakiYoko = new System.Windows.Forms.RadioButton();
            this.rb_A4Tate = new System.Windows.Forms.RadioButton();
            this.rb_A4Yoko = new System.Windows.Forms.RadioButton();
            this.Cmb_Year = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cmd_Holidays = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.rb_Select = new System.Windows.Forms.RadioButton();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbSYokuinSerch = new PrjStaff2.Ctr.TextBoxEx();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(3, 26);
            this.dataGridViewEx1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersWidth = 64;
            this.dataGridViewEx1.RowTemplate.Height = 26;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(419, 497);
            this.dataGridViewEx1.StandardTab = true;
            this.dataGridViewEx1.TabIndex = 1;
            this.dataGridViewEx1.Visible = false;
            this.dataGridViewEx1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx1.SelectionChanged += new System.EventHandler(this.dataGridViewEx1_SelectionChanged);
            this.dataGridViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewEx1_KeyDown);
            this.dataGridViewEx1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewEx1_MouseDoubleClick);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(3, 0);
            this.label31.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(419, 26);
            this.label31.TabIndex = 0;
            this.label31.Text = "職員名　職員番号　検索";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Dock = System.Windows.Forms.DockStyle.Top;
            this.label32.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(3, 0);
            this.label32.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(419, 26);
            this.label32.TabIndex = 0;
            this.label32.Text = "職員一覧";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(998, 36);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "出勤簿・休暇処理簿印刷";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location = new System.Drawing.Point(910, 588);
            this.Cmd_Close.Name = "Cmd_Close";
            this.Cmd_Close.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Close.TabIndex = 9;
            this.Cmd_Close.TabStop = false;
            this.Cmd_Close.Text = "閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor = true;
            this.Cmd_Close.Click += new System.EventHandler(this.Cmd_Close_Click);
            // 
            // Cmd_1_6Print
            // 
            this.Cmd_1_6Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_1_6Print.Location = new System.Drawing.Point(18, 136);
            this.Cmd_1_6Print.Name = "Cmd_1_6Print";
            this.Cmd_1_6Print.Size = new System.Drawing.Size(246, 32);
            this.Cmd_1_6Print.TabIndex = 2;
            this.Cmd_1_6Print.Text = "１月　から　６月　印刷";
            this.Cmd_1_6Print.UseVisualStyleBackColor = true;
            this.Cmd_1_6Print.Click += new System.EventHandler(this.Cmd_1_6Print_Click);
            // 
            // Cmd_7_12Print
            // 
            this.Cmd_7_12Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_7_12Print.Location = new System.Drawing.Point(18, 168);
            this.Cmd_7_12Print.Name = "Cmd_7_12Print";
            this.Cmd_7_12Print.Size = new System.Drawing.Size(246, 32);
            this.Cmd_7_12Print.TabIndex = 3;
            this.Cmd_7_12Print.Text = "７月　から１２月　印刷";
            this.Cmd_7_12Print.UseVisualStyleBackColor = true;
            this.Cmd_7_12Print.Click += new System.EventHandler(this.Cmd_7_12Print_Click);
            // 
            // Cmd_Kyuuka
            // 
            this.Cmd_Kyuuka.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Kyuuka.Location = new System.Drawing.Point(18, 148);
            this.Cmd_Kyuuka.Name = "Cmd_Kyuuka";
            this.Cmd_Kyuuka.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Kyuuka.TabIndex = 2;
            this.Cmd_Kyuuka.Text = "印　刷";
            this.Cmd_Kyuuka.UseVisualStyleBackColor = true;
            this.Cmd_Kyuuka.Click += new System.EventHandler(this.Cmd_Kyuuka_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.Cmd_Hyoushi1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.Cmd_7_12Print);
            this.groupBox1.Controls.Add(this.Cmd_1_6Print);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(440, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 249);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // Cmd_Hyoushi1
            // 
            this.Cmd_Hyoushi1.BackColor = System.Drawing.SystemColors.Window;
            this.Cmd_Hyoushi1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Hyoushi1.Location = new System.Drawing.Point(18, 200);
            this.Cmd_Hyoushi1.Name = "Cmd_Hyoushi1";
            this.Cmd_Hyoushi1.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Hyoushi1.TabIndex = 4;
            this.Cmd_Hyoushi1.Text = "表紙　印刷";
            this.Cmd_Hyoushi1.UseVisualStyleBackColor = false;
            this.Cmd_Hyoushi1.Click += new System.EventHandler(this.Cmd_Hyoushi1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(77, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "出 勤 簿 印 刷";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_SyokuinNo1);
            this.groupBox2.Controls.Add(this.rb_22);
            this.groupBox2.Controls.Add(this.rb_Syokuin);
            this.groupBox2.Location = new System.Drawing.Point(18, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(246, 113);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "書式";
            // 
            // cb_SyokuinNo1
            // 
            this.cb_SyokuinNo1.Location = new System.Drawing.Point(56, 69);
            this.cb_SyokuinNo1.Name = "cb_SyokuinNo1";
            this.cb_SyokuinNo1.Size = new System.Drawing.Size(135, 26);
            this.cb_SyokuinNo1.TabIndex = 2;
            this.cb_SyokuinNo1.Text = "職員番号　印刷";
            this.cb_SyokuinNo1.UseVisualStyleBackColor = true;
            // 
            // rb_22
            // 
            this.rb_22.Location = new System.Drawing.Point(56, 43);
            this.rb_22.Name = "rb_22";
            this.rb_22.Size = new System.Drawing.Size(135, 26);
            this.rb_22.TabIndex = 1;
            this.rb_22.Text = "22条職員等";
            this.rb_22.UseVisualStyleBackColor = true;
            // 
            // rb_Syokuin
            // 
            this.rb_Syokuin.Checked = true;
            this.rb_Syokuin.Location = new System.Drawing.Point(56, 17);
            this.rb_Syokuin.Name = "rb_Syokuin";
            this.rb_Syokuin.Size = new System.Drawing.Size(135, 26);
            this.rb_Syokuin.TabIndex = 0;
            this.rb_Syokuin.TabStop = true;
            this.rb_Syokuin.Text = "職　員";
            this.rb_Syokuin.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Cmd_Hyoushi2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.Cmd_Kyuuka);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(440, 397);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(282, 227);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            // 
            // Cmd_Hyoushi2
            // 
            this.Cmd_Hyoushi2.BackColor = System.Drawing.SystemColors.Window;
            this.Cmd_Hyoushi2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Hyoushi2.Location = new System.Drawing.Point(18, 180);
            this.Cmd_Hyoushi2.Name = "Cmd_Hyoushi2";
            this.Cmd_Hyoushi2.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Hyoushi2.TabIndex = 3;
            this.Cmd_Hyoushi2.Text = "表紙　印刷";
            this.Cmd_Hyoushi2.UseVisualStyleBackColor = false;
            this.Cmd_Hyoushi2.Click += new System.EventHandler(this.Cmd_Hyoushi2_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DarkBlue;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(57, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "休暇処理簿 印 刷";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cb_SyokuinNo2);
            this.groupBox4.Controls.Add(this.rb_Ura);
            this.groupBox4.Controls.Add(this.rb_Omote);
            this.groupBox4.Location = new System.Drawing.Point(18, 29);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(246, 113);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "書式";
            // 
            // cb_SyokuinNo2
            // 
            this.cb_SyokuinNo2.Location = new System.Drawing.Point(56, 69);
            this.cb_SyokuinNo2.Name = "cb_SyokuinNo2";
            this.cb_SyokuinNo2.Size = new System.Drawing.Size(135, 26);
            this.cb_SyokuinNo2.TabIndex = 2;
            this.cb_SyokuinNo2.Text = "職員番号　印刷";
            this.cb_SyokuinNo2.UseVisualStyleBackColor = true;
            // 
            // rb_Ura
            // 
            this.rb_Ura.Location = new System.Drawing.Point(56, 43);
            this.rb_Ura.Name = "rb_Ura";
            this.rb_Ura.Size = new System.Drawing.Size(135, 26);
            this.rb_Ura.TabIndex = 1;
            this.rb_Ura.Text = "裏";
            this.rb_Ura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Ura.UseVisualStyleBackColor = true;
            // 
            // rb_Omote
            // 
            this.rb_Omote.BackColor = System.Drawing.SystemColors.Control;
            this.rb_Omote.Checked = true;
            this.rb_Omote.Location = new System.Drawing.Point(56, 17);
            this.rb_Omote.Name = "rb_Omote";
            this.rb_Omote.Size = new System.Drawing.Size(135, 26);
            this.rb_Omote.TabIndex = 0;
            this.rb_Omote.TabStop = true;
            this.rb_Omote.Text = "表";
            this.rb_Omote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Omote.UseVisualStyleBackColor = false;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.Cmd_Label_Print);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(728, 129);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(282, 340);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(16, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(252, 126);
            this.label5.TabIndex = 3;
            this.label5.Text = "タックインデックスの種類\r\n\r\nコクヨ KPC-T691        （A4サイズ）\r\nコクヨ KPC-" +
    "HT6055（はがきサイズ）\r\n\r\n横　苗字を　横向き　に印刷します。\r\n縦　苗字を　縦向き　に印刷します。";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Label_Print
            // 
            this.Cmd_Label_Print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Label_Print.Location = new System.Drawing.Point(18, 155);
            this.Cmd_Label_Print.Name = "Cmd_Label_Print";
            this.Cmd_Label_Print.Size = new System.Drawing.Size(246, 32);
            this.Cmd_Label_Print.TabIndex = 2;
            this.Cmd_Label_Print.Text = "印　刷";
            this.Cmd_Label_Print.UseVisualStyleBackColor = true;
            this.Cmd_Label_Print.Click += new System.EventHandler(this.Cmd_Label_Print_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DarkBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(67, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "タックインデックス印刷";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rb_HagakiTate);
            this.groupBox6.Controls.Add(this.rb_HagakiYoko);
            this.groupBox6.Controls.Add(this.rb_A4Tate);
            this.groupBox6.Controls.Add(this.rb_A4Yoko);
            this.groupBox6.Location = new System.Drawing.Point(18, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(246, 130);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "書式";
            // 
            // rb_HagakiTate
            // 
            this.rb_HagakiTate.Location = new System.Drawing.Point(56, 91);
            this.rb_HagakiTate.Name = "rb_HagakiTate";
            this.rb_HagakiTate.Size = new System.Drawing.Size(135, 26);
            this.rb_HagakiTate.TabIndex = 3;
            this.rb_HagakiTate.Text = "はがき　縦";
            this.rb_HagakiTate.UseVisualStyleBackColor = true;
            // 
            // rb_HagakiYoko
            // 
            this.rb_HagakiYoko.Location = new System.Drawing.Point(56, 65);
            this.rb_HagakiYoko.Name = "rb_HagakiYoko";
            this.rb_HagakiYoko.Size = new System.Drawing.Size(135, 26);
            this.rb_HagakiYoko.TabIndex = 2;
            this.rb_HagakiYoko.Text = "はがき　横";
            this.rb_HagakiYoko.UseVisualStyleBackColor = true;
            // 
            // rb_A4Tate
            // 
            this.rb_A4Tate.Location = new System.Drawing.Point(56, 39);
            this.rb_A4Tate.Name = "rb_A4Tate";
            this.rb_A4Tate.Size = new System.Drawing.Size(135, 26);
            this.rb_A4Tate.TabIndex = 1;
            this.rb_A4Tate.Text = "Ａ４　 　縦";
            this.rb_A4Tate.UseVisualStyleBackColor = true;
            // 
            // rb_A4Yoko
            // 
            this.rb_A4Yoko.Checked = true;
            this.rb_A4Yoko.Location = new System.Drawing.Point(56, 13);
            this.rb_A4Yoko.Name = "rb_A4Yoko";
            this.rb_A4Yoko.Size = new System.Drawing.Size(135, 26);
            this.rb_A4Yoko.TabIndex = 0;
            this.rb_A4Yoko.TabStop = true;
            this.rb_A4Yoko.Text = "Ａ４　　 横";
            this.rb_A4Yoko.UseVisualStyleBackColor = true;
            // 
            // Cmb_Year
            // 
            this.Cmb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Year.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cmb_Year.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Year.FormattingEnabled = true;
            this.Cmb_Year.Location = new System.Drawing.Point(39, 25);
            this.Cmb_Year.Name = "Cmb_Year";
            this.Cmb_Year.Size = new System.Drawing.Size(191, 27);
            this.Cmb_Year.TabIndex = 1;
            this.Cmb_Year.TabStop = false;
            this.Cmb_Year.SelectedIndexChanged += new System.EventHandler(this.Cmb_Year_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(70, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "処理年";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmd_Holidays
            // 
            this.Cmd_Holidays.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Holidays.Location = new System.Drawing.Point(804, 588);
            this.Cmd_Holidays.Name = "Cmd_Holidays";
            this.Cmd_Holidays.Size = new System.Drawing.Size(100, 32);
            this.Cmd_Holidays.TabIndex = 8;
            this.Cmd_Holidays.TabStop = false;
            this.Cmd_Holidays.Text = "祝日設定";
            this.Cmd_Holidays.UseVisualStyleBackColor = true;
            this.Cmd_Holidays.Click += new System.EventHandler(this.Cmd_Holidays_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.rb_Select);
            this.groupBox7.Controls.Add(this.rb_All);
            this.groupBox7.Location = new System.Drawing.Point(440, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(228, 71);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.DarkBlue;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(30, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(169, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "印刷対象設定";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_Select
            // 
            this.rb_Select.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_Select.Location = new System.Drawing.Point(111, 30);
            this.rb_Select.Name = "rb_Select";
            this.rb_Select.Size = new System.Drawing.Size(103, 26);
            this.rb_Select.TabIndex = 2;
            this.rb_Select.Text = "選択職員";
            this.rb_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Select.UseVisualStyleBackColor = true;
            // 
            // rb_All
            // 
            this.rb_All.BackColor = System.Drawing.SystemColors.Control;
            this.rb_All.Checked = true;
            this.rb_All.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_All.Location = new System.Drawing.Point(15, 30);
            this.rb_All.Name = "rb_All";
            this.rb_All.Size = new System.Drawing.Size(96, 26);
            this.rb_All.TabIndex = 1;
            this.rb_All.TabStop = true;
            this.rb_All.Text = "全職員";
            this.rb_All.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_All.UseVisualStyleBackColor = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.Cmb_Year);
            this.groupBox8.Location = new System.Drawing.Point(674, 48);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(269, 71);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbSYokuinSerch);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Location = new System.Drawing.Point(12, 48);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(422, 50);
            this.panel1.TabIndex = 1;
            // 
            // tbSYokuinSerch
            // 
            this.tbSYokuinSerch.DisplayClearButton = true;
            this.tbSYokuinSerch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSYokuinSerch.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSYokuinSerch.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.tbSYokuinSerch.Location = new System.Drawing.Point(3, 26);
            this.tbSYokuinSerch.Name = "tbSYokuinSerch";
            this.tbSYokuinSerch.Size = new System.Drawing.Size(419, 23);
            this.tbSYokuinSerch.TabIndex = 1;
            this.tbSYokuinSerch.TabStop = false;
            this.tbSYokuinSerch.WaterMarkText = "職員番号・職員名を入力してください。";
            this.tbSYokuinSerch.ClearButton_Click += new System.EventHandler(this.Cmd_Clear_Click);
            this.tbSYokuinSerch.TextChanged += new System.EventHandler(this.tbSYokuinSerch_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridViewEx1);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Location = new System.Drawing.Point(12, 99);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(422, 523);
            this.panel2.TabIndex = 2;
            // 
            // FormSyukkinKyuuka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1022, 631);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.Cmd_Holidays);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.lbl_Title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormSyukkinKyuuka";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出勤簿・休暇処理簿印刷";
            this.Load += new System.EventHandler(this.FormSyukkinKyuuka_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSyukkinKyuuka_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Ctl.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button Cmd_Close;
        private System.Windows.Forms.Button Cmd_1_6Print;
        private System.Windows.Forms.Button Cmd_7_12Print;
        private System.Windows.Forms.Button Cmd_Kyuuka;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cb_SyokuinNo1;
        private System.Windows.Forms.RadioButton rb_22;
        private System.Windows.Forms.RadioButton rb_Syokuin;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cb_SyokuinNo2;
        private System.Windows.Forms.RadioButton rb_Ura;
        private System.Windows.Forms.RadioButton rb_Omote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Cmd_Hyoushi1;
        private System.Windows.Forms.Button Cmd_Hyoushi2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button Cmd_Label_Print;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rb_HagakiTate;
        private System.Windows.Forms.RadioButton rb_HagakiYoko;
        private System.Windows.Forms.RadioButton rb_A4Tate;
        private System.Windows.Forms.RadioButton rb_A4Yoko;
        private System.Windows.Forms.ComboBox Cmb_Year;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Cmd_Holidays;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton rb_Select;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel panel1;
        private Ctr.TextBoxEx tbSYokuinSerch;
        private System.Windows.Forms.Panel panel2;
    }
}
