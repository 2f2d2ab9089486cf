namespace Monitor1710C
{
    partial class PagerDialog
    {
        private System.ComponentModel.IContainer components;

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
            this.lblCapName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCapType = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblCapPlace = new System.Windows.Forms.Label();
            this.lblPlace = new System.Windows.Forms.Label();
            this.lblCapUser = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblCapTel = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblCapValueG = new System.Windows.Forms.Label();
            this.lblValueG = new System.Windows.Forms.Label();
            this.lblCapValueN = new System.Windows.Forms.Label();
            this.lblValueN = new System.Windows.Forms.Label();
            this.lblCapStatus = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCapName
            // 
            this.lblCapName.AutoSize = true;
            this.lblCapName.Location = new System.Drawing.Point(12, 12);
            this.lblCapName.Name = "lblCapName";
            this.lblCapName.TabIndex = 0;
            this.lblCapName.Text = "Name:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(90, 12);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 1;
            // 
            // lblCapType
            // 
            this.lblCapType.AutoSize = true;
            this.lblCapType.Location = new System.Drawing.Point(12, 34);
            this.lblCapType.Name = "lblCapType";
            this.lblCapType.TabIndex = 2;
            this.lblCapType.Text = "Type:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(90, 34);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 3;
            // 
            // lblCapPlace
            // 
            this.lblCapPlace.AutoSize = true;
            this.lblCapPlace.Location = new System.Drawing.Point(12, 56);
            this.lblCapPlace.Name = "lblCapPlace";
            this.lblCapPlace.TabIndex = 4;
            this.lblCapPlace.Text = "Place:";
            // 
            // lblPlace
            // 
            this.lblPlace.AutoSize = true;
            this.lblPlace.Location = new System.Drawing.Point(90, 56);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.TabIndex = 5;
            // 
            // lblCapUser
            // 
            this.lblCapUser.AutoSize = true;
            this.lblCapUser.Location = new System.Drawing.Point(12, 78);
            this.lblCapUser.Name = "lblCapUser";
            this.lblCapUser.TabIndex = 6;
            this.lblCapUser.Text = "User:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(90, 78);
            this.lblUser.Name = "lblUser";
            this.lblUser.TabIndex = 7;
            // 
            // lblCapTel
            // 
            this.lblCapTel.AutoSize = true;
            this.lblCapTel.Location = new System.Drawing.Point(12, 100);
            this.lblCapTel.Name = "lblCapTel";
            this.lblCapTel.TabIndex = 8;
            this.lblCapTel.Text = "Phone:";
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(90, 100);
            this.lblTel.Name = "lblTel";
            this.lblTel.TabIndex = 9;
            // 
            // lblCapValueG
            // 
            this.lblCapValueG.AutoSize = true;
            this.lblCapValueG.Location = new System.Drawing.Point(12, 122);
            this.lblCapValueG.Name = "lblCapValueG";
            this.lblCapValueG.TabIndex = 10;
            this.lblCapValueG.Text = "Gamma:";
            // 
            // lblValueG
            // 
            this.lblValueG.AutoSize = true;
            this.lblValueG.Location = new System.Drawing.Point(90, 122);
            this.lblValueG.Name = "lblValueG";
            this.lblValueG.TabIndex = 11;
            // 
            // lblCapValueN
            // 
            this.lblCapValueN.AutoSize = true;
            this.lblCapValueN.Location = new System.Drawing.Point(12, 144);
            this.lblCapValueN.Name = "lblCapValueN";
            this.lblCapValueN.TabIndex = 12;
            this.lblCapValueN.Text = "Neutron:";
            // 
            // lblValueN
            // 
            this.lblValueN.AutoSize = true;
            this.lblValueN.Location = new System.Drawing.Point(90, 144);
            this.lblValueN.Name = "lblValueN";
            this.lblValueN.TabIndex = 13;
            // 
            // lblCapStatus
            // 
            this.lblCapStatus.AutoSize = true;
            this.lblCapStatus.Location = new System.Drawing.Point(12, 166);
            this.lblCapStatus.Name = "lblCapStatus";
            this.lblCapStatus.TabIndex = 14;
            this.lblCapStatus.Text = "Status:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(90, 166);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 15;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(197, 196);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            // 
            // PagerDialog
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(284, 231);
            this.Controls.Add(this.lblCapName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCapType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblCapPlace);
            this.Controls.Add(this.lblPlace);
            this.Controls.Add(this.lblCapUser);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblCapTel);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.lblCapValueG);
            this.Controls.Add(this.lblValueG);
            this.Controls.Add(this.lblCapValueN);
            this.Controls.Add(this.lblValueN);
            this.Controls.Add(this.lblCapStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PagerDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pager";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCapName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCapType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblCapPlace;
        private System.Windows.Forms.Label lblPlace;
        private System.Windows.Forms.Label lblCapUser;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblCapTel;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label lblCapValueG;
        private System.Windows.Forms.Label lblValueG;
        private System.Windows.Forms.Label lblCapValueN;
        private System.Windows.Forms.Label lblValueN;
        private System.Windows.Forms.Label lblCapStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnClose;
    }
}
