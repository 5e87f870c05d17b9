namespace CalculatorGUI
{
    partial class InterpForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.gFunc = new System.Windows.Forms.DataGridView();
            this.x = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bInsertFile = new System.Windows.Forms.Button();
            this.bInsertText = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bHelp = new System.Windows.Forms.Button();
            this.labelInterpPoints = new System.Windows.Forms.Label();
            this.bClearTable = new System.Windows.Forms.Button();
            this.bSetFunc = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbN = new System.Windows.Forms.TextBox();
            this.labelMnogochlenPower = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.labelIntermediatePoints = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelValuesCalculation = new System.Windows.Forms.Label();
            this.bSolve = new System.Windows.Forms.Button();
            this.bCalculate = new System.Windows.Forms.Button();
            this.labelSolveEquation = new System.Windows.Forms.Label();
            this.tbRoot = new System.Windows.Forms.TextBox();
            this.tbP = new System.Windows.Forms.TextBox();
            this.labelEquationRoot = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbA = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbY1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbX1 = new System.Windows.Forms.TextBox();
            this.tbInterpTip = new System.Windows.Forms.TextBox();
            this.tbEquationTip = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gFunc)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gFunc
            // 
            this.gFunc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gFunc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gFunc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.x,
            this.y});
            this.gFunc.Location = new System.Drawing.Point(12, 34);
            this.gFunc.Name = "gFunc";
            this.gFunc.Size = new System.Drawing.Size(248, 180);
            this.gFunc.TabIndex = 0;
            // 
            // x
            // 
            this.x.HeaderText = "x";
            this.x.Name = "x";
            // 
            // y
            // 
            this.y.HeaderText = "y";
            this.y.Name = "y";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(14, 15);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(645, 326);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bInsertFile);
            this.tabPage1.Controls.Add(this.bInsertText);
            this.tabPage1.Controls.Add(this.bClose);
            this.tabPage1.Controls.Add(this.bHelp);
            this.tabPage1.Controls.Add(this.labelInterpPoints);
            this.tabPage1.Controls.Add(this.bClearTable);
            this.tabPage1.Controls.Add(this.bSetFunc);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.tbN);
            this.tabPage1.Controls.Add(this.gFunc);
            this.tabPage1.Controls.Add(this.labelMnogochlenPower);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(637, 300);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Исходная функция";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // bInsertFile
            // 
            this.bInsertFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bInsertFile.Location = new System.Drawing.Point(12, 250);
            this.bInsertFile.Name = "bInsertFile";
            this.bInsertFile.Size = new System.Drawing.Size(128, 24);
            this.bInsertFile.TabIndex = 10;
            this.bInsertFile.Text = "^ вставить из файла";
            this.bInsertFile.UseVisualStyleBackColor = true;
            this.bInsertFile.Click += new System.EventHandler(this.bInsertFile_Click);
            // 
            // bInsertText
            // 
            this.bInsertText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bInsertText.Location = new System.Drawing.Point(12, 220);
            this.bInsertText.Name = "bInsertText";
            this.bInsertText.Size = new System.Drawing.Size(110, 24);
            this.bInsertText.TabIndex = 10;
            this.bInsertText.Text = "^ вставить текст";
            this.bInsertText.UseVisualStyleBackColor = true;
            this.bInsertText.Click += new System.EventHandler(this.bInsertText_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.Location = new System.Drawing.Point(568, 266);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(63, 26);
            this.bClose.TabIndex = 9;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bHelp
            // 
            this.bHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bHelp.Location = new System.Drawing.Point(568, 231);
            this.bHelp.Name = "bHelp";
            this.bHelp.Size = new System.Drawing.Size(63, 26);
            this.bHelp.TabIndex = 9;
            this.bHelp.Text = "Справка";
            this.bHelp.UseVisualStyleBackColor = true;
            this.bHelp.Click += new System.EventHandler(this.bHelp_Click);
            // 
            // labelInterpPoints
            // 
            this.labelInterpPoints.AutoSize = true;
            this.labelInterpPoints.Location = new System.Drawing.Point(20, 11);
            this.labelInterpPoints.Name = "labelInterpPoints";
            this.labelInterpPoints.Size = new System.Drawing.Size(150, 13);
            this.labelInterpPoints.TabIndex = 8;
            this.labelInterpPoints.Text = "введите узлы интерполяции";
            // 
            // bClearTable
            // 
            this.bClearTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClearTable.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClearTable.Location = new System.Drawing.Point(401, 266);
            this.bClearTable.Name = "bClearTable";
            this.bClearTable.Size = new System.Drawing.Size(109, 28);
            this.bClearTable.TabIndex = 7;
            this.bClearTable.Text = "Очистить";
            this.bClearTable.UseVisualStyleBackColor = true;
            this.bClearTable.Click += new System.EventHandler(this.bClearTable_Click);
            // 
            // bSetFunc
            // 
            this.bSetFunc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSetFunc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bSetFunc.Location = new System.Drawing.Point(275, 267);
            this.bSetFunc.Name = "bSetFunc";
            this.bSetFunc.Size = new System.Drawing.Size(100, 27);
            this.bSetFunc.TabIndex = 3;
            this.bSetFunc.Text = "Задать";
            this.bSetFunc.UseVisualStyleBackColor = true;
            this.bSetFunc.Click += new System.EventHandler(this.bSetFunc_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(290, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 192);
            this.panel1.TabIndex = 6;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tbN
            // 
            this.tbN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbN.Location = new System.Drawing.Point(477, 228);
            this.tbN.Name = "tbN";
            this.tbN.Size = new System.Drawing.Size(45, 20);
            this.tbN.TabIndex = 5;
            this.tbN.Text = "1";
            // 
            // labelMnogochlenPower
            // 
            this.labelMnogochlenPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMnogochlenPower.AutoSize = true;
            this.labelMnogochlenPower.Location = new System.Drawing.Point(288, 231);
            this.labelMnogochlenPower.Name = "labelMnogochlenPower";
            this.labelMnogochlenPower.Size = new System.Drawing.Size(186, 13);
            this.labelMnogochlenPower.TabIndex = 4;
            this.labelMnogochlenPower.Text = "Степень многочлена интерполяции";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbEquationTip);
            this.tabPage2.Controls.Add(this.tbInterpTip);
            this.tabPage2.Controls.Add(this.labelIntermediatePoints);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.labelValuesCalculation);
            this.tabPage2.Controls.Add(this.bSolve);
            this.tabPage2.Controls.Add(this.bCalculate);
            this.tabPage2.Controls.Add(this.labelSolveEquation);
            this.tabPage2.Controls.Add(this.tbRoot);
            this.tabPage2.Controls.Add(this.tbP);
            this.tabPage2.Controls.Add(this.labelEquationRoot);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.tbA);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.tbY1);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.tbX1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(637, 300);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Вычисление значений";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // labelIntermediatePoints
            // 
            this.labelIntermediatePoints.AutoSize = true;
            this.labelIntermediatePoints.Location = new System.Drawing.Point(10, 25);
            this.labelIntermediatePoints.Name = "labelIntermediatePoints";
            this.labelIntermediatePoints.Size = new System.Drawing.Size(132, 13);
            this.labelIntermediatePoints.TabIndex = 30;
            this.labelIntermediatePoints.Text = "в промежуточных точках";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "x";
            // 
            // labelValuesCalculation
            // 
            this.labelValuesCalculation.AutoSize = true;
            this.labelValuesCalculation.Location = new System.Drawing.Point(10, 8);
            this.labelValuesCalculation.Name = "labelValuesCalculation";
            this.labelValuesCalculation.Size = new System.Drawing.Size(260, 13);
            this.labelValuesCalculation.TabIndex = 28;
            this.labelValuesCalculation.Text = "вычисление значений функции и ее производной ";
            // 
            // bSolve
            // 
            this.bSolve.Location = new System.Drawing.Point(448, 109);
            this.bSolve.Name = "bSolve";
            this.bSolve.Size = new System.Drawing.Size(92, 22);
            this.bSolve.TabIndex = 27;
            this.bSolve.Text = "Решить";
            this.bSolve.UseVisualStyleBackColor = true;
            this.bSolve.Click += new System.EventHandler(this.bSolve_Click);
            // 
            // bCalculate
            // 
            this.bCalculate.Location = new System.Drawing.Point(47, 75);
            this.bCalculate.Name = "bCalculate";
            this.bCalculate.Size = new System.Drawing.Size(93, 25);
            this.bCalculate.TabIndex = 26;
            this.bCalculate.Text = "Вычислить";
            this.bCalculate.UseVisualStyleBackColor = true;
            this.bCalculate.Click += new System.EventHandler(this.bCalculate_Click);
            // 
            // labelSolveEquation
            // 
            this.labelSolveEquation.AutoSize = true;
            this.labelSolveEquation.Location = new System.Drawing.Point(393, 46);
            this.labelSolveEquation.Name = "labelSolveEquation";
            this.labelSolveEquation.Size = new System.Drawing.Size(139, 13);
            this.labelSolveEquation.TabIndex = 25;
            this.labelSolveEquation.Text = "Решение уравнения y(x)=a";
            // 
            // tbRoot
            // 
            this.tbRoot.Location = new System.Drawing.Point(439, 155);
            this.tbRoot.Name = "tbRoot";
            this.tbRoot.ReadOnly = true;
            this.tbRoot.Size = new System.Drawing.Size(112, 20);
            this.tbRoot.TabIndex = 5;
            // 
            // tbP
            // 
            this.tbP.Location = new System.Drawing.Point(61, 134);
            this.tbP.Name = "tbP";
            this.tbP.ReadOnly = true;
            this.tbP.Size = new System.Drawing.Size(102, 20);
            this.tbP.TabIndex = 22;
            // 
            // labelEquationRoot
            // 
            this.labelEquationRoot.AutoSize = true;
            this.labelEquationRoot.Location = new System.Drawing.Point(420, 135);
            this.labelEquationRoot.Name = "labelEquationRoot";
            this.labelEquationRoot.Size = new System.Drawing.Size(103, 13);
            this.labelEquationRoot.TabIndex = 4;
            this.labelEquationRoot.Text = "Корень уравнения ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "dy/dx (x)";
            // 
            // tbA
            // 
            this.tbA.Location = new System.Drawing.Point(443, 76);
            this.tbA.Name = "tbA";
            this.tbA.Size = new System.Drawing.Size(112, 20);
            this.tbA.TabIndex = 3;
            this.tbA.Text = "1,484642";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(419, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "a";
            // 
            // tbY1
            // 
            this.tbY1.Location = new System.Drawing.Point(61, 106);
            this.tbY1.Name = "tbY1";
            this.tbY1.ReadOnly = true;
            this.tbY1.Size = new System.Drawing.Size(101, 20);
            this.tbY1.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "y(x)";
            // 
            // tbX1
            // 
            this.tbX1.Location = new System.Drawing.Point(47, 47);
            this.tbX1.Name = "tbX1";
            this.tbX1.Size = new System.Drawing.Size(114, 20);
            this.tbX1.TabIndex = 3;
            this.tbX1.Text = "0,083288";
            // 
            // tbInterpTip
            // 
            this.tbInterpTip.Location = new System.Drawing.Point(12, 185);
            this.tbInterpTip.Multiline = true;
            this.tbInterpTip.Name = "tbInterpTip";
            this.tbInterpTip.ReadOnly = true;
            this.tbInterpTip.Size = new System.Drawing.Size(342, 83);
            this.tbInterpTip.TabIndex = 37;
            this.tbInterpTip.Text = "Для вычисления на главном экране используйте в выражении следующие функции:\r\ninte" +
    "rp(x) - значение функции\r\nderiv(x) - производная в точке";
            // 
            // tbEquationTip
            // 
            this.tbEquationTip.Location = new System.Drawing.Point(376, 185);
            this.tbEquationTip.Multiline = true;
            this.tbEquationTip.Name = "tbEquationTip";
            this.tbEquationTip.ReadOnly = true;
            this.tbEquationTip.Size = new System.Drawing.Size(232, 51);
            this.tbEquationTip.TabIndex = 38;
            this.tbEquationTip.Text = "Для решения уравнения должно быть не менее 4 точек интерполяции";
            // 
            // InterpForm
            // 
            this.AcceptButton = this.bSetFunc;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClearTable;
            this.ClientSize = new System.Drawing.Size(671, 360);
            this.Controls.Add(this.tabControl1);
            this.Name = "InterpForm";
            this.ShowIcon = false;
            this.Text = "Интерполяция";
            this.Load += new System.EventHandler(this.InterpForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gFunc)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn x;
        private System.Windows.Forms.DataGridViewTextBoxColumn y;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button bSetFunc;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tbX1;
        private System.Windows.Forms.TextBox tbP;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbY1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbA;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbRoot;
        private System.Windows.Forms.Label labelEquationRoot;
        private System.Windows.Forms.Label labelMnogochlenPower;
        private System.Windows.Forms.TextBox tbN;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSolveEquation;
        private System.Windows.Forms.Button bCalculate;
        private System.Windows.Forms.Button bSolve;
        private System.Windows.Forms.Button bClearTable;
        private System.Windows.Forms.Label labelInterpPoints;
        private System.Windows.Forms.Label labelValuesCalculation;
        private System.Windows.Forms.Label labelIntermediatePoints;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button bHelp;
        private System.Windows.Forms.Button bInsertText;
        private System.Windows.Forms.Button bInsertFile;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.TextBox tbEquationTip;
        private System.Windows.Forms.TextBox tbInterpTip;
    }
}
