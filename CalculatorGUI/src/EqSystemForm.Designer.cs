namespace CalculatorGUI
{
    partial class EqSystemForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.labelF = new System.Windows.Forms.Label();
            this.tbF = new System.Windows.Forms.TextBox();
            this.labelF0 = new System.Windows.Forms.Label();
            this.labelG = new System.Windows.Forms.Label();
            this.tbG = new System.Windows.Forms.TextBox();
            this.labelG0 = new System.Windows.Forms.Label();
            this.cbOneEquation = new System.Windows.Forms.CheckBox();
            this.labelX0 = new System.Windows.Forms.Label();
            this.tbX0 = new System.Windows.Forms.TextBox();
            this.labelY0 = new System.Windows.Forms.Label();
            this.tbY0 = new System.Windows.Forms.TextBox();
            this.labelPrec = new System.Windows.Forms.Label();
            this.tbPrec = new System.Windows.Forms.TextBox();
            this.labelX = new System.Windows.Forms.Label();
            this.tbX = new System.Windows.Forms.TextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.tbY = new System.Windows.Forms.TextBox();
            this.labelCounter = new System.Windows.Forms.Label();
            this.tbCounter = new System.Windows.Forms.TextBox();
            this.bSolve = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelF
            // 
            this.labelF.Location = new System.Drawing.Point(12, 15);
            this.labelF.Name = "labelF";
            this.labelF.Size = new System.Drawing.Size(64, 13);
            this.labelF.TabIndex = 0;
            this.labelF.AutoSize = true;
            this.labelF.Text = "f(x, y) =";
            // 
            // tbF
            // 
            this.tbF.Location = new System.Drawing.Point(80, 12);
            this.tbF.Name = "tbF";
            this.tbF.Size = new System.Drawing.Size(250, 20);
            this.tbF.TabIndex = 1;
            // 
            // labelF0
            // 
            this.labelF0.Location = new System.Drawing.Point(336, 15);
            this.labelF0.Name = "labelF0";
            this.labelF0.Size = new System.Drawing.Size(28, 13);
            this.labelF0.TabIndex = 2;
            this.labelF0.AutoSize = true;
            this.labelF0.Text = "= 0";
            // 
            // labelG
            // 
            this.labelG.Location = new System.Drawing.Point(12, 45);
            this.labelG.Name = "labelG";
            this.labelG.Size = new System.Drawing.Size(64, 13);
            this.labelG.TabIndex = 3;
            this.labelG.AutoSize = true;
            this.labelG.Text = "g(x, y) =";
            // 
            // tbG
            // 
            this.tbG.Location = new System.Drawing.Point(80, 42);
            this.tbG.Name = "tbG";
            this.tbG.Size = new System.Drawing.Size(250, 20);
            this.tbG.TabIndex = 4;
            // 
            // labelG0
            // 
            this.labelG0.Location = new System.Drawing.Point(336, 45);
            this.labelG0.Name = "labelG0";
            this.labelG0.Size = new System.Drawing.Size(28, 13);
            this.labelG0.TabIndex = 5;
            this.labelG0.AutoSize = true;
            this.labelG0.Text = "= 0";
            // 
            // cbOneEquation
            // 
            this.cbOneEquation.Location = new System.Drawing.Point(80, 70);
            this.cbOneEquation.Name = "cbOneEquation";
            this.cbOneEquation.Size = new System.Drawing.Size(250, 20);
            this.cbOneEquation.TabIndex = 6;
            this.cbOneEquation.Text = "Одно уравнение f(x) = 0";
            this.cbOneEquation.CheckedChanged += new System.EventHandler(this.cbOneEquation_CheckedChanged);
            // 
            // labelX0
            // 
            this.labelX0.Location = new System.Drawing.Point(12, 103);
            this.labelX0.Name = "labelX0";
            this.labelX0.Size = new System.Drawing.Size(34, 13);
            this.labelX0.TabIndex = 7;
            this.labelX0.AutoSize = true;
            this.labelX0.Text = "x0 =";
            // 
            // tbX0
            // 
            this.tbX0.Location = new System.Drawing.Point(80, 100);
            this.tbX0.Name = "tbX0";
            this.tbX0.Size = new System.Drawing.Size(100, 20);
            this.tbX0.TabIndex = 8;
            this.tbX0.Text = "1";
            // 
            // labelY0
            // 
            this.labelY0.Location = new System.Drawing.Point(200, 103);
            this.labelY0.Name = "labelY0";
            this.labelY0.Size = new System.Drawing.Size(34, 13);
            this.labelY0.TabIndex = 9;
            this.labelY0.AutoSize = true;
            this.labelY0.Text = "y0 =";
            // 
            // tbY0
            // 
            this.tbY0.Location = new System.Drawing.Point(240, 100);
            this.tbY0.Name = "tbY0";
            this.tbY0.Size = new System.Drawing.Size(100, 20);
            this.tbY0.TabIndex = 10;
            this.tbY0.Text = "1";
            // 
            // labelPrec
            // 
            this.labelPrec.Location = new System.Drawing.Point(12, 133);
            this.labelPrec.Name = "labelPrec";
            this.labelPrec.Size = new System.Drawing.Size(64, 13);
            this.labelPrec.TabIndex = 11;
            this.labelPrec.AutoSize = true;
            this.labelPrec.Text = "Точность:";
            // 
            // tbPrec
            // 
            this.tbPrec.Location = new System.Drawing.Point(80, 130);
            this.tbPrec.Name = "tbPrec";
            this.tbPrec.Size = new System.Drawing.Size(100, 20);
            this.tbPrec.TabIndex = 12;
            this.tbPrec.Text = "0,0001";
            // 
            // labelX
            // 
            this.labelX.Location = new System.Drawing.Point(12, 173);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(28, 13);
            this.labelX.TabIndex = 13;
            this.labelX.AutoSize = true;
            this.labelX.Text = "x =";
            // 
            // tbX
            // 
            this.tbX.Location = new System.Drawing.Point(80, 170);
            this.tbX.Name = "tbX";
            this.tbX.Size = new System.Drawing.Size(100, 20);
            this.tbX.TabIndex = 14;
            this.tbX.ReadOnly = true;
            // 
            // labelY
            // 
            this.labelY.Location = new System.Drawing.Point(200, 173);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(28, 13);
            this.labelY.TabIndex = 15;
            this.labelY.AutoSize = true;
            this.labelY.Text = "y =";
            // 
            // tbY
            // 
            this.tbY.Location = new System.Drawing.Point(240, 170);
            this.tbY.Name = "tbY";
            this.tbY.Size = new System.Drawing.Size(100, 20);
            this.tbY.TabIndex = 16;
            this.tbY.ReadOnly = true;
            // 
            // labelCounter
            // 
            this.labelCounter.Location = new System.Drawing.Point(12, 203);
            this.labelCounter.Name = "labelCounter";
            this.labelCounter.Size = new System.Drawing.Size(64, 13);
            this.labelCounter.TabIndex = 17;
            this.labelCounter.AutoSize = true;
            this.labelCounter.Text = "Итераций:";
            // 
            // tbCounter
            // 
            this.tbCounter.Location = new System.Drawing.Point(80, 200);
            this.tbCounter.Name = "tbCounter";
            this.tbCounter.Size = new System.Drawing.Size(100, 20);
            this.tbCounter.TabIndex = 18;
            this.tbCounter.ReadOnly = true;
            // 
            // bSolve
            // 
            this.bSolve.Location = new System.Drawing.Point(12, 244);
            this.bSolve.Name = "bSolve";
            this.bSolve.Size = new System.Drawing.Size(100, 25);
            this.bSolve.TabIndex = 19;
            this.bSolve.Text = "Решить";
            this.bSolve.UseVisualStyleBackColor = true;
            this.bSolve.Click += new System.EventHandler(this.bSolve_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(290, 244);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(100, 25);
            this.bClose.TabIndex = 20;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // EqSystemForm
            // 
            this.AcceptButton = this.bSolve;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(404, 281);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSolve);
            this.Controls.Add(this.tbCounter);
            this.Controls.Add(this.labelCounter);
            this.Controls.Add(this.tbY);
            this.Controls.Add(this.labelY);
            this.Controls.Add(this.tbX);
            this.Controls.Add(this.labelX);
            this.Controls.Add(this.tbPrec);
            this.Controls.Add(this.labelPrec);
            this.Controls.Add(this.tbY0);
            this.Controls.Add(this.labelY0);
            this.Controls.Add(this.tbX0);
            this.Controls.Add(this.labelX0);
            this.Controls.Add(this.cbOneEquation);
            this.Controls.Add(this.labelG0);
            this.Controls.Add(this.tbG);
            this.Controls.Add(this.labelG);
            this.Controls.Add(this.labelF0);
            this.Controls.Add(this.tbF);
            this.Controls.Add(this.labelF);
            this.Name = "EqSystemForm";
            this.Text = "Нелинейные системы";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelF;
        private System.Windows.Forms.TextBox tbF;
        private System.Windows.Forms.Label labelF0;
        private System.Windows.Forms.Label labelG;
        private System.Windows.Forms.TextBox tbG;
        private System.Windows.Forms.Label labelG0;
        private System.Windows.Forms.CheckBox cbOneEquation;
        private System.Windows.Forms.Label labelX0;
        private System.Windows.Forms.TextBox tbX0;
        private System.Windows.Forms.Label labelY0;
        private System.Windows.Forms.TextBox tbY0;
        private System.Windows.Forms.Label labelPrec;
        private System.Windows.Forms.TextBox tbPrec;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.TextBox tbX;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.TextBox tbY;
        private System.Windows.Forms.Label labelCounter;
        private System.Windows.Forms.TextBox tbCounter;
        private System.Windows.Forms.Button bSolve;
        private System.Windows.Forms.Button bClose;
    }
}
