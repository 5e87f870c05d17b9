namespace CalculatorGUI
{
    partial class LinForm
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
            this.labelN = new System.Windows.Forms.Label();
            this.nudN = new System.Windows.Forms.NumericUpDown();
            this.labelHint = new System.Windows.Forms.Label();
            this.gMatrix = new System.Windows.Forms.DataGridView();
            this.tbResult = new System.Windows.Forms.TextBox();
            this.bSolve = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelN
            // 
            this.labelN.Location = new System.Drawing.Point(12, 14);
            this.labelN.Name = "labelN";
            this.labelN.Size = new System.Drawing.Size(124, 13);
            this.labelN.TabIndex = 0;
            this.labelN.AutoSize = true;
            this.labelN.Text = "Число уравнений n =";
            // 
            // nudN
            // 
            this.nudN.Location = new System.Drawing.Point(140, 12);
            this.nudN.Name = "nudN";
            this.nudN.Size = new System.Drawing.Size(60, 20);
            this.nudN.TabIndex = 1;
            this.nudN.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudN.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudN.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudN.ValueChanged += new System.EventHandler(this.nudN_ValueChanged);
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(210, 14);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(238, 13);
            this.labelHint.TabIndex = 2;
            this.labelHint.AutoSize = true;
            this.labelHint.Text = "Коэффициенты a[i, j] и правая часть b:";
            // 
            // gMatrix
            // 
            this.gMatrix.Location = new System.Drawing.Point(12, 40);
            this.gMatrix.Name = "gMatrix";
            this.gMatrix.Size = new System.Drawing.Size(560, 230);
            this.gMatrix.TabIndex = 3;
            this.gMatrix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gMatrix.AllowUserToAddRows = false;
            this.gMatrix.AllowUserToDeleteRows = false;
            this.gMatrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // tbResult
            // 
            this.tbResult.Location = new System.Drawing.Point(12, 280);
            this.tbResult.Name = "tbResult";
            this.tbResult.TabIndex = 4;
            this.tbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbResult.Multiline = true;
            this.tbResult.ReadOnly = true;
            this.tbResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbResult.Size = new System.Drawing.Size(560, 110);
            // 
            // bSolve
            // 
            this.bSolve.Location = new System.Drawing.Point(12, 404);
            this.bSolve.Name = "bSolve";
            this.bSolve.Size = new System.Drawing.Size(100, 25);
            this.bSolve.TabIndex = 5;
            this.bSolve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSolve.Text = "Решить";
            this.bSolve.UseVisualStyleBackColor = true;
            this.bSolve.Click += new System.EventHandler(this.bSolve_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(472, 404);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(100, 25);
            this.bClose.TabIndex = 6;
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // LinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSolve);
            this.Controls.Add(this.tbResult);
            this.Controls.Add(this.gMatrix);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.nudN);
            this.Controls.Add(this.labelN);
            this.Load += new System.EventHandler(this.LinForm_Load);
            this.Name = "LinForm";
            this.Text = "Линейные системы";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelN;
        private System.Windows.Forms.NumericUpDown nudN;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.DataGridView gMatrix;
        private System.Windows.Forms.TextBox tbResult;
        private System.Windows.Forms.Button bSolve;
        private System.Windows.Forms.Button bClose;
    }
}
