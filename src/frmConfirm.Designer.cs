namespace ScreenCap
{
    partial class frmConfirm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirm));
            this.pbConfirm = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.btnOption = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cbOriginal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // pbConfirm
            // 
            this.pbConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbConfirm.BackColor = System.Drawing.Color.Black;
            this.pbConfirm.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbConfirm.InitialImage")));
            this.pbConfirm.Location = new System.Drawing.Point(14, 24);
            this.pbConfirm.Name = "pbConfirm";
            this.pbConfirm.Padding = new System.Windows.Forms.Padding(2);
            this.pbConfirm.Size = new System.Drawing.Size(458, 360);
            this.pbConfirm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbConfirm.TabIndex = 0;
            this.pbConfirm.TabStop = false;
            this.toolTip.SetToolTip(this.pbConfirm, "クリックすると、背景色を切り替えられます");
            this.pbConfirm.Click += new System.EventHandler(this.pbConfirm_Click);
            this.pbConfirm.Paint += new System.Windows.Forms.PaintEventHandler(this.pbConfirm_Paint);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(352, 390);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 40);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "確定(&E)";
            this.toolTip.SetToolTip(this.btnOK, "確定し、LiveWriterに戻ります");
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(221, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 40);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "再取り込み(&R)";
            this.toolTip.SetToolTip(this.btnCancel, "取り消しし、再度キャプチャーを行います");
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(299, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "キャプチャされた画像です。これでよろしければ、確定してください";
            // 
            // tbInfo
            // 
            this.tbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbInfo.Location = new System.Drawing.Point(98, 391);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbInfo.Size = new System.Drawing.Size(117, 39);
            this.tbInfo.TabIndex = 3;
            this.toolTip.SetToolTip(this.tbInfo, "キャプチャーサイズや、画像ファイル保存に関する設定情報を表示しています");
            // 
            // btnOption
            // 
            this.btnOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOption.Location = new System.Drawing.Point(12, 390);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(80, 40);
            this.btnOption.TabIndex = 4;
            this.btnOption.Text = "オプション(&O)...";
            this.toolTip.SetToolTip(this.btnOption, "オプション画面を開きます");
            this.btnOption.UseVisualStyleBackColor = true;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // cbOriginal
            // 
            this.cbOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOriginal.AutoSize = true;
            this.cbOriginal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbOriginal.Location = new System.Drawing.Point(380, 4);
            this.cbOriginal.Name = "cbOriginal";
            this.cbOriginal.Size = new System.Drawing.Size(92, 17);
            this.cbOriginal.TabIndex = 5;
            this.cbOriginal.Text = "等倍表示(&1)";
            this.cbOriginal.UseVisualStyleBackColor = true;
            this.cbOriginal.CheckedChanged += new System.EventHandler(this.cbOriginal_CheckedChanged);
            // 
            // frmConfirm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 442);
            this.Controls.Add(this.cbOriginal);
            this.Controls.Add(this.btnOption);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pbConfirm);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 480);
            this.Name = "frmConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "スクリーン写楽 - 確認";
            this.Load += new System.EventHandler(this.frmConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbConfirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pbConfirm;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.Button btnOption;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox cbOriginal;
    }
}
