using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalculatorGUI
{
    public partial class ApproxForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
          
      #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.bInsertFile = new System.Windows.Forms.Button();
      this.bInsertText = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioParab = new System.Windows.Forms.RadioButton();
      this.radioLinear = new System.Windows.Forms.RadioButton();
      this.bClear = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.bSetData = new System.Windows.Forms.Button();
      this.gFunc = new System.Windows.Forms.DataGridView();
      this.x = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.y_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.tbResult = new System.Windows.Forms.TextBox();
      this.tbKoeff = new System.Windows.Forms.TextBox();
      this.labelCorellationKoeff = new System.Windows.Forms.Label();
      this.tbEr = new System.Windows.Forms.TextBox();
      this.labelAvgQuadraticError = new System.Windows.Forms.Label();
      this.labelApproxMnogochlen = new System.Windows.Forms.Label();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.labelApproxTip = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.labelDerivValue = new System.Windows.Forms.Label();
      this.labelFuncValue = new System.Windows.Forms.Label();
      this.x1 = new System.Windows.Forms.Label();
      this.bRun = new System.Windows.Forms.Button();
      this.tbP = new System.Windows.Forms.TextBox();
      this.tbY1 = new System.Windows.Forms.TextBox();
      this.tbX1 = new System.Windows.Forms.TextBox();
      this.bHelp = new System.Windows.Forms.Button();
      this.bClose = new System.Windows.Forms.Button();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gFunc)).BeginInit();
      this.tabPage3.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new System.Drawing.Point(6, 13);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(627, 307);
      this.tabControl1.TabIndex = 0;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.bInsertFile);
      this.tabPage1.Controls.Add(this.bInsertText);
      this.tabPage1.Controls.Add(this.groupBox1);
      this.tabPage1.Controls.Add(this.bClear);
      this.tabPage1.Controls.Add(this.panel1);
      this.tabPage1.Controls.Add(this.bSetData);
      this.tabPage1.Controls.Add(this.gFunc);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(619, 281);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Исходная функция";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // bInsertFile
      // 
      this.bInsertFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bInsertFile.Location = new System.Drawing.Point(15, 224);
      this.bInsertFile.Name = "bInsertFile";
      this.bInsertFile.Size = new System.Drawing.Size(135, 27);
      this.bInsertFile.TabIndex = 7;
      this.bInsertFile.Text = "^ вставить из файла";
      this.bInsertFile.UseVisualStyleBackColor = true;
      this.bInsertFile.Click += new System.EventHandler(this.bInsertFile_Click);
      // 
      // bInsertText
      // 
      this.bInsertText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bInsertText.Location = new System.Drawing.Point(15, 191);
      this.bInsertText.Name = "bInsertText";
      this.bInsertText.Size = new System.Drawing.Size(106, 27);
      this.bInsertText.TabIndex = 7;
      this.bInsertText.Text = "^ вставить текст";
      this.bInsertText.UseVisualStyleBackColor = true;
      this.bInsertText.Click += new System.EventHandler(this.bInsertText_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.radioParab);
      this.groupBox1.Controls.Add(this.radioLinear);
      this.groupBox1.Location = new System.Drawing.Point(319, 198);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(130, 72);
      this.groupBox1.TabIndex = 6;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Тип аппроксимации";
      // 
      // radioParab
      // 
      this.radioParab.AutoSize = true;
      this.radioParab.Checked = true;
      this.radioParab.Location = new System.Drawing.Point(12, 41);
      this.radioParab.Name = "radioParab";
      this.radioParab.Size = new System.Drawing.Size(96, 17);
      this.radioParab.TabIndex = 0;
      this.radioParab.TabStop = true;
      this.radioParab.Text = "Квадратичная";
      this.radioParab.UseVisualStyleBackColor = true;
      // 
      // radioLinear
      // 
      this.radioLinear.AutoSize = true;
      this.radioLinear.Location = new System.Drawing.Point(12, 18);
      this.radioLinear.Name = "radioLinear";
      this.radioLinear.Size = new System.Drawing.Size(75, 17);
      this.radioLinear.TabIndex = 0;
      this.radioLinear.Text = "Линейная";
      this.radioLinear.UseVisualStyleBackColor = true;
      // 
      // bClear
      // 
      this.bClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.bClear.Location = new System.Drawing.Point(478, 248);
      this.bClear.Name = "bClear";
      this.bClear.Size = new System.Drawing.Size(121, 22);
      this.bClear.TabIndex = 5;
      this.bClear.Text = "Очистить";
      this.bClear.UseVisualStyleBackColor = true;
      this.bClear.Click += new System.EventHandler(this.bClear_Click);
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel1.Location = new System.Drawing.Point(280, 14);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(319, 170);
      this.panel1.TabIndex = 4;
      this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
      // 
      // bSetData
      // 
      this.bSetData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bSetData.Location = new System.Drawing.Point(478, 190);
      this.bSetData.Name = "bSetData";
      this.bSetData.Size = new System.Drawing.Size(121, 39);
      this.bSetData.TabIndex = 2;
      this.bSetData.Text = "Установить значения функции";
      this.bSetData.UseVisualStyleBackColor = true;
      this.bSetData.Click += new System.EventHandler(this.bSetData_Click);
      // 
      // gFunc
      // 
      this.gFunc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
      this.gFunc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.gFunc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.x,
            this.y_data});
      this.gFunc.Location = new System.Drawing.Point(15, 10);
      this.gFunc.Name = "gFunc";
      this.gFunc.Size = new System.Drawing.Size(247, 174);
      this.gFunc.TabIndex = 0;
      // 
      // x
      // 
      this.x.HeaderText = "x";
      this.x.Name = "x";
      // 
      // y_data
      // 
      this.y_data.HeaderText = "y";
      this.y_data.Name = "y_data";
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.tbResult);
      this.tabPage3.Controls.Add(this.tbKoeff);
      this.tabPage3.Controls.Add(this.labelCorellationKoeff);
      this.tabPage3.Controls.Add(this.tbEr);
      this.tabPage3.Controls.Add(this.labelAvgQuadraticError);
      this.tabPage3.Controls.Add(this.labelApproxMnogochlen);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(619, 281);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "Результаты";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // tbResult
      // 
      this.tbResult.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.tbResult.Location = new System.Drawing.Point(31, 58);
      this.tbResult.Multiline = true;
      this.tbResult.Name = "tbResult";
      this.tbResult.ReadOnly = true;
      this.tbResult.Size = new System.Drawing.Size(499, 77);
      this.tbResult.TabIndex = 12;
      this.tbResult.Text = "???";
      this.tbResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbKoeff
      // 
      this.tbKoeff.Location = new System.Drawing.Point(187, 206);
      this.tbKoeff.Name = "tbKoeff";
      this.tbKoeff.ReadOnly = true;
      this.tbKoeff.Size = new System.Drawing.Size(157, 20);
      this.tbKoeff.TabIndex = 11;
      // 
      // labelCorellationKoeff
      // 
      this.labelCorellationKoeff.AutoSize = true;
      this.labelCorellationKoeff.Location = new System.Drawing.Point(28, 209);
      this.labelCorellationKoeff.Name = "labelCorellationKoeff";
      this.labelCorellationKoeff.Size = new System.Drawing.Size(140, 13);
      this.labelCorellationKoeff.TabIndex = 10;
      this.labelCorellationKoeff.Text = "Коэффициент корелляции";
      // 
      // tbEr
      // 
      this.tbEr.Location = new System.Drawing.Point(188, 173);
      this.tbEr.Name = "tbEr";
      this.tbEr.ReadOnly = true;
      this.tbEr.Size = new System.Drawing.Size(156, 20);
      this.tbEr.TabIndex = 8;
      // 
      // labelAvgQuadraticError
      // 
      this.labelAvgQuadraticError.AutoSize = true;
      this.labelAvgQuadraticError.Location = new System.Drawing.Point(28, 176);
      this.labelAvgQuadraticError.Name = "labelAvgQuadraticError";
      this.labelAvgQuadraticError.Size = new System.Drawing.Size(133, 13);
      this.labelAvgQuadraticError.TabIndex = 7;
      this.labelAvgQuadraticError.Text = "Среднеквадр. уклонение";
      // 
      // labelApproxMnogochlen
      // 
      this.labelApproxMnogochlen.AutoSize = true;
      this.labelApproxMnogochlen.Location = new System.Drawing.Point(28, 32);
      this.labelApproxMnogochlen.Name = "labelApproxMnogochlen";
      this.labelApproxMnogochlen.Size = new System.Drawing.Size(170, 13);
      this.labelApproxMnogochlen.TabIndex = 0;
      this.labelApproxMnogochlen.Text = "Аппроксимирующий многочлен:";
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.labelApproxTip);
      this.tabPage2.Controls.Add(this.label4);
      this.tabPage2.Controls.Add(this.labelDerivValue);
      this.tabPage2.Controls.Add(this.labelFuncValue);
      this.tabPage2.Controls.Add(this.x1);
      this.tabPage2.Controls.Add(this.bRun);
      this.tabPage2.Controls.Add(this.tbP);
      this.tabPage2.Controls.Add(this.tbY1);
      this.tabPage2.Controls.Add(this.tbX1);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(619, 281);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Вычисление значений";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // labelApproxTip
      // 
      this.labelApproxTip.AutoSize = true;
      this.labelApproxTip.Location = new System.Drawing.Point(41, 119);
      this.labelApproxTip.Name = "labelApproxTip";
      this.labelApproxTip.Size = new System.Drawing.Size(332, 13);
      this.labelApproxTip.TabIndex = 24;
      this.labelApproxTip.Text = "для вычисления в главном окне используйте функцию approx(x)";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label4.Location = new System.Drawing.Point(22, 9);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(194, 13);
      this.label4.TabIndex = 18;
      this.label4.Text = "Вычисление по аппроксимации";
      // 
      // labelDerivValue
      // 
      this.labelDerivValue.AutoSize = true;
      this.labelDerivValue.Location = new System.Drawing.Point(263, 47);
      this.labelDerivValue.Name = "labelDerivValue";
      this.labelDerivValue.Size = new System.Drawing.Size(124, 13);
      this.labelDerivValue.TabIndex = 17;
      this.labelDerivValue.Text = "Значение производной";
      // 
      // labelFuncValue
      // 
      this.labelFuncValue.AutoSize = true;
      this.labelFuncValue.Location = new System.Drawing.Point(139, 48);
      this.labelFuncValue.Name = "labelFuncValue";
      this.labelFuncValue.Size = new System.Drawing.Size(101, 13);
      this.labelFuncValue.TabIndex = 16;
      this.labelFuncValue.Text = "Значение функции";
      // 
      // x1
      // 
      this.x1.AutoSize = true;
      this.x1.Location = new System.Drawing.Point(41, 47);
      this.x1.Name = "x1";
      this.x1.Size = new System.Drawing.Size(12, 13);
      this.x1.TabIndex = 11;
      this.x1.Text = "x";
      // 
      // bRun
      // 
      this.bRun.Location = new System.Drawing.Point(424, 53);
      this.bRun.Name = "bRun";
      this.bRun.Size = new System.Drawing.Size(95, 38);
      this.bRun.TabIndex = 10;
      this.bRun.Text = "Расчет";
      this.bRun.UseVisualStyleBackColor = true;
      this.bRun.Click += new System.EventHandler(this.bRun_Click);
      // 
      // tbP
      // 
      this.tbP.Location = new System.Drawing.Point(266, 71);
      this.tbP.Name = "tbP";
      this.tbP.ReadOnly = true;
      this.tbP.Size = new System.Drawing.Size(109, 20);
      this.tbP.TabIndex = 9;
      // 
      // tbY1
      // 
      this.tbY1.Location = new System.Drawing.Point(137, 71);
      this.tbY1.Name = "tbY1";
      this.tbY1.ReadOnly = true;
      this.tbY1.Size = new System.Drawing.Size(107, 20);
      this.tbY1.TabIndex = 6;
      // 
      // tbX1
      // 
      this.tbX1.Location = new System.Drawing.Point(26, 70);
      this.tbX1.Name = "tbX1";
      this.tbX1.Size = new System.Drawing.Size(93, 20);
      this.tbX1.TabIndex = 0;
      this.tbX1.Text = "0";
      // 
      // bHelp
      // 
      this.bHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bHelp.Location = new System.Drawing.Point(30, 326);
      this.bHelp.Name = "bHelp";
      this.bHelp.Size = new System.Drawing.Size(69, 20);
      this.bHelp.TabIndex = 1;
      this.bHelp.Text = "Справка";
      this.bHelp.UseVisualStyleBackColor = true;
      this.bHelp.Click += new System.EventHandler(this.bHelp_Click);
      // 
      // bClose
      // 
      this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bClose.Location = new System.Drawing.Point(541, 326);
      this.bClose.Name = "bClose";
      this.bClose.Size = new System.Drawing.Size(68, 20);
      this.bClose.TabIndex = 2;
      this.bClose.Text = "Закрыть";
      this.bClose.UseVisualStyleBackColor = true;
      this.bClose.Click += new System.EventHandler(this.bClose_Click);
      // 
      // ApproxForm
      // 
      this.AcceptButton = this.bSetData;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.bClear;
      this.ClientSize = new System.Drawing.Size(638, 353);
      this.Controls.Add(this.bClose);
      this.Controls.Add(this.bHelp);
      this.Controls.Add(this.tabControl1);
      this.Name = "ApproxForm";
      this.ShowIcon = false;
      this.Text = "Аппроксимация";
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gFunc)).EndInit();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.DataGridView gFunc;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.DataGridViewTextBoxColumn x;
    private System.Windows.Forms.DataGridViewTextBoxColumn y_data;
    private System.Windows.Forms.TextBox tbP;
    private System.Windows.Forms.TextBox tbY1;
    private System.Windows.Forms.TextBox tbX1;
    private System.Windows.Forms.Button bSetData;
    private System.Windows.Forms.Button bRun;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label x1;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.Label labelApproxMnogochlen;
    private System.Windows.Forms.TextBox tbEr;
    private System.Windows.Forms.Label labelAvgQuadraticError;
    private System.Windows.Forms.Button bClear;
    private System.Windows.Forms.TextBox tbKoeff;
    private System.Windows.Forms.Label labelCorellationKoeff;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label labelDerivValue;
    private System.Windows.Forms.Label labelFuncValue;
    private System.Windows.Forms.Label labelApproxTip;
    private System.Windows.Forms.Button bHelp;
    private System.Windows.Forms.Button bClose;
    private System.Windows.Forms.TextBox tbResult;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton radioParab;
    private System.Windows.Forms.RadioButton radioLinear;
    private System.Windows.Forms.Button bInsertText;
    private System.Windows.Forms.Button bInsertFile;
  }
}
