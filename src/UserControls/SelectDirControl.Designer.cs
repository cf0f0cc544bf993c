namespace CNV_VW1.UserControls
{
    partial class SelectDirControl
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
            this.labPath = new System.Windows.Forms.Label();
            this.btnSelPath = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSelPath);
            this.groupBox1.Controls.Add(this.labPath);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取り込むログのフォルダを指定します";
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
            this.btnSelPath.Click += new System.EventHandler(this.btnSelPath_Click);
            // 
            // SelectDirControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "SelectDirControl";
            this.Size = new System.Drawing.Size(480, 250);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labPath;
        private System.Windows.Forms.Button btnSelPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
