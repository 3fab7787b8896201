namespace quariVio
{
    partial class Frm_SMSList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DBGrid_List = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_List)).BeginInit();
            this.SuspendLayout();
            // 
            // DBGrid_List
            // 
            this.DBGrid_List.AllowUserToAddRows = false;
            this.DBGrid_List.AllowUserToDeleteRows = false;
            this.DBGrid_List.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DBGrid_List.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DBGrid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBGrid_List.Name = "DBGrid_List";
            this.DBGrid_List.ReadOnly = true;
            this.DBGrid_List.RowHeadersVisible = false;
            this.DBGrid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_List.TabIndex = 0;
            // 
            // Frm_SMSList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 311);
            this.Controls.Add(this.DBGrid_List);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SMSList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گیرندگان پیامک";
            this.Load += new System.EventHandler(this.Frm_SMSList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_List)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DBGrid_List;
    }
}
