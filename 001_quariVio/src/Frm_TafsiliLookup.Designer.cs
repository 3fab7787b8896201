namespace quariVio
{
    partial class Frm_TafsiliLookup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DBGrid_Tafsili = new System.Windows.Forms.DataGridView();
            this.Clmn_Tafsili_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tafsili_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tafsili_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.txt_Title = new System.Windows.Forms.TextBox();
            this.Btn_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Tafsili)).BeginInit();
            this.SuspendLayout();
            // 
            // DBGrid_Tafsili
            // 
            this.DBGrid_Tafsili.AllowUserToAddRows = false;
            this.DBGrid_Tafsili.AllowUserToDeleteRows = false;
            this.DBGrid_Tafsili.AllowUserToResizeColumns = false;
            this.DBGrid_Tafsili.AllowUserToResizeRows = false;
            this.DBGrid_Tafsili.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Tafsili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Tafsili.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Tafsili_ID,
            this.Clmn_Tafsili_code,
            this.Clmn_Tafsili_title});
            this.DBGrid_Tafsili.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DBGrid_Tafsili.Location = new System.Drawing.Point(0, 47);
            this.DBGrid_Tafsili.MultiSelect = false;
            this.DBGrid_Tafsili.Name = "DBGrid_Tafsili";
            this.DBGrid_Tafsili.ReadOnly = true;
            this.DBGrid_Tafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Tafsili.RowHeadersWidth = 25;
            this.DBGrid_Tafsili.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.DBGrid_Tafsili.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Tafsili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Tafsili.Size = new System.Drawing.Size(447, 443);
            this.DBGrid_Tafsili.TabIndex = 28;
            this.DBGrid_Tafsili.TabStop = false;
            this.DBGrid_Tafsili.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Tafsili_CellDoubleClick);
            // 
            // Clmn_Tafsili_ID
            // 
            this.Clmn_Tafsili_ID.DataPropertyName = "tafsili_id";
            this.Clmn_Tafsili_ID.HeaderText = "tafsili_id";
            this.Clmn_Tafsili_ID.Name = "Clmn_Tafsili_ID";
            this.Clmn_Tafsili_ID.ReadOnly = true;
            this.Clmn_Tafsili_ID.Visible = false;
            this.Clmn_Tafsili_ID.Width = 80;
            // 
            // Clmn_Tafsili_code
            // 
            this.Clmn_Tafsili_code.DataPropertyName = "tafsili_code";
            this.Clmn_Tafsili_code.HeaderText = "کد";
            this.Clmn_Tafsili_code.Name = "Clmn_Tafsili_code";
            this.Clmn_Tafsili_code.ReadOnly = true;
            this.Clmn_Tafsili_code.Width = 150;
            // 
            // Clmn_Tafsili_title
            // 
            this.Clmn_Tafsili_title.DataPropertyName = "tafsili_title";
            this.Clmn_Tafsili_title.HeaderText = "عنوان";
            this.Clmn_Tafsili_title.Name = "Clmn_Tafsili_title";
            this.Clmn_Tafsili_title.ReadOnly = true;
            this.Clmn_Tafsili_title.Width = 250;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(393, 15);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(42, 16);
            this.label1.TabIndex = 29;
            this.label1.Text = "فیلتر :";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(263, 12);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Code.Size = new System.Drawing.Size(124, 23);
            this.txt_Code.TabIndex = 30;
            this.txt_Code.TextChanged += new System.EventHandler(this.txt_Code_TextChanged);
            this.txt_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Code_KeyPress);
            // 
            // txt_Title
            // 
            this.txt_Title.Location = new System.Drawing.Point(12, 12);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Title.Size = new System.Drawing.Size(245, 23);
            this.txt_Title.TabIndex = 31;
            this.txt_Title.TextChanged += new System.EventHandler(this.txt_Title_TextChanged);
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(12, 16);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(23, 19);
            this.Btn_Close.TabIndex = 32;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Frm_TafsiliLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(447, 490);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.txt_Title);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DBGrid_Tafsili);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TafsiliLookup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Tafsili)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Tafsili_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Tafsili_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Tafsili_title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Code;
        private System.Windows.Forms.TextBox txt_Title;
        public System.Windows.Forms.DataGridView DBGrid_Tafsili;
        private System.Windows.Forms.Button Btn_Close;
    }
}
