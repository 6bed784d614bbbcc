/*
 * Shows a staff list for choosing whom to print, narrows it by school type and search text, and
 * prints one of three commute report kinds. The caller must assign DataSet before the form loads;
 * its first table is bound to the grid through BindingSource, and RowFilter rewrites that
 * BindingSource's Filter whenever the combo box or search text changes. Print_Proc reloads rows
 * from ClsTuukinDB, applies the same filter string, and in 選択職員 mode adds the IDs of the selected
 * rows. CopyTo_PrintTable then sorts the rows, adds totals, drops rows by the zero-amount rules
 * and copies them into the layout from Get_Report_Tablelayout before PrintPreview hands them to
 * ClsPrintTuukin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using PrjStaff2.Ctr;
using PrjStaff2.DB;
using PrjStaff2.Print;

namespace PrjStaff2.Tuukin
{
    public class FormTuukinPrint : Form
    {
        public FormTuukinPrint()
        {
            InitializeComponent();
        }
        #region プロパティ
        /// <summary>
        /// フォーム間の引継ぎフィールド
        /// </summary>
        public DataSet DataSet { get; set; }

        /// <summary>
        /// One BindingSource sits between the grid and the loaded table, so RowFilter's Filter
        /// narrows the visible rows and Print_Proc can read the same Filter and Sort back. The
        /// setter ignores assignment of an equal instance.
        /// </summary>
        private BindingSource BindingSource
        {
            get { return _BindingSource; }
            set
            {
                if (Equals(_BindingSource, value)) return;

                _BindingSource = value;
            }
        }

        /// <summary>
        /// Created with the form, so it exists before FormTuukinPrint_Load assigns its DataSource.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        #endregion

        #region 初期化処理
        /// <summary>
        /// Disposes the designer container when it is present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The grid starts hidden until Load has configured
        /// its columns, and KeyPreview lets the form's KeyDown see Escape and F10 from any focused
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1=new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(FormTuukinPrint));
            this.dataGridViewEx1=new PrjStaff2.Ctl.DataGridViewEx();
            this.label31=new System.Windows.Forms.Label();
            this.label32=new System.Windows.Forms.Label();
            this.lbl_Title=new System.Windows.Forms.Label();
            this.label34=new System.Windows.Forms.Label();
            this.cmbSchoolTypeID=new System.Windows.Forms.ComboBox();
            this.Out_Check=new System.Windows.Forms.CheckBox();
            this.Cmd_Print_List=new System.Windows.Forms.Button();
            this.Cmd_Print_Kakunin=new System.Windows.Forms.Button();
            this.Cmd_Print_Kakunin_Kojin=new System.Windows.Forms.Button();
            this.label18=new System.Windows.Forms.Label();
            this.gb_Print_Select=new System.Windows.Forms.GroupBox();
            this.rb_Select=new System.Windows.Forms.RadioButton();
            this.rb_All=new System.Windows.Forms.RadioButton();
            this.Cmd_Close=new System.Windows.Forms.Button();
            this.label1=new System.Windows.Forms.Label();
            this.groupBox2=new System.Windows.Forms.GroupBox();
            this.label2=new System.Windows.Forms.Label();
            this.groupBox3=new System.Windows.Forms.GroupBox();
            this.panel1=new System.Windows.Forms.Panel();
            this.panel2=new System.Windows.Forms.Panel();
            this.tbSYokuinSerch=new PrjStaff2.Ctr.TextBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.gb_Print_Select.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows=false;
            this.dataGridViewEx1.AllowUserToDeleteRows=false;
            dataGridViewCellStyle1.BackColor=System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle=dataGridViewCellStyle1;
            this.dataGridViewEx1.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Dock=System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location=new System.Drawing.Point(3,23);
            this.dataGridViewEx1.Margin=new System.Windows.Forms.Padding(1);
            this.dataGridViewEx1.Name="dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly=true;
            this.dataGridViewEx1.RowHeadersWidth=64;
            this.dataGridViewEx1.RowTemplate.Height=26;
            this.dataGridViewEx1.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size=new System.Drawing.Size(432,342);
            this.dataGridViewEx1.StandardTab=true;
            this.dataGridViewEx1.TabIndex=1;
            this.dataGridViewEx1.Visible=false;
            this.dataGridViewEx1.RowPostPaint+=new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewEx1_RowPostPaint);
            this.dataGridViewEx1.SelectionChanged+=new System.EventHandler(this.dataGridViewEx1_SelectionChanged);
            this.dataGridViewEx1.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.dataGridViewEx1_KeyDown);
            this.dataGridViewEx1.MouseDoubleClick+=new System.Windows.Forms.MouseEventHandler(this.dataGridViewEx1_MouseDoubleClick);
            // 
            // label31
            // 
            this.label31.BackColor=System.Drawing.Color.LightSteelBlue;
            this.label31.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Dock=System.Windows.Forms.DockStyle.Top;
            this.label31.Font=new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor=System.Drawing.Color.Black;
            this.label31.Location=new System.Drawing.Point(3,0);
            this.label31.Margin=new System.Windows.Forms.Padding(0,0,1,1);
            this.label31.Name="label31";
            this.label31.Size=new System.Drawing.Size(432,26);
            this.label31.TabIndex=0;
            this.label31.Text="職員名　職員番号　検索";
            this.label31.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor=System.Drawing.Color.Gray;
            this.label32.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Dock=System.Windows.Forms.DockStyle.Top;
            this.label32.Font=new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor=System.Drawing.Color.White;
            this.label32.Location=new System.Drawing.Point(3,0);
            this.label32.Margin=new System.Windows.Forms.Padding(0,0,1,1);
            this.label32.Name="label32";
            this.label32.Size=new System.Drawing.Size(432,23);
            this.label32.TabIndex=0;
            this.label32.Text="職員一覧";
            this.label32.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor=System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Font=new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title.ForeColor=System.Drawing.SystemColors.Window;
            this.lbl_Title.Location=new System.Drawing.Point(12,9);
            this.lbl_Title.Name="lbl_Title";
            this.lbl_Title.Size=new System.Drawing.Size(776,36);
            this.lbl_Title.TabIndex=0;
            this.lbl_Title.Text="通勤事実確認簿印刷メニュー";
            this.lbl_Title.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize=true;
            this.label34.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.Location=new System.Drawing.Point(64,29);
            this.label34.Name="label34";
            this.label34.Size=new System.Drawing.Size(72,16);
            this.label34.TabIndex=1;
            this.label34.Text="学校種別";
            // 
            // cmbSchoolTypeID
            // 
            this.cmbSchoolTypeID.BackColor=System.Drawing.Color.White;
            this.cmbSchoolTypeID.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchoolTypeID.FlatStyle=System.Windows.Forms.FlatStyle.Popup;
            this.cmbSchoolTypeID.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbSchoolTypeID.FormattingEnabled=true;
            this.cmbSchoolTypeID.ImeMode=System.Windows.Forms.ImeMode.On;
            this.cmbSchoolTypeID.Location=new System.Drawing.Point(141,26);
            this.cmbSchoolTypeID.Margin=new System.Windows.Forms.Padding(3,4,3,3);
            this.cmbSchoolTypeID.Name="cmbSchoolTypeID";
            this.cmbSchoolTypeID.Size=new System.Drawing.Size(125,24);
            this.cmbSchoolTypeID.TabIndex=2;
            this.cmbSchoolTypeID.SelectedValueChanged+=new System.EventHandler(this.cmbSchoolTypeID_SelectedValueChanged);
            this.cmbSchoolTypeID.Enter+=new System.EventHandler(this.Common_Enter);
            this.cmbSchoolTypeID.Leave+=new System.EventHandler(this.Common_Leave);
            // 
            // Out_Check
            // 
            this.Out_Check.AutoSize=true;
            this.Out_Check.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Out_Check.Location=new System.Drawing.Point(35,46);
            this.Out_Check.Name="Out_Check";
            this.Out_Check.Size=new System.Drawing.Size(260,20);
            this.Out_Check.TabIndex=1;
            this.Out_Check.Text="通勤手当の出ない職員も出力する。";
            this.Out_Check.UseVisualStyleBackColor=true;
            // 
            // Cmd_Print_List
            // 
            this.Cmd_Print_List.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print_List.Location=new System.Drawing.Point(93,73);
            this.Cmd_Print_List.Name="Cmd_Print_List";
            this.Cmd_Print_List.Size=new System.Drawing.Size(145,32);
            this.Cmd_Print_List.TabIndex=2;
            this.Cmd_Print_List.TabStop=false;
            this.Cmd_Print_List.Text="印　刷";
            this.Cmd_Print_List.UseVisualStyleBackColor=true;
            this.Cmd_Print_List.Click+=new System.EventHandler(this.Cmd_Print_List_Click);
            // 
            // Cmd_Print_Kakunin
            // 
            this.Cmd_Print_Kakunin.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print_Kakunin.Location=new System.Drawing.Point(93,70);
            this.Cmd_Print_Kakunin.Name="Cmd_Print_Kakunin";
            this.Cmd_Print_Kakunin.Size=new System.Drawing.Size(145,32);
            this.Cmd_Print_Kakunin.TabIndex=2;
            this.Cmd_Print_Kakunin.TabStop=false;
            this.Cmd_Print_Kakunin.Text="一覧　印刷";
            this.Cmd_Print_Kakunin.UseVisualStyleBackColor=true;
            this.Cmd_Print_Kakunin.Click+=new System.EventHandler(this.Cmd_Print_Kakunin_Click);
            // 
            // Cmd_Print_Kakunin_Kojin
            // 
            this.Cmd_Print_Kakunin_Kojin.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Print_Kakunin_Kojin.Location=new System.Drawing.Point(93,32);
            this.Cmd_Print_Kakunin_Kojin.Name="Cmd_Print_Kakunin_Kojin";
            this.Cmd_Print_Kakunin_Kojin.Size=new System.Drawing.Size(145,32);
            this.Cmd_Print_Kakunin_Kojin.TabIndex=1;
            this.Cmd_Print_Kakunin_Kojin.TabStop=false;
            this.Cmd_Print_Kakunin_Kojin.Text="個別　印刷";
            this.Cmd_Print_Kakunin_Kojin.UseVisualStyleBackColor=true;
            this.Cmd_Print_Kakunin_Kojin.Click+=new System.EventHandler(this.Cmd_Print_Kakunin_Kojin_Click);
            // 
            // label18
            // 
            this.label18.BackColor=System.Drawing.Color.DarkBlue;
            this.label18.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor=System.Drawing.Color.White;
            this.label18.Location=new System.Drawing.Point(81,0);
            this.label18.Name="label18";
            this.label18.Size=new System.Drawing.Size(169,23);
            this.label18.TabIndex=0;
            this.label18.Text="印刷対象設定";
            this.label18.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Print_Select
            // 
            this.gb_Print_Select.Controls.Add(this.label18);
            this.gb_Print_Select.Controls.Add(this.rb_Select);
            this.gb_Print_Select.Controls.Add(this.label34);
            this.gb_Print_Select.Controls.Add(this.rb_All);
            this.gb_Print_Select.Controls.Add(this.cmbSchoolTypeID);
            this.gb_Print_Select.Location=new System.Drawing.Point(457,58);
            this.gb_Print_Select.Name="gb_Print_Select";
            this.gb_Print_Select.Size=new System.Drawing.Size(331,104);
            this.gb_Print_Select.TabIndex=3;
            this.gb_Print_Select.TabStop=false;
            // 
            // rb_Select
            // 
            this.rb_Select.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_Select.Location=new System.Drawing.Point(163,56);
            this.rb_Select.Name="rb_Select";
            this.rb_Select.Size=new System.Drawing.Size(103,23);
            this.rb_Select.TabIndex=4;
            this.rb_Select.Text="選択職員";
            this.rb_Select.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Select.UseVisualStyleBackColor=true;
            // 
            // rb_All
            // 
            this.rb_All.BackColor=System.Drawing.SystemColors.Control;
            this.rb_All.Checked=true;
            this.rb_All.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rb_All.Location=new System.Drawing.Point(67,56);
            this.rb_All.Name="rb_All";
            this.rb_All.Size=new System.Drawing.Size(96,23);
            this.rb_All.TabIndex=3;
            this.rb_All.TabStop=true;
            this.rb_All.Text="全職員";
            this.rb_All.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_All.UseVisualStyleBackColor=false;
            // 
            // Cmd_Close
            // 
            this.Cmd_Close.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmd_Close.Location=new System.Drawing.Point(688,511);
            this.Cmd_Close.Name="Cmd_Close";
            this.Cmd_Close.Size=new System.Drawing.Size(100,32);
            this.Cmd_Close.TabIndex=6;
            this.Cmd_Close.TabStop=false;
            this.Cmd_Close.Text="閉じる (F10)";
            this.Cmd_Close.UseVisualStyleBackColor=true;
            this.Cmd_Close.Click+=new System.EventHandler(this.Cmd_Close_Click);
            // 
            // label1
            // 
            this.label1.BackColor=System.Drawing.Color.DarkBlue;
            this.label1.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor=System.Drawing.Color.White;
            this.label1.Location=new System.Drawing.Point(81,0);
            this.label1.Name="label1";
            this.label1.Size=new System.Drawing.Size(169,23);
            this.label1.TabIndex=0;
            this.label1.Text="通勤の事実確認簿";
            this.label1.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Cmd_Print_Kakunin_Kojin);
            this.groupBox2.Controls.Add(this.Cmd_Print_Kakunin);
            this.groupBox2.Location=new System.Drawing.Point(457,192);
            this.groupBox2.Name="groupBox2";
            this.groupBox2.Size=new System.Drawing.Size(331,134);
            this.groupBox2.TabIndex=4;
            this.groupBox2.TabStop=false;
            // 
            // label2
            // 
            this.label2.BackColor=System.Drawing.Color.DarkBlue;
            this.label2.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor=System.Drawing.Color.White;
            this.label2.Location=new System.Drawing.Point(81,0);
            this.label2.Name="label2";
            this.label2.Size=new System.Drawing.Size(169,23);
            this.label2.TabIndex=0;
            this.label2.Text="通勤の事実一覧表";
            this.label2.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Out_Check);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.Cmd_Print_List);
            this.groupBox3.Location=new System.Drawing.Point(457,344);
            this.groupBox3.Name="groupBox3";
            this.groupBox3.Size=new System.Drawing.Size(331,134);
            this.groupBox3.TabIndex=5;
            this.groupBox3.TabStop=false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridViewEx1);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Location=new System.Drawing.Point(16,109);
            this.panel1.Name="panel1";
            this.panel1.Padding=new System.Windows.Forms.Padding(3,0,0,0);
            this.panel1.Size=new System.Drawing.Size(435,365);
            this.panel1.TabIndex=2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbSYokuinSerch);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Location=new System.Drawing.Point(16,58);
            this.panel2.Name="panel2";
            this.panel2.Padding=new System.Windows.Forms.Padding(3,0,0,0);
            this.panel2.Size=new System.Drawing.Size(435,50);
            this.panel2.TabIndex=1;
            // 
            // tbSYokuinSerch
            // 
            this.tbSYokuinSerch.DisplayClearButton=true;
            this.tbSYokuinSerch.Dock=System.Windows.Forms.DockStyle.Fill;
            this.tbSYokuinSerch.Font=new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbSYokuinSerch.ImeMode=System.Windows.Forms.ImeMode.Hiragana;
            this.tbSYokuinSerch.Location=new System.Drawing.Point(3,26);
            this.tbSYokuinSerch.Name="tbSYokuinSerch";
            this.tbSYokuinSerch.Size=new System.Drawing.Size(432,23);
            this.tbSYokuinSerch.TabIndex=1;
            this.tbSYokuinSerch.WaterMarkText="職員番号・職員名を入力してください。";
            this.tbSYokuinSerch.ClearButton_Click+=new System.EventHandler(this.Cmd_Clear_Click);
            this.tbSYokuinSerch.TextChanged+=new System.EventHandler(this.tbSYokuinSerch_TextChanged);
            // 
            // FormTuukinPrint
            // 
            this.AutoScaleDimensions=new System.Drawing.SizeF(96F,96F);
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize=new System.Drawing.Size(803,556);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Cmd_Close);
            this.Controls.Add(this.gb_Print_Select);
            this.Controls.Add(this.lbl_Title);
            this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview=true;
            this.Name="FormTuukinPrint";
            this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text="通勤事実確認簿印刷メニュー";
            this.Load+=new System.EventHandler(this.FormTuukinPrint_Load);
            this.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.FormTuukinPrint_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.gb_Print_Select.ResumeLayout(false);
            this.gb_Print_Select.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private PrjStaff2.Ctl.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbSchoolTypeID;
        private System.Windows.Forms.CheckBox Out_Check;
        private System.Windows.Forms.Button Cmd_Print_List;
        private System.Windows.Forms.Button Cmd_Print_Kakunin;
        private System.Windows.Forms.Button Cmd_Print_Kakunin_Kojin;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox gb_Print_Select;
        private System.Windows.Forms.Button Cmd_Close;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rb_Select;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private PrjStaff2.Ctr.TextBoxEx tbSYokuinSerch;
        #endregion
        #region フォーム初期化

        /// <summary>
        /// フォーム初期化
        /// </summary>
        private void FormTuukinPrint_Load(object sender,EventArgs e)
        {
            // Pinning both limits to the current size stops the user from resizing the form.
            MaximumSize=Size;
            MinimumSize=Size;

            ClsFormCommon.Make_Shadows(this);

            //データセットをバインディングソースに設定して渡す。
            BindingSource.DataSource=DataSet.Tables[0];
            // If DataSet was never assigned, the previous line throws NullReferenceException.
            // Binding through BindingSource rather than the table lets later Filter changes act on
            // the grid.
            dataGridViewEx1.DataSource=BindingSource;

            // Runs after binding, because Dgv_Ini styles columns that already exist on the grid.
            Dgv_Ini();
            // The combo box's DataSource is only set when the posted callback runs. That setting
            // raises SelectedValueChanged and so the first RowFilter.
            Combobox_Ini_SchoolType();

            // The grid is shown only now, so it never appears with unstyled or unordered columns.
            dataGridViewEx1.Visible=true;
        }

        #endregion
        #region キー制御
        /// <summary>
        /// 直前に押されたキーの処理
        /// </summary>
        /// <remarks>EnterキーはProcessDialogKeyで処理する</remarks>
        /// <param name="e">押されたキーのイベント</param>
        private void FormTuukinPrint_KeyDown(object sender,KeyEventArgs e)
        {
            // Escape and F10 both close the form. Other keys pass through untouched.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.F10:
                    Cmd_Close_Click(null,null);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region OverrideProcessDialogKey override

        /// <summary>
        /// Enterキーの押下を Tabキーと同じフォーカス移動として処理する。
        /// </summary>
        /// <remarks>
        /// 閉じるボタン上で押された場合はフォームを閉じる。
        /// Shiftキーが押されていれば前のコントロールへ移動する。
        /// </remarks>
        /// <param name="keyData">押されたキーのコード値</param>
        /// <returns>キーを処理した場合は true</returns>
        [UIPermissionAttribute(SecurityAction.Demand,Window=UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a plain Enter or Shift+Enter qualifies. Ctrl+Enter and Alt+Enter fall through
            // to the base handling.
            if (((keyData & Keys.KeyCode)==Keys.Enter)
                //Controlキー、Alt キーが押されていないかを確認
                && ((keyData & (Keys.Control | Keys.Alt))==0))
            {
                //Enter Keyが単独で押されたときに実施する
                Control control=ActiveControl;

                //アクティブなコントロールがなければ処理終了
                if(control==null)
                {
                    // Returning true marks the Enter key as handled even though no focus move
                    // happens.
                    return true;
                }
                switch (control.Name)
                {
                    case "Cmd_Close":
                        Cmd_Close_Click(control,null);
                        // The form has already been asked to close, and false reports the key as
                        // not handled by this method.
                        return false; ///終了

                    default:
                        //Shiftキーが押されていれば前のコントロールへ移動
                        ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
                        // ProcessTabKey(true) moves focus forward and false moves it backward, so
                        // Shift+Enter steps back like Shift+Tab.
                        return true;
                }
            }
            // Every key other than the Enter cases above gets the normal dialog-key processing.
            return base.ProcessDialogKey(keyData);
        }

        #endregion

        #region イベントプロシージャー

        /// <summary>
        /// Each column is first aligned by value type: integers right, strings center, anything
        /// else left. The column's position is then cast to FieldName, so the enum's numeric order
        /// must match the column order of DataSet.Tables[0]. The three named columns get header
        /// text and their own alignment and width. All other columns are hidden.
        /// </summary>
        private void Dgv_Ini()
        {
            dataGridViewEx1.DefaultCellStyle.Font=new Font("MS UI Gothic",12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font=new Font("MS UI Gothic",12);

            foreach(DataGridViewColumn dc in dataGridViewEx1.Columns)
            {
                dc.HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
                dc.SortMode=DataGridViewColumnSortMode.NotSortable;
                Console.WriteLine(dc.ValueType.Name);
                switch (dc.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        dc.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "String":
                        dc.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        dc.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
                        break;
                }

                // The cast is by column index, so a column added or moved in the source table
                // shifts which header each column receives.
                switch ((FieldName)dc.Index)
                {
                    case FieldName.職員番号:
                        dc.HeaderText="職員番号";
                        dc.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
                        dc.Width=80;
                        break;

                    case FieldName.職名:
                        dc.HeaderText="職名";
                        dc.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
                        dc.Width=120;
                        break;

                    case FieldName.職員名:
                        dc.HeaderText="職員名";
                        dc.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
                        // Fill makes the name column take whatever width the 80 and 120 pixel
                        // columns leave.
                        dc.AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;
                        break;

                    default:
                        // Hidden columns such as SyokuinID stay bound, so Print_Proc can still
                        // read SyokuinID from the selected rows.
                        dc.Visible=false;
                        dc.Width=150;
                        break;

                }
            }
            // Display order is set through the FieldName positions.
            dataGridViewEx1.Columns[(int)FieldName.職員番号].DisplayIndex=0;
            // DisplayIndex changes only the on-screen order (番号, 名, 職名). Dgv_Ini keeps selecting
            // columns by their bound index.
            dataGridViewEx1.Columns[(int)FieldName.職員名].DisplayIndex=1;
            dataGridViewEx1.Columns[(int)FieldName.職名].DisplayIndex=2;

        }

        /// <summary>
        /// 学校種別コンボボックス
        /// </summary>
        private void Combobox_Ini_SchoolType()
        {
            // Builds the combo box source: a first entry with ID -1 meaning no school type filter,
            // then one entry for each row from the 学校種別 table.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID",typeof(int));
            dt.Columns.Add("NAME",typeof(string));

            DataRow row;
            row=dt.NewRow();
            row["ID"]=-1;
            // The column was created as "NAME", but DataTable column lookup falls back to a
            // case-insensitive match, so "Name" reaches the same column.
            row["Name"]="指定しない";
            dt.Rows.Add(row);

            DataTable tmpDt = ClsDB.SelectDB(DBName.学校種別,"ID");
            foreach(DataRow r in tmpDt.Rows)
            {
                row=dt.NewRow();
                row["ID"]=r["ID"];
                row["Name"]=r["SchoolType"];
                dt.Rows.Add(row);
            }
            
            // SynchronizationContext.Post runs the callback asynchronously, so the binding happens
            // after this method returns. ValueMember and DisplayMember are set before DataSource,
            // so the first SelectedValue already reads as an ID.
            FormMain.context.Post(_=>
            {
                cmbSchoolTypeID.ValueMember="ID";
                cmbSchoolTypeID.DisplayMember="NAME";
                cmbSchoolTypeID.DataSource=dt;
            },null);
        }

        private void Cmd_Close_Click(object sender,EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 学校種別が変わったら職員一覧を絞り込む
        /// </summary>
        private void cmbSchoolTypeID_SelectedValueChanged(object sender,EventArgs e)
        {
            // Any change of school type rebuilds the whole filter, including the search text part.
            RowFilter();
        }

        #endregion

        #region 印刷

        /// <summary>
        /// 通勤事実確認簿
        /// </summary>
        private void Cmd_Print_Kakunin_Kojin_Click(object sender,EventArgs e)
        {
            Print_Proc(ReportName.個人確認簿);
        }
        /// <summary>
        /// 通勤事実確認簿　一覧
        /// </summary>
        private void Cmd_Print_Kakunin_Click(object sender,EventArgs e)
        {
            Print_Proc(ReportName.確認簿);
        }
        /// <summary>
        /// 通勤事実一覧表
        /// </summary>
        private void Cmd_Print_List_Click(object sender,EventArgs e)
        {
            Print_Proc(ReportName.一覧);
        }
        /// <summary>
        /// 印刷処理
        /// </summary>
        /// <param name="reportName">印刷種類</param>
        private void Print_Proc(ReportName reportName)
        {
            // Starting from the grid's current filter means the printout covers the same staff the
            // list shows. The filter is applied to freshly loaded ClsTuukinDB rows, so that table
            // must contain SchoolTypeID, SyokuinID and SyokuinName.
            string filterStr = BindingSource.Filter;
            DataTable dataTable=ClsTuukinDB.SelectDB();


            //選択のみ
            if(rb_Select.Checked)
            {
                //リストボックスの抽出

                List<string> list = new List<string>();
                // In selected mode only highlighted rows count. Rows hidden by the filter cannot
                // be selected, so they are already excluded.
                foreach(DataGridViewRow dgvR in dataGridViewEx1.SelectedRows)
                {
                    // Each ID becomes a quoted literal with single quotes doubled, so it can sit
                    // inside the In (...) list. A DBNull cell turns into '' and is dropped by the
                    // RemoveAll below. With no ID left the list is (NULL), which matches no row.
                    list.Add("'"+dgvR.Cells["SyokuinID"].Value.ToString().Replace("'","''")+"'");
                }
                //空白は消す
                list.RemoveAll(s=>s=="''"||s=="");

                // For example, filter "SchoolTypeID = 2" with rows 101 and 105 selected becomes
                // "SchoolTypeID = 2 And SyokuinID In ('101','105')". With no filter the leading "
                // And " is left off.
                filterStr+=(filterStr==null ? null : " And ")
                    +"SyokuinID In ("+string.Join(",",list.DefaultIfEmpty("NULL"))+")";

            }
            // A null filter string leaves every loaded row in place.
            dataTable=new DataView(dataTable) { RowFilter=filterStr }.ToTable();
            DataTable printTable=Get_Report_Tablelayout();
            // The layout table is filled in place, and the zero-amount skip rules can leave it
            // empty.
            CopyTo_PrintTable(reportName,dataTable,printTable);

            //印刷用の確認
            if(printTable.Rows.Count==0)
            {
                // An empty result stops here, so PrintPreview is never called with no rows.
                MessageBox.Show("印刷データが選ありません。","確認",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }

            PrintPreview(printTable,reportName);
        }
        /// <summary>
        /// 印刷の為のレイアウトを作る
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="dataTable_Print"></param>
        private void CopyTo_PrintTable(ReportName reportName,DataTable dataTable,DataTable dataTable_Print)
        {
            //ソートに対応
            DataView dv = new DataView(dataTable);
            // The BindingSource sort is reused so the printed order follows the list. A null or
            // empty Sort keeps the loaded order.
            dv.Sort=BindingSource.Sort;
            DataTable dt = dv.ToTable();

            //職種名を付加
            DB.ClsDB.Set_SyokuMei(dt);

            //通勤手当モノ
            dt.Columns.Add("Kyori_Sum",typeof(double),"IsNull(Kyori1,0)"
                +"+IsNull(Kyori2,0)"
                +"+IsNull(Kyori3,0)"
                +"+IsNull(Kyori4,0)"
                +"+IsNull(Kyori5,0)"
                );
            // Money_Sum, like Kyori_Sum above, is an expression column, and IsNull counts missing
            // values as 0. For example, Kingaku1=5000, Kingaku2=3000 and the rest null give 8000.
            dt.Columns.Add("Money_Sum",typeof(Int64),"IsNull(Kingaku1,0)"
                +"+IsNull(Kingaku2,0)"
                +"+IsNull(Kingaku3,0)"
                +"+IsNull(Kingaku4,0)"
                +"+IsNull(Kingaku5,0)"
                );

            foreach(DataRow dr in dt.Rows)
            {
                Int64 money;
                // If parsing fails, money stays 0, so that row is treated as having no allowance.
                Int64.TryParse(dr["Money_Sum"].ToString(),out money);

                //通勤手当額なしは印字しない
                if(!Out_Check.Checked)
                {
                    // With the box unchecked, zero-total rows are dropped from 確認簿 and 一覧 but kept
                    // in 個人確認簿. With it checked (the else branch), they are dropped only from 確認簿.
                    if(money==0 && (reportName==ReportName.確認簿 | reportName==ReportName.一覧))
                    {
                        continue;
                    }
                }
                else
                {
                    if(money==0 && reportName==ReportName.確認簿)
                    {
                        continue;
                    }
                }

                // Source columns are copied by name into the layout's names (Tuukin to Tukinn,
                // Kyori to Len, Kingaku to Money). A name absent on either side throws
                // ArgumentException.
                DataRow row=dataTable_Print.NewRow();
                row["SyokuinNo"]=dr["SyokuinID"];
                row["SyokuCD"]=dr["SyokuID"];
                row["SyokuMei"]=dr["SyokuMei"];
                row["SyokuinName"]=dr["SyokuinName"];
                // This column is always printed empty.
                row["SyokunenKubun"]=DBNull.Value;
                row["Address"]=dr["Address"];


                row["Kukan1"]=dr["Kukan1"];
                row["Kukan2"]=dr["Kukan2"];
                row["Kukan3"]=dr["Kukan3"];
                row["Kukan4"]=dr["Kukan4"];
                row["Kukan5"]=dr["Kukan5"];

                row["Tukinn1"]=dr["Tuukin1"];
                row["Tukinn2"]=dr["Tuukin2"];
                row["Tukinn3"]=dr["Tuukin3"];
                row["Tukinn4"]=dr["Tuukin4"];
                row["Tukinn5"]=dr["Tuukin5"];

                row["Len1"]=dr["Kyori1"];
                row["Len2"]=dr["Kyori2"];
                row["Len3"]=dr["Kyori3"];
                row["Len4"]=dr["Kyori4"];
                row["Len5"]=dr["Kyori5"];

                row["Teiki1"]=dr["Teiki1"];
                row["Teiki2"]=dr["Teiki2"];
                row["Teiki3"]=dr["Teiki3"];
                row["Teiki4"]=dr["Teiki4"];
                row["Teiki5"]=dr["Teiki5"];

                row["Money1"]=dr["Kingaku1"];
                row["Money2"]=dr["Kingaku2"];
                row["Money3"]=dr["Kingaku3"];
                row["Money4"]=dr["Kingaku4"];
                row["Money5"]=dr["Kingaku5"];

                // The totals come from the expression columns added above, not from separate sums.
                row["LenTatal"]=dr["Kyori_Sum"];
                row["MoneyTotal"]=dr["Money_Sum"];

                dataTable_Print.Rows.Add(row);
            }
        }

        /// <summary>
        /// 帳票出力のレイアウトを作る。
        /// </summary>
        /// <returns></returns>
        private DataTable Get_Report_Tablelayout()
        {
            // Fixes the column names and types CopyTo_PrintTable writes into. Distances and their
            // total are double, and amounts and their total are Int64. Values assigned from the
            // source are converted to these types, so a value that cannot be converted throws.
            DataTable dt = new DataTable();
            DataColumn[] dc = new DataColumn[]
            {
                new DataColumn() { ColumnName="SyokuinNo",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="SyokuCD",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="SyokuMei",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="SyokuinName",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="SyokunenKubun",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Address",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Kukan1",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Kukan2",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Kukan3",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Kukan4",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Kukan5",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Tukinn1",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Tukinn2",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Tukinn3",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Tukinn4",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Tukinn5",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Len1",DataType=typeof(double) }
            ,new DataColumn() { ColumnName="Len2",DataType=typeof(double) }
            ,new DataColumn() { ColumnName="Len3",DataType=typeof(double) }
            ,new DataColumn() { ColumnName="Len4",DataType=typeof(double) }
            ,new DataColumn() { ColumnName="Len5",DataType=typeof(double) }
            ,new DataColumn() { ColumnName="Teiki1",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Teiki2",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Teiki3",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Teiki4",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Teiki5",DataType=typeof(string) }
            ,new DataColumn() { ColumnName="Money1",DataType=typeof(Int64) }
            ,new DataColumn() { ColumnName="Money2",DataType=typeof(Int64) }
            ,new DataColumn() { ColumnName="Money3",DataType=typeof(Int64) }
            ,new DataColumn() { ColumnName="Money4",DataType=typeof(Int64) }
            ,new DataColumn() { ColumnName="Money5",DataType=typeof(Int64) }
            ,new DataColumn() { ColumnName="LenTatal",DataType=typeof(double) }
            ,new DataColumn() { ColumnName="MoneyTotal",DataType=typeof(Int64) }
            };
            dt.Columns.AddRange(dc);
            return dt;
        }


        /// <summary>
        /// レポートの印字（プレビュー）
        /// </summary>
        /// <param name="dt">印刷データ</param>
        /// <param name="reportName">印刷種類</param>
        private void PrintPreview(DataTable dt
            ,ReportName reportName)
        {
            // 個人確認簿 maps to 1 and 確認簿 maps to 2. Every other ReportName, including 一覧, maps to 3.
            int reportKind = 0;
            switch (reportName)
            {
                case ReportName.個人確認簿:
                reportKind=1;
                break;
                case ReportName.確認簿:
                reportKind=2;
                break;
                default:
                    reportKind=3;
                    break;
            }
            //印刷クラス
            try
            {
                ClsPrintTuukin printClass = new ClsPrintTuukin();

                // G_Nen joins the era name, the year and "年度". When the year string is "01", "元"
                // replaces it, so the first year of an era prints as the era name followed by 元年度.
                ClsTuukinGlobalData globalData = new ClsTuukinGlobalData()
                {
                    G_Name=ClsGlobalVar._schoolName,
                    G_Nen=DateTime.Today.ToGengou_Knaji_String(true)
                    +(DateTime.Today.ToWarekiYearString(true)=="01" ? "元" : DateTime.Today.ToWarekiYearString(true))
                    +"年度"
                };

                //レポート印刷
                printClass.PrintPreview(dt,globalData,reportKind);
            }
            catch(Exception ex)
            {
                // Any failure while building or previewing the report is only shown as a message.
                // Nothing is rethrown.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region テキストボックス

        /// <summary>
        /// 職員絞込
        /// </summary>
        private void tbSYokuinSerch_TextChanged(object sender,EventArgs e)
        {
            RowFilter();
        }

        /// <summary>
        /// 職員列のフィルタ
        /// </summary>
        private void RowFilter()
        {
            // Builds one filter from both inputs. School type 3 with text "12" gives "SchoolTypeID
            // = 3 And SyokuinID Like '12%'". No type with text "山" gives "SyokuinName Like '%山%'".
            // Empty inputs give null, which clears the filter.
            string filterStr = null;

            // SelectedValue is null before the combo box is bound. The -1 entry means 指定しない, so
            // neither case adds a school type condition.
            if(cmbSchoolTypeID.SelectedValue!=null && int.Parse(cmbSchoolTypeID.SelectedValue.ToString())>-1)
            {
                filterStr="SchoolTypeID = "+cmbSchoolTypeID.SelectedValue.ToString();
            }

            //職員名の絞込み
            if(!string.IsNullOrWhiteSpace(tbSYokuinSerch.Text))
            {
                //数字の時は番号で、そうでないと名前
                int tmp;
                // Text that parses as an integer is matched as a prefix of SyokuinID. Any other
                // text is matched anywhere inside SyokuinName.
                if(int.TryParse(tbSYokuinSerch.Text.TrimStart(),out tmp))
                {
                    filterStr+=(filterStr==null ? null : " And ")
                        +"SyokuinID Like '"+EscapeLikeValue(tbSYokuinSerch.Text.TrimStart())+"%'";
                }
                else
                {
                    filterStr+=(filterStr==null ? null : " And ")+"SyokuinName Like '%"
                        +EscapeLikeValue(tbSYokuinSerch.Text.TrimStart())+"%'";
                }
            }
            // Assigning the filter immediately re-filters the grid rows bound through
            // BindingSource.
            BindingSource.Filter=filterStr;
        }

        /// <summary>
        /// Like 条件に埋め込む文字列をエスケープする
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Wraps the DataView wildcard and bracket characters in brackets so they match
            // literally, and doubles single quotes so the value cannot close the quoted literal.
            // For example, "a%b'c" becomes "a[%]b''c".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach(char c in value)
            {
                if(c=='*'||c=='%'||c=='['||c==']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if(c=='\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void Cmd_Clear_Click(object sender,EventArgs e)
        {
            // Clearing the text and rebuilding the filter leaves only the school type condition,
            // if one is set.
            tbSYokuinSerch.Text=null;
            RowFilter();
        }

        /// <summary>
        /// 共通モジュール
        /// </summary>
        private void Common_Enter(object sender,EventArgs e)
        {
            // ----------------------------
            // カーソル位置制御
            // ----------------------------
            if(sender is TextBox)
            {
                // Selecting all the text lets typing replace the old value. The Honeydew
                // background marks the focused field.
                TextBox txtBox = (TextBox)sender;
                txtBox.SelectAll();
                txtBox.BackColor=Color.Honeydew;

            }
            if(sender is ComboBox)
            {
                ComboBox cmbBox = (ComboBox)sender;
                cmbBox.BackColor=Color.Honeydew;

            }
        }
        /// <summary>
        /// Resets the background set by Common_Enter. In InitializeComponent only cmbSchoolTypeID
        /// is wired to these two handlers.
        /// </summary>
        private void Common_Leave(object sender,EventArgs e)
        {
            if(sender is TextBox)
            {
                TextBox txtBox = (TextBox)sender;
                txtBox.BackColor=Color.White;
            }
            if(sender is ComboBox)
            {
                ComboBox cmbBox = (ComboBox)sender;
                cmbBox.BackColor=Color.White;
            }
        }
        #endregion

        #region DGV

        /// <summary>
        /// Draws a 1-based row number right-aligned in the row header. The number comes from the
        /// row's index in the filtered view, so numbering restarts at 1 after each filter.
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(object sender,DataGridViewRowPostPaintEventArgs e)
        {
            // 行ヘッダ用の描画矩形を決定する
            Rectangle rect = e.RowBounds;
            // With the designer's RowHeadersWidth of 64, the text area is 46 pixels wide, which
            // leaves 18 pixels on the right.
            rect.Width=((DataGridView)sender).RowHeadersWidth - 18;

            // TextRenderer.DrawText() で行ヘッダに文字列を描画する
            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                e.InheritedRowStyle.Font,
                rect,
                e.InheritedRowStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }


        //Enterで押すと次へ進む
        private void dataGridViewEx1_KeyDown(object sender,KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // Moves focus to the next tab-stop control after the grid, wrapping around to the
                // first at the end.
                this.SelectNextControl(dataGridViewEx1,true,true,true,true);
            }
        }

        /// <summary>
        /// 個別対応にするコードのみ指定
        /// </summary>
        private void dataGridViewEx1_MouseDoubleClick(object sender,MouseEventArgs e)
        {
            // A double-click only switches the mode. The printed rows are whatever is selected
            // when a print button is pressed.
            rb_Select.Checked=true;
        }
        /// <summary>
        /// 複数行が選択されたら「個別のみ」に自動的に切り替える。
        /// </summary>
        private void dataGridViewEx1_SelectionChanged(object sender,EventArgs e)
        {
            // Selecting a single row does not switch the mode, and nothing here switches it back
            // to 全職員.
            if(dataGridViewEx1.SelectedRows.Count>1)
            {
                rb_Select.Checked=true;
            }
        }

        #endregion

    }
}
