namespace ExcelDemoApplication
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.buttonExcelShow = new System.Windows.Forms.Button();
         this.buttonClose = new System.Windows.Forms.Button();
         this.buttonExcelHide = new System.Windows.Forms.Button();
         this.buttonExcelMinimize = new System.Windows.Forms.Button();
         this.buttonExcelMaximize = new System.Windows.Forms.Button();
         this.buttonTest1 = new System.Windows.Forms.Button();
         this.groupBoxTest1 = new System.Windows.Forms.GroupBox();
         this.label4 = new System.Windows.Forms.Label();
         this.comboBoxColor1 = new System.Windows.Forms.ComboBox();
         this.textBoxCell1 = new System.Windows.Forms.TextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.textBoxText1 = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.numericUpDownSize1 = new System.Windows.Forms.NumericUpDown();
         this.checkBoxUnderline1 = new System.Windows.Forms.CheckBox();
         this.checkBoxItalic1 = new System.Windows.Forms.CheckBox();
         this.checkBoxBold1 = new System.Windows.Forms.CheckBox();
         this.groupBoxTest2 = new System.Windows.Forms.GroupBox();
         this.label5 = new System.Windows.Forms.Label();
         this.comboBoxColor2 = new System.Windows.Forms.ComboBox();
         this.textBoxCell2 = new System.Windows.Forms.TextBox();
         this.label6 = new System.Windows.Forms.Label();
         this.buttonTest2 = new System.Windows.Forms.Button();
         this.buttonKill = new System.Windows.Forms.Button();
         this.label7 = new System.Windows.Forms.Label();
         this.comboBoxColor3 = new System.Windows.Forms.ComboBox();
         this.groupBoxTest1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize1)).BeginInit();
         this.groupBoxTest2.SuspendLayout();
         this.SuspendLayout();
         // 
         // buttonExcelShow
         // 
         this.buttonExcelShow.Location = new System.Drawing.Point(12, 19);
         this.buttonExcelShow.Name = "buttonExcelShow";
         this.buttonExcelShow.Size = new System.Drawing.Size(75, 23);
         this.buttonExcelShow.TabIndex = 0;
         this.buttonExcelShow.Text = "Show Excel";
         this.buttonExcelShow.UseVisualStyleBackColor = true;
         this.buttonExcelShow.Click += new System.EventHandler(this.buttonExcelShow_Click);
         // 
         // buttonClose
         // 
         this.buttonClose.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.buttonClose.Location = new System.Drawing.Point(417, 239);
         this.buttonClose.Name = "buttonClose";
         this.buttonClose.Size = new System.Drawing.Size(75, 23);
         this.buttonClose.TabIndex = 5;
         this.buttonClose.Text = "Close";
         this.buttonClose.UseVisualStyleBackColor = true;
         this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
         // 
         // buttonExcelHide
         // 
         this.buttonExcelHide.Location = new System.Drawing.Point(12, 45);
         this.buttonExcelHide.Name = "buttonExcelHide";
         this.buttonExcelHide.Size = new System.Drawing.Size(75, 23);
         this.buttonExcelHide.TabIndex = 1;
         this.buttonExcelHide.Text = "Hide Excel";
         this.buttonExcelHide.UseVisualStyleBackColor = true;
         this.buttonExcelHide.Click += new System.EventHandler(this.buttonExcelHide_Click);
         // 
         // buttonExcelMinimize
         // 
         this.buttonExcelMinimize.Location = new System.Drawing.Point(12, 71);
         this.buttonExcelMinimize.Name = "buttonExcelMinimize";
         this.buttonExcelMinimize.Size = new System.Drawing.Size(75, 23);
         this.buttonExcelMinimize.TabIndex = 2;
         this.buttonExcelMinimize.Text = "Minimize";
         this.buttonExcelMinimize.UseVisualStyleBackColor = true;
         this.buttonExcelMinimize.Click += new System.EventHandler(this.buttonExcelMinimize_Click);
         // 
         // buttonExcelMaximize
         // 
         this.buttonExcelMaximize.Location = new System.Drawing.Point(12, 98);
         this.buttonExcelMaximize.Name = "buttonExcelMaximize";
         this.buttonExcelMaximize.Size = new System.Drawing.Size(75, 23);
         this.buttonExcelMaximize.TabIndex = 3;
         this.buttonExcelMaximize.Text = "Maximize";
         this.buttonExcelMaximize.UseVisualStyleBackColor = true;
         this.buttonExcelMaximize.Click += new System.EventHandler(this.buttonExcelMaximize_Click);
         // 
         // buttonTest1
         // 
         this.buttonTest1.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.buttonTest1.Location = new System.Drawing.Point(115, 195);
         this.buttonTest1.Name = "buttonTest1";
         this.buttonTest1.Size = new System.Drawing.Size(75, 23);
         this.buttonTest1.TabIndex = 8;
         this.buttonTest1.Text = "Run !";
         this.buttonTest1.UseVisualStyleBackColor = true;
         this.buttonTest1.Click += new System.EventHandler(this.buttonRun1_Click);
         // 
         // groupBoxTest1
         // 
         this.groupBoxTest1.Controls.Add(this.label4);
         this.groupBoxTest1.Controls.Add(this.comboBoxColor1);
         this.groupBoxTest1.Controls.Add(this.textBoxCell1);
         this.groupBoxTest1.Controls.Add(this.label3);
         this.groupBoxTest1.Controls.Add(this.label2);
         this.groupBoxTest1.Controls.Add(this.textBoxText1);
         this.groupBoxTest1.Controls.Add(this.label1);
         this.groupBoxTest1.Controls.Add(this.numericUpDownSize1);
         this.groupBoxTest1.Controls.Add(this.checkBoxUnderline1);
         this.groupBoxTest1.Controls.Add(this.checkBoxItalic1);
         this.groupBoxTest1.Controls.Add(this.checkBoxBold1);
         this.groupBoxTest1.Controls.Add(this.buttonTest1);
         this.groupBoxTest1.Location = new System.Drawing.Point(100, 1);
         this.groupBoxTest1.Name = "groupBoxTest1";
         this.groupBoxTest1.Size = new System.Drawing.Size(196, 224);
         this.groupBoxTest1.TabIndex = 4;
         this.groupBoxTest1.TabStop = false;
         this.groupBoxTest1.Text = "Test 1";
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(7, 102);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(57, 13);
         this.label4.TabIndex = 16;
         this.label4.Text = "Font color:";
         this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // comboBoxColor1
         // 
         this.comboBoxColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxColor1.FormattingEnabled = true;
         this.comboBoxColor1.Items.AddRange(new object[] {
            "Red",
            "Lime",
            "Blue",
            "White"} );
         this.comboBoxColor1.Location = new System.Drawing.Point(70, 97);
         this.comboBoxColor1.Name = "comboBoxColor1";
         this.comboBoxColor1.Size = new System.Drawing.Size(120, 21);
         this.comboBoxColor1.TabIndex = 4;
         // 
         // textBoxCell1
         // 
         this.textBoxCell1.Location = new System.Drawing.Point(70, 19);
         this.textBoxCell1.Name = "textBoxCell1";
         this.textBoxCell1.Size = new System.Drawing.Size(100, 20);
         this.textBoxCell1.TabIndex = 1;
         this.textBoxCell1.Text = "A5";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(33, 48);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(31, 13);
         this.label3.TabIndex = 13;
         this.label3.Text = "Text:";
         this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(37, 22);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(27, 13);
         this.label2.TabIndex = 12;
         this.label2.Text = "Cell:";
         this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // textBoxText1
         // 
         this.textBoxText1.Location = new System.Drawing.Point(70, 45);
         this.textBoxText1.Name = "textBoxText1";
         this.textBoxText1.Size = new System.Drawing.Size(100, 20);
         this.textBoxText1.TabIndex = 2;
         this.textBoxText1.Text = "123";
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(12, 73);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(52, 13);
         this.label1.TabIndex = 10;
         this.label1.Text = "Font size:";
         this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // numericUpDownSize1
         // 
         this.numericUpDownSize1.Location = new System.Drawing.Point(70, 71);
         this.numericUpDownSize1.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0} );
         this.numericUpDownSize1.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0} );
         this.numericUpDownSize1.Name = "numericUpDownSize1";
         this.numericUpDownSize1.Size = new System.Drawing.Size(120, 20);
         this.numericUpDownSize1.TabIndex = 3;
         this.numericUpDownSize1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0} );
         // 
         // checkBoxUnderline1
         // 
         this.checkBoxUnderline1.AutoSize = true;
         this.checkBoxUnderline1.Location = new System.Drawing.Point(70, 170);
         this.checkBoxUnderline1.Name = "checkBoxUnderline1";
         this.checkBoxUnderline1.Size = new System.Drawing.Size(71, 17);
         this.checkBoxUnderline1.TabIndex = 7;
         this.checkBoxUnderline1.Text = "Underline";
         this.checkBoxUnderline1.UseVisualStyleBackColor = true;
         // 
         // checkBoxItalic1
         // 
         this.checkBoxItalic1.AutoSize = true;
         this.checkBoxItalic1.Location = new System.Drawing.Point(70, 147);
         this.checkBoxItalic1.Name = "checkBoxItalic1";
         this.checkBoxItalic1.Size = new System.Drawing.Size(48, 17);
         this.checkBoxItalic1.TabIndex = 6;
         this.checkBoxItalic1.Text = "Italic";
         this.checkBoxItalic1.UseVisualStyleBackColor = true;
         // 
         // checkBoxBold1
         // 
         this.checkBoxBold1.AutoSize = true;
         this.checkBoxBold1.Location = new System.Drawing.Point(70, 124);
         this.checkBoxBold1.Name = "checkBoxBold1";
         this.checkBoxBold1.Size = new System.Drawing.Size(47, 17);
         this.checkBoxBold1.TabIndex = 5;
         this.checkBoxBold1.Text = "Bold";
         this.checkBoxBold1.UseVisualStyleBackColor = true;
         // 
         // groupBoxTest2
         // 
         this.groupBoxTest2.Controls.Add(this.label7);
         this.groupBoxTest2.Controls.Add(this.comboBoxColor3);
         this.groupBoxTest2.Controls.Add(this.label5);
         this.groupBoxTest2.Controls.Add(this.comboBoxColor2);
         this.groupBoxTest2.Controls.Add(this.textBoxCell2);
         this.groupBoxTest2.Controls.Add(this.label6);
         this.groupBoxTest2.Controls.Add(this.buttonTest2);
         this.groupBoxTest2.Location = new System.Drawing.Point(302, 1);
         this.groupBoxTest2.Name = "groupBoxTest2";
         this.groupBoxTest2.Size = new System.Drawing.Size(196, 224);
         this.groupBoxTest2.TabIndex = 6;
         this.groupBoxTest2.TabStop = false;
         this.groupBoxTest2.Text = "Test2";
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.Location = new System.Drawing.Point(11, 102);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(53, 13);
         this.label5.TabIndex = 21;
         this.label5.Text = "Cell color:";
         this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // comboBoxColor2
         // 
         this.comboBoxColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxColor2.FormattingEnabled = true;
         this.comboBoxColor2.Items.AddRange(new object[] {
            "Red",
            "Lime",
            "Blue",
            "White"} );
         this.comboBoxColor2.Location = new System.Drawing.Point(70, 97);
         this.comboBoxColor2.Name = "comboBoxColor2";
         this.comboBoxColor2.Size = new System.Drawing.Size(120, 21);
         this.comboBoxColor2.TabIndex = 18;
         // 
         // textBoxCell2
         // 
         this.textBoxCell2.Location = new System.Drawing.Point(70, 18);
         this.textBoxCell2.Name = "textBoxCell2";
         this.textBoxCell2.Size = new System.Drawing.Size(100, 20);
         this.textBoxCell2.TabIndex = 17;
         this.textBoxCell2.Text = "A5";
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Location = new System.Drawing.Point(37, 21);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(27, 13);
         this.label6.TabIndex = 20;
         this.label6.Text = "Cell:";
         this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // buttonTest2
         // 
         this.buttonTest2.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.buttonTest2.Location = new System.Drawing.Point(115, 195);
         this.buttonTest2.Name = "buttonTest2";
         this.buttonTest2.Size = new System.Drawing.Size(75, 23);
         this.buttonTest2.TabIndex = 19;
         this.buttonTest2.Text = "Run !";
         this.buttonTest2.UseVisualStyleBackColor = true;
         this.buttonTest2.Click += new System.EventHandler(this.buttonTest2_Click);
         // 
         // buttonKill
         // 
         this.buttonKill.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.buttonKill.Location = new System.Drawing.Point(336, 239);
         this.buttonKill.Name = "buttonKill";
         this.buttonKill.Size = new System.Drawing.Size(75, 23);
         this.buttonKill.TabIndex = 7;
         this.buttonKill.Text = "Kill Excel !";
         this.buttonKill.UseVisualStyleBackColor = true;
         this.buttonKill.Click += new System.EventHandler(this.buttonKill_Click);
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Location = new System.Drawing.Point(23, 128);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(41, 13);
         this.label7.TabIndex = 23;
         this.label7.Text = "Border:";
         this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // comboBoxColor3
         // 
         this.comboBoxColor3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxColor3.FormattingEnabled = true;
         this.comboBoxColor3.Items.AddRange(new object[] {
            "Red",
            "Lime",
            "Blue",
            "White"} );
         this.comboBoxColor3.Location = new System.Drawing.Point(70, 125);
         this.comboBoxColor3.Name = "comboBoxColor3";
         this.comboBoxColor3.Size = new System.Drawing.Size(120, 21);
         this.comboBoxColor3.TabIndex = 22;
         // 
         // Form1
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.buttonClose;
         this.ClientSize = new System.Drawing.Size(504, 274);
         this.Controls.Add(this.buttonKill);
         this.Controls.Add(this.groupBoxTest2);
         this.Controls.Add(this.groupBoxTest1);
         this.Controls.Add(this.buttonExcelMaximize);
         this.Controls.Add(this.buttonExcelMinimize);
         this.Controls.Add(this.buttonExcelHide);
         this.Controls.Add(this.buttonClose);
         this.Controls.Add(this.buttonExcelShow);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Name = "Form1";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Excel test";
         this.TopMost = true;
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
         this.groupBoxTest1.ResumeLayout(false);
         this.groupBoxTest1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize1)).EndInit();
         this.groupBoxTest2.ResumeLayout(false);
         this.groupBoxTest2.PerformLayout();
         this.ResumeLayout(false);

		}		

		#endregion

		private System.Windows.Forms.Button buttonExcelShow;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonExcelHide;
		private System.Windows.Forms.Button buttonExcelMinimize;
		private System.Windows.Forms.Button buttonExcelMaximize;
		private System.Windows.Forms.Button buttonTest1;
		private System.Windows.Forms.GroupBox groupBoxTest1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxColor1;
		private System.Windows.Forms.TextBox textBoxCell1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxText1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDownSize1;
		private System.Windows.Forms.CheckBox checkBoxUnderline1;
		private System.Windows.Forms.CheckBox checkBoxItalic1;
		private System.Windows.Forms.CheckBox checkBoxBold1;
		private System.Windows.Forms.GroupBox groupBoxTest2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxColor2;
		private System.Windows.Forms.TextBox textBoxCell2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button buttonTest2;
      private System.Windows.Forms.Button buttonKill;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.ComboBox comboBoxColor3;
   }
}
