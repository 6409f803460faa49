namespace BravoRix
{
    partial class ServerListForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "欢迎使用本系统",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("本显示属于简要摘要，仅显示重要信息。");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("您可以切换到详细信息查看所有变更历史，以及设置变更阈值。");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("本系统会在后台自动轮询后端服务器，以抓取最新的数据。");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("所有改变都会有声音提示，如果数值改变超过阈值将会有醒目的弹出框。");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("您可以点击相应按钮来启动/暂停/恢复查询过程。");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("如果这是您第一次使用本系统，您可以设置改变的阈值来控制弹出框。");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("警告：本系统开启过长时间，将会使得数据库负载沉重。");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("CPU使用率");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("已打开进程");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("总线程数");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("活动连接数");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("总连接数");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("内存使用率");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("网络流量");
            this.groupBox_大区 = new System.Windows.Forms.GroupBox();
            this.listBox_Area = new System.Windows.Forms.ListBox();
            this.listView_Server = new System.Windows.Forms.ListView();
            this.listBox_Server = new System.Windows.Forms.ListBox();
            this.button_连接 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBox_channel = new System.Windows.Forms.ListBox();
            this.groupBox_大区.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_大区
            // 
            this.groupBox_大区.Controls.Add(this.listBox_Area);
            this.groupBox_大区.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_大区.Location = new System.Drawing.Point(166, 43);
            this.groupBox_大区.Name = "groupBox_大区";
            this.groupBox_大区.Size = new System.Drawing.Size(198, 389);
            this.groupBox_大区.TabIndex = 0;
            this.groupBox_大区.TabStop = false;
            this.groupBox_大区.Text = "大区列表";
            // 
            // listBox_Area
            // 
            this.listBox_Area.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_Area.FormattingEnabled = true;
            this.listBox_Area.ItemHeight = 19;
            this.listBox_Area.Items.AddRange(new object[] {
            "馨悦绿洲",
            "悠闲日月",
            "雀跃ACG",
            "乐逗霓虹"});
            this.listBox_Area.Location = new System.Drawing.Point(6, 20);
            this.listBox_Area.Name = "listBox_Area";
            this.listBox_Area.Size = new System.Drawing.Size(181, 365);
            this.listBox_Area.TabIndex = 0;
            this.listBox_Area.SelectedIndexChanged += new System.EventHandler(this.listBox_Area_SelectedIndexChanged);
            // 
            // listView_Server
            // 
            listViewItem2.ToolTipText = "本显示属于简要摘要，仅显示重要信息。";
            this.listView_Server.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15});
            this.listView_Server.Location = new System.Drawing.Point(806, 436);
            this.listView_Server.MultiSelect = false;
            this.listView_Server.Name = "listView_Server";
            this.listView_Server.ShowItemToolTips = true;
            this.listView_Server.Size = new System.Drawing.Size(322, 287);
            this.listView_Server.TabIndex = 1;
            this.listView_Server.TileSize = new System.Drawing.Size(1, 1);
            this.listView_Server.UseCompatibleStateImageBehavior = false;
            this.listView_Server.View = System.Windows.Forms.View.SmallIcon;
            this.listView_Server.Visible = false;
            // 
            // listBox_Server
            // 
            this.listBox_Server.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_Server.FormattingEnabled = true;
            this.listBox_Server.ItemHeight = 16;
            this.listBox_Server.Location = new System.Drawing.Point(370, 63);
            this.listBox_Server.Name = "listBox_Server";
            this.listBox_Server.Size = new System.Drawing.Size(372, 308);
            this.listBox_Server.TabIndex = 2;
            this.listBox_Server.SelectedIndexChanged += new System.EventHandler(this.listBox_Server_SelectedIndexChanged);
            // 
            // button_连接
            // 
            this.button_连接.Location = new System.Drawing.Point(370, 387);
            this.button_连接.Name = "button_连接";
            this.button_连接.Size = new System.Drawing.Size(166, 41);
            this.button_连接.TabIndex = 3;
            this.button_连接.Text = "启动该服";
            this.button_连接.UseVisualStyleBackColor = true;
            this.button_连接.Click += new System.EventHandler(this.button_连接_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(576, 387);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(166, 41);
            this.button1.TabIndex = 4;
            this.button1.Text = "停止该服";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox_channel);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(2, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(158, 389);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "平台列表";
            // 
            // listBox_channel
            // 
            this.listBox_channel.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_channel.FormattingEnabled = true;
            this.listBox_channel.ItemHeight = 19;
            this.listBox_channel.Items.AddRange(new object[] {
            "主包1",
            "主包2"});
            this.listBox_channel.Location = new System.Drawing.Point(10, 18);
            this.listBox_channel.Name = "listBox_channel";
            this.listBox_channel.Size = new System.Drawing.Size(144, 365);
            this.listBox_channel.TabIndex = 0;
            this.listBox_channel.SelectedIndexChanged += new System.EventHandler(this.listBox_channel_SelectedIndexChanged);
            // 
            // ServerListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 444);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button_连接);
            this.Controls.Add(this.listBox_Server);
            this.Controls.Add(this.listView_Server);
            this.Controls.Add(this.groupBox_大区);
            this.Name = "ServerListForm";
            this.Text = "正在获取服务器列表信息";
            this.Load += new System.EventHandler(this.ServerListForm_Load);
            this.groupBox_大区.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox_大区;
        private System.Windows.Forms.ListBox listBox_Area;
        private System.Windows.Forms.ListView listView_Server;
        private System.Windows.Forms.ListBox listBox_Server;
        private System.Windows.Forms.Button button_连接;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listBox_channel;
    }
}
