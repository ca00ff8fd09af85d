namespace CyriZo.TORVITIA
{
  partial class frmTodayPanel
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

    #region Código generado por el Diseñador de Windows Forms

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTodayPanel));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tlpGlobal = new System.Windows.Forms.TableLayoutPanel();
      this.tlpRight = new System.Windows.Forms.TableLayoutPanel();
      this.grpMonthlyBalances = new CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox();
      this.dgvMonthlyBalance = new System.Windows.Forms.DataGridView();
      this.grpBirthdays = new CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox();
      this.dgvBirthdays = new System.Windows.Forms.DataGridView();
      this.con_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.conDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tlpLeft = new System.Windows.Forms.TableLayoutPanel();
      this.grpEvents = new CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox();
      this.dgvEvents = new System.Windows.Forms.DataGridView();
      this.eve_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.title = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.grpTasks = new CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox();
      this.dgvTasks = new System.Windows.Forms.DataGridView();
      this.tar_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.helpProvider1 = new System.Windows.Forms.HelpProvider();
      this.month = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tlpGlobal.SuspendLayout();
      this.tlpRight.SuspendLayout();
      this.grpMonthlyBalances.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMonthlyBalance)).BeginInit();
      this.grpBirthdays.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvBirthdays)).BeginInit();
      this.tlpLeft.SuspendLayout();
      this.grpEvents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).BeginInit();
      this.grpTasks.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).BeginInit();
      this.SuspendLayout();
      // 
      // tlpGlobal
      // 
      resources.ApplyResources(this.tlpGlobal, "tlpGlobal");
      this.tlpGlobal.Controls.Add(this.tlpRight, 1, 0);
      this.tlpGlobal.Controls.Add(this.tlpLeft, 0, 0);
      this.tlpGlobal.Name = "tlpGlobal";
      this.helpProvider1.SetShowHelp(this.tlpGlobal, ((bool)(resources.GetObject("tlpGlobal.ShowHelp"))));
      // 
      // tlpRight
      // 
      this.tlpRight.AllowDrop = true;
      resources.ApplyResources(this.tlpRight, "tlpRight");
      this.tlpRight.Controls.Add(this.grpMonthlyBalances, 0, 1);
      this.tlpRight.Controls.Add(this.grpBirthdays, 0, 0);
      this.tlpRight.Name = "tlpRight";
      this.helpProvider1.SetShowHelp(this.tlpRight, ((bool)(resources.GetObject("tlpRight.ShowHelp"))));
      this.tlpRight.DragDrop += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel_DragDrop);
      this.tlpRight.DragEnter += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel_DragEnter);
      // 
      // grpMonthlyBalances
      // 
      this.grpMonthlyBalances.Collapsed = false;
      this.grpMonthlyBalances.CollapsedHeight = 25;
      this.grpMonthlyBalances.Controls.Add(this.dgvMonthlyBalance);
      resources.ApplyResources(this.grpMonthlyBalances, "grpMonthlyBalances");
      this.grpMonthlyBalances.Movable = true;
      this.grpMonthlyBalances.Name = "grpMonthlyBalances";
      this.helpProvider1.SetShowHelp(this.grpMonthlyBalances, ((bool)(resources.GetObject("grpMonthlyBalances.ShowHelp"))));
      this.grpMonthlyBalances.TabStop = false;
      this.grpMonthlyBalances.CollapsedChanged += new System.EventHandler(this.collapsibleGroupBox_collapseChanged);
      // 
      // dgvMonthlyBalance
      // 
      this.dgvMonthlyBalance.AllowUserToAddRows = false;
      this.dgvMonthlyBalance.AllowUserToDeleteRows = false;
      this.dgvMonthlyBalance.AllowUserToOrderColumns = true;
      this.dgvMonthlyBalance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvMonthlyBalance.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvMonthlyBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvMonthlyBalance.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
      this.dgvMonthlyBalance.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.dgvMonthlyBalance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMonthlyBalance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.month,
            this.amount});
      resources.ApplyResources(this.dgvMonthlyBalance, "dgvMonthlyBalance");
      this.dgvMonthlyBalance.EnableHeadersVisualStyles = false;
      this.dgvMonthlyBalance.Name = "dgvMonthlyBalance";
      this.dgvMonthlyBalance.ReadOnly = true;
      this.dgvMonthlyBalance.RowHeadersVisible = false;
      this.dgvMonthlyBalance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.helpProvider1.SetShowHelp(this.dgvMonthlyBalance, ((bool)(resources.GetObject("dgvMonthlyBalance.ShowHelp"))));
      this.dgvMonthlyBalance.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonthlyBalance_CellDoubleClick);
      this.dgvMonthlyBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMonthlyBalance_KeyDown);
      // 
      // grpBirthdays
      // 
      this.grpBirthdays.Collapsed = false;
      this.grpBirthdays.CollapsedHeight = 25;
      this.grpBirthdays.Controls.Add(this.dgvBirthdays);
      resources.ApplyResources(this.grpBirthdays, "grpBirthdays");
      this.grpBirthdays.Movable = true;
      this.grpBirthdays.Name = "grpBirthdays";
      this.helpProvider1.SetShowHelp(this.grpBirthdays, ((bool)(resources.GetObject("grpBirthdays.ShowHelp"))));
      this.grpBirthdays.TabStop = false;
      this.grpBirthdays.CollapsedChanged += new System.EventHandler(this.collapsibleGroupBox_collapseChanged);
      // 
      // dgvBirthdays
      // 
      this.dgvBirthdays.AllowUserToAddRows = false;
      this.dgvBirthdays.AllowUserToDeleteRows = false;
      this.dgvBirthdays.AllowUserToOrderColumns = true;
      this.dgvBirthdays.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvBirthdays.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvBirthdays.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvBirthdays.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
      this.dgvBirthdays.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.dgvBirthdays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvBirthdays.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.con_ID,
            this.conDate,
            this.dataGridViewTextBoxColumn4});
      resources.ApplyResources(this.dgvBirthdays, "dgvBirthdays");
      this.dgvBirthdays.EnableHeadersVisualStyles = false;
      this.dgvBirthdays.Name = "dgvBirthdays";
      this.dgvBirthdays.ReadOnly = true;
      this.dgvBirthdays.RowHeadersVisible = false;
      this.dgvBirthdays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.helpProvider1.SetShowHelp(this.dgvBirthdays, ((bool)(resources.GetObject("dgvBirthdays.ShowHelp"))));
      this.dgvBirthdays.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBirthdays_CellDoubleClick);
      this.dgvBirthdays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBirthdays_KeyDown);
      // 
      // con_ID
      // 
      resources.ApplyResources(this.con_ID, "con_ID");
      this.con_ID.Name = "con_ID";
      this.con_ID.ReadOnly = true;
      // 
      // conDate
      // 
      resources.ApplyResources(this.conDate, "conDate");
      this.conDate.Name = "conDate";
      this.conDate.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn4
      // 
      resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
      this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
      this.dataGridViewTextBoxColumn4.ReadOnly = true;
      // 
      // tlpLeft
      // 
      this.tlpLeft.AllowDrop = true;
      resources.ApplyResources(this.tlpLeft, "tlpLeft");
      this.tlpLeft.Controls.Add(this.grpEvents, 0, 0);
      this.tlpLeft.Controls.Add(this.grpTasks, 0, 1);
      this.tlpLeft.Name = "tlpLeft";
      this.helpProvider1.SetShowHelp(this.tlpLeft, ((bool)(resources.GetObject("tlpLeft.ShowHelp"))));
      this.tlpLeft.DragDrop += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel_DragDrop);
      this.tlpLeft.DragEnter += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel_DragEnter);
      // 
      // grpEvents
      // 
      this.grpEvents.Collapsed = false;
      this.grpEvents.CollapsedHeight = 25;
      this.grpEvents.Controls.Add(this.dgvEvents);
      resources.ApplyResources(this.grpEvents, "grpEvents");
      this.grpEvents.Movable = true;
      this.grpEvents.Name = "grpEvents";
      this.helpProvider1.SetShowHelp(this.grpEvents, ((bool)(resources.GetObject("grpEvents.ShowHelp"))));
      this.grpEvents.TabStop = false;
      this.grpEvents.CollapsedChanged += new System.EventHandler(this.collapsibleGroupBox_collapseChanged);
      // 
      // dgvEvents
      // 
      this.dgvEvents.AllowUserToAddRows = false;
      this.dgvEvents.AllowUserToDeleteRows = false;
      this.dgvEvents.AllowUserToOrderColumns = true;
      this.dgvEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvEvents.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvEvents.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
      this.dgvEvents.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.dgvEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eve_ID,
            this.date,
            this.title});
      resources.ApplyResources(this.dgvEvents, "dgvEvents");
      this.dgvEvents.EnableHeadersVisualStyles = false;
      this.dgvEvents.Name = "dgvEvents";
      this.dgvEvents.ReadOnly = true;
      this.dgvEvents.RowHeadersVisible = false;
      this.dgvEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.helpProvider1.SetShowHelp(this.dgvEvents, ((bool)(resources.GetObject("dgvEvents.ShowHelp"))));
      this.dgvEvents.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEvents_CellDoubleClick);
      this.dgvEvents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEvents_KeyDown);
      // 
      // eve_ID
      // 
      resources.ApplyResources(this.eve_ID, "eve_ID");
      this.eve_ID.Name = "eve_ID";
      this.eve_ID.ReadOnly = true;
      // 
      // date
      // 
      resources.ApplyResources(this.date, "date");
      this.date.Name = "date";
      this.date.ReadOnly = true;
      // 
      // title
      // 
      resources.ApplyResources(this.title, "title");
      this.title.Name = "title";
      this.title.ReadOnly = true;
      // 
      // grpTasks
      // 
      this.grpTasks.Collapsed = false;
      this.grpTasks.CollapsedHeight = 25;
      this.grpTasks.Controls.Add(this.dgvTasks);
      resources.ApplyResources(this.grpTasks, "grpTasks");
      this.grpTasks.Movable = true;
      this.grpTasks.Name = "grpTasks";
      this.helpProvider1.SetShowHelp(this.grpTasks, ((bool)(resources.GetObject("grpTasks.ShowHelp"))));
      this.grpTasks.TabStop = false;
      this.grpTasks.CollapsedChanged += new System.EventHandler(this.collapsibleGroupBox_collapseChanged);
      // 
      // dgvTasks
      // 
      this.dgvTasks.AllowUserToAddRows = false;
      this.dgvTasks.AllowUserToDeleteRows = false;
      this.dgvTasks.AllowUserToOrderColumns = true;
      this.dgvTasks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvTasks.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvTasks.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvTasks.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
      this.dgvTasks.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.dgvTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tar_ID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
      resources.ApplyResources(this.dgvTasks, "dgvTasks");
      this.dgvTasks.EnableHeadersVisualStyles = false;
      this.dgvTasks.Name = "dgvTasks";
      this.dgvTasks.ReadOnly = true;
      this.dgvTasks.RowHeadersVisible = false;
      this.dgvTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.helpProvider1.SetShowHelp(this.dgvTasks, ((bool)(resources.GetObject("dgvTasks.ShowHelp"))));
      this.dgvTasks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTasks_CellDoubleClick);
      this.dgvTasks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTasks_KeyDown);
      // 
      // tar_ID
      // 
      resources.ApplyResources(this.tar_ID, "tar_ID");
      this.tar_ID.Name = "tar_ID";
      this.tar_ID.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn1
      // 
      resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn2
      // 
      resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // timer1
      // 
      this.timer1.Interval = 120000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // helpProvider1
      // 
      resources.ApplyResources(this.helpProvider1, "helpProvider1");
      // 
      // month
      // 
      resources.ApplyResources(this.month, "month");
      this.month.Name = "month";
      this.month.ReadOnly = true;
      // 
      // amount
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle1.Format = "N2";
      dataGridViewCellStyle1.NullValue = null;
      this.amount.DefaultCellStyle = dataGridViewCellStyle1;
      resources.ApplyResources(this.amount, "amount");
      this.amount.Name = "amount";
      this.amount.ReadOnly = true;
      // 
      // frmTodayPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.tlpGlobal);
      this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
      this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
      this.Name = "frmTodayPanel";
      this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      this.Load += new System.EventHandler(this.frmTodayPanel_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTodayPanel_FormClosing);
      this.Resize += new System.EventHandler(this.frmTodayPanel_Resize);
      this.tlpGlobal.ResumeLayout(false);
      this.tlpRight.ResumeLayout(false);
      this.grpMonthlyBalances.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvMonthlyBalance)).EndInit();
      this.grpBirthdays.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvBirthdays)).EndInit();
      this.tlpLeft.ResumeLayout(false);
      this.grpEvents.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).EndInit();
      this.grpTasks.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpGlobal;
    private System.Windows.Forms.TableLayoutPanel tlpRight;
    private System.Windows.Forms.TableLayoutPanel tlpLeft;
    private CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox grpEvents;
    private System.Windows.Forms.DataGridView dgvEvents;
    private CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox grpBirthdays;
    private System.Windows.Forms.DataGridView dgvBirthdays;
    private CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox grpTasks;
    private System.Windows.Forms.DataGridView dgvTasks;
    private System.Windows.Forms.Timer timer1;
    private CyriZo.TORVITIA.Base.WinForms.CollapsibleGroupBox grpMonthlyBalances;
    private System.Windows.Forms.DataGridView dgvMonthlyBalance;
    private System.Windows.Forms.HelpProvider helpProvider1;
    private System.Windows.Forms.DataGridViewTextBoxColumn con_ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn conDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn eve_ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn date;
    private System.Windows.Forms.DataGridViewTextBoxColumn title;
    private System.Windows.Forms.DataGridViewTextBoxColumn tar_ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn month;
    private System.Windows.Forms.DataGridViewTextBoxColumn amount;
  }
}
