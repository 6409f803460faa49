namespace BravoRix
{
    partial class ListInfo1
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.adminList = new System.Windows.Forms.TabPage();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxRoleName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listViewMgrList = new System.Windows.Forms.ListView();
            this.other = new System.Windows.Forms.TabPage();
            this.itemRule_Save_Btn = new System.Windows.Forms.Button();
            this.itemRule_DeleteAll_Btn = new System.Windows.Forms.Button();
            this.itemRule_AddAll_Btn = new System.Windows.Forms.Button();
            this.itemRule_Delete_Btn = new System.Windows.Forms.Button();
            this.itemRule_Add_Btn = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.itemRule_Item_ListView = new System.Windows.Forms.ListView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.itemRule_limit_ListView = new System.Windows.Forms.ListView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mon_save = new System.Windows.Forms.Button();
            this.mon_del_all = new System.Windows.Forms.Button();
            this.mon_add_all = new System.Windows.Forms.Button();
            this.mon_del = new System.Windows.Forms.Button();
            this.mon_add = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mon_listView = new System.Windows.Forms.ListView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.no_clear_mon_listView = new System.Windows.Forms.ListView();
            this.tabControl1.SuspendLayout();
            this.adminList.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.other.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.adminList);
            this.tabControl1.Controls.Add(this.other);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(-2, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(564, 405);
            this.tabControl1.TabIndex = 0;
            // 
            // adminList
            // 
            this.adminList.Controls.Add(this.textBoxMsg);
            this.adminList.Controls.Add(this.groupBox2);
            this.adminList.Controls.Add(this.groupBox1);
            this.adminList.Location = new System.Drawing.Point(4, 22);
            this.adminList.Name = "adminList";
            this.adminList.Padding = new System.Windows.Forms.Padding(3);
            this.adminList.Size = new System.Drawing.Size(556, 379);
            this.adminList.TabIndex = 0;
            this.adminList.Text = "Managers";
            this.adminList.UseVisualStyleBackColor = true;
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Location = new System.Drawing.Point(253, 246);
            this.textBoxMsg.Multiline = true;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(297, 121);
            this.textBoxMsg.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxRoleName);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnDel);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Location = new System.Drawing.Point(253, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(297, 208);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Edit managers";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // textBoxRoleName
            // 
            this.textBoxRoleName.Location = new System.Drawing.Point(91, 67);
            this.textBoxRoleName.Name = "textBoxRoleName";
            this.textBoxRoleName.Size = new System.Drawing.Size(148, 21);
            this.textBoxRoleName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Role name:";
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(148, 140);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(94, 29);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(33, 140);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(95, 29);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listViewMgrList);
            this.groupBox1.Location = new System.Drawing.Point(6, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(241, 354);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Managers";
            // 
            // listViewMgrList
            // 
            this.listViewMgrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMgrList.Location = new System.Drawing.Point(3, 17);
            this.listViewMgrList.MultiSelect = false;
            this.listViewMgrList.Name = "listViewMgrList";
            this.listViewMgrList.Size = new System.Drawing.Size(235, 334);
            this.listViewMgrList.TabIndex = 0;
            this.listViewMgrList.UseCompatibleStateImageBehavior = false;
            this.listViewMgrList.View = System.Windows.Forms.View.List;
            this.listViewMgrList.SelectedIndexChanged += new System.EventHandler(this.listViewMgrList_SelectedIndexChanged);
            // 
            // other
            // 
            this.other.Controls.Add(this.itemRule_Save_Btn);
            this.other.Controls.Add(this.itemRule_DeleteAll_Btn);
            this.other.Controls.Add(this.itemRule_AddAll_Btn);
            this.other.Controls.Add(this.itemRule_Delete_Btn);
            this.other.Controls.Add(this.itemRule_Add_Btn);
            this.other.Controls.Add(this.groupBox7);
            this.other.Controls.Add(this.groupBox6);
            this.other.Location = new System.Drawing.Point(4, 22);
            this.other.Name = "other";
            this.other.Padding = new System.Windows.Forms.Padding(3);
            this.other.Size = new System.Drawing.Size(556, 379);
            this.other.TabIndex = 1;
            this.other.Text = "Item rules";
            this.other.UseVisualStyleBackColor = true;
            // 
            // itemRule_Save_Btn
            // 
            this.itemRule_Save_Btn.Location = new System.Drawing.Point(227, 234);
            this.itemRule_Save_Btn.Name = "itemRule_Save_Btn";
            this.itemRule_Save_Btn.Size = new System.Drawing.Size(96, 23);
            this.itemRule_Save_Btn.TabIndex = 10;
            this.itemRule_Save_Btn.Text = "Save";
            this.itemRule_Save_Btn.UseVisualStyleBackColor = true;
            this.itemRule_Save_Btn.Click += new System.EventHandler(this.itemRule_Save_Btn_Click);
            // 
            // itemRule_DeleteAll_Btn
            // 
            this.itemRule_DeleteAll_Btn.Location = new System.Drawing.Point(227, 179);
            this.itemRule_DeleteAll_Btn.Name = "itemRule_DeleteAll_Btn";
            this.itemRule_DeleteAll_Btn.Size = new System.Drawing.Size(96, 23);
            this.itemRule_DeleteAll_Btn.TabIndex = 9;
            this.itemRule_DeleteAll_Btn.Text = "Delete all";
            this.itemRule_DeleteAll_Btn.UseVisualStyleBackColor = true;
            this.itemRule_DeleteAll_Btn.Click += new System.EventHandler(this.itemRule_DeleteAll_Btn_Click);
            // 
            // itemRule_AddAll_Btn
            // 
            this.itemRule_AddAll_Btn.Location = new System.Drawing.Point(227, 147);
            this.itemRule_AddAll_Btn.Name = "itemRule_AddAll_Btn";
            this.itemRule_AddAll_Btn.Size = new System.Drawing.Size(96, 23);
            this.itemRule_AddAll_Btn.TabIndex = 8;
            this.itemRule_AddAll_Btn.Text = "Add all";
            this.itemRule_AddAll_Btn.UseVisualStyleBackColor = true;
            this.itemRule_AddAll_Btn.Click += new System.EventHandler(this.itemRule_AddAll_Btn_Click);
            // 
            // itemRule_Delete_Btn
            // 
            this.itemRule_Delete_Btn.Location = new System.Drawing.Point(226, 116);
            this.itemRule_Delete_Btn.Name = "itemRule_Delete_Btn";
            this.itemRule_Delete_Btn.Size = new System.Drawing.Size(96, 23);
            this.itemRule_Delete_Btn.TabIndex = 7;
            this.itemRule_Delete_Btn.Text = "Delete";
            this.itemRule_Delete_Btn.UseVisualStyleBackColor = true;
            this.itemRule_Delete_Btn.Click += new System.EventHandler(this.itemRule_Delete_Btn_Click);
            // 
            // itemRule_Add_Btn
            // 
            this.itemRule_Add_Btn.Location = new System.Drawing.Point(226, 84);
            this.itemRule_Add_Btn.Name = "itemRule_Add_Btn";
            this.itemRule_Add_Btn.Size = new System.Drawing.Size(96, 23);
            this.itemRule_Add_Btn.TabIndex = 4;
            this.itemRule_Add_Btn.Text = "Add";
            this.itemRule_Add_Btn.UseVisualStyleBackColor = true;
            this.itemRule_Add_Btn.Click += new System.EventHandler(this.itemRule_Add_Btn_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.itemRule_Item_ListView);
            this.groupBox7.Location = new System.Drawing.Point(329, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(221, 360);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "All items";
            // 
            // itemRule_Item_ListView
            // 
            this.itemRule_Item_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemRule_Item_ListView.Location = new System.Drawing.Point(3, 17);
            this.itemRule_Item_ListView.MultiSelect = false;
            this.itemRule_Item_ListView.Name = "itemRule_Item_ListView";
            this.itemRule_Item_ListView.Size = new System.Drawing.Size(215, 340);
            this.itemRule_Item_ListView.TabIndex = 1;
            this.itemRule_Item_ListView.UseCompatibleStateImageBehavior = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.itemRule_limit_ListView);
            this.groupBox6.Location = new System.Drawing.Point(10, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(213, 363);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Rule list";
            // 
            // itemRule_limit_ListView
            // 
            this.itemRule_limit_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemRule_limit_ListView.FullRowSelect = true;
            this.itemRule_limit_ListView.Location = new System.Drawing.Point(3, 17);
            this.itemRule_limit_ListView.MultiSelect = false;
            this.itemRule_limit_ListView.Name = "itemRule_limit_ListView";
            this.itemRule_limit_ListView.Size = new System.Drawing.Size(207, 343);
            this.itemRule_limit_ListView.TabIndex = 1;
            this.itemRule_limit_ListView.UseCompatibleStateImageBehavior = false;
            this.itemRule_limit_ListView.View = System.Windows.Forms.View.Details;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mon_save);
            this.tabPage1.Controls.Add(this.mon_del_all);
            this.tabPage1.Controls.Add(this.mon_add_all);
            this.tabPage1.Controls.Add(this.mon_del);
            this.tabPage1.Controls.Add(this.mon_add);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(556, 379);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Kept monsters";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mon_save
            // 
            this.mon_save.Location = new System.Drawing.Point(226, 245);
            this.mon_save.Name = "mon_save";
            this.mon_save.Size = new System.Drawing.Size(96, 23);
            this.mon_save.TabIndex = 15;
            this.mon_save.Text = "Save";
            this.mon_save.UseVisualStyleBackColor = true;
            this.mon_save.Click += new System.EventHandler(this.mon_save_Click);
            // 
            // mon_del_all
            // 
            this.mon_del_all.Location = new System.Drawing.Point(226, 190);
            this.mon_del_all.Name = "mon_del_all";
            this.mon_del_all.Size = new System.Drawing.Size(96, 23);
            this.mon_del_all.TabIndex = 14;
            this.mon_del_all.Text = "Delete all";
            this.mon_del_all.UseVisualStyleBackColor = true;
            this.mon_del_all.Click += new System.EventHandler(this.mon_del_all_Click);
            // 
            // mon_add_all
            // 
            this.mon_add_all.Location = new System.Drawing.Point(226, 158);
            this.mon_add_all.Name = "mon_add_all";
            this.mon_add_all.Size = new System.Drawing.Size(96, 23);
            this.mon_add_all.TabIndex = 13;
            this.mon_add_all.Text = "Add all";
            this.mon_add_all.UseVisualStyleBackColor = true;
            this.mon_add_all.Click += new System.EventHandler(this.mon_add_all_Click);
            // 
            // mon_del
            // 
            this.mon_del.Location = new System.Drawing.Point(225, 127);
            this.mon_del.Name = "mon_del";
            this.mon_del.Size = new System.Drawing.Size(96, 23);
            this.mon_del.TabIndex = 12;
            this.mon_del.Text = "Delete";
            this.mon_del.UseVisualStyleBackColor = true;
            this.mon_del.Click += new System.EventHandler(this.mon_del_Click);
            // 
            // mon_add
            // 
            this.mon_add.Location = new System.Drawing.Point(225, 95);
            this.mon_add.Name = "mon_add";
            this.mon_add.Size = new System.Drawing.Size(96, 23);
            this.mon_add.TabIndex = 11;
            this.mon_add.Text = "Add";
            this.mon_add.UseVisualStyleBackColor = true;
            this.mon_add.Click += new System.EventHandler(this.mon_add_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mon_listView);
            this.groupBox4.Location = new System.Drawing.Point(324, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(221, 360);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "All monsters";
            // 
            // mon_listView
            // 
            this.mon_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mon_listView.Location = new System.Drawing.Point(3, 17);
            this.mon_listView.MultiSelect = false;
            this.mon_listView.Name = "mon_listView";
            this.mon_listView.Size = new System.Drawing.Size(215, 340);
            this.mon_listView.TabIndex = 1;
            this.mon_listView.UseCompatibleStateImageBehavior = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.no_clear_mon_listView);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(213, 363);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kept monsters";
            // 
            // no_clear_mon_listView
            // 
            this.no_clear_mon_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.no_clear_mon_listView.FullRowSelect = true;
            this.no_clear_mon_listView.Location = new System.Drawing.Point(3, 17);
            this.no_clear_mon_listView.MultiSelect = false;
            this.no_clear_mon_listView.Name = "no_clear_mon_listView";
            this.no_clear_mon_listView.Size = new System.Drawing.Size(207, 343);
            this.no_clear_mon_listView.TabIndex = 1;
            this.no_clear_mon_listView.UseCompatibleStateImageBehavior = false;
            this.no_clear_mon_listView.View = System.Windows.Forms.View.Details;
            // 
            // ListInfo1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 404);
            this.Controls.Add(this.tabControl1);
            this.Name = "ListInfo1";
            this.Text = "Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ListInfo1_FormClosed);
            this.Load += new System.EventHandler(this.ListInfo1_Load);
            this.tabControl1.ResumeLayout(false);
            this.adminList.ResumeLayout(false);
            this.adminList.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.other.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage adminList;
        private System.Windows.Forms.TabPage other;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxRoleName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView listViewMgrList;
        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ListView itemRule_limit_ListView;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListView itemRule_Item_ListView;
        private System.Windows.Forms.Button itemRule_Add_Btn;
        private System.Windows.Forms.Button itemRule_Delete_Btn;
        private System.Windows.Forms.Button itemRule_AddAll_Btn;
        private System.Windows.Forms.Button itemRule_DeleteAll_Btn;
        private System.Windows.Forms.Button itemRule_Save_Btn;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button mon_save;
        private System.Windows.Forms.Button mon_del_all;
        private System.Windows.Forms.Button mon_add_all;
        private System.Windows.Forms.Button mon_del;
        private System.Windows.Forms.Button mon_add;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListView mon_listView;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListView no_clear_mon_listView;
    }
}
