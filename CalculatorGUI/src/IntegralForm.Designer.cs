namespace CalculatorGUI
{
    partial class IntegralForm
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
            this.labelFormula = new System.Windows.Forms.Label();
            this.tbFormula = new System.Windows.Forms.TextBox();
            this.labelA = new System.Windows.Forms.Label();
            this.tbA = new System.Windows.Forms.TextBox();
            this.labelB = new System.Windows.Forms.Label();
            this.tbB = new System.Windows.Forms.TextBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.tbResult = new System.Windows.Forms.TextBox();
            this.bCalculate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFormula
            // 
            this.labelFormula.Location = new System.Drawing.Point(12, 15);
            this.labelFormula.Name = "labelFormula";
            this.labelFormula.Size = new System.Drawing.Size(46, 13);
            this.labelFormula.TabIndex = 0;
            this.labelFormula.AutoSize = true;
            this.labelFormula.Text = "f(x) =";
            // 
            // tbFormula
            // 
            this.tbFormula.Location = new System.Drawing.Point(70, 12);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new System.Drawing.Size(300, 20);
            this.tbFormula.TabIndex = 1;
            // 
            // labelA
            // 
            this.labelA.Location = new System.Drawing.Point(12, 45);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(46, 13);
            this.labelA.TabIndex = 2;
            this.labelA.AutoSize = true;
            this.labelA.Text = "от a =";
            // 
            // tbA
            // 
            this.tbA.Location = new System.Drawing.Point(70, 42);
            this.tbA.Name = "tbA";
            this.tbA.Size = new System.Drawing.Size(100, 20);
            this.tbA.TabIndex = 3;
            this.tbA.Text = "0";
            // 
            // labelB
            // 
            this.labelB.Location = new System.Drawing.Point(190, 45);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(46, 13);
            this.labelB.TabIndex = 4;
            this.labelB.AutoSize = true;
            this.labelB.Text = "до b =";
            // 
            // tbB
            // 
            this.tbB.Location = new System.Drawing.Point(250, 42);
            this.tbB.Name = "tbB";
            this.tbB.Size = new System.Drawing.Size(120, 20);
            this.tbB.TabIndex = 5;
            this.tbB.Text = "1";
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(12, 79);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(70, 13);
            this.labelResult.TabIndex = 6;
            this.labelResult.AutoSize = true;
            this.labelResult.Text = "Интеграл =";
            // 
            // tbResult
            // 
            this.tbResult.Location = new System.Drawing.Point(80, 76);
            this.tbResult.Name = "tbResult";
            this.tbResult.Size = new System.Drawing.Size(290, 20);
            this.tbResult.TabIndex = 7;
            this.tbResult.ReadOnly = true;
            // 
            // bCalculate
            // 
            this.bCalculate.Location = new System.Drawing.Point(12, 114);
            this.bCalculate.Name = "bCalculate";
            this.bCalculate.Size = new System.Drawing.Size(100, 25);
            this.bCalculate.TabIndex = 8;
            this.bCalculate.Text = "Вычислить";
            this.bCalculate.UseVisualStyleBackColor = true;
            this.bCalculate.Click += new System.EventHandler(this.bCalculate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(270, 114);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(100, 25);
            this.bClose.TabIndex = 9;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // IntegralForm
            // 
            this.AcceptButton = this.bCalculate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(384, 151);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bCalculate);
            this.Controls.Add(this.tbResult);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.tbB);
            this.Controls.Add(this.labelB);
            this.Controls.Add(this.tbA);
            this.Controls.Add(this.labelA);
            this.Controls.Add(this.tbFormula);
            this.Controls.Add(this.labelFormula);
            this.Name = "IntegralForm";
            this.Text = "Интегралы";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFormula;
        private System.Windows.Forms.TextBox tbFormula;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.TextBox tbA;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.TextBox tbB;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.TextBox tbResult;
        private System.Windows.Forms.Button bCalculate;
        private System.Windows.Forms.Button bClose;
    }
}
