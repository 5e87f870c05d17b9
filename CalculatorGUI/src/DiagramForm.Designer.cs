namespace CalculatorGUI
{
    partial class DiagramForm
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
            this.bBuild = new System.Windows.Forms.Button();
            this.pDiagram = new System.Windows.Forms.Panel();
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
            this.labelFormula.Text = "y(x) =";
            // 
            // tbFormula
            // 
            this.tbFormula.Location = new System.Drawing.Point(60, 12);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new System.Drawing.Size(200, 20);
            this.tbFormula.TabIndex = 1;
            // 
            // labelA
            // 
            this.labelA.Location = new System.Drawing.Point(270, 15);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(28, 13);
            this.labelA.TabIndex = 2;
            this.labelA.AutoSize = true;
            this.labelA.Text = "a =";
            // 
            // tbA
            // 
            this.tbA.Location = new System.Drawing.Point(300, 12);
            this.tbA.Name = "tbA";
            this.tbA.Size = new System.Drawing.Size(60, 20);
            this.tbA.TabIndex = 3;
            this.tbA.Text = "0";
            // 
            // labelB
            // 
            this.labelB.Location = new System.Drawing.Point(370, 15);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(28, 13);
            this.labelB.TabIndex = 4;
            this.labelB.AutoSize = true;
            this.labelB.Text = "b =";
            // 
            // tbB
            // 
            this.tbB.Location = new System.Drawing.Point(400, 12);
            this.tbB.Name = "tbB";
            this.tbB.Size = new System.Drawing.Size(60, 20);
            this.tbB.TabIndex = 5;
            this.tbB.Text = "1";
            // 
            // bBuild
            // 
            this.bBuild.Location = new System.Drawing.Point(472, 10);
            this.bBuild.Name = "bBuild";
            this.bBuild.Size = new System.Drawing.Size(100, 25);
            this.bBuild.TabIndex = 6;
            this.bBuild.Text = "Построить";
            this.bBuild.UseVisualStyleBackColor = true;
            this.bBuild.Click += new System.EventHandler(this.bBuild_Click);
            // 
            // pDiagram
            // 
            this.pDiagram.Location = new System.Drawing.Point(12, 44);
            this.pDiagram.Name = "pDiagram";
            this.pDiagram.Size = new System.Drawing.Size(560, 372);
            this.pDiagram.TabIndex = 7;
            this.pDiagram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pDiagram.BackColor = System.Drawing.Color.White;
            this.pDiagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDiagram.Paint += new System.Windows.Forms.PaintEventHandler(this.pDiagram_Paint);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(472, 426);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(100, 25);
            this.bClose.TabIndex = 8;
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // DiagramForm
            // 
            this.AcceptButton = this.bBuild;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.pDiagram);
            this.Controls.Add(this.bBuild);
            this.Controls.Add(this.tbB);
            this.Controls.Add(this.labelB);
            this.Controls.Add(this.tbA);
            this.Controls.Add(this.labelA);
            this.Controls.Add(this.tbFormula);
            this.Controls.Add(this.labelFormula);
            this.Name = "DiagramForm";
            this.Text = "График функции";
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
        private System.Windows.Forms.Button bBuild;
        private System.Windows.Forms.Panel pDiagram;
        private System.Windows.Forms.Button bClose;
    }
}
