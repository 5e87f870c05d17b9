namespace CalculatorGUI
{
    partial class OduForm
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
            this.labelX0 = new System.Windows.Forms.Label();
            this.tbX0 = new System.Windows.Forms.TextBox();
            this.labelY0 = new System.Windows.Forms.Label();
            this.tbY0 = new System.Windows.Forms.TextBox();
            this.labelXEnd = new System.Windows.Forms.Label();
            this.tbXEnd = new System.Windows.Forms.TextBox();
            this.labelT = new System.Windows.Forms.Label();
            this.tbT = new System.Windows.Forms.TextBox();
            this.labelYT = new System.Windows.Forms.Label();
            this.tbYT = new System.Windows.Forms.TextBox();
            this.labelYEnd = new System.Windows.Forms.Label();
            this.tbYEnd = new System.Windows.Forms.TextBox();
            this.bSolve = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelF
            // 
            this.labelF.Location = new System.Drawing.Point(12, 15);
            this.labelF.Name = "labelF";
            this.labelF.Size = new System.Drawing.Size(94, 13);
            this.labelF.TabIndex = 0;
            this.labelF.AutoSize = true;
            this.labelF.Text = "y' = f(x, y) =";
            // 
            // tbF
            // 
            this.tbF.Location = new System.Drawing.Point(110, 12);
            this.tbF.Name = "tbF";
            this.tbF.Size = new System.Drawing.Size(280, 20);
            this.tbF.TabIndex = 1;
            // 
            // labelX0
            // 
            this.labelX0.Location = new System.Drawing.Point(12, 45);
            this.labelX0.Name = "labelX0";
            this.labelX0.Size = new System.Drawing.Size(34, 13);
            this.labelX0.TabIndex = 2;
            this.labelX0.AutoSize = true;
            this.labelX0.Text = "x0 =";
            // 
            // tbX0
            // 
            this.tbX0.Location = new System.Drawing.Point(110, 42);
            this.tbX0.Name = "tbX0";
            this.tbX0.Size = new System.Drawing.Size(90, 20);
            this.tbX0.TabIndex = 3;
            this.tbX0.Text = "0";
            // 
            // labelY0
            // 
            this.labelY0.Location = new System.Drawing.Point(210, 45);
            this.labelY0.Name = "labelY0";
            this.labelY0.Size = new System.Drawing.Size(34, 13);
            this.labelY0.TabIndex = 4;
            this.labelY0.AutoSize = true;
            this.labelY0.Text = "y0 =";
            // 
            // tbY0
            // 
            this.tbY0.Location = new System.Drawing.Point(250, 42);
            this.tbY0.Name = "tbY0";
            this.tbY0.Size = new System.Drawing.Size(90, 20);
            this.tbY0.TabIndex = 5;
            this.tbY0.Text = "1";
            // 
            // labelXEnd
            // 
            this.labelXEnd.Location = new System.Drawing.Point(12, 75);
            this.labelXEnd.Name = "labelXEnd";
            this.labelXEnd.Size = new System.Drawing.Size(58, 13);
            this.labelXEnd.TabIndex = 6;
            this.labelXEnd.AutoSize = true;
            this.labelXEnd.Text = "x кон. =";
            // 
            // tbXEnd
            // 
            this.tbXEnd.Location = new System.Drawing.Point(110, 72);
            this.tbXEnd.Name = "tbXEnd";
            this.tbXEnd.Size = new System.Drawing.Size(90, 20);
            this.tbXEnd.TabIndex = 7;
            this.tbXEnd.Text = "1";
            // 
            // labelT
            // 
            this.labelT.Location = new System.Drawing.Point(210, 75);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(28, 13);
            this.labelT.TabIndex = 8;
            this.labelT.AutoSize = true;
            this.labelT.Text = "t =";
            // 
            // tbT
            // 
            this.tbT.Location = new System.Drawing.Point(250, 72);
            this.tbT.Name = "tbT";
            this.tbT.Size = new System.Drawing.Size(90, 20);
            this.tbT.TabIndex = 9;
            this.tbT.Text = "0,5";
            // 
            // labelYT
            // 
            this.labelYT.Location = new System.Drawing.Point(12, 123);
            this.labelYT.Name = "labelYT";
            this.labelYT.Size = new System.Drawing.Size(46, 13);
            this.labelYT.TabIndex = 10;
            this.labelYT.AutoSize = true;
            this.labelYT.Text = "y(t) =";
            // 
            // tbYT
            // 
            this.tbYT.Location = new System.Drawing.Point(110, 120);
            this.tbYT.Name = "tbYT";
            this.tbYT.Size = new System.Drawing.Size(230, 20);
            this.tbYT.TabIndex = 11;
            this.tbYT.ReadOnly = true;
            // 
            // labelYEnd
            // 
            this.labelYEnd.Location = new System.Drawing.Point(12, 153);
            this.labelYEnd.Name = "labelYEnd";
            this.labelYEnd.Size = new System.Drawing.Size(76, 13);
            this.labelYEnd.TabIndex = 12;
            this.labelYEnd.AutoSize = true;
            this.labelYEnd.Text = "y(x кон.) =";
            // 
            // tbYEnd
            // 
            this.tbYEnd.Location = new System.Drawing.Point(110, 150);
            this.tbYEnd.Name = "tbYEnd";
            this.tbYEnd.Size = new System.Drawing.Size(230, 20);
            this.tbYEnd.TabIndex = 13;
            this.tbYEnd.ReadOnly = true;
            // 
            // bSolve
            // 
            this.bSolve.Location = new System.Drawing.Point(12, 214);
            this.bSolve.Name = "bSolve";
            this.bSolve.Size = new System.Drawing.Size(100, 25);
            this.bSolve.TabIndex = 14;
            this.bSolve.Text = "Решить";
            this.bSolve.UseVisualStyleBackColor = true;
            this.bSolve.Click += new System.EventHandler(this.bSolve_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(290, 214);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(100, 25);
            this.bClose.TabIndex = 15;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // OduForm
            // 
            this.AcceptButton = this.bSolve;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(404, 251);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSolve);
            this.Controls.Add(this.tbYEnd);
            this.Controls.Add(this.labelYEnd);
            this.Controls.Add(this.tbYT);
            this.Controls.Add(this.labelYT);
            this.Controls.Add(this.tbT);
            this.Controls.Add(this.labelT);
            this.Controls.Add(this.tbXEnd);
            this.Controls.Add(this.labelXEnd);
            this.Controls.Add(this.tbY0);
            this.Controls.Add(this.labelY0);
            this.Controls.Add(this.tbX0);
            this.Controls.Add(this.labelX0);
            this.Controls.Add(this.tbF);
            this.Controls.Add(this.labelF);
            this.Name = "OduForm";
            this.Text = "Дифференциальные уравнения";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelF;
        private System.Windows.Forms.TextBox tbF;
        private System.Windows.Forms.Label labelX0;
        private System.Windows.Forms.TextBox tbX0;
        private System.Windows.Forms.Label labelY0;
        private System.Windows.Forms.TextBox tbY0;
        private System.Windows.Forms.Label labelXEnd;
        private System.Windows.Forms.TextBox tbXEnd;
        private System.Windows.Forms.Label labelT;
        private System.Windows.Forms.TextBox tbT;
        private System.Windows.Forms.Label labelYT;
        private System.Windows.Forms.TextBox tbYT;
        private System.Windows.Forms.Label labelYEnd;
        private System.Windows.Forms.TextBox tbYEnd;
        private System.Windows.Forms.Button bSolve;
        private System.Windows.Forms.Button bClose;
    }
}
