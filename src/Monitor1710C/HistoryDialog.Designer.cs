namespace Monitor1710C
{
    partial class HistoryDialog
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
            this.lblPager = new System.Windows.Forms.Label();
            this.cbPager = new System.Windows.Forms.ComboBox();
            this.gbPeriod = new System.Windows.Forms.GroupBox();
            this.rbFromTo = new System.Windows.Forms.RadioButton();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.rbLastDay = new System.Windows.Forms.RadioButton();
            this.rbLastMonth = new System.Windows.Forms.RadioButton();
            this.gbUnits = new System.Windows.Forms.GroupBox();
            this.rbRen = new System.Windows.Forms.RadioButton();
            this.rbSv = new System.Windows.Forms.RadioButton();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvEvents = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.gbPeriod.SuspendLayout();
            this.gbUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPager
            // 
            this.lblPager.AutoSize = true;
            this.lblPager.Location = new System.Drawing.Point(12, 15);
            this.lblPager.Name = "lblPager";
            this.lblPager.Text = "Pager:";
            // 
            // cbPager
            // 
            this.cbPager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPager.Location = new System.Drawing.Point(70, 12);
            this.cbPager.Name = "cbPager";
            this.cbPager.Size = new System.Drawing.Size(330, 21);
            this.cbPager.TabIndex = 0;
            // 
            // gbPeriod
            // 
            this.gbPeriod.Controls.Add(this.rbFromTo);
            this.gbPeriod.Controls.Add(this.dtpFrom);
            this.gbPeriod.Controls.Add(this.dtpTo);
            this.gbPeriod.Controls.Add(this.rbLastDay);
            this.gbPeriod.Controls.Add(this.rbLastMonth);
            this.gbPeriod.Location = new System.Drawing.Point(12, 42);
            this.gbPeriod.Name = "gbPeriod";
            this.gbPeriod.Size = new System.Drawing.Size(300, 100);
            this.gbPeriod.TabIndex = 1;
            this.gbPeriod.TabStop = false;
            this.gbPeriod.Text = "Period";
            // 
            // rbFromTo
            // 
            this.rbFromTo.AutoSize = true;
            this.rbFromTo.Checked = true;
            this.rbFromTo.Location = new System.Drawing.Point(10, 20);
            this.rbFromTo.Name = "rbFromTo";
            this.rbFromTo.TabIndex = 0;
            this.rbFromTo.TabStop = true;
            this.rbFromTo.Text = "From - to";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(110, 18);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(180, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(110, 44);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(180, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // rbLastDay
            // 
            this.rbLastDay.AutoSize = true;
            this.rbLastDay.Location = new System.Drawing.Point(10, 72);
            this.rbLastDay.Name = "rbLastDay";
            this.rbLastDay.TabIndex = 3;
            this.rbLastDay.Text = "Last day";
            // 
            // rbLastMonth
            // 
            this.rbLastMonth.AutoSize = true;
            this.rbLastMonth.Location = new System.Drawing.Point(110, 72);
            this.rbLastMonth.Name = "rbLastMonth";
            this.rbLastMonth.TabIndex = 4;
            this.rbLastMonth.Text = "Last month";
            // 
            // gbUnits
            // 
            this.gbUnits.Controls.Add(this.rbRen);
            this.gbUnits.Controls.Add(this.rbSv);
            this.gbUnits.Location = new System.Drawing.Point(320, 42);
            this.gbUnits.Name = "gbUnits";
            this.gbUnits.Size = new System.Drawing.Size(130, 100);
            this.gbUnits.TabIndex = 2;
            this.gbUnits.TabStop = false;
            this.gbUnits.Text = "Units";
            // 
            // rbRen
            // 
            this.rbRen.AutoSize = true;
            this.rbRen.Checked = true;
            this.rbRen.Location = new System.Drawing.Point(10, 20);
            this.rbRen.Name = "rbRen";
            this.rbRen.TabIndex = 0;
            this.rbRen.TabStop = true;
            // 
            // rbSv
            // 
            this.rbSv.AutoSize = true;
            this.rbSv.Location = new System.Drawing.Point(10, 46);
            this.rbSv.Name = "rbSv";
            this.rbSv.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(553, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(553, 42);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print...";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(553, 72);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            // 
            // dgvEvents
            // 
            this.dgvEvents.AllowUserToAddRows = false;
            this.dgvEvents.AllowUserToDeleteRows = false;
            this.dgvEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEvents.Location = new System.Drawing.Point(12, 152);
            this.dgvEvents.Name = "dgvEvents";
            this.dgvEvents.ReadOnly = true;
            this.dgvEvents.RowHeadersVisible = false;
            this.dgvEvents.Size = new System.Drawing.Size(616, 286);
            this.dgvEvents.TabIndex = 6;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // HistoryDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 450);
            this.Controls.Add(this.lblPager);
            this.Controls.Add(this.cbPager);
            this.Controls.Add(this.gbPeriod);
            this.Controls.Add(this.gbUnits);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvEvents);
            this.MinimizeBox = false;
            this.Name = "HistoryDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "History";
            this.gbPeriod.ResumeLayout(false);
            this.gbPeriod.PerformLayout();
            this.gbUnits.ResumeLayout(false);
            this.gbUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPager;
        private System.Windows.Forms.ComboBox cbPager;
        private System.Windows.Forms.GroupBox gbPeriod;
        private System.Windows.Forms.RadioButton rbFromTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.RadioButton rbLastDay;
        private System.Windows.Forms.RadioButton rbLastMonth;
        private System.Windows.Forms.GroupBox gbUnits;
        private System.Windows.Forms.RadioButton rbRen;
        private System.Windows.Forms.RadioButton rbSv;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvEvents;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
