namespace CNV_VW1.UserControls
{
    partial class DataSettingControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbDate1 = new System.Windows.Forms.RadioButton();
            this.rdbDate2 = new System.Windows.Forms.RadioButton();
            this.labStDate = new System.Windows.Forms.Label();
            this.labEdDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labPath = new System.Windows.Forms.Label();
            this.btnSelPath = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbTab = new System.Windows.Forms.RadioButton();
            this.rdbCsv = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labEdDate);
            this.groupBox1.Controls.Add(this.labStDate);
            this.groupBox1.Controls.Add(this.rdbDate2);
            this.groupBox1.Controls.Add(this.rdbDate1);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 65);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "変換対象を指定します";
            // 
            // rdbDate1
            // 
            this.rdbDate1.AutoSize = true;
            this.rdbDate1.Checked = true;
            this.rdbDate1.Location = new System.Drawing.Point(15, 20);
            this.rdbDate1.Name = "rdbDate1";
            this.rdbDate1.Size = new System.Drawing.Size(44, 16);
            this.rdbDate1.TabIndex = 0;
            this.rdbDate1.TabStop = true;
            this.rdbDate1.Text = "全て";
            this.rdbDate1.UseVisualStyleBackColor = true;
            // 
            // rdbDate2
            // 
            this.rdbDate2.AutoSize = true;
            this.rdbDate2.Location = new System.Drawing.Point(15, 40);
            this.rdbDate2.Name = "rdbDate2";
            this.rdbDate2.Size = new System.Drawing.Size(47, 16);
            this.rdbDate2.TabIndex = 1;
            this.rdbDate2.TabStop = true;
            this.rdbDate2.Text = "指定";
            this.rdbDate2.UseVisualStyleBackColor = true;
            this.rdbDate2.CheckedChanged += new System.EventHandler(this.rdbDate2_CheckedChanged);
            // 
            // labStDate
            // 
            this.labStDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labStDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labStDate.Enabled = false;
            this.labStDate.Location = new System.Drawing.Point(80, 40);
            this.labStDate.Name = "labStDate";
            this.labStDate.Size = new System.Drawing.Size(98, 17);
            this.labStDate.TabIndex = 2;
            this.labStDate.Text = "---------------";
            this.labStDate.Click += new System.EventHandler(this.labStDate_Click);
            // 
            // labEdDate
            // 
            this.labEdDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labEdDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labEdDate.Enabled = false;
            this.labEdDate.Location = new System.Drawing.Point(215, 39);
            this.labEdDate.Name = "labEdDate";
            this.labEdDate.Size = new System.Drawing.Size(98, 17);
            this.labEdDate.TabIndex = 3;
            this.labEdDate.Text = "---------------";
            this.labEdDate.Click += new System.EventHandler(this.labEdDate_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(188, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "～";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSelPath);
            this.groupBox2.Controls.Add(this.labPath);
            this.groupBox2.Location = new System.Drawing.Point(10, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 60);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "変換後ファイルの保存先フォルダを指定します";
            // 
            // labPath
            // 
            this.labPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPath.Location = new System.Drawing.Point(15, 25);
            this.labPath.Name = "labPath";
            this.labPath.Size = new System.Drawing.Size(365, 23);
            this.labPath.TabIndex = 0;
            this.labPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelPath
            // 
            this.btnSelPath.Image = global::CNV_VW1.Properties.Resources.openfolderHS;
            this.btnSelPath.Location = new System.Drawing.Point(386, 25);
            this.btnSelPath.Name = "btnSelPath";
            this.btnSelPath.Size = new System.Drawing.Size(60, 23);
            this.btnSelPath.TabIndex = 1;
            this.btnSelPath.Text = "参照";
            this.btnSelPath.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelPath.UseVisualStyleBackColor = true;
            this.btnSelPath.Click += new System.EventHandler(this.btnSelFile_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdbTab);
            this.groupBox3.Controls.Add(this.rdbCsv);
            this.groupBox3.Location = new System.Drawing.Point(10, 81);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(234, 66);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "変換形式を指定します";
            // 
            // rdbTab
            // 
            this.rdbTab.AutoSize = true;
            this.rdbTab.Location = new System.Drawing.Point(15, 40);
            this.rdbTab.Name = "rdbTab";
            this.rdbTab.Size = new System.Drawing.Size(152, 16);
            this.rdbTab.TabIndex = 1;
            this.rdbTab.TabStop = true;
            this.rdbTab.Text = "タブ区切りのテキストファイル";
            this.rdbTab.UseVisualStyleBackColor = true;
            // 
            // rdbCsv
            // 
            this.rdbCsv.AutoSize = true;
            this.rdbCsv.Checked = true;
            this.rdbCsv.Location = new System.Drawing.Point(15, 20);
            this.rdbCsv.Name = "rdbCsv";
            this.rdbCsv.Size = new System.Drawing.Size(149, 16);
            this.rdbCsv.TabIndex = 0;
            this.rdbCsv.TabStop = true;
            this.rdbCsv.Text = "カンマ区切りのCSVファイル";
            this.rdbCsv.UseVisualStyleBackColor = true;
            // 
            // DataSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "DataSettingControl";
            this.Size = new System.Drawing.Size(480, 250);
            this.Load += new System.EventHandler(this.DataSettingControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labEdDate;
        private System.Windows.Forms.Label labStDate;
        private System.Windows.Forms.RadioButton rdbDate2;
        private System.Windows.Forms.RadioButton rdbDate1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbTab;
        private System.Windows.Forms.RadioButton rdbCsv;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSelPath;
        private System.Windows.Forms.Label labPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
