using System;
using System.Windows.Forms;

namespace ScreenCap
{
	partial class dlgOption : Form
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbZoon;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.ComboBox cbImgFormat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbSavePath;
        private System.Windows.Forms.Button bntSavePath;
        private System.Windows.Forms.CheckBox cbSaveDesktop;
        private System.Windows.Forms.CheckBox cbConfirm;
        private System.Windows.Forms.RadioButton rbBGBlock;
        private System.Windows.Forms.RadioButton rbBGWhite;
        private System.Windows.Forms.RadioButton rbGuideRed;
        private System.Windows.Forms.RadioButton rbGuideColor;
        private System.Windows.Forms.CheckBox cbClipCopy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TrackBar trackBarHor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarVar;
        private System.Windows.Forms.TextBox tbSnapHor;
        private System.Windows.Forms.TextBox tbSnapVar;
        private System.Windows.Forms.TextBox tbFileHeadname;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbEyecatch;
        private System.Windows.Forms.Button btnEyecatchFile;
        private System.Windows.Forms.TextBox tbEyecatchFile;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbSavepath;
        private System.Windows.Forms.GroupBox gbEyecatch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbEyecatchPos;
        private ToolTip toolTip;
        private OpenFileDialog openFileDialog;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOption));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cbZoon = new System.Windows.Forms.CheckBox();
			this.btnInfo = new System.Windows.Forms.Button();
			this.cbImgFormat = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbSavePath = new System.Windows.Forms.TextBox();
			this.bntSavePath = new System.Windows.Forms.Button();
			this.cbSaveDesktop = new System.Windows.Forms.CheckBox();
			this.cbConfirm = new System.Windows.Forms.CheckBox();
			this.rbBGBlock = new System.Windows.Forms.RadioButton();
			this.rbBGWhite = new System.Windows.Forms.RadioButton();
			this.rbGuideRed = new System.Windows.Forms.RadioButton();
			this.rbGuideColor = new System.Windows.Forms.RadioButton();
			this.cbClipCopy = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.trackBarHor = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.trackBarVar = new System.Windows.Forms.TrackBar();
			this.tbSnapHor = new System.Windows.Forms.TextBox();
			this.tbSnapVar = new System.Windows.Forms.TextBox();
			this.tbFileHeadname = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.cbEyecatch = new System.Windows.Forms.CheckBox();
			this.btnEyecatchFile = new System.Windows.Forms.Button();
			this.tbEyecatchFile = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.gbSavepath = new System.Windows.Forms.GroupBox();
			this.gbEyecatch = new System.Windows.Forms.GroupBox();
			this.cbEyecatchPos = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarHor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVar)).BeginInit();
			this.gbSavepath.SuspendLayout();
			this.gbEyecatch.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(299, 562);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(120, 40);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.toolTip.SetToolTip(this.btnOK, "これらの設定を確定し、閉じます");
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(173, 562);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(120, 40);
			this.btnCancel.TabIndex = 24;
			this.btnCancel.Text = "キャンセル";
			this.toolTip.SetToolTip(this.btnCancel, "これらの設定を取り消しし、閉じます");
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// cbZoon
			// 
			this.cbZoon.AutoSize = true;
			this.cbZoon.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbZoon.Location = new System.Drawing.Point(12, 12);
			this.cbZoon.Name = "cbZoon";
			this.cbZoon.Size = new System.Drawing.Size(127, 17);
			this.cbZoon.TabIndex = 0;
			this.cbZoon.Text = "ズーム表示を行う(&Z)";
			this.toolTip.SetToolTip(this.cbZoon, "マウスカーソル付近のズームされた表示を行います");
			this.cbZoon.UseVisualStyleBackColor = true;
			// 
			// btnInfo
			// 
			this.btnInfo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnInfo.Location = new System.Drawing.Point(12, 562);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new System.Drawing.Size(120, 40);
			this.btnInfo.TabIndex = 23;
			this.btnInfo.Text = "情報(&I)...";
			this.toolTip.SetToolTip(this.btnInfo, "開発者サイト、サポートウェブサイトを開きます");
			this.btnInfo.UseVisualStyleBackColor = true;
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// cbImgFormat
			// 
			this.cbImgFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbImgFormat.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbImgFormat.FormattingEnabled = true;
			this.cbImgFormat.Items.AddRange(new Object[] {
            "PNG (Portable Network Graphics)",
            "JPEG (Joint Photographic Experts Group)",
            "GIF (Graphics Interchange Format)",
            "BMP (Microsoft Windows Bitmap Image)"});
			this.cbImgFormat.Location = new System.Drawing.Point(168, 319);
			this.cbImgFormat.Name = "cbImgFormat";
			this.cbImgFormat.Size = new System.Drawing.Size(240, 20);
			this.cbImgFormat.TabIndex = 15;
			this.toolTip.SetToolTip(this.cbImgFormat, "キャプチャーされた画像の形式を指定します");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 322);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(139, 12);
			this.label1.TabIndex = 14;
			this.label1.Text = "変換する画像フォーマット(&F):";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(126, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "画像ファイルの保存先(&S):";
			// 
			// tbSavePath
			// 
			this.tbSavePath.Location = new System.Drawing.Point(156, 26);
			this.tbSavePath.Name = "tbSavePath";
			this.tbSavePath.ReadOnly = true;
			this.tbSavePath.Size = new System.Drawing.Size(166, 19);
			this.tbSavePath.TabIndex = 1;
			this.toolTip.SetToolTip(this.tbSavePath, "画像ファイルの保存先を表示しています");
			// 
			// bntSavePath
			// 
			this.bntSavePath.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bntSavePath.Location = new System.Drawing.Point(328, 21);
			this.bntSavePath.Name = "bntSavePath";
			this.bntSavePath.Size = new System.Drawing.Size(68, 28);
			this.bntSavePath.TabIndex = 2;
			this.bntSavePath.Text = "参照(&R)...";
			this.toolTip.SetToolTip(this.bntSavePath, "キャプチャー画像ファイルの保存先を指定します");
			this.bntSavePath.UseVisualStyleBackColor = true;
			this.bntSavePath.Click += new System.EventHandler(this.bntSavePath_Click);
			// 
			// cbSaveDesktop
			// 
			this.cbSaveDesktop.AutoSize = true;
			this.cbSaveDesktop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbSaveDesktop.Location = new System.Drawing.Point(22, 252);
			this.cbSaveDesktop.Name = "cbSaveDesktop";
			this.cbSaveDesktop.Size = new System.Drawing.Size(149, 17);
			this.cbSaveDesktop.TabIndex = 12;
			this.cbSaveDesktop.Text = "デスクトップに保存する(&D)";
			this.toolTip.SetToolTip(this.cbSaveDesktop, "キャプチャーした画像をデスクトップに保存します");
			this.cbSaveDesktop.UseVisualStyleBackColor = true;
			this.cbSaveDesktop.CheckedChanged += new System.EventHandler(this.cbSaveDesktop_CheckedChanged);
			// 
			// cbConfirm
			// 
			this.cbConfirm.AutoSize = true;
			this.cbConfirm.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbConfirm.Location = new System.Drawing.Point(12, 221);
			this.cbConfirm.Name = "cbConfirm";
			this.cbConfirm.Size = new System.Drawing.Size(191, 17);
			this.cbConfirm.TabIndex = 10;
			this.cbConfirm.Text = "保存前に確認画面を表示する(&C)";
			this.toolTip.SetToolTip(this.cbConfirm, "キャプチャー後に、確認ウィンドウを表示します");
			this.cbConfirm.UseVisualStyleBackColor = true;
			// 
			// rbBGBlock
			// 
			this.rbBGBlock.AutoSize = true;
			this.rbBGBlock.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbBGBlock.Location = new System.Drawing.Point(6, 18);
			this.rbBGBlock.Name = "rbBGBlock";
			this.rbBGBlock.Size = new System.Drawing.Size(137, 17);
			this.rbBGBlock.TabIndex = 0;
			this.rbBGBlock.TabStop = true;
			this.rbBGBlock.Text = "黒っぽい背景にする(&B)";
			this.toolTip.SetToolTip(this.rbBGBlock, "キャプチャ時に、黒背景にします");
			this.rbBGBlock.UseVisualStyleBackColor = true;
			// 
			// rbBGWhite
			// 
			this.rbBGWhite.AutoSize = true;
			this.rbBGWhite.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbBGWhite.Location = new System.Drawing.Point(6, 41);
			this.rbBGWhite.Name = "rbBGWhite";
			this.rbBGWhite.Size = new System.Drawing.Size(138, 17);
			this.rbBGWhite.TabIndex = 1;
			this.rbBGWhite.TabStop = true;
			this.rbBGWhite.Text = "白っぽい背景にする(&W)";
			this.toolTip.SetToolTip(this.rbBGWhite, "キャプチャ時に、白背景にします");
			this.rbBGWhite.UseVisualStyleBackColor = true;
			// 
			// rbGuideRed
			// 
			this.rbGuideRed.AutoSize = true;
			this.rbGuideRed.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbGuideRed.Location = new System.Drawing.Point(9, 41);
			this.rbGuideRed.Name = "rbGuideRed";
			this.rbGuideRed.Size = new System.Drawing.Size(124, 17);
			this.rbGuideRed.TabIndex = 1;
			this.rbGuideRed.TabStop = true;
			this.rbGuideRed.Text = "赤色ラインにする(&W)";
			this.toolTip.SetToolTip(this.rbGuideRed, "ガイドラインを赤色にします");
			this.rbGuideRed.UseVisualStyleBackColor = true;
			// 
			// rbGuideColor
			// 
			this.rbGuideColor.AutoSize = true;
			this.rbGuideColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbGuideColor.Location = new System.Drawing.Point(9, 18);
			this.rbGuideColor.Name = "rbGuideColor";
			this.rbGuideColor.Size = new System.Drawing.Size(157, 17);
			this.rbGuideColor.TabIndex = 0;
			this.rbGuideColor.TabStop = true;
			this.rbGuideColor.Text = "黒又は白色ラインにする(&B)";
			this.toolTip.SetToolTip(this.rbGuideColor, "ガイドラインの色を、背景色に合わせ黒か白となります");
			this.rbGuideColor.UseVisualStyleBackColor = true;
			// 
			// cbClipCopy
			// 
			this.cbClipCopy.AutoSize = true;
			this.cbClipCopy.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbClipCopy.Location = new System.Drawing.Point(227, 221);
			this.cbClipCopy.Name = "cbClipCopy";
			this.cbClipCopy.Size = new System.Drawing.Size(170, 17);
			this.cbClipCopy.TabIndex = 11;
			this.cbClipCopy.Text = "クリップボードにもコピーする(&C)";
			this.toolTip.SetToolTip(this.cbClipCopy, "キャプチャー後に、クリップボードにコピーします");
			this.cbClipCopy.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 502);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(349, 12);
			this.label5.TabIndex = 21;
			this.label5.Text = "※ファイル名は、先頭文字に、日付＋時刻(14字)を付与して決められます";
			// 
			// label6
			// 
			this.label6.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 480);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(369, 12);
			this.label6.TabIndex = 20;
			this.label6.Text = "※保存された画像ファイルは投稿が完了するまで削除や移動をしないで下さい";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.pictureBox1.Image = resources.GetObject("pictureBox1.Image") as System.Drawing.Image;
			this.pictureBox1.Location = new System.Drawing.Point(371, 508);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.TabIndex = 20;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbBGBlock);
			this.groupBox1.Controls.Add(this.rbBGWhite);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 72);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "キャプチャ時の背景色(&B):";
			this.toolTip.SetToolTip(this.groupBox1, "キャプチャ時の背景色を選択します");
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbGuideColor);
			this.groupBox2.Controls.Add(this.rbGuideRed);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(218, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(201, 72);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ガイドライン色(&G):";
			this.toolTip.SetToolTip(this.groupBox2, "ガイドラインの色を選択します");
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "画像ファイルの保存先を選択してください";
			// 
			// trackBarHor
			// 
			this.trackBarHor.LargeChange = 10;
			this.trackBarHor.Location = new System.Drawing.Point(119, 127);
			this.trackBarHor.Maximum = 64;
			this.trackBarHor.Minimum = 1;
			this.trackBarHor.Name = "trackBarHor";
			this.trackBarHor.Size = new System.Drawing.Size(259, 45);
			this.trackBarHor.TabIndex = 5;
			this.trackBarHor.TickFrequency = 8;
			this.toolTip.SetToolTip(this.trackBarHor, "キャプチャー横サイズを既定幅の倍率でのみ指定できるようにします");
			this.trackBarHor.Value = 1;
			this.trackBarHor.Scroll += new System.EventHandler(this.trackBarHor_Scroll);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 127);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "横方向スナップ幅(&G):";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 178);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(106, 12);
			this.label4.TabIndex = 7;
			this.label4.Text = "縦方向スナップ幅(&G):";
			// 
			// trackBarVar
			// 
			this.trackBarVar.LargeChange = 10;
			this.trackBarVar.Location = new System.Drawing.Point(119, 178);
			this.trackBarVar.Maximum = 64;
			this.trackBarVar.Minimum = 1;
			this.trackBarVar.Name = "trackBarVar";
			this.trackBarVar.Size = new System.Drawing.Size(259, 45);
			this.trackBarVar.TabIndex = 8;
			this.trackBarVar.TickFrequency = 8;
			this.toolTip.SetToolTip(this.trackBarVar, "キャプチャー縦サイズを既定幅の倍率でのみ指定できるようにします");
			this.trackBarVar.Value = 1;
			this.trackBarVar.Scroll += new System.EventHandler(this.trackBarVar_Scroll);
			// 
			// tbSnapHor
			// 
			this.tbSnapHor.BackColor = System.Drawing.Color.Black;
			this.tbSnapHor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSnapHor.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSnapHor.ForeColor = System.Drawing.Color.White;
			this.tbSnapHor.Location = new System.Drawing.Point(384, 127);
			this.tbSnapHor.Name = "tbSnapHor";
			this.tbSnapHor.ReadOnly = true;
			this.tbSnapHor.Size = new System.Drawing.Size(34, 26);
			this.tbSnapHor.TabIndex = 6;
			this.tbSnapHor.TabStop = false;
			this.tbSnapHor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbSnapVar
			// 
			this.tbSnapVar.BackColor = System.Drawing.Color.Black;
			this.tbSnapVar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSnapVar.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSnapVar.ForeColor = System.Drawing.Color.White;
			this.tbSnapVar.Location = new System.Drawing.Point(384, 178);
			this.tbSnapVar.Name = "tbSnapVar";
			this.tbSnapVar.ReadOnly = true;
			this.tbSnapVar.Size = new System.Drawing.Size(34, 26);
			this.tbSnapVar.TabIndex = 9;
			this.tbSnapVar.TabStop = false;
			this.tbSnapVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbFileHeadname
			// 
			this.tbFileHeadname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tbFileHeadname.Location = new System.Drawing.Point(168, 345);
			this.tbFileHeadname.MaxLength = 8;
			this.tbFileHeadname.Name = "tbFileHeadname";
			this.tbFileHeadname.Size = new System.Drawing.Size(77, 19);
			this.tbFileHeadname.TabIndex = 17;
			this.toolTip.SetToolTip(this.tbFileHeadname, "キャプチャー画像のファイル名の先頭に付与する文字を登録します");
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 348);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(139, 12);
			this.label7.TabIndex = 16;
			this.label7.Text = "保存ファイルの先頭文字(&H):";
			// 
			// label8
			// 
			this.label8.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 524);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(348, 12);
			this.label8.TabIndex = 22;
			this.label8.Text = "※透かし文字や、画像エフェクト等は、Live Writerの機能をご利用ください";
			// 
			// cbEyecatch
			// 
			this.cbEyecatch.AutoSize = true;
			this.cbEyecatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbEyecatch.Location = new System.Drawing.Point(22, 376);
			this.cbEyecatch.Name = "cbEyecatch";
			this.cbEyecatch.Size = new System.Drawing.Size(161, 17);
			this.cbEyecatch.TabIndex = 18;
			this.cbEyecatch.Text = "アイキャッチ画像を載せる(&E)";
			this.toolTip.SetToolTip(this.cbEyecatch, "キャプチャー画像の上に、指定の画像を載せます");
			this.cbEyecatch.UseVisualStyleBackColor = true;
			this.cbEyecatch.CheckedChanged += new System.EventHandler(this.cbEyecatch_CheckedChanged);
			// 
			// btnEyecatchFile
			// 
			this.btnEyecatchFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnEyecatchFile.Location = new System.Drawing.Point(328, 23);
			this.btnEyecatchFile.Name = "btnEyecatchFile";
			this.btnEyecatchFile.Size = new System.Drawing.Size(68, 28);
			this.btnEyecatchFile.TabIndex = 2;
			this.btnEyecatchFile.Text = "参照(&R)...";
			this.toolTip.SetToolTip(this.btnEyecatchFile, "アイキャッチ画像ファイルを指定します");
			this.btnEyecatchFile.UseVisualStyleBackColor = true;
			this.btnEyecatchFile.Click += new System.EventHandler(this.btnEyecatchFile_Click);
			// 
			// tbEyecatchFile
			// 
			this.tbEyecatchFile.Location = new System.Drawing.Point(156, 28);
			this.tbEyecatchFile.Name = "tbEyecatchFile";
			this.tbEyecatchFile.ReadOnly = true;
			this.tbEyecatchFile.Size = new System.Drawing.Size(166, 19);
			this.tbEyecatchFile.TabIndex = 1;
			this.toolTip.SetToolTip(this.tbEyecatchFile, "アイキャッチ画像ファイルへのパス");
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 31);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(98, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "アイキャッチ画像(&S):";
			// 
			// gbSavepath
			// 
			this.gbSavepath.Controls.Add(this.label2);
			this.gbSavepath.Controls.Add(this.tbSavePath);
			this.gbSavepath.Controls.Add(this.bntSavePath);
			this.gbSavepath.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbSavepath.Location = new System.Drawing.Point(12, 253);
			this.gbSavepath.Name = "gbSavepath";
			this.gbSavepath.Size = new System.Drawing.Size(407, 57);
			this.gbSavepath.TabIndex = 13;
			this.gbSavepath.TabStop = false;
			// 
			// gbEyecatch
			// 
			this.gbEyecatch.Controls.Add(this.label10);
			this.gbEyecatch.Controls.Add(this.cbEyecatchPos);
			this.gbEyecatch.Controls.Add(this.label9);
			this.gbEyecatch.Controls.Add(this.tbEyecatchFile);
			this.gbEyecatch.Controls.Add(this.btnEyecatchFile);
			this.gbEyecatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbEyecatch.Location = new System.Drawing.Point(12, 376);
			this.gbEyecatch.Name = "gbEyecatch";
			this.gbEyecatch.Size = new System.Drawing.Size(407, 87);
			this.gbEyecatch.TabIndex = 19;
			this.gbEyecatch.TabStop = false;
			// 
			// cbEyecatchPos
			// 
			this.cbEyecatchPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEyecatchPos.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbEyecatchPos.FormattingEnabled = true;
			this.cbEyecatchPos.Items.AddRange(new Object[] {
            "左上",
            "左下",
            "右上",
            "右下",
            "真ん中"});
			this.cbEyecatchPos.Location = new System.Drawing.Point(156, 53);
			this.cbEyecatchPos.Name = "cbEyecatchPos";
			this.cbEyecatchPos.Size = new System.Drawing.Size(121, 20);
			this.cbEyecatchPos.TabIndex = 4;
			this.toolTip.SetToolTip(this.cbEyecatchPos, "アイキャッチ画像を載せる場所を選択します");
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 56);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(46, 12);
			this.label10.TabIndex = 3;
			this.label10.Text = "場所(&P):";
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "png";
			this.openFileDialog.Filter = "PNGファイル|*.png|GIFファイル|*.gif|JPEGファイル|*.jpeg;*.jpg|BMPファイル|*.bmp|すべてのファイル|*.*";
			this.openFileDialog.Title = "アイキャッチ画像ファイルを指定してください";
			// 
			// dlgOption
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(431, 614);
			this.Controls.Add(this.cbEyecatch);
			this.Controls.Add(this.gbEyecatch);
			this.Controls.Add(this.cbSaveDesktop);
			this.Controls.Add(this.tbFileHeadname);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.gbSavepath);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.cbImgFormat);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbSnapVar);
			this.Controls.Add(this.tbSnapHor);
			this.Controls.Add(this.trackBarVar);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.trackBarHor);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cbClipCopy);
			this.Controls.Add(this.cbConfirm);
			this.Controls.Add(this.btnInfo);
			this.Controls.Add(this.cbZoon);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgOption";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "スクリーン写楽 - オプション";
			this.Load += new System.EventHandler(this.dlgOption_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarHor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVar)).EndInit();
			this.gbSavepath.ResumeLayout(false);
			this.gbSavepath.PerformLayout();
			this.gbEyecatch.ResumeLayout(false);
			this.gbEyecatch.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

        private clsOptions m_settings;

        public dlgOption(clsOptions opt)
        {
            InitializeComponent();
            this.m_settings = opt;
        }

        private void dlgOption_Load(object sender, EventArgs e)
        {
            cbZoon.Checked = m_settings.Zoom;

            if (m_settings.BGColor == 0)
            {
                rbBGBlock.Checked = true;
            }
            else
            {
                rbBGWhite.Checked = true;
            }

            if (m_settings.GuideColor == 0)
            {
                rbGuideColor.Checked = true;
            }
            else
            {
                rbGuideRed.Checked = true;
            }

            trackBarHor.Value = m_settings.SnapHor;
            trackBarVar.Value = m_settings.SnapVar;
            tbSnapHor.Text = trackBarHor.Value.ToString();
            tbSnapVar.Text = trackBarVar.Value.ToString();
            cbConfirm.Checked = m_settings.ConfirmWindow;
            cbClipCopy.Checked = m_settings.CopyColipboard;
            cbImgFormat.SelectedIndex = m_settings.ImageFormat;
            tbSavePath.Text = m_settings.SavePath;
            tbFileHeadname.Text = m_settings.FileHeadname;
            cbSaveDesktop.Checked = m_settings.SaveDesktop;
            cbEyecatch.Checked = m_settings.Eyecatch;
            gbEyecatch.Enabled = cbEyecatch.Checked;
            tbEyecatchFile.Text = m_settings.EyecatchFile;
            cbEyecatchPos.SelectedIndex = m_settings.EyecatchPosition;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_settings.Zoom = cbZoon.Checked;

            if (rbBGBlock.Checked)
            {
                m_settings.BGColor = 0;
            }
            else 
            {
                m_settings.BGColor = 1;
            }

            if (rbGuideColor.Checked)
            {
                m_settings.GuideColor = 0;
            }
            else
            {
                m_settings.GuideColor = 1;
            }

            m_settings.SnapHor = trackBarHor.Value;
            m_settings.SnapVar = trackBarVar.Value;
            m_settings.ConfirmWindow = cbConfirm.Checked;
            m_settings.CopyColipboard = cbClipCopy.Checked;
            m_settings.ImageFormat = cbImgFormat.SelectedIndex;
            m_settings.SavePath = tbSavePath.Text;
            m_settings.FileHeadname = tbFileHeadname.Text;
            m_settings.SaveDesktop = cbSaveDesktop.Checked;
            m_settings.Eyecatch = cbEyecatch.Checked;
            m_settings.EyecatchFile = tbEyecatchFile.Text;
            m_settings.EyecatchPosition = cbEyecatchPos.SelectedIndex;
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog.example/");
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            System.Media.SystemSounds.Beep.Play();
        }

        private void bntSavePath_Click(object sender, EventArgs e)
        {
            if (System.IO.Directory.Exists(tbSavePath.Text))
            {
                folderBrowserDialog.SelectedPath = tbSavePath.Text;
            }
            else
            {
                folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }

            DialogResult dr = folderBrowserDialog.ShowDialog();

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                tbSavePath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void trackBarHor_Scroll(object sender, EventArgs e)
        {
            tbSnapHor.Text = trackBarHor.Value.ToString();
        }

        private void trackBarVar_Scroll(object sender, EventArgs e)
        {
            tbSnapVar.Text = trackBarVar.Value.ToString();
        }

        private void btnEyecatchFile_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(tbEyecatchFile.Text))
            {
                openFileDialog.FileName = tbEyecatchFile.Text;
            }
            else
            {
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.FileName = String.Empty;
            }

            DialogResult dr = openFileDialog.ShowDialog();

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                tbEyecatchFile.Text = openFileDialog.FileName;
            }
        }

        private void cbSaveDesktop_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSaveDesktop.Checked)
            {
                gbSavepath.Enabled = false;
            }
            else
            {
                gbSavepath.Enabled = true;
            }
        }

        private void cbEyecatch_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEyecatch.Checked)
            {
                gbEyecatch.Enabled = true;
            }
            else
            {
                gbEyecatch.Enabled = false;
            }
        }
    }
}
